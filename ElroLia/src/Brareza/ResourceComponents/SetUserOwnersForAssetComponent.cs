/*
 * Defines a workflow component that calls ElroLia.ResourceService.SetUserOwnersForAsset with an
 * Asset and a User that are resolved from the process data. It has no output: nothing from the
 * call is stored, and GetAddedData declares no variables. Setters store the two inputs, the server
 * address and the token variable name. WriteToStream and ReadFromStream persist those four fields
 * under matching keys.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data.DataTypes;
using Alvovio.Workflow.Core.Properties;
using System.Data;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;
using ResourceService = ElroLia.ResourceService;
using Brareza.ResourceComponents;


namespace Brareza.ResourceComponents
{
	/// <summary>
	/// Component of the type SetUserOwnersForAssetComponent.
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.CMDB.Asset")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class SetUserOwnersForAssetComponent : AbstractSinglePathProcessComponent, LogicBase.Core.ISinglePathDataAdded
	{
		[DisplayName("Notification Server Address"), Category("NS Config")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get { return notificationServerName; }
			set { this.notificationServerName = value; }
		}

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		/// <summary>
		/// Holds the name of the process variable that carries the ProxySecurityToken, not the
		/// token value.
		/// </summary>
		private string _securityToken;

		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex(1)]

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

		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(ElroLia.Asset));
		[VariableType(typeof(ElroLia.Asset))]
		[Category("Input")]
		public VariableOrValueDataType asset
		{
			get
			{
				return _asset;
			}
			set
			{
				_asset = value;
				IsValid(true);
			}
		}


		/// <summary>
		/// Holds a single ElroLia.User; Run casts the resolved value to User, so any other type
		/// throws InvalidCastException.
		/// </summary>
		private VariableOrValueDataType _userOwners = new VariableOrValueDataType(typeof(ElroLia.User));
		[VariableType(typeof(ElroLia.User))]
		[Category("Input")]
		public VariableOrValueDataType userOwners
		{
			get
			{
				return _userOwners;
			}
			set
			{
				_userOwners = value;
				IsValid(true);
			}
		}


		/// <summary>
		/// Runs structural validation on the component. This is run throughout
		/// editing process to provide (soft) feedback to the user.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

			return reasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Only four fields are written, because this component has no result name or
			// null-return flag, and ReadFromStream reads back the same four keys.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", (object)notificationServerName);
			stream.AddValue("_asset", (object)_asset);
			stream.AddValue("_userOwners", (object)_userOwners);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// A failed token read is swallowed and leaves _securityToken unchanged; the reads
			// below are unguarded.
			try { _securityToken = stream.GetString("_securityToken"); }
			catch { }

			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			_asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
			_userOwners = (VariableOrValueDataType)stream.GetValue("_userOwners", typeof(VariableOrValueDataType));
		}






		public override void Run(IData data)
		{
			try
			{
				ElroLia.Asset asset_1 = (ElroLia.Asset)asset.GetValue(data);
				// Both inputs are resolved before the service is created, so a failed cast here
				// stops Run before any call to the service.
				ElroLia.User userOwners_1 = (ElroLia.User)userOwners.GetValue(data);
				string NotificationServerName_1 = NotificationServerName.GetValue(data) as string;
				// The cast throws if the variable named by SecurityToken holds something other
				// than a ProxySecurityToken.
				ProxySecurityToken ProxySecurityToken_1 = (ProxySecurityToken)data[_securityToken];
				ResourceService svc = new ResourceService();


				// Nothing from the call is kept, so the process only learns of failure through an
				// exception, which the catch below logs and rethrows.
				svc.SetUserOwnersForAsset(asset_1, userOwners_1, NotificationServerName_1, ProxySecurityToken_1);


			}
			catch (Exception exc)
			{
				// Only the message is logged, at debug level; the bare throw rethrows the original
				// exception unchanged.
				LogDebug(data, exc.Message);
				throw;
			}
		}

		public DataDefinition[] GetAddedData()
		{
			// The list stays empty, so this component adds no variables to the process data.
			List<DataDefinition> resultDataList = new List<DataDefinition>();
			return resultDataList.ToArray();
		}

	}
}
