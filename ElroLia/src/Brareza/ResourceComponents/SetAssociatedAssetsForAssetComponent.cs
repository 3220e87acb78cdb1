/*
 * Runs as a single-path workflow step that resolves two assets from the process data and passes
 * them to ElroLia.ResourceService.SetAssociatedAssetsForAsset. The call also takes a notification
 * server address and a proxy security token. No result is stored, so GetAddedData declares
 * nothing. The properties are variable-or-value holders persisted by WriteToStream and restored by
 * ReadFromStream under the same keys. Any failure during Run is debug-logged and rethrown to the
 * workflow engine.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using Alvovio.Workflow.Core;
using LogicBase.Components.Default.Security;
using System.ComponentModel;
using System.Drawing.Design;

namespace Brareza.ResourceComponents
{
	[Serializable]
	[ComponentCategory("Brareza.CMDB.Asset")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "headers","Input","Output")]
	[PropertyPageJoin("Advanced","Others")]
	[PropertyPageJoin("Notification Server","NS Config","Authentication")]
	public class SetAssociatedAssetsForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded

	{
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		/// <summary>
		/// Names the process variable holding the ProxySecurityToken; it is looked up in the data
		/// only when Run executes.
		/// </summary>
		private string _securityToken;

		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableTypeAttribute(typeof(string),false)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{ 
			get {return notificationServerName;}
			set { notificationServerName = value;}
		}

		[PropertyIndex(1)]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
		public string SecurityToken
		{
			get { return _securityToken; }
			set 
			{
				_securityToken = value;
				this.IsValid(true);
			}
		}

		[Category("Input")]
		[VariableType(typeof(ElroLia.Asset))]
		public VariableOrValueDataType asset
		{
			get {return _asset;}
			set 
			{
				_asset = value;
				IsValid(true);
			}
		}

		[Category("Input")]
		[VariableType(typeof(ElroLia.Asset))]
		public VariableOrValueDataType associatedAssets
		{
			get {return _associatedAssets;}
			set 
			{
				_associatedAssets = value;
				IsValid(true);
			}
		}
 
		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(ElroLia.Asset)); 
		private VariableOrValueDataType _associatedAssets = new VariableOrValueDataType(typeof(ElroLia.Asset)); 

		/// <summary>
		/// Returns the contents of an empty reasons list, so this component adds no validation of
		/// its own.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList(); 
			return reasons.GetInvalidReasons();
		}

		public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_asset",_asset);
			stream.AddValue("_associatedAssets",_associatedAssets);

		}
		
		/// <summary>
		/// Keys mirror WriteToStream. An exception while reading the token name is swallowed and
		/// the field keeps its previous value; the other reads can still throw.
		/// </summary>
		public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_asset = (VariableOrValueDataType)stream.GetValue("_asset",typeof(VariableOrValueDataType));
			_associatedAssets = (VariableOrValueDataType)stream.GetValue("_associatedAssets",typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				ElroLia.Asset asset = (ElroLia.Asset) this.asset.GetValue(data);
				// A resolved value that is not an ElroLia.Asset makes this cast throw, and the
				// catch below logs and rethrows it.
				ElroLia.Asset associatedAssets = (ElroLia.Asset) this.associatedAssets.GetValue(data); 
				string notificationServerName = NotificationServerName.GetValue(data) as string;
				ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];
				ElroLia.ResourceService service = new ElroLia.ResourceService();		
	
				// Nothing is written back to the process data after this call, which is why
				// GetAddedData returns no definitions.
				service.SetAssociatedAssetsForAsset(asset,associatedAssets,notificationServerName,securityToken);
			}//try

			catch(Exception ex)
			{
				// Logs only the message at debug level, then rethrows with the original stack
				// trace.
				this.LogDebug(data, ex.Message);
				throw;
			}//catch	
		}

		/// <summary>
		/// Returns an empty array because Run adds no variables to the data.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> ret = new List<DataDefinition>();
			return ret.ToArray();
		}

	}//SetAssociatedAssetsForAssetComponent

}//namespace
