/*
 * Exposes a workflow step that resolves a serial number string, an asset, a server address and a
 * security token from the running workflow's data. It passes them to
 * ElroLia.ResourceService.SetSerialNumberForAsset in that argument order. WriteToStream saves the
 * four settings and ReadFromStream restores them under matching string keys. The step returns
 * nothing to the workflow: GetAddedData declares no outputs and Run stores no result.
 */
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
	/// SetSerialNumberForAsset component is used to update a serial number for the specified asset.
	/// </summary>
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings"),
	PropertyPageJoin("Advanced", "Others"),
	PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
	PropertyPageJoin("Configuration", "headers", "Input", "Output"),
	Serializable, ComponentCategory("Brareza.CMDB.Asset"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class SetSerialNumberForAssetComponent : AbstractSinglePathProcessComponent, LogicBase.Core.ISinglePathDataAdded
	{
		#region " Instance Variables "
		/// <summary>
		/// Name of the workflow variable that holds the ProxySecurityToken; Run looks it up in the
		/// data only when it executes.
		/// </summary>
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
		/// <summary>
		/// This input and the asset below are configured in the designer and resolved against the
		/// data on each run.
		/// </summary>
		private VariableOrValueDataType _serialNumber = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(ElroLia.Asset));

		/// <summary>
		/// Implementation of interface to provide data description
		/// </summary>
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			// Empty because Run adds no variables to the data.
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
                IsValid(true);
			}
		}

		[VariableType(typeof(System.String)), Category("Input")]
		public VariableOrValueDataType serialNumber
		{
			get { return _serialNumber; }
			set
			{
				_serialNumber = value;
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
		/// This override adds no checks of its own; it always returns an empty reason array.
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

			// The keys set here must stay in step with ReadFromStream; renaming one side without
			// the other breaks loading of saved components.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);

			stream.AddValue("_serialNumber", _serialNumber);
			stream.AddValue("_asset", _asset);
		}

		/// <summary>
		/// Populate all VALUES from stream
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// A failure reading the token key is swallowed and the field keeps its current value;
			// failures in the later reads are not caught and propagate to the caller.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }

			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


			_serialNumber = (VariableOrValueDataType)stream.GetValue("_serialNumber", typeof(VariableOrValueDataType));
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

				// The serial number is resolved before the asset, and each direct cast throws
				// InvalidCastException if the resolved value has another type.
				string varSerialNumber = (string)serialNumber.GetValue(data);

				ElroLia.Asset varAsset = (ElroLia.Asset)asset.GetValue(data);

				// The as-cast gives null rather than throwing when the address does not resolve to
				// a string.
				string url = this.NotificationServerName.GetValue(data) as string;
				ProxySecurityToken token = (ProxySecurityToken)data[this._securityToken];
				

				ElroLia.ResourceService proxy =
					new ElroLia.ResourceService();

				// Argument order matters here: serial number first, then asset, address and token.
				proxy.SetSerialNumberForAsset(varSerialNumber,varAsset,url,token);
				
			}
			catch (System.Exception ex)
			{
				// Logs only the message at debug level, then rethrows the same exception with its
				// stack trace intact so the caller still sees the failure.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}
		#endregion
	}
}
