/*
 * Calls RemoveExclusions on the collection management web service with two string inputs,
 * collectionItemGuid and itemGuids. Each input is stored as a variable-or-value together with a
 * designer-chosen usage mode. RunValidation reports any missing input, and WriteToStream and
 * ReadFromStream persist the fields under identical keys. At run time, Run resolves the inputs,
 * swaps in null for any input set to DontUse, and gets a token from the base class. It then
 * configures the proxy's address and timeout and sends both strings to the service.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Collections
{
	/// <summary>
	/// These attributes group the property categories into pages: usage modes go under Params
	/// Usage, and input values and URL settings go under Configuration.
	/// </summary>
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageOrderAttribute(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentCategoryAttribute("Brareza.Web Services.Collections")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable]
	public class RemoveExclusionsComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		private bool overrideDefaultUrl = false;
		// The timeout defaults to a fixed Int32 of 10000, which Run later assigns to the proxy's
		// Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), Convert.ChangeType(10000, typeof(System.Int32)));
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.InputVariable;
		// Unlike the Guid-typed input in the SQL query component, this collectionItemGuid is typed
		// as String, so DontUse is allowed for it in Run.
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(System.String));
		private WebParamUsageType _usage_Input_itemGuids = WebParamUsageType.InputVariable;
		// itemGuids is carried as one string, and Run passes it to the service unchanged.
		private VariableOrValueDataType _itemGuids = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));

		// A default service address is assigned to Url only in design mode, giving the designer a
		// starting value.
		public RemoveExclusionsComponent1()
		{
			if (DesignMode.IsInDesignMode)
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
		}

		[Category("Others"),
		VariableOrValueNotEmptyRule(),
		VariableType(typeof(System.Int32), false, false)]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			// Each setter below re-runs validation through IsValid(true), except the setter for
			// OverrideDefaultUrl.
			set { _Timeout = value; IsValid(true); }
		}

		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("collectionItemGuid")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_collectionItemGuid
		{
			get { return _usage_Input_collectionItemGuid; }
			set { _usage_Input_collectionItemGuid = value; IsValid(true); }
		}

		[Category("inputs")]
		[HideIfValueIs("Usage_Input_collectionItemGuid",WebParamUsageType.DontUse)]
		[VariableType(typeof(System.String), false, false)]
		public VariableOrValueDataType collectionItemGuid
		{
			get { return _collectionItemGuid; }
			set { _collectionItemGuid = value; IsValid(true); }
		}

		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("itemGuids")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_itemGuids
		{
			get { return _usage_Input_itemGuids; }
			set { _usage_Input_itemGuids = value; IsValid(true); }
		}

		[Category("inputs")]
		[HideIfValueIs("Usage_Input_itemGuids",WebParamUsageType.DontUse)]
		[VariableType(typeof(System.String), false, false)]
		public VariableOrValueDataType itemGuids
		{
			get { return _itemGuids; }
			set { _itemGuids = value; IsValid(true); }
		}

		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			// Toggling the override does not re-validate, so an empty Url under override is
			// reported at the next validation.
			set { overrideDefaultUrl = value; }
		}

		// Url is hidden while the override is off, yet Run still resolves it as input to the
		// computed address.
		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl",false)]
		[VariableType(typeof(System.String), false, false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}

		// The outcome for each unfilled input depends on its usage mode: Required adds a reason
		// with no break level passed, InputVariable adds one at NoRun, and DontUse adds nothing.
		// Example: an empty itemGuids with usage InputVariable gives "'itemGuids' is empty" at
		// NoRun.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			if (!_collectionItemGuid.IsFilledIn())
			{
				if (_usage_Input_collectionItemGuid == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[]{"collectionItemGuid"}));
				else if (_usage_Input_collectionItemGuid == WebParamUsageType.InputVariable)
					invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.NoRun, new string[]{"collectionItemGuid"}));
			}
			if (!_itemGuids.IsFilledIn())
			{
				if (_usage_Input_itemGuids == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, "'itemGuids' must be filled in", new string[]{"itemGuids"}));
				else if (_usage_Input_itemGuids == WebParamUsageType.InputVariable)
					invalidReasons.Add(new InvalidReason(this, "'itemGuids' is empty", BreakLevel.NoRun, new string[]{"itemGuids"}));
			}
			// This reads as "override implies Url filled"; it fails only when the override is on
			// and Url is empty.
			if (!(!overrideDefaultUrl || _Url.IsFilledIn()))
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, new string[]{"Url"}));
			return invalidReasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written first, and the keys used here are the ones ReadFromStream
			// checks for.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
			stream.AddValue("_collectionItemGuid", _collectionItemGuid);
			stream.AddValue("_usage_Input_itemGuids", _usage_Input_itemGuids);
			stream.AddValue("_itemGuids", _itemGuids);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Each guarded key keeps its field initializer when it is absent, for example override
			// false or usage InputVariable; only _Timeout must be present.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout is read without a ContainsValue check, unlike the other keys.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
			{
				_usage_Input_collectionItemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_collectionItemGuid"))
			{
				_collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_itemGuids"))
			{
				_usage_Input_itemGuids = (WebParamUsageType)stream.GetValue("_usage_Input_itemGuids", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_itemGuids"))
			{
				_itemGuids = (VariableOrValueDataType)stream.GetValue("_itemGuids", typeof(VariableOrValueDataType));
			}
		}

		public override void Run(IData data)
		{
			try
			{
				// ignored is null and is assigned to any input whose usage is DontUse.
				object ignored = null;
				// The value is resolved from the process data before the usage mode is considered,
				// so it is fetched even under DontUse.
				string _collectionItemGuid = (string)this.collectionItemGuid.GetValue(data);
				if(_usage_Input_collectionItemGuid != WebParamUsageType.DontUse)
				{
					if(IsDebugEnabled)
					{
						// A null value is logged as NULL instead of being formatted.
						if(_collectionItemGuid != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.String), _collectionItemGuid));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(System.String)));
					}
				}
				else
				{
					// String is a reference type, so this check never throws, and a DontUse input
					// becomes null.
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_collectionItemGuid = (System.String)ignored;
				}

				string _itemGuids = (string)this.itemGuids.GetValue(data);
				if(_usage_Input_itemGuids != WebParamUsageType.DontUse)
				{
					if(IsDebugEnabled)
					{
						if(_itemGuids != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(System.String), _itemGuids));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(System.String)));
					}
				}
				else
				{
					// Here too DontUse turns itemGuids into null before the call; for example,
					// with both inputs set to DontUse, the service receives two nulls.
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_itemGuids = (System.String)ignored;
				}

				string nsName = this.NotificationServerName.GetValue(data) as string;
				if(IsDebugEnabled)
					LogDebug(data, "nsName = " + nsName);

				// Url is resolved in every case, because the non-override branch builds the
				// address from it together with nsName.
				string Url = (string)this.Url.GetValue(data);
				if(IsDebugEnabled)
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if(IsDebugEnabled)
					LogDebug(data, "Url = " + Url);

				int Timeout = (int)this.Timeout.GetValue(data);
				if(IsDebugEnabled)
					LogDebug(data, "Timeout = " + Timeout.ToString());

				// Without a token from the process data the proxy cannot be given credentials, so
				// Run throws before creating the proxy.
				LogicBase.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);
				if(token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				Brareza.WebServices.Collections.CollectionManagementService wseService = new Brareza.WebServices.Collections.CollectionManagementService();
				// Authentication is applied to the proxy, then its address and timeout are set
				// before any call is made.
				token.SetAuthentication(wseService);
				// With the override on, Url is the complete address; otherwise
				// ASDKServiceHelper.GetServiceUrl computes it from Url and the server name.
				if(overrideDefaultUrl)
					wseService.Url = Url;
				else
					wseService.Url = ASDKServiceHelper.GetServiceUrl(Url, nsName);
				wseService.Timeout = Timeout;
				if(IsDebugEnabled)
					LogDebug(data, "Actual Url = " + wseService.Url);
				
				// Both strings go to the service exactly as resolved, or as null for any input set
				// to DontUse.
				wseService.RemoveExclusions(_collectionItemGuid, _itemGuids);
				if(IsDebugEnabled)
					LogDebug(data, "done!");
			}
			catch (Exception ex)
			{
				// Only the exception message is logged, and throw; rethrows the original exception
				// unchanged with its stack trace.
				if(IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
	}
}
