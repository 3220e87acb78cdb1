/*
 * Workflow step that resolves an asset from the workflow data, asks a ResourceService for that
 * asset's serial number, and stores the returned string under a configurable result variable.
 * Settings live in fields behind the properties: the server address, the token variable name, the
 * asset input, the result name and whether null is allowed. The two stream methods persist exactly
 * these fields. GetAddedData announces the result variable as a string. Run reads the inputs,
 * calls the service and enforces the null rule.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using DataTypes = LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using System.ComponentModel;
using System.Drawing.Design;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;
using ElroLia;

namespace Brareza.ResourceComponents
{
    /// <summary>
    /// The 'Notification Server' page joins the 'NS Config' and 'Authentication' categories;
    /// 'Configuration' joins 'Input' and 'Output'.
    /// </summary>
    [Serializable]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.CMDB.Asset")] 
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class GetSerialNumberForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Members

        // Stores a variable name; the actual ProxySecurityToken is fetched from the data under
        // this name when Run executes.
        private string _securityToken;
        // Resolved in Run with 'as string', so a non-string value becomes null instead of
        // throwing.
        DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        #endregion
        
        #region Properties
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(String), false)]
        [PropertyIndexAttribute(1), Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

        [VariableType( typeof( ProxySecurityToken ) )]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndexAttribute(1), Category("Authentication")]
        public string SecurityToken
        {
            get { return _securityToken; }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        
       
        #region Input parameters
        // Run casts whatever this resolves to into ElroLia.Asset; another type causes an invalid
        // cast at run time.
        DataTypes.VariableOrValueDataType _asset = new DataTypes.VariableOrValueDataType( typeof( global::ElroLia.Asset ) );

        [Category("Input")]
        [VariableType(typeof(ElroLia.Asset))]
        public VariableOrValueDataType asset
        {
            get
            {
                return _asset;
            }
            set
            {
                _asset = value;
                IsValid(true);
            }
        }
        #endregion
        #region Output parameters
        // Defaults to false, which turns a null serial number into an exception in Run.
        private bool _canReturnNull = false;

        [Category( "output" )]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        
        // The default result name; GetAddedData reads the current value, so a change here renames
        // the declared output.
        private string _resultName = "GetSerialNumberForAsset_Result";

        [Category( "Output" )]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(string), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
        
        #endregion
        #endregion

        #region IValidate

        // The list stays empty, so this component adds no reasons of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region IStorable

        // The base class writes its state first; the keys here must stay in step with
        // ReadFromStream.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_asset", _asset);
        }

        // A failed token read leaves _securityToken unchanged and does not stop the remaining
        // fields from loading.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }//This is here so we don't break when loading an old project
            this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _asset = (DataTypes.VariableOrValueDataType)stream.GetValue("_asset", typeof(DataTypes.VariableOrValueDataType));
        }
        #endregion

        #region ISinglePathProcessComponent Members

        // The order is: resolve the asset, server address and token, call the service, store the
        // result, then check for null. Exceptions from any step are logged at debug level and
        // rethrown unchanged.
        public override void Run(IData data)
        {
            try
            {
                ElroLia.Asset asset = (ElroLia.Asset)this.asset.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // Looks up the token by the stored name; a value of another type makes the cast
                // throw.
                ProxySecurityToken token = (ProxySecurityToken) data[_securityToken];
                // A fresh service object is made on every run and is not kept on the component.
                ResourceService service = new ResourceService();
                string resultVariableName = ResultVariableName;
                // Stored before the null check, so a null serial number stays in the data even
                // when the step then fails.
                data[resultVariableName] = service.GetSerialNumberForAsset(asset, NotificationServerName, token);
                // With MethodCanReturnNull true, a null result ends the run quietly and the
                // variable holds null.
                if (data[resultVariableName] == null && MethodCanReturnNull)
                {
                    return;
                }
                // Otherwise the step raises 'Null return is not allowed', logs it as an error when
                // error logging is on, and the catch below logs its message once more at debug
                // level before rethrowing.
                if (data[resultVariableName] == null && !MethodCanReturnNull)
                {
                    Exception exception = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exception );
                    throw exception;
                }
            }
            catch (Exception e)
            {
                LogDebug(data, e.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();

            // Declares a single string variable under the current result name.
            dataDefinitions.Add(new DataDefinition (ResultVariableName, typeof( string ), false ));
            
            return dataDefinitions.ToArray();
        }

        #endregion
    }
}
