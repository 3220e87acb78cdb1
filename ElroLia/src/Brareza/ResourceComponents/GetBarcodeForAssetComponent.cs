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
	/// GetBarcodeForAssetComponent component is used to query 
	/// the value of the  Inventoried Asset's  Tag. 
	/// The Inventoried Asset's Tag value is automatically set by 
	/// the barcode scanner device (e.g. barcode scanner gun) when 
	/// the user uses the device to scan the barcode on an asset. 
	/// This Web Service method retrieves the value that was set in 
	/// the  Inventoried Asset's  Barcode field. Please see the 
	/// “Barcode devices” topic in the Asset Management help for 
	/// more information about  Inventoried Asset's  Barcode field and barcode devices.
	/// </summary>
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings"),
	PropertyPageJoin("Advanced", "Others"),
	PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
	PropertyPageJoin("Configuration", "headers", "Input", "Output"),
	Serializable, ComponentCategory("Brareza.CMDB.Asset"),
    ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class GetBarcodeForAssetComponent : AbstractSinglePathProcessComponent, LogicBase.Core.ISinglePathDataAdded
	{
		#region " Instance Variables "
		/// <summary>
		/// Name of the workflow variable holding the credentials, resolved from the process data in
		/// Run.
		/// </summary>
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(ElroLia.Asset));
		private bool _canReturnNull = false;
				private string _resultName = "GetBarcodeForAsset_Result";

		/// <summary>
		/// Implementation of interface to provide data description
		/// </summary>
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<LogicBase.Core.Data.DataDefinition> outputs = new List<LogicBase.Core.Data.DataDefinition>();
			// Declares the result variable under the configured name so later steps can bind to
			// it; renaming the result changes this definition too.
			outputs.Add(new DataDefinition(ResultVariableName, typeof(string), false)); 
			return outputs.ToArray();
		}
		#endregion

		#region " Public Properties "
		// Select Notification Server
		[PropertyIndex(1),DisplayName("Notification Server Address"), VariableType(typeof(System.String), false), Category("NS Config")]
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

        [VariableType(typeof(ElroLia.Asset)), Category("Input")]
        public VariableOrValueDataType asset
        {
            get { return _asset; }
            set
            {
                _asset = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Original WSDL reported that return value can be null. 
        /// 
        /// Therefore, we provide a flag, that by default is False,
        /// to allow a null return value. The default behavior will 
        /// assume a Null return value is an exception, unless this 
        /// value is true.
        /// </summary>
        [Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		/// <summary>
		/// The validation rule rejects an empty name, because Run writes the result into the
		/// process data under this key.
		/// </summary>
		[VariableType(typeof(string), false, true), StringNotEmptyRule("'Result Variable Name' must be supplied") , Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Output")]
		public string ResultVariableName
		{
			get { return _resultName; }
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}
		#endregion

		#region " Validation "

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

            // The null flag and result name are written here and read back in the same key names;
            // both reads are unguarded.
            stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
		
			stream.AddValue("_asset", _asset); 
		}

		/// <summary>
		/// Populate all VALUES from stream
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Missing token data is tolerated so older saved components still load.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }

			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


            // Read without a guard, so a stream lacking these keys fails the load.
            _canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
		
			_asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType)); 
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

				ElroLia.Asset varAsset = (ElroLia.Asset)asset.GetValue(data); 

				string url = this.NotificationServerName.GetValue(data) as string;
				ProxySecurityToken token = (ProxySecurityToken)data[this._securityToken];
				
				ElroLia.ResourceService proxy =
					new ElroLia.ResourceService();
				
				string key = ResultVariableName;
				// The result is written before the null check, so even when a null return then
				// throws, the variable already holds null.
				data[key] = proxy.GetBarcodeForAsset(varAsset,url,token);

                // Null is allowed only when MethodCanReturnNull is set; the default is false, so a
                // null barcode ends the run with an error.
                if (data[key] == null && MethodCanReturnNull != true)
                {
                    // A Null return value has been detected, and we
                    // are not configured to handle it so generate an exception
                    // back to the caller:
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    // Logged as an error here and again as debug in the catch below, since the
                    // catch sees this exception too.
                    if (IsErrorEnabled) LogError(data, ex);

                    throw ex;
            }
            }
			catch (System.Exception ex)
			{
				// Rethrows without resetting the stack trace.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}
		#endregion
	}
}
