using System;
using System.Web.Services.Protocols;
using System.Collections.Generic;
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
	/// Web service component for the CloneItem in the ItemManagementService web service.
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.Web Services.Item")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[PropertyPageJoin("Configuration", new string[]{"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Advanced", new string[]{"Others"})]
	[PropertyPageJoin("Params Usage", new string[]{"input params", "output params"})]
	public class CloneItemComponent1
		:BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region "CloneItemComponent1 private members"
		// Default of 10000 is in milliseconds once assigned to the SOAP proxy's Timeout, so a new
		// component waits 10 seconds for the service.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Starts as 'Value', so a new component passes the configured itemGuid unless the designer
		// switches it to 'Ignore'.
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Value;
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_newItemName = WebParamUsageType.Value;
		private VariableOrValueDataType _newItemName = new VariableOrValueDataType(typeof(string));
		private bool overrideDefaultUrl = false;
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		private bool _canReturnNull = false;
		private string _Result = "CloneItemComponent1Result";
		#endregion //CloneItemComponent1 private members

		/// <summary>
		/// Constructor for new objects of <see cref="CloneItemComponent1"/>.
		/// </summary>
		public CloneItemComponent1()
			:base()
		{
			// Only the designer gets the sample address as a default; at run time the Url keeps
			// whatever was saved or bound.
			if (DesignMode.IsInDesignMode)
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
		}

		#region "CloneItemComponent1..Timeout input/output property"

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
				// Every input setter revalidates, so the designer's warnings follow the current
				// configuration as soon as a value changes.
				IsValid(true);	
			}
			get
			{
				return _Timeout;
			}	
		}
		#endregion //CloneItemComponent1.Timeout input/output property

		#region "CloneItemComponent1..itemGuid input/output property"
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
		[VariableType(typeof(string), false, false)]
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
		#endregion //CloneItemComponent1.itemGuid input/output property

		#region "CloneItemComponent1..newItemName input/output property"
		/// <summary>
		/// Declares the way the parameter is constructed <see cref="WebParamUsageType"/>.<para/>
		/// Values are 'Value', when the object specified in the 
		/// <see cref="newItemName"/> is used, and 'Ignore', when no value is passed.
		/// </summary>
		[Category("input params")]
		[DisplayName("newItemName")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_newItemName
		{
			set
			{
				_usage_Input_newItemName = value;
				IsValid(true);
			}
			get
			{
				return _usage_Input_newItemName;
			}
		}

		/// <summary>
		/// Object used in the construction of the parameter when 
		/// <see cref="Usage_Input_newItemName"/> value is 'WebParamUsageType.Value'.
		/// </summary>
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]		
		[HideIfValueIs("Usage_Input_newItemName", WebParamUsageType.Ignore)]
		public VariableOrValueDataType newItemName
		{
			set
			{
				_newItemName = value;
				IsValid(true);
			}
			get
			{
				return _newItemName;
			}
		}
		#endregion //CloneItemComponent1.newItemName input/output property

		#region "CloneItemComponent1..Url input/output property"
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
			// No revalidation here, so the empty Url warning that depends on this flag shows only
			// after another property changes or validation runs again.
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
		#endregion //CloneItemComponent1.Url input/output property

		#region "CloneItemComponent1..CanReturnNull input/output property"
		/// <summary>
		/// When enabled a null return of the method is accepted and nothing is 
		/// stored in the <see cref="Result"/> declared.
		/// </summary>
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			// Turning this on also changes the output declared by GetAddedData to nullable.
			get { return _canReturnNull; }
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}
		#endregion //CloneItemComponent1.CanReturnNull input/output property

		#region "CloneItemComponent1..Result input/output property"
		/// <summary>
		/// Declares the name for the storage of the results of the invoked method 
		/// when it succeeds to complete.
		/// </summary>
		[Category("outputs")]
		[VariableType(typeof(ItemDetails), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule()]
		public string Result
		{
			set
			{
				// An empty name is reported by StringNotEmptyRule, and GetAddedData then declares
				// no output at all.
				_Result = value;
				IsValid(true);
			}
			get
			{
				return _Result;
			}
		}
		#endregion //CloneItemComponent1.Result input/output property

		#region "CloneItemComponent1 component validation"
		/// <summary>
		/// Defines the validation for the component according to the presences of all the
		/// required data.
		/// </summary>
		/// <returns>The collection of <see cref="LogicBase.Framework.InvalidReason"/>
		/// describing why the component isn't valid.</returns>
		protected override InvalidReason[] RunValidation()
		{
			// Missing inputs are errors only when their usage is 'Required' and warnings when it
			// is 'Value'; with 'Ignore' an empty input is accepted without notice.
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

			if (!this._newItemName.IsFilledIn()) 
			{
				if (this._usage_Input_newItemName == WebParamUsageType.Required) 
				{
					invalidReasons.Add(new InvalidReason(this, "'newItemName' must be filled in", "newItemName"));
				}
				else if (this._usage_Input_newItemName == WebParamUsageType.Value) 
				{
					invalidReasons.Add(new InvalidReason(this, "'newItemName' is empty", BreakLevel.Warning, "newItemName"));
				}
			}

			// Without the override the Url may stay empty, because the service address is built
			// from the Url and the Notification Server name instead.
			if (this.overrideDefaultUrl && !this._Url.IsFilledIn()) 
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Warning, "Url"));
			}

			return invalidReasons.GetInvalidReasons();
		}
		#endregion //CloneItemComponent1 component validation

		#region "CloneItemComponent1 ObjectStream management"
		/// <summary>
		/// Stores the state of the component <see cref="CloneItemComponent1"/> properties 
		/// from the base class <see cref="BaseBrarezaSinglePathWSComponent"/> and all 
		/// remaining properties defined in this class.
		/// </summary>
		/// <param name="stream">The output stream where the component will record its
		/// state.</param>
		public override void WriteToStream( ObjectWriteStream stream)
		{
			// Base state is written first so the base class keeps its own keys; ReadFromStream
			// reads in the same manner.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
			stream.AddValue("_itemGuid", _itemGuid);
			stream.AddValue("_usage_Input_newItemName", _usage_Input_newItemName);
			stream.AddValue("_newItemName", _newItemName);
		}

		/// <summary>
		/// Restores the state of the component <see cref="CloneItemComponent1"/> properties 
		/// from the base class <see cref="BaseBrarezaSinglePathWSComponent"/> and all 
		/// remaining properties defined in this class.
		/// </summary>
		/// <param name="stream">The input stream from where the component will restore its
		/// state.</param>
		public override void ReadFromStream( ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Each optional key is read only when present, so settings saved without it keep the
			// field initializer's default, for example Value usage or a false flag.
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
			// Timeout and Result are read without a presence check, so saved settings are expected
			// to always contain these two keys.
			_Timeout = ((VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType)));

			if (!stream.ContainsValue("_canReturnNull")) 
			{
			}
			else 
			{
				// The flag is read with GetBoolean here, while overrideDefaultUrl uses
				// GetValue<bool>; both give a bool from the same stored value type.
				_canReturnNull = ((bool)stream.GetBoolean("_canReturnNull"));
			}
			_Result = ((string)stream.GetValue("_Result", typeof(string)));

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

			if (!stream.ContainsValue("_usage_Input_newItemName")) 
			{
			}
			else 
			{
				_usage_Input_newItemName = ((WebParamUsageType)stream.GetValue("_usage_Input_newItemName", typeof(WebParamUsageType)));
			}

			if (!stream.ContainsValue("_newItemName")) 
			{
			}
			else 
			{
				_newItemName = ((VariableOrValueDataType)stream.GetValue("_newItemName", typeof(VariableOrValueDataType)));
			}
		}
		#endregion //CloneItemComponent1 ObjectStream management

		#region "CloneItemComponent1 AddedData declaration"
		/// <summary>
		/// Declares the <see cref="DataDefinition"/> collection of 
		/// <see cref="LogicBase.Core.Data.DataDefinition"/> added to the 
		/// <see cref="IData"/> after the invoked method completes successfully.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			// Declares what Run stores, so later steps in the workflow can bind to the ItemDetails
			// under the Result name.
			List<LogicBase.Core.Data.DataDefinition> dataDefinitionList = new List<LogicBase.Core.Data.DataDefinition>();

			if (!string.IsNullOrEmpty(this.Result)) 
			{
				// The last argument marks the variable as nullable exactly when a null return is
				// accepted.
				dataDefinitionList.Add(new DataDefinition(this.Result, typeof(ItemDetails), false, this.CanReturnNull));
			}
			return dataDefinitionList.ToArray();
		}
		#endregion //CloneItemComponent1 AddedData declaration

		#region "CloneItemComponent1 Run the web method"
		/// <summary>
		/// Core code responsible to construct the input params and call the proper
		/// SOAP method using the configured url, timeout and credentials.
		/// </summary>
		/// <param name="data">data flowing through the workflow.</param>
		public override void Run(IData data)
		{
			try {
				object nullValue = null;
				// The value is read from the workflow data before the usage is checked, so a bound
				// variable is resolved even when the parameter is then ignored.
				string itemGuidValue = ((string)(this.itemGuid.GetValue(data)));

				if (_usage_Input_itemGuid != WebParamUsageType.Ignore) 
				{
					if (base.IsDebugEnabled) 
					{
						if (itemGuidValue != null) {
							base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), itemGuidValue));
						}
						else {
							base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
						}
					}
				}
				else 
				{
					// A string is a reference type, so this check never throws here and an ignored
					// itemGuid is sent as null.
					if (typeof(string).IsValueType) {
						throw new Exception("ValueType webparam cannot be ignored");
					}
					// Overwrites the value read above so an ignored parameter reaches the service
					// as null, not as the configured value.
					itemGuidValue = ((string)nullValue);
				}

				string newItemNameValue = ((string)(this.newItemName.GetValue(data)));

				if (_usage_Input_newItemName != WebParamUsageType.Ignore) 
				{
					if (base.IsDebugEnabled) 
					{
						if (newItemNameValue != null) {
							base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "newItemName", typeof(string), newItemNameValue));
						}
						else {
							base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "newItemName", typeof(string)));
						}
					}
				}
				else 
				{
					if (typeof(string).IsValueType) 
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					// As for itemGuid, an ignored name is sent to CloneItem as null.
					newItemNameValue = ((string)nullValue);
				}

				// The 'as' cast gives null instead of throwing when the server name is not a
				// string; the name is used only when the Url is not overridden.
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

				// The cast requires the Timeout to resolve to an int; the VariableType rule keeps
				// the designer from binding another type.
				int timeout = ((int)(this.Timeout.GetValue(data)));

				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Timeout = " + timeout.ToString());
				}

				// Credentials come from a token placed in the data by an earlier step; without one
				// the call cannot authenticate, so the run stops before any request is made.
				ProxySecurityToken token = base.GetSecurityToken(data);

				if (token == null) 
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				ItemManagementService service = new ItemManagementService();
				// Authentication is applied to the proxy before its Url and Timeout are set and
				// before the call is made.
				token.SetAuthentication(service);

				if (this.overrideDefaultUrl) 
				{
					service.Url = url;
				}
				else {
					// When not overridden, the configured Url is combined with the Notification
					// Server name to form the address actually called.
					service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				// Timeout is in milliseconds for the SOAP proxy, so a Timeout of 30000 allows 30
				// seconds.
				service.Timeout = timeout;

				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Actual Url = " + service.Url);
				}

				ItemDetails result = service.CloneItem(itemGuidValue, newItemNameValue);

				// Only a non-null result is stored; with CanReturnNull set, a null return leaves
				// the Result variable untouched.
				if (result != null) 
				{
					data[this.Result] = result;
				}
				else if (!this.CanReturnNull) 
				{
					// The error is logged here and once more by the catch below, since the rethrow
					// passes through it.
					Exception nullReturn = new Exception("Null return is not allowed");
					if (base.IsErrorEnabled) {
						base.LogError(data, nullReturn);
					}
					throw nullReturn;
				}

				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "done!");
				}
			}
			catch (Exception e) {
				if (base.IsErrorEnabled) 
				{
					// Logs only the message; the bare throw keeps the original exception and stack
					// trace for the caller.
					base.LogError(data, "Exception at Run method with message :" + e.Message);
				}
				throw;
			}
		}

		#endregion //CloneItemComponent1 Run the web method
	} //end of component definition class
} //end of namespace Brareza.WebServices.Item
