using System;
using System.Web.Services.Protocols;
using System.ComponentModel;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ItemMgmtWS;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.Item
{
	/// <summary>
	/// Web service component for the MoveItem in the ItemManagementService web service.
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.Web Services.Item")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[PropertyPageJoin("Configuration", new string[]{"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Advanced", new string[]{"Others"})]
	[PropertyPageJoin("Params Usage", new string[]{"input params", "output params"})]
	public class MoveItemComponent
		:BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region "MoveItemComponent private members"
		// 10000 milliseconds, that is 10 seconds, once assigned to the SOAP proxy's Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Value;
		// Both inputs are Guid values, unlike the string itemGuid of the clone component, and are
		// cast to Guid in Run.
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.Guid));
		private WebParamUsageType _usage_Input_destinationFolderGuid = WebParamUsageType.Value;
		private VariableOrValueDataType _destinationFolderGuid = new VariableOrValueDataType(typeof(System.Guid));
		private bool overrideDefaultUrl = false;
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		#endregion //MoveItemComponent private members

		/// <summary>
		/// Constructor for new objects of <see cref="MoveItemComponent"/>.
		/// </summary>
		public MoveItemComponent()
			:base()
		{
			// Only the designer gets the sample address as a default; at run time the saved or
			// bound Url is used.
			if (DesignMode.IsInDesignMode)
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
		}

		#region "MoveItemComponent..Timeout input/output property"

		/// <summary>
		/// Timeout used in the 'ItemManagementService' web service access.
		/// </summary>
		[Category("Others")]
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(int), false, false)]
		public VariableOrValueDataType Timeout
		{
			set
			{
				_Timeout = value;
				IsValid(true);	
			}
			get
			{
				return _Timeout;
			}	
		}
		#endregion //MoveItemComponent.Timeout input/output property

		#region "MoveItemComponent..itemGuid input/output property"
		/// <summary>
		/// Declares the way the parameter is constructed <see cref="WebParamUsageType"/>.<para/>
		/// Values are 'Value', when the object specified in the 
		/// <see cref="itemGuid"/> is used, and 'Ignore', when no value is passed.
		/// </summary>
		[Category("input params")]
		[DisplayName("itemGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_itemGuid
		{
			set
			{
				_usage_Input_itemGuid = value;
				IsValid(true);
			}
			get
			{
				return _usage_Input_itemGuid;
			}
		}

		/// <summary>
		/// Object used in the construction of the parameter when 
		/// <see cref="Usage_Input_itemGuid"/> value is 'WebParamUsageType.Value'.
		/// </summary>
		[VariableType(typeof(System.Guid), false, false)]
		[Category("inputs")]		
		[HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType itemGuid
		{
			set
			{
				_itemGuid = value;
				IsValid(true);
			}
			get
			{
				return _itemGuid;
			}
		}
		#endregion //MoveItemComponent.itemGuid input/output property

		#region "MoveItemComponent..destinationFolderGuid input/output property"
		/// <summary>
		/// Declares the way the parameter is constructed <see cref="WebParamUsageType"/>.<para/>
		/// Values are 'Value', when the object specified in the 
		/// <see cref="destinationFolderGuid"/> is used, and 'Ignore', when no value is passed.
		/// </summary>
		[Category("input params")]
		[DisplayName("destinationFolderGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_destinationFolderGuid
		{
			set
			{
				_usage_Input_destinationFolderGuid = value;
				IsValid(true);
			}
			get
			{
				return _usage_Input_destinationFolderGuid;
			}
		}

		/// <summary>
		/// Object used in the construction of the parameter when 
		/// <see cref="Usage_Input_destinationFolderGuid"/> value is 'WebParamUsageType.Value'.
		/// </summary>
		[VariableType(typeof(System.Guid), false, false)]
		[Category("inputs")]		
		[HideIfValueIs("Usage_Input_destinationFolderGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType destinationFolderGuid
		{
			set
			{
				_destinationFolderGuid = value;
				IsValid(true);
			}
			get
			{
				return _destinationFolderGuid;
			}
		}
		#endregion //MoveItemComponent.destinationFolderGuid input/output property

		#region "MoveItemComponent..Url input/output property"
		/// <summary>
		/// When set, the <see cref="Url"/> is used as it is for the 
		/// 'ItemManagementService' web service access; otherwise the service url is
		/// built from the <see cref="Url"/> and the Notification Server name.
		/// </summary>
		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl 
		{
			// No revalidation here, so the empty Url warning that depends on this flag updates
			// only on the next validation.
			set 
			{ 
				overrideDefaultUrl = value; 
			}
			get 
			{ 
				return overrideDefaultUrl; 
			}
		}
		/// <summary>
		/// Declares the <see cref="System.Web.Services.Protocols.SoapHttpClientProtocol.Url"/>
		/// used in the 'ItemManagementService' web service access.
		/// </summary>
		[Category("relative url")]
		[VariableType(typeof(string), false, false)]
		[PropertyIndex(1)]		
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			set
			{
				_Url = value;
				IsValid(true);	
			}
			get
			{
				return _Url;
			}
		}
		#endregion //MoveItemComponent.Url input/output property

		#region "MoveItemComponent component validation"
		/// <summary>
		/// Defines the validation for the component according to the presences of all the
		/// required data.
		/// </summary>
		/// <returns>The collection of <see cref="LogicBase.Framework.InvalidReason"/>
		/// describing why the component isn't valid.</returns>
		protected override InvalidReason[] RunValidation()
		{
			// Missing inputs are errors when 'Required', warnings when 'Value', and accepted
			// silently when 'Ignore'.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			if (!this._itemGuid.IsFilledIn()) 
			{
				if (this._usage_Input_itemGuid == WebParamUsageType.Required) 
				{
					invalidReasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", "itemGuid"));
				}
				else if (this._usage_Input_itemGuid == WebParamUsageType.Value) 
				{
					invalidReasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.Warning, "itemGuid"));
				}
			}

			if (!this._destinationFolderGuid.IsFilledIn()) 
			{
				if (this._usage_Input_destinationFolderGuid == WebParamUsageType.Required) 
				{
					invalidReasons.Add(new InvalidReason(this, "'destinationFolderGuid' must be filled in", "destinationFolderGuid"));
				}
				else if (this._usage_Input_destinationFolderGuid == WebParamUsageType.Value) 
				{
					invalidReasons.Add(new InvalidReason(this, "'destinationFolderGuid' is empty", BreakLevel.Warning, "destinationFolderGuid"));
				}
			}

			// Only a warning: with the default url building the Url may stay empty.
			if (this.overrideDefaultUrl && !this._Url.IsFilledIn()) 
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Warning, "Url"));
			}

			return invalidReasons.GetInvalidReasons();
		}
		#endregion //MoveItemComponent component validation

		#region "MoveItemComponent ObjectStream management"
		/// <summary>
		/// Stores the state of the component <see cref="MoveItemComponent"/> properties 
		/// from the base class <see cref="BaseBrarezaSinglePathWSComponent"/> and all 
		/// remaining properties defined in this class.
		/// </summary>
		/// <param name="stream">The output stream where the component will record its
		/// state.</param>
		public override void WriteToStream( ObjectWriteStream stream)
		{
			// Base state first, then this component's keys; ReadFromStream reads the base state
			// first as well.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
			stream.AddValue("_itemGuid", _itemGuid);
			stream.AddValue("_usage_Input_destinationFolderGuid", _usage_Input_destinationFolderGuid);
			stream.AddValue("_destinationFolderGuid", _destinationFolderGuid);
		}

		/// <summary>
		/// Restores the state of the component <see cref="MoveItemComponent"/> properties 
		/// from the base class <see cref="BaseBrarezaSinglePathWSComponent"/> and all 
		/// remaining properties defined in this class.
		/// </summary>
		/// <param name="stream">The input stream from where the component will restore its
		/// state.</param>
		public override void ReadFromStream( ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Missing optional keys leave the field defaults in place, so older saved settings
			// still load.
			if (!stream.ContainsValue("_Url")) 
			{
			}
			else 
			{
				_Url = ((VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType)));
			}

			if (!stream.ContainsValue("overrideDefaultUrl")) 
			{
			}
			else 
			{
				overrideDefaultUrl = ((bool)stream.GetValue<bool>("overrideDefaultUrl"));
			}
			// Timeout is read without a presence check and must be present in saved settings.
			_Timeout = ((VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType)));

			if (!stream.ContainsValue("_usage_Input_itemGuid")) 
			{
			}
			else 
			{
				_usage_Input_itemGuid = ((WebParamUsageType)stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType)));
			}

			if (!stream.ContainsValue("_itemGuid")) 
			{
			}
			else 
			{
				_itemGuid = ((VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType)));
			}

			if (!stream.ContainsValue("_usage_Input_destinationFolderGuid")) 
			{
			}
			else 
			{
				_usage_Input_destinationFolderGuid = ((WebParamUsageType)stream.GetValue("_usage_Input_destinationFolderGuid", typeof(WebParamUsageType)));
			}

			if (!stream.ContainsValue("_destinationFolderGuid")) 
			{
			}
			else 
			{
				_destinationFolderGuid = ((VariableOrValueDataType)stream.GetValue("_destinationFolderGuid", typeof(VariableOrValueDataType)));
			}
		}
		#endregion //MoveItemComponent ObjectStream management

		#region "MoveItemComponent Run the web method"
		/// <summary>
		/// Core code responsible to construct the input params and call the proper
		/// SOAP method using the configured url, timeout and credentials.
		/// </summary>
		/// <param name="data">data flowing through the workflow.</param>
		public override void Run(IData data)
		{
			try {
				object nullValue = null;
				// The cast to Guid requires the input to resolve to a non-null Guid; the value is
				// read before the usage is checked.
				Guid itemGuidValue = ((Guid)(this.itemGuid.GetValue(data)));

				if (_usage_Input_itemGuid != WebParamUsageType.Ignore) 
				{
					if (base.IsDebugEnabled) 
					{
						base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(Guid), itemGuidValue));
					}
				}
				else 
				{
					// Guid is a value type, so choosing 'Ignore' for itemGuid always ends the run
					// with this exception.
					if (typeof(Guid).IsValueType) {
						throw new Exception("ValueType webparam cannot be ignored");
					}
					itemGuidValue = ((Guid)nullValue);
				}

				Guid destinationFolderGuidValue = ((Guid)(this.destinationFolderGuid.GetValue(data)));

				if (_usage_Input_destinationFolderGuid != WebParamUsageType.Ignore) 
				{
					if (base.IsDebugEnabled) 
					{
						base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "destinationFolderGuid", typeof(Guid), destinationFolderGuidValue));
					}
				}
				else 
				{
					// Same rule for the folder: 'Ignore' always throws because Guid is a value
					// type.
					if (typeof(Guid).IsValueType) {
						throw new Exception("ValueType webparam cannot be ignored");
					}
					destinationFolderGuidValue = ((Guid)nullValue);
				}

				// The 'as' cast gives null for a non-string name; the name matters only when the
				// Url is not overridden.
				string nsName = base.NotificationServerName.GetValue(data) as string;

				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "nsName = " + nsName);
				}

				string url = ((string)(this.Url.GetValue(data)));

				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, String.Concat("overrideDefaultUrl = ", this.overrideDefaultUrl));
				}

				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Url = " + url);
				}

				int timeout = ((int)(this.Timeout.GetValue(data)));

				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Timeout = " + timeout.ToString());
				}

				// A credential token from an earlier step is required before any request is made.
				ProxySecurityToken token = base.GetSecurityToken(data);

				if (token == null) 
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				ItemManagementService service = new ItemManagementService();
				// Authentication is set on the proxy before its address and timeout.
				token.SetAuthentication(service);

				if (this.overrideDefaultUrl) 
				{
					service.Url = url;
				}
				else {
					// The configured Url and the Notification Server name together give the
					// address actually called.
					service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				service.Timeout = timeout;

				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Actual Url = " + service.Url);
				}

				// MoveItem returns nothing here, so nothing is added to the workflow data and the
				// class declares no added data.
				service.MoveItem(itemGuidValue, destinationFolderGuidValue);

				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "done!");
				}
			}
			catch (Exception e) {
				if (base.IsErrorEnabled) 
				{
					// Logs the message only; the bare throw keeps the original exception for the
					// caller.
					base.LogError(data, "Exception at Run method with message :" + e.Message);
				}
				throw;
			}
		}

		#endregion //MoveItemComponent Run the web method
	} //end of component definition class
} //end of namespace Brareza.WebServices.Item
