/*
 * Workflow step that resolves a user from the workflow data, asks a ResourceService for the assets
 * tied to that user, and stores the answer under a configurable result variable. The fields hold
 * the design-time settings: the server address, the token variable name, the user input, the
 * result name and the null rule. WriteToStream and ReadFromStream save and restore these fields by
 * key. GetAddedData declares the result variable to later steps, and Run fills it at run time.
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
    /// The attributes group the categories used below into pages: 'NS Config' and 'Authentication'
    /// form the 'Notification Server' page, and 'Input' and 'Output' go under 'Configuration'.
    /// </summary>
    [Serializable]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.CMDB.User")] 
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class GetAssetsForUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Members

        // Holds the name of a workflow variable, not the token itself; Run looks the token up in
        // the data under this name.
        private string _securityToken;
        // Either a fixed string or a reference to a string variable, resolved against the data in
        // Run.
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
        // Run casts the resolved value to ElroLia.User, so a value of another type fails there
        // with an invalid cast.
        DataTypes.VariableOrValueDataType _user = new DataTypes.VariableOrValueDataType( typeof( global::ElroLia.User ) );

        [Category("Input")]
        [VariableType(typeof(ElroLia.User))]
        public VariableOrValueDataType user
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
                IsValid(true);
            }
        }
        #endregion
        #region Output parameters
        // False by default, so a null service result makes Run throw unless this is switched on.
        private bool _canReturnNull = false;

        [Category( "output" )]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        
        // GetAddedData declares this same name, so renaming it changes the variable that later
        // steps see.
        private string _resultName = "GetAssetsForUser_Result";

        [Category( "Output" )]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType( typeof( ElroLia.Asset ), true, true)]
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

        // Nothing is added to the list before it is returned, so this component contributes no
        // reasons of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region IStorable

        // Keys follow the field names, and each must match the key read back in ReadFromStream.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_user", _user);
        }

        // Only the token read is guarded; if it fails, _securityToken keeps the value it already
        // had, and the later reads still run.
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
            _user = (DataTypes.VariableOrValueDataType)stream.GetValue("_user", typeof(DataTypes.VariableOrValueDataType));
        }
        #endregion

        #region ISinglePathProcessComponent Members

        // Resolves the inputs against this run's data, calls the service, stores the result and
        // then applies the null rule. Every exception is logged at debug level and rethrown with
        // 'throw;', which keeps its original stack trace.
        public override void Run(IData data)
        {
            try
            {
                ElroLia.User user = (ElroLia.User)this.user.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // A value stored under that name that is not a ProxySecurityToken makes this cast
                // throw.
                ProxySecurityToken token = (ProxySecurityToken) data[_securityToken];
                ResourceService service = new ResourceService();
                string resultVariableName = ResultVariableName;
                // The result is written before the null check, so a null result is already in the
                // data even when the check below throws.
                data[resultVariableName] = service.GetAssetsForUser(user, NotificationServerName, token);
                if (data[resultVariableName] == null && MethodCanReturnNull)
                {
                    return;
                }
                // Example: with MethodCanReturnNull false and a null result, 'Null return is not
                // allowed' is logged as an error if error logging is on, then logged again by the
                // catch below before it propagates.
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

            // Typed as an ElroLia.Asset array, read from ResultVariableName at the time of the
            // call.
            dataDefinitions.Add(new DataDefinition (ResultVariableName, typeof(ElroLia.Asset[]), true ));
            
            return dataDefinitions.ToArray();
        }

        #endregion
    }
}
