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
	/// SetBarcodeForAssetComponent component can be used to set the value
	/// of an Inventoried Asset's Tag. 
	/// The Inventoried Asset's Tag value is automatically 
	/// set by the barcode scanner device (e.g. barcode scanner 
	/// gun) when the user scans the barcode on an asset using the 
	/// device. This Web Service method can be used to programmatically 
	/// imitate barcode scanner device behavior by updating the value 
	/// of the Inventoried Asset's  Barcode field of an Inventoried Asset. 
	/// Please see the “Barcode devices” topic in the Asset Management help 
	/// for more information about Inventoried Asset's Barcode field and barcode devices.
	/// </summary>
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings"),
	PropertyPageJoin("Advanced", "Others"),
	PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
	PropertyPageJoin("Configuration", "headers", "Input", "Output"),
	Serializable, ComponentCategory("Brareza.CMDB.Asset"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class SetBarcodeForAssetComponent : AbstractSinglePathProcessComponent, LogicBase.Core.ISinglePathDataAdded
	{
		#region " Instance Variables "
		/// <summary>
		/// Name of the credentials variable, looked up in the process data during Run.
		/// </summary>
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType _barcode = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(ElroLia.Asset));

		/// <summary>
		/// Implementation of interface to provide data description
		/// </summary>
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			// No entries are returned, so this component declares no output variable.
			List<LogicBase.Core.Data.DataDefinition> outputs = new List<LogicBase.Core.Data.DataDefinition>();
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
                // Revalidates so the designer reflects the changed property.
                IsValid(true);
			}
		}

		[VariableType(typeof(System.String)), Category("Input")]
		public VariableOrValueDataType barcode
		{
			get { return _barcode; }
			set
			{
				_barcode = value;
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
		#endregion

		#region " Validation "

		/// <summary>
		/// No checks are made, so an unset barcode or asset is only found when Run executes.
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

			// Keys written here must match those read back in ReadFromStream.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);

			stream.AddValue("_barcode", _barcode);
			stream.AddValue("_asset", _asset);
		}

		/// <summary>
		/// Populate all VALUES from stream
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Token load failures are swallowed so older saved data still opens.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }

			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


			_barcode = (VariableOrValueDataType)stream.GetValue("_barcode", typeof(VariableOrValueDataType));
			_asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
		}
		#endregion

		#region " Execution Logic "
		/// <summary>
		/// Calls the web service method with the configured inputs
		/// </summary>
		public override void Run(IData data)
		{
			try
			{

				// The casts fail if the bound variables hold other types; the error is logged and
				// rethrown below.
				string varBarcode = (string)barcode.GetValue(data);

				ElroLia.Asset varAsset = (ElroLia.Asset)asset.GetValue(data);

				string url = this.NotificationServerName.GetValue(data) as string;
				// Resolves credentials by variable name; an unset or unknown name fails here.
				ProxySecurityToken token = (ProxySecurityToken)data[this._securityToken];
				

				ElroLia.ResourceService proxy =
					new ElroLia.ResourceService();

				// No value is returned or stored; completion without an exception is the only
				// success signal.
				proxy.SetBarcodeForAsset(varBarcode,varAsset,url,token);
				
			}
			catch (System.Exception ex)
			{
				// Logs the message only and rethrows the original exception.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}
		#endregion
	}
}
