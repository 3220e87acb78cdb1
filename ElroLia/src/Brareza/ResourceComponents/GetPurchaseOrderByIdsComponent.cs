/*
 * Wraps ResourceService.GetPurchaseOrderByIds as a workflow step that takes an array of Guid ids
 * and an array of data classes. WriteToStream and ReadFromStream persist every setting under
 * paired keys. Run resolves the inputs from the workflow data, calls the service once, stores the
 * result under ResultVariableName and enforces the null rule set by MethodCanReturnNull.
 * GetAddedData declares the result variable so the host knows what Run adds.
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

    /// <summary>
    /// The category names given to the properties below, such as NS Config, Authentication, Input
    /// and Output, are the names these PropertyPageJoin and PropertyPageOrder attributes list, so a
    /// renamed category needs the same change here.
    /// </summary>
    [Serializable]
    [ComponentImage(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ComponentCategory("Brareza.Asset.PO")]
    [PropertyPageJoin("Configuration","headers","Input","Output")]
    [PropertyPageJoin("Advanced", "Others")]
    public class GetPurchaseOrderByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    
    {
        /// <summary>
        /// Holds either a literal address or a variable reference; Run resolves it and reads it
        /// with as string, so a non-string value becomes null instead of throwing.
        /// </summary>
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
        /// Builds the Guid array sent to the service; Run casts what GetValue returns to Guid[], so
        /// the builder must produce exactly that array type or Run fails with a cast error.
        /// </summary>
        private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(System.Guid));
        [Category("Input")]
        [VariableType(typeof(System.Guid), true, false)]
        public ArrayBuilderDataType ids
        {
            get { return _ids; }
            set { _ids = value; IsValid(true); }
        }


        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.PurchaseOrderDataClasses));
        [Category("Input")]
        [VariableType(typeof(ElroLia.PurchaseOrderDataClasses), true, false)]
        public ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith; }
            set { _fetchDataWith = value; IsValid(true); }
        }


        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        
        /// <summary>
        /// Name of the data variable Run writes and GetAddedData declares; both read the property
        /// when called, so renaming it moves the output without other edits.
        /// </summary>
        private string _resultName = "GetPurchaseOrderByIds_Result";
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
            // Each key written here must match the key ReadFromStream reads, or that value is lost
            // on reload; the base state is written first.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_ids", _ids);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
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

            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {
            System.Guid[] p_ids;
            ElroLia.PurchaseOrderDataClasses[] p_fetchDataWith;
            string p_NotificationServerName;
            LogicBase.Components.Default.Security.ProxySecurityToken p_SecurityToken;
                string p_resultName;
                ElroLia.ResourceService service_instance;

            try
            {
                // Inputs are resolved in this order: ids, fetchDataWith, server address, token; a
                // failed cast stops Run before the service object is created.
                p_ids = (System.Guid[])ids.GetValue(data);
                p_fetchDataWith = (ElroLia.PurchaseOrderDataClasses[])fetchDataWith.GetValue(data);

                p_NotificationServerName = NotificationServerName.GetValue(data) as string;
				
				// _securityToken is a variable name, so the token comes from the data; a value of
				// another type fails this cast.
				p_SecurityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];

                service_instance = new ElroLia.ResourceService();
                p_resultName = ResultVariableName;
                
                // The ids and fetchDataWith arrays go to the service as resolved, with no check
                // for null or empty arrays here.
                data[p_resultName] = service_instance.GetPurchaseOrderByIds(p_ids, p_fetchDataWith,p_NotificationServerName, p_SecurityToken);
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

            // Declares the result with the same name Run uses; the true flag mirrors the first
            // flag in ResultVariableName's VariableType attribute.
            addedData.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.PurchaseOrder), true));
            return addedData.ToArray();
        }
    }
}
