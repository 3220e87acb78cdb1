/*
 * Workflow step that resolves one system from the workflow data, asks a ResourceService for the
 * systems related to it, and places the returned collection in a configurable result variable.
 * Fields behind the properties keep the server address, the token variable name, the input system,
 * the result name and the null rule. WriteToStream and ReadFromStream persist these by key.
 * GetAddedData declares the result variable so later steps can bind to it. Run does the lookup at
 * run time and rejects a null answer unless null is allowed.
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
    /// The 'Notification Server' page is formed from 'NS Config' and 'Authentication';
    /// 'Configuration' is formed from 'Input' and 'Output'.
    /// </summary>
    [Serializable]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.CMDB.System")] 
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class GetSystemsForSystemComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Members

        // The name of the data variable that holds the token, not the token; Run indexes the data
        // with it.
        private string _securityToken;
        // A fixed address or a string variable; Run reads it with 'as string', giving null for a
        // non-string value.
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
        // Resolved in Run and cast to ElroLia.System, so a value of another type fails with an
        // invalid cast.
        DataTypes.VariableOrValueDataType _system = new DataTypes.VariableOrValueDataType( typeof( global::ElroLia.System ) );

        [Category("Input")]
        [VariableType(typeof(ElroLia.System))]
        public VariableOrValueDataType system
        {
            get
            {
                return _system;
            }
            set
            {
                _system = value;
                IsValid(true);
            }
        }
        #endregion
        #region Output parameters
        // False unless changed, so by default a null result from the service makes Run throw.
        private bool _canReturnNull = false;

        [Category( "output" )]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        
        // Read at call time by GetAddedData, which declares the output under this name.
        private string _resultName = "GetSystemsForSystem_Result";

        [Category( "Output" )]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType( typeof( ElroLia.System ), true, true)]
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

        // No reasons are added before the list is returned, so this component reports none of its
        // own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region IStorable

        // Every key written here is read back under the same name in ReadFromStream; renaming one
        // side breaks loading.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_system", _system);
        }

        // The guarded token read lets loading go on, with _securityToken unchanged, if that read
        // fails.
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
            _system = (DataTypes.VariableOrValueDataType)stream.GetValue("_system", typeof(DataTypes.VariableOrValueDataType));
        }
        #endregion

        #region ISinglePathProcessComponent Members

        // Each input is resolved against this run's data before the service call, and the result
        // is stored before it is checked. The catch logs any exception's message at debug level
        // and rethrows it with its stack trace intact.
        public override void Run(IData data)
        {
            try
            {
                ElroLia.System system = (ElroLia.System)this.system.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // The cast throws if the variable named by _securityToken holds something other
                // than a ProxySecurityToken.
                ProxySecurityToken token = (ProxySecurityToken) data[_securityToken];
                ResourceService service = new ResourceService();
                string resultVariableName = ResultVariableName;
                // Written first, so a null collection is already in the data even when the next
                // checks throw.
                data[resultVariableName] = service.GetSystemsForSystem(system, NotificationServerName, token);
                // Example: null result with MethodCanReturnNull true returns at once, leaving null
                // in the result variable.
                if (data[resultVariableName] == null && MethodCanReturnNull)
                {
                    return;
                }
                // With MethodCanReturnNull false the null becomes 'Null return is not allowed',
                // logged as an error if enabled, then logged at debug level by the catch and
                // rethrown.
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

            // Announces an ElroLia.System array under the current result name.
            dataDefinitions.Add(new DataDefinition (ResultVariableName, typeof(ElroLia.System[]), true ));
            
            return dataDefinitions.ToArray();
        }

        #endregion
    }
}
