/*
 * Runs as a single-path workflow step that reads an asset from the process data and calls
 * ElroLia.ResourceService.GetLocationForAsset with it. The call also takes a notification server
 * address and a proxy security token. The returned location is placed in the data under the name
 * given by ResultVariableName. Settings are stored as variable-or-value holders and round-tripped
 * by WriteToStream and ReadFromStream under the same keys. GetAddedData publishes the result
 * variable, and Run rejects a null result unless MethodCanReturnNull is true.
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
	public class GetLocationForAssetComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded

	{
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		/// <summary>
		/// Stores a process variable name; Run resolves it against the data at run time and casts
		/// the value to ProxySecurityToken.
		/// </summary>
		private string _securityToken;
		
		[VariableTypeAttribute(typeof(string),false)]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{ 
			get {return notificationServerName;}
			set { notificationServerName = value;}
		}

		[PropertyIndex(1)]
		[Category("Authentication")]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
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

		[Category("output")]
		public bool MethodCanReturnNull 
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}

		[Category("Output"), 
		VariableType(typeof(ElroLia.Location), false, true), 
		StringNotEmptyRule("'Result Variable Name' must be supplied"),
		Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
		{
			// Run writes to this name and GetAddedData declares it, both reading the property when
			// called, so a rename moves the output.
			set {_resultName = value ;IsValid(true); }
			get {return _resultName;}
		}

		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(ElroLia.Asset)); 
		private bool _canReturnNull=false;
		private string _resultName = "GetLocationForAsset_Result";
 
		/// <summary>
		/// Returns the contents of a freshly created, empty reasons list, so this override
		/// contributes no checks.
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
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_resultName",_resultName);
			stream.AddValue("_asset",_asset);

		}
		
		/// <summary>
		/// Reads by the same keys WriteToStream uses. A failure reading the token name is
		/// swallowed, leaving _securityToken as it was, but errors in the remaining reads are not
		/// caught.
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
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_asset = (VariableOrValueDataType)stream.GetValue("_asset",typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				ElroLia.Asset asset = (ElroLia.Asset) this.asset.GetValue(data);
				// When the resolved value is not a string, the as cast gives null rather than an
				// exception.
				string notificationServerName = NotificationServerName.GetValue(data) as string;
				// If the named variable holds a different type, this cast throws and the catch
				// block logs and rethrows it.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];
				ElroLia.ResourceService service = new ElroLia.ResourceService();		
				string result = ResultVariableName;
				data[result] = service.GetLocationForAsset(asset,notificationServerName,securityToken);

				// Net effect: an exception is thrown only for a null result with
				// MethodCanReturnNull false. Null with the flag true never enters the outer block,
				// a non-null result fails the inner condition, and null with the flag false
				// throws.
				if (!(data[result] == null && MethodCanReturnNull))
				{
					if(!(data[result] != null || MethodCanReturnNull))
					{
						Exception exception = new Exception("Null return is not allowed");
						if(this.IsErrorEnabled) base.LogError(data, exception);
						throw exception;		
					}
				}//if
			}//try

			catch(Exception ex)
			{
				// Every exception, including the null-return one already error-logged, is
				// debug-logged with its message and rethrown unchanged.
				this.LogDebug(data, ex.Message);
				throw;
			}//catch	
		}
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> ret = new List<DataDefinition>();
			// The false here matches the second argument of the VariableType attribute on
			// ResultVariableName, so keep the two equal.
			ret.Add(new DataDefinition(ResultVariableName,typeof(ElroLia.Location), false));
			return ret.ToArray();
		}


	}//GetLocationForAssetComponent

}//namespace
