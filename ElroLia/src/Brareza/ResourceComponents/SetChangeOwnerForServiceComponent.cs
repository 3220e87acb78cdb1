/*
 * Wraps ResourceService.SetChangeOwnerForService as a workflow step that sends a Service and a
 * User to the remote service. Run resolves both inputs, the server address and the security token
 * from the workflow data and makes the call without storing a result. For that reason there are no
 * result-name or null-handling settings, and GetAddedData declares no variables. WriteToStream and
 * ReadFromStream persist the four settings under paired keys.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Text;
using LogicBase.Core.Data;
using LogicBase.Core.PropertySheets;
using LogicBase.Core;
using LogicBase.Framework;
using LogicBase.Core.Data.TypeEditors;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using LogicBase.Core.Data.DataTypes;

namespace Brareza.ResourceComponents
{

    [Serializable]
    [ComponentImage(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ComponentCategory("Brareza.CMDB.Service")]
    [PropertyPageJoin("Configuration","headers","Input","Output")]
    [PropertyPageJoin("Advanced", "Others")]
    public class SetChangeOwnerForServiceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private string _securityToken;
        [PropertyIndex(1)]
        [Category("NS Config"), DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set { notificationServerName = value; }
        }

        [PropertyIndex(1)]
        [Category("Authentication"), Editor(typeof(VariableTypeEditor),typeof(UITypeEditor))]
        [VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken
        {
            get { return _securityToken; }
            set 
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// The service whose change owner is set; resolved in Run and cast to Service.
        /// </summary>
        private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(ElroLia.Service));
        [Category("Input")]
        [VariableType(typeof(ElroLia.Service))]
        public VariableOrValueDataType service
        {
            get { return _service; }
            set { _service = value; IsValid(true); }
        }


        /// <summary>
        /// The user passed as the new change owner; resolved and cast to User.
        /// </summary>
        private VariableOrValueDataType _changeOwner = new VariableOrValueDataType(typeof(ElroLia.User));
        [Category("Input")]
        [VariableType(typeof(ElroLia.User))]
        public VariableOrValueDataType changeOwner
        {
            get { return _changeOwner; }
            set { _changeOwner = value; IsValid(true); }
        }

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        /// <summary>
        /// Only the token name, the server address and the two inputs are written, since this
        /// component has no result variable or null setting to keep.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_service", _service);
            stream.AddValue("_changeOwner", _changeOwner);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
            _changeOwner = (VariableOrValueDataType)stream.GetValue("_changeOwner", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // The locals are declared inside the try, so any failure in resolving or casting
                // them reaches the catch below and is logged at debug level before it is rethrown.
                ElroLia.Service p_service = (ElroLia.Service)service.GetValue(data);
                ElroLia.User p_changeOwner = (ElroLia.User)changeOwner.GetValue(data);

                string p_NotificationServerName = NotificationServerName.GetValue(data) as string;
				
				LogicBase.Components.Default.Security.ProxySecurityToken p_SecurityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];

                ElroLia.ResourceService service_instance = new ElroLia.ResourceService();

                // Any return value is ignored; success means only that no exception was thrown,
                // and the step leaves the workflow data unchanged.
                service_instance.SetChangeOwnerForService(p_service, p_changeOwner,p_NotificationServerName, p_SecurityToken);
            }
            catch(Exception ex)
            {
                LogDebug(data, ex.Message);
                throw;
            }
        }

        public DataDefinition[] GetAddedData()
        {
            // Returns an empty array because Run adds no variables to the data.
            List<DataDefinition> addedData = new List<DataDefinition>();
            
            return addedData.ToArray();
        }
    }
}
