/*
 * A workflow component that calls the CreateServiceWorker operation of a web service proxy with
 * three string inputs and stores the long it returns in a process variable. Each designer property
 * setter calls IsValid(true), so RunValidation runs again after every edit. WriteToStream and
 * ReadFromStream save and restore the fields under matching string keys. GetAddedData declares the
 * output variable that Run later writes under the same Result name. At run time Run resolves the
 * inputs from the process data, builds the endpoint URL, attaches credentials from a security
 * token, and then makes the call.
 */
using System;
using System.Collections.Generic;
using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Framework;
using LogicBase.Core.Data;
using LogicBase.Brareza.ASDKGenerator;
using SW = Alvovio.Workflow.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Utilities;
using System.ComponentModel;
using LogicBase.Components.Default.Security;

namespace Brareza.WebServices.HelpDesk
{
    [Serializable]
    [ComponentCategory("Brareza.Web Services.HelpDesk")]
	[ComponentImage("BrarezaComponent.png",typeof(SW.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	public class CreateServiceWorkerComponent : SW.BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		// When false, Run builds the endpoint from Url and the notification server name instead of
		// using Url as given.
		private bool overrideDefaultUrl;
		// Resolved to an int at run time and assigned to the proxy's Timeout; it defaults to the
		// value 10000.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Each input has a usage mode. UseVariable and SetDefaultValue pass the resolved value,
		// and IgnoreValue makes Run send null for that argument.
		private WebParamUsageType _usage_Input_serviceWorkerGuid = WebParamUsageType.SetDefaultValue;
		private VariableOrValueDataType _serviceWorkerGuid = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_serviceWorkerName = WebParamUsageType.SetDefaultValue;
		private VariableOrValueDataType _serviceWorkerName = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_serviceWorkerFullName = WebParamUsageType.SetDefaultValue;
		private VariableOrValueDataType _serviceWorkerFullName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		// Passed to the output DataDefinition as its nullability flag, so the declared variable
		// matches what the designer selected.
		private bool _canReturnNull = false;
		// This is the name of the process variable that receives the call's return value. It
		// starts with a default so the output is declared even if the designer never sets it.
		private string _Result = "CreateServiceWorkerComponentResult";
		public CreateServiceWorkerComponent()
		{
			// The design-time default only lets the designer show an endpoint, and runtime
			// instances skip this branch.
			if (DesignMode.IsInDesignMode)
			{
				//This is set to the URL of the Notification Server, it will be overridden in run-time.
				this.Url.DefaultValue = "http://192.168.20.239/aexhd/webService.asmx";
			}
		}
		// The VariableOrValueNotEmptyRule attribute makes an empty timeout a validation error, and
		// this matters because Run casts the resolved value straight to int.
		[Category("Others")]
		[VariableType(typeof(int))]
		[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value;
				this.IsValid(true);
			}
		}
		
		/// <summary>
		/// Disables use of or ignores variable for the following input argument(s): serviceWorkerGuid 
		/// </summary>
		[Category("input params")]
		[DisplayName("serviceWorkerGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_serviceWorkerGuid
		{
			get { return _usage_Input_serviceWorkerGuid; }
			set { _usage_Input_serviceWorkerGuid = value; this.IsValid(true); }
		}
		
		// The input editor is hidden when its usage is IgnoreValue, because Run discards the value
		// in that mode.
		[HideIfValueIs("Usage_Input_serviceWorkerGuid", WebParamUsageType.IgnoreValue)]
		[Category("inputs")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType serviceWorkerGuid
		{
			get { return _serviceWorkerGuid; }
			set { _serviceWorkerGuid = value; this.IsValid(true); }
			
		}
		
		/// <summary>
		/// Disables use of or ignores variable for the following input argument(s): serviceWorkerName 
		/// </summary>
		[Category("input params")]
		[DisplayName("serviceWorkerName")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_serviceWorkerName
		{
			get { return _usage_Input_serviceWorkerName; }
			set { _usage_Input_serviceWorkerName = value; this.IsValid(true); }
		}
		
		[HideIfValueIs("Usage_Input_serviceWorkerName", WebParamUsageType.IgnoreValue)]
		[Category("inputs")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType serviceWorkerName
		{
			get { return _serviceWorkerName; }
			set { _serviceWorkerName = value; this.IsValid(true); }
			
		}
		
		/// <summary>
		/// Disables use of or ignores variable for the following input argument(s): serviceWorkerFullName 
		/// </summary>
		[Category("input params")]
		[DisplayName("serviceWorkerFullName")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_serviceWorkerFullName
		{
			get { return _usage_Input_serviceWorkerFullName; }
			set { _usage_Input_serviceWorkerFullName = value; this.IsValid(true); }
		}
		
		[HideIfValueIs("Usage_Input_serviceWorkerFullName", WebParamUsageType.IgnoreValue)]
		[Category("inputs")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType serviceWorkerFullName
		{
			get { return _serviceWorkerFullName; }
			set { _serviceWorkerFullName = value; this.IsValid(true); }
			
		}
		
		// This setter does not call IsValid, so the Url check in RunValidation is refreshed only
		// when another property changes or validation runs some other way.
		[Category("relative url")]
		[DefaultValue(false)]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
		
		// Shown only when OverrideDefaultUrl is true. The value is still resolved in both cases,
		// because without an override it is passed to ASDKServiceHelper.GetServiceUrl.
		[VariableType(typeof(string))]
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				this.IsValid(true);
			}
		}
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set
			{
				_canReturnNull = value;
				this.IsValid(true);
			}
		}
		// The VariableType attribute declares long, which matches the DataDefinition in
		// GetAddedData and the value Run stores under this name.
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[Category("outputs")]
		[VariableType(typeof(long), false, true)]
		[StringNotEmptyRuleAttribute]
		public string Result
		{
			get { return _Result; }
			set
			{
				_Result = value;
				this.IsValid(true);
			}
		}
		// An empty input under UseVariable produces a reason with the default break level. An
		// empty input under SetDefaultValue produces only a NoBreak notice, and IgnoreValue
		// produces nothing. For example, an empty serviceWorkerName under SetDefaultValue adds one
		// NoBreak reason.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			//serviceWorkerGuid
			if (!_serviceWorkerGuid.IsFilledIn())
			{
				if (_usage_Input_serviceWorkerGuid == WebParamUsageType.UseVariable)
				{
					invalidReasons.Add(new InvalidReason(this, "'serviceWorkerGuid' must be filled in", new string[] { "serviceWorkerGuid" }));
				} 
				else if (_usage_Input_serviceWorkerGuid == WebParamUsageType.SetDefaultValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'serviceWorkerGuid' is empty", BreakLevel.NoBreak, new string[] { "serviceWorkerGuid" }));
				} 
			}
			
			//serviceWorkerName
			if (!_serviceWorkerName.IsFilledIn())
			{
				if (_usage_Input_serviceWorkerName == WebParamUsageType.UseVariable)
				{
					invalidReasons.Add(new InvalidReason(this, "'serviceWorkerName' must be filled in", new string[] { "serviceWorkerName" }));
				} 
				else if (_usage_Input_serviceWorkerName == WebParamUsageType.SetDefaultValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'serviceWorkerName' is empty", BreakLevel.NoBreak, new string[] { "serviceWorkerName" }));
				} 
			}
			
			//serviceWorkerFullName
			if (!_serviceWorkerFullName.IsFilledIn())
			{
				if (_usage_Input_serviceWorkerFullName == WebParamUsageType.UseVariable)
				{
					invalidReasons.Add(new InvalidReason(this, "'serviceWorkerFullName' must be filled in", new string[] { "serviceWorkerFullName" }));
				} 
				else if (_usage_Input_serviceWorkerFullName == WebParamUsageType.SetDefaultValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'serviceWorkerFullName' is empty", BreakLevel.NoBreak, new string[] { "serviceWorkerFullName" }));
				} 
			}
			
			// An empty Url matters only when it is used verbatim. Even then it is reported as
			// NoBreak, so the component can still be saved.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, new string[] { "Url" }));
			
			return invalidReasons.GetInvalidReasons();
		}
		// The keys written here must match the keys in ReadFromStream exactly. Renaming one makes
		// saved components lose that setting when they are loaded.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_serviceWorkerGuid", _usage_Input_serviceWorkerGuid);
			stream.AddValue("_serviceWorkerGuid", _serviceWorkerGuid);
			stream.AddValue("_usage_Input_serviceWorkerName", _usage_Input_serviceWorkerName);
			stream.AddValue("_serviceWorkerName", _serviceWorkerName);
			stream.AddValue("_usage_Input_serviceWorkerFullName", _usage_Input_serviceWorkerFullName);
			stream.AddValue("_serviceWorkerFullName", _serviceWorkerFullName);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// The base state is read first, matching the order in WriteToStream.
			base.ReadFromStream(stream);
			// Keys guarded by ContainsValue keep their field initializer defaults when a saved
			// stream lacks them. For example, a stream without "_usage_Input_serviceWorkerGuid"
			// leaves that mode as SetDefaultValue.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout and _Result are read without a ContainsValue check, so every stream loaded
			// here must carry both keys.
			_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string) stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_serviceWorkerGuid"))
			{
				_usage_Input_serviceWorkerGuid = (WebParamUsageType) stream.GetValue("_usage_Input_serviceWorkerGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_serviceWorkerGuid"))
			{
				_serviceWorkerGuid = (VariableOrValueDataType) stream.GetValue("_serviceWorkerGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_serviceWorkerName"))
			{
				_usage_Input_serviceWorkerName = (WebParamUsageType) stream.GetValue("_usage_Input_serviceWorkerName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_serviceWorkerName"))
			{
				_serviceWorkerName = (VariableOrValueDataType) stream.GetValue("_serviceWorkerName", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_serviceWorkerFullName"))
			{
				_usage_Input_serviceWorkerFullName = (WebParamUsageType) stream.GetValue("_usage_Input_serviceWorkerFullName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_serviceWorkerFullName"))
			{
				_serviceWorkerFullName = (VariableOrValueDataType) stream.GetValue("_serviceWorkerFullName", typeof(VariableOrValueDataType));
			}
		}
		// Declares at most one variable. If Result is null or empty, the array is empty and
		// nothing is added to the process data.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			if (((Result != null) && (Result != "")))
			{
				list.Add(new DataDefinition(Result, typeof(long), false, this.CanReturnNull));
			}
			return list.ToArray();
		}
		// Inputs are resolved in declaration order, then the server name, Url and Timeout. The
		// token is checked before the proxy is created, and the proxy is configured fully before
		// the single service call.
		public override void Run(IData data)
		{
			try
			{
				// This stays null for the whole method, so any input marked IgnoreValue is
				// replaced by null below.
				object result = null;
				
				//serviceWorkerGuid
				string serviceWorkerGuid;
				// The value is resolved even when it is about to be ignored, so the variable or
				// value is still read from data.
				serviceWorkerGuid = (string) this.serviceWorkerGuid.GetValue(data);
				if (_usage_Input_serviceWorkerGuid == WebParamUsageType.IgnoreValue)
				{
					// string is a reference type, so this check does not throw, and the ignored
					// parameter is sent as null.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					serviceWorkerGuid = (string) result;
				} 
				else if (base.IsDebugEnabled)
				{
					if (serviceWorkerGuid != null)
					{
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "serviceWorkerGuid", typeof(string), serviceWorkerGuid));
					}else {
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "serviceWorkerGuid", typeof(string)));
					}
				}
				
				//serviceWorkerName
				string serviceWorkerName;
				serviceWorkerName = (string) this.serviceWorkerName.GetValue(data);
				if (_usage_Input_serviceWorkerName == WebParamUsageType.IgnoreValue)
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					serviceWorkerName = (string) result;
				} 
				else if (base.IsDebugEnabled)
				{
					if (serviceWorkerName != null)
					{
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "serviceWorkerName", typeof(string), serviceWorkerName));
					}else {
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "serviceWorkerName", typeof(string)));
					}
				}
				
				//serviceWorkerFullName
				string serviceWorkerFullName;
				serviceWorkerFullName = (string) this.serviceWorkerFullName.GetValue(data);
				if (_usage_Input_serviceWorkerFullName == WebParamUsageType.IgnoreValue)
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					serviceWorkerFullName = (string) result;
				} 
				else if (base.IsDebugEnabled)
				{
					if (serviceWorkerFullName != null)
					{
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "serviceWorkerFullName", typeof(string), serviceWorkerFullName));
					}else {
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "serviceWorkerFullName", typeof(string)));
					}
				}
				
				// The as-cast yields null if the server name does not resolve to a string. That
				// null then reaches GetServiceUrl when the URL is not overridden.
				string nsName = base.NotificationServerName.GetValue(data) as string;
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "nsName = " + nsName);
				}
				
				string url = (string) Url.GetValue(data);
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Url = " + url);
				}
				
				// A direct unboxing cast, so a resolved value that is not a boxed int throws here
				// and is handled by the catch below.
				int timeout = (int) Timeout.GetValue(data);
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Timeout = " + timeout.ToString());
				}
				
				// Credentials come from a token that an earlier component has placed in the
				// process data. Without one, the run stops here before any network call.
				ProxySecurityToken token = base.GetSecurityToken(data);
				
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				WebService proxy = new WebService();
				
				// Authentication is applied before the URL and timeout are set. It is applied to
				// the same proxy instance that makes the call.
				token.SetAuthentication(proxy);
				
				// With an override, the resolved Url is used verbatim. Otherwise the helper
				// derives the endpoint from Url together with nsName.
				if (overrideDefaultUrl)
				{
					proxy.Url = url;
				}else 
				{
					proxy.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				proxy.Timeout = timeout;
				
				if (base.IsDebugEnabled)
				{
					// Logs the final endpoint after the override or derivation, which can differ
					// from the Url logged earlier.
					base.LogDebug(data, "Actual Url = " + proxy.Url);
				}
				
				// The three arguments are passed positionally in guid, name and full name order,
				// and any of them may be null if ignored.
				long returnValue = proxy.CreateServiceWorker(serviceWorkerGuid, serviceWorkerName, serviceWorkerFullName);
				// The process variable key is the current Result string, which GetAddedData
				// declared as long.
				data[this.Result] = returnValue;

				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "done!");
				}
			}
			catch (System.Exception ex)
			{
				// Only the exception message is logged, and only when error logging is enabled.
				// The bare throw then rethrows the same exception with its original stack trace,
				// so the workflow still sees the failure.
				if (base.IsErrorEnabled)
				{
					base.LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
