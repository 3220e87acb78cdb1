/*
 * Wraps one remote call, ResourceService.GetAllPurchaseOrders, as a workflow step. WriteToStream
 * and ReadFromStream save and restore the property values under matching keys. At run time Run
 * resolves each input against the workflow data, calls the service and stores the returned value
 * in the data under ResultVariableName. GetAddedData declares that same name and type to the host,
 * so later steps can see the variable Run adds.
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
    [ComponentCategory("Brareza.Asset.PO")]
    [PropertyPageJoin("Configuration","headers","Input","Output")]
    [PropertyPageJoin("Advanced", "Others")]
    public class GetAllPurchaseOrdersComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// Holds the name of a workflow variable, not the token itself; Run looks the token up in
        /// the data by this name and casts it to ProxySecurityToken.
        /// </summary>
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


        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.PurchaseOrderDataClasses));
        [Category("Input")]
        [VariableType(typeof(ElroLia.PurchaseOrderDataClasses), true, false)]
        public ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith; }
            set { _fetchDataWith = value; IsValid(true); }
        }


        /// <summary>
        /// Decides what a null service result means: when true Run returns quietly, when false it
        /// throws; defaults to false.
        /// </summary>
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        
        private string _resultName = "GetAllPurchaseOrders_Result";
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ElroLia.PurchaseOrder), true, true)]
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
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If reading the token throws, the exception is dropped and _securityToken keeps its
            // current value; the reads after it have no such guard, so their failures reach the
            // caller.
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

            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {
            ElroLia.PurchaseOrderDataClasses[] p_fetchDataWith;
            string p_NotificationServerName;
            LogicBase.Components.Default.Security.ProxySecurityToken p_SecurityToken;
                string p_resultName;
                ElroLia.ResourceService service_instance;

            // Every failure inside the try, including the null-result exception thrown below,
            // reaches the catch, which logs the message at debug level and rethrows with throw so
            // the original stack trace is kept.
            try
            {
                p_fetchDataWith = (ElroLia.PurchaseOrderDataClasses[])fetchDataWith.GetValue(data);

                p_NotificationServerName = NotificationServerName.GetValue(data) as string;
				
				p_SecurityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];

                service_instance = new ElroLia.ResourceService();
                p_resultName = ResultVariableName;
                
                // The result is stored before it is checked, so even when a null result is
                // rejected below, the variable already holds null in the data.
                data[p_resultName] = service_instance.GetAllPurchaseOrders(p_fetchDataWith,p_NotificationServerName, p_SecurityToken);
                if (data[p_resultName] == null && MethodCanReturnNull)
                {
                    return;
                }
				// Example: the service returns null and MethodCanReturnNull is false, so the test
				// above fails and this one holds; the error is logged if error logging is on, and
				// the catch below logs the same exception again at debug level before it leaves
				// Run.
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

            // The true flag matches the first flag in ResultVariableName's VariableType attribute;
            // keep the two in step so the declaration and the property's variable type agree.
            addedData.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.PurchaseOrder), true));
            return addedData.ToArray();
        }
    }
}
