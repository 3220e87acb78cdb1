/*
 * Wraps the item management web service's SetItemsSchedule call as a workflow component whose
 * inputs are a Guid item id and a schedule XML string. It follows the same pattern as the
 * CreateFolder component. Property setters revalidate, keyed stream methods persist the
 * configuration, and Run resolves the inputs, authenticates a proxy, picks the endpoint and makes
 * the call. No output variable is declared and Run stores nothing in the data, so the component
 * exists for the service call's effect alone.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;

using LogicBase.Core;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;

using System.Web.Services;
using System.Web.Services.Protocols;

using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ItemMgmtWS;


namespace Brareza.WebServices.Item
{
	[Serializable, ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Web Services.Item"), PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs"), PropertyPageJoin("Advanced", "Others"), PropertyPageJoin("Params Usage", "input params", "output params")]
	public class SetItemsScheduleComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		/// <summary>
		/// Only in design mode does Url get a default value for designers to edit.
		/// </summary>
		public SetItemsScheduleComponent() : base()
		{
		    if(DesignMode.IsInDesignMode)
		    {
		    	Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
		    }
        }
        
		/// <summary>
		/// Resolved on each run and handed straight to the proxy's Timeout. The not-empty rule
		/// rejects a blank value, and the field starts at 10000.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int))]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}

		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);


		/// <summary>
		/// Ignore hides the itemGuid input. Because Guid is a value type, though, Run throws as
		/// soon as itemGuid's usage is Ignore, so no call is made.
		/// </summary>
		[Category("input params")]
		[DisplayName("itemGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_itemGuid
		{
			get { return _usage_Input_itemGuid; }
			set { _usage_Input_itemGuid = value; IsValid(true); }
		}
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Variable;
		
		/// <summary>
		/// Resolved in Run and cast to Guid, so the configured value or variable has to produce a
		/// Guid.
		/// </summary>
		[VariableType(typeof(Guid))]
		[HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.Ignore)]
		[Category("inputs")]
		public VariableOrValueDataType itemGuid
		{
			get { return _itemGuid; }
			set { _itemGuid = value; IsValid(true); }
		}
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(Guid));
		
		
		/// <summary>
		/// Chooses how scheduleXml is supplied. With Ignore, Run sends null in its place.
		/// </summary>
		[Category("input params"), DisplayName("scheduleXml")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_scheduleXml
		{
			get { return _usage_Input_scheduleXml; }
			set { _usage_Input_scheduleXml = value; IsValid(true); }
		}
		private WebParamUsageType _usage_Input_scheduleXml = WebParamUsageType.Variable;
		
		/// <summary>
		/// Passed to SetItemsSchedule as a string without any parsing here.
		/// </summary>
		[VariableType(typeof(string))]
		[HideIfValueIs("Usage_Input_scheduleXml", WebParamUsageType.Ignore)]
		[Category("inputs")]
		public VariableOrValueDataType scheduleXml
		{
			get { return _scheduleXml; }
			set { _scheduleXml = value; IsValid(true); }
		}
		private VariableOrValueDataType _scheduleXml = new VariableOrValueDataType(typeof(string));
		
		
		/// <summary>
		/// When false, Url is combined with the notification server name by
		/// ASDKServiceHelper.GetServiceUrl. When true, Url is the full endpoint. Unlike the other
		/// setters, this one does not call IsValid.
		/// </summary>
		[DefaultValue(false), PropertyIndex(0)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

		[VariableType(typeof(string))]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}
		

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		private bool overrideDefaultUrl;

		
		
		/// <summary>
		/// An empty input gets a reason with no break level when its usage is Constant, a
		/// Recoverable reason when it is Variable, and nothing when it is Ignore. Validation does
		/// not flag Ignore on itemGuid, even though Run then throws.
		/// </summary>
		protected override LogicBase.Framework.InvalidReason[] RunValidation() 
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            
			if (!_itemGuid.IsFilledIn()) 
			{
				if (_usage_Input_itemGuid == WebParamUsageType.Constant)
				{
					reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", "itemGuid"));
				}
				else if (_usage_Input_itemGuid == WebParamUsageType.Variable)
				{
					reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.Recoverable, "itemGuid"));
				}
			}
			
			if (!_scheduleXml.IsFilledIn()) 
			{
				if (_usage_Input_scheduleXml == WebParamUsageType.Constant)
				{
					reasons.Add(new InvalidReason(this, "'scheduleXml' must be filled in", "scheduleXml"));
				}
				else if (_usage_Input_scheduleXml == WebParamUsageType.Variable)
				{
					reasons.Add(new InvalidReason(this, "'scheduleXml' is empty", BreakLevel.Recoverable, "scheduleXml"));
				}
			}
			
            // Adds a Recoverable reason only when the override is on and Url is empty, for example
            // true with an empty Url gives !(false || false), which is true.
            if (!(!overrideDefaultUrl || _Url.IsFilledIn()))
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Recoverable, "Url"));
            return reasons.GetInvalidReasons();
		}
		
		/// <summary>
		/// There are no output fields, so only the URL settings, the timeout and the two input
		/// configurations are persisted.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
        {
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
			stream.AddValue("_itemGuid", _itemGuid);
			stream.AddValue("_usage_Input_scheduleXml", _usage_Input_scheduleXml);
			stream.AddValue("_scheduleXml", _scheduleXml);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Unlike the guarded keys around it, _Timeout is read without a ContainsValue check.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_itemGuid")) {
				_usage_Input_itemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_itemGuid")) {
				_itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_scheduleXml")) {
				_usage_Input_scheduleXml = (WebParamUsageType)stream.GetValue("_usage_Input_scheduleXml", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_scheduleXml")) {
				_scheduleXml = (VariableOrValueDataType)stream.GetValue("_scheduleXml", typeof(VariableOrValueDataType));
			}
        }

		/// <summary>
		/// Runs the same sequence as the CreateFolder component: resolve and log the inputs, read
		/// the server name, URL and timeout, require a token, configure the proxy and call the
		/// service.
		/// </summary>
		public override void Run(IData data)
		{
			
			try
			{
				// assign values to stack inside webmethod
				object nullObject = null;
				// The cast to Guid happens before the usage check. A resolved value that is not a
				// Guid therefore fails here, whatever the usage setting.
				System.Guid fn_itemGuid = (System.Guid)itemGuid.GetValue(data);
				if (_usage_Input_itemGuid == WebParamUsageType.Ignore)
				{
					// Guid is a value type, so this test is true whenever the usage is Ignore and
					// the run ends with this exception. The null assignment below is therefore
					// never reached.
					if (typeof(System.Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					fn_itemGuid = (System.Guid)nullObject;
				}				
				else if (this.IsDebugEnabled) this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid), fn_itemGuid));
				System.String fn_scheduleXml = (System.String)scheduleXml.GetValue(data);
				if (_usage_Input_scheduleXml == WebParamUsageType.Ignore)
				{
					if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					fn_scheduleXml = (System.String)nullObject;
				}				
				else if (this.IsDebugEnabled) {
					if (fn_scheduleXml != null) this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "scheduleXml", typeof(System.String), fn_scheduleXml));
					else this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "scheduleXml", typeof(System.String)));
				}
				// The server name is used only when OverrideDefaultUrl is false.
				string nsName = base.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) this.LogDebug(data, "nsName = " + nsName);
				System.String fwsu_url = (System.String)Url.GetValue(data);
				if (this.IsDebugEnabled) this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (this.IsDebugEnabled) this.LogDebug(data, "Url = " + fwsu_url);
				System.Int32 fwsu_timeout = (System.Int32)Timeout.GetValue(data);
				if (this.IsDebugEnabled) this.LogDebug(data, "Timeout = " + fwsu_timeout.ToString());
				// The token has to be present before the proxy is configured, because
				// SetAuthentication applies its credentials to the proxy.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				ItemManagementService sd = new ItemManagementService();
				securityToken.SetAuthentication(sd);
				if(overrideDefaultUrl == true)
				{
					sd.Url = fwsu_url;
				}
				else
				{
					sd.Url = ASDKServiceHelper.GetServiceUrl(fwsu_url, nsName);
				}
				sd.Timeout = fwsu_timeout;
				if (this.IsDebugEnabled) this.LogDebug(data, "Actual Url = " + sd.Url);
				// Nothing is written back to data. Success shows only as the call returning
				// without an exception.
				sd.SetItemsSchedule(fn_itemGuid, fn_scheduleXml);

				if (this.IsDebugEnabled) this.LogDebug(data, "done!");
			}
			catch (Exception ex)
			{
				// Only the message is logged. The bare throw then passes the original exception
				// and stack trace to the caller.
				if (this.IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
		

	}
}
