/*
 * Wraps ResourceService.SavePurchaseRequest as a workflow step. Run resolves the purchase request,
 * the server address and the token from the workflow data, sends the request and stores the
 * returned Guid under ResultVariableName. The settings persist through paired WriteToStream and
 * ReadFromStream keys, and GetAddedData declares the Guid variable that Run adds.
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
    [ComponentCategory("Brareza.Asset.Receiving")]
    [PropertyPageJoin("Configuration","headers","Input","Output")]
    [PropertyPageJoin("Advanced", "Others")]
    public class SavePurchaseRequestComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    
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
        /// Takes a single PurchaseRequest, a literal or a variable, not an array builder as the
        /// purchase order lookups use.
        /// </summary>
        private VariableOrValueDataType _purchaseRequest = new VariableOrValueDataType(typeof(ElroLia.PurchaseRequest));
        [Category("Input")]
        [VariableType(typeof(ElroLia.PurchaseRequest))]
        public VariableOrValueDataType purchaseRequest
        {
            get { return _purchaseRequest; }
            set { _purchaseRequest = value; IsValid(true); }
        }


        /// <summary>
        /// When false, a null result makes Run throw after logging; when true, Run simply returns
        /// with null stored.
        /// </summary>
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        
        /// <summary>
        /// Unlike the lookup components, the result here is typed as Guid, with false as the first
        /// VariableType flag; GetAddedData must declare the same type and flag.
        /// </summary>
        private string _resultName = "SavePurchaseRequest_Result";
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        /// <summary>
        /// Key names here and in ReadFromStream form pairs; adding a property needs an entry in
        /// both.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_purchaseRequest", _purchaseRequest);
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

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _purchaseRequest = (VariableOrValueDataType)stream.GetValue("_purchaseRequest", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            ElroLia.PurchaseRequest p_purchaseRequest;
            string p_NotificationServerName;
            LogicBase.Components.Default.Security.ProxySecurityToken p_SecurityToken;
                string p_resultName;
                ElroLia.ResourceService service_instance;

            try
            {
                // The resolved value is cast to PurchaseRequest; a value of any other type throws
                // here and is logged at debug level by the catch below.
                p_purchaseRequest = (ElroLia.PurchaseRequest)purchaseRequest.GetValue(data);

                p_NotificationServerName = NotificationServerName.GetValue(data) as string;
				
				// The token is fetched from the data by the variable name stored in
				// _securityToken.
				p_SecurityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];

                service_instance = new ElroLia.ResourceService();
                p_resultName = ResultVariableName;
                
                data[p_resultName] = service_instance.SavePurchaseRequest(p_purchaseRequest,p_NotificationServerName, p_SecurityToken);
                // The result is read back from the data for the null test; when it is null and
                // nulls are allowed, Run returns with the null value already stored.
                if (data[p_resultName] == null && MethodCanReturnNull)
                {
                    return;
                }
				if (data[p_resultName] == null && !MethodCanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, ex);
					throw ex;
				}
            }
            catch(Exception ex)
            {
                LogDebug(data, ex.Message);
                throw;
            }
        }

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();

            // Declared as Guid with a false flag, matching the VariableType attribute on
            // ResultVariableName.
            addedData.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return addedData.ToArray();
        }
    }
}
