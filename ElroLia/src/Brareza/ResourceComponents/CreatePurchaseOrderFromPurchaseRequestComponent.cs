using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core;

namespace Brareza.ResourceComponents
{
	/// <summary>
	/// CreatePurchaseOrderFromPurchaseRequest component is used to create a purchase order from an approved purchase request
	/// </summary>
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings"),
	PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
	PropertyPageJoin("Configuration", "headers", "Input", "Output"),
	PropertyPageJoin("Advanced", "Others"),
	Serializable, ComponentCategory("Brareza.Asset.Receiving"),
    ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class CreatePurchaseOrderFromPurchaseRequestComponent : AbstractSinglePathProcessComponent, LogicBase.Core.ISinglePathDataAdded
    {
        #region " Instance Variables "
        /// <summary>
        /// Name of the credentials variable, resolved from the process data in Run.
        /// </summary>
        private string _securityToken;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
        private VariableOrValueDataType _request = new VariableOrValueDataType(typeof(ElroLia.PurchaseRequest));
        private bool _canReturnNull = false;
        /// <summary>
        /// Default result variable name; it is also the key Run writes the created order under.
        /// </summary>
        private string _resultName = "CreatePurchaseOrderFromPurchaseRequest_Result";

        /// <summary>
        /// Implementation of interface to provide data description
        /// </summary>
        public LogicBase.Core.Data.DataDefinition[] GetAddedData()
        {
			List<LogicBase.Core.Data.DataDefinition> outputs = new List<LogicBase.Core.Data.DataDefinition>();
			// Declares the output as a purchase order under the configured name so later steps can
			// bind to it.
			outputs.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.PurchaseOrder), false)); 
			return outputs.ToArray();
		}
		#endregion

		#region " Public Properties "
		// Select Notification Server
		[PropertyIndex(1), DisplayName("Notification Server Address"), VariableType(typeof(System.String), false), Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get { return notificationServerName; }
			set
			{
				notificationServerName = value;
			}
		}

		// Select Credentials
		[PropertyIndex(1), VariableType(typeof(ProxySecurityToken)), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Authentication")]
		public string SecurityToken
		{
			get
			{
				return _securityToken;
			}
			set
			{
				_securityToken = value;
                IsValid(true);
			}
		}

        /// <summary>
        /// Purchase Request on which to create a purchase order.
        /// </summary>
        [VariableType(typeof(ElroLia.PurchaseRequest)), Category("Input")]
		public VariableOrValueDataType request
		{
			get { return _request; }
			set
			{
				_request = value;
                IsValid(true);
            }
		}
		/// <summary>
		/// Original WSDL reported that return value can be null. 
		/// 
		/// Therefore, we provide a flag, that by default is False,
		/// to allow a null return value. The default behavior will 
		/// assume that a Null return value is an exception, unless this 
		/// value is true.
		/// </summary>
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
        /// <summary>
        /// An empty name is rejected, since it is used as the process data key for the result.
        /// </summary>
        [VariableType(typeof(ElroLia.PurchaseOrder), false, true), StringNotEmptyRule("'Result Variable Name' must be supplied"), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Output")]
        public string ResultVariableName
		{
			get { return _resultName; }
			set
			{
				_resultName = value;
                // Revalidates so the StringNotEmptyRule is applied to the new name.
                IsValid(true);
            }
		}

        #endregion

		#region " Validation "

		/// <summary>
		/// Always valid here; only the attribute rules on properties constrain input.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}
		#endregion

		#region " Streaming "
		/// <summary>
		/// Write all VALUES to the stream to be persisted
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);

			// These two keys are read back unguarded, so they must be present in saved data.
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
		
			stream.AddValue("_request", _request); 
		}

		/// <summary>
		/// Populate all VALUES from stream
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // A missing token is tolerated so older saved components still load.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
		
			_request = (VariableOrValueDataType)stream.GetValue("_request", typeof(VariableOrValueDataType)); 
		}
		#endregion

		#region " Execution Logic "
        /// <summary>
        /// Calls the web service method and stores its result
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
				
				// The cast throws if the bound variable is not a purchase request.
				ElroLia.PurchaseRequest varRequest = (ElroLia.PurchaseRequest)request.GetValue(data); 

                string url = this.NotificationServerName.GetValue(data) as string;
                // Looks up credentials by variable name; an unset or unknown name fails here.
                ProxySecurityToken token = (ProxySecurityToken)data[this._securityToken];
				

                ElroLia.ResourceService proxy =
                    new ElroLia.ResourceService();
				
				string key = ResultVariableName;
				// Stored before the null check, so a rejected null still leaves the result
				// variable holding null.
				data[key] = proxy.CreatePurchaseOrderFromPurchaseRequest(varRequest,url,token);

                // A null order is an error unless MethodCanReturnNull is set; the default is
                // false.
                if (data[key] == null && MethodCanReturnNull != true)
                {
                    // A Null return value has been detected, and we
                    // are not configured to handle it so generate an exception
                    // back to the caller:
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    // Logged here and again as debug in the catch, since this throw is caught
                    // there too.
                    if (IsErrorEnabled) LogError(data, ex);

                    throw ex;
                }
            }
            catch (System.Exception ex)
            {
                // Logs the message and rethrows without losing the stack trace.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion
    }
}
