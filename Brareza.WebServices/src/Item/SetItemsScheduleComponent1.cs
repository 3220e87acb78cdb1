/*
 * Configures and runs a workflow step that calls the item management web service's
 * SetItemsSchedule with an item identifier string and a schedule XML string. Each of the two
 * inputs, itemGuid and scheduleXml, pairs a VariableOrValueDataType with a WebParamUsageType. That
 * usage decides how validation treats an empty value and whether Run sends the resolved value or
 * null. RunValidation reports missing inputs, while WriteToStream and ReadFromStream persist the
 * same fields under matching keys. Run resolves the inputs and builds an ItemManagementService
 * proxy authenticated by the base class's security token. It then sets the proxy's URL and timeout
 * and makes the call, logging and rethrowing any exception.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Item
{
	[Serializable, ComponentCategoryAttribute("Brareza.Web Services.Item")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoinAttribute("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageOrderAttribute(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[PropertyPageJoinAttribute("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
	public class SetItemsScheduleComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{

		bool overrideDefaultUrl;
		// Timeout starts as the int constant 10000; Run casts the resolved value straight to int
		// and assigns it to the proxy's Timeout.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object)10000);
		WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Constant;
		// itemGuid is typed string here, not Guid, so it can hold null and Ignore usage works for
		// it.
		VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));
		WebParamUsageType _usage_Input_scheduleXml = WebParamUsageType.Constant;
		VariableOrValueDataType _scheduleXml = new VariableOrValueDataType(typeof(string));
		[System.ComponentModel.Category("Others")]
		[VariableOrValueNotEmptyRuleAttribute, VariableType(typeof(int), false, false)]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				this.IsValid(true);
			}
		}

		[System.ComponentModel.Category("input params")]
		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("itemGuid")]
		public WebParamUsageType Usage_Input_itemGuid
		{
			get
			{
				return _usage_Input_itemGuid;
			}
			set
			{
				_usage_Input_itemGuid = value;
				this.IsValid(true);
			}
		}

		[System.ComponentModel.Category("inputs")]
		[HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.Ignore)]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType itemGuid
		{
			get
			{
				return _itemGuid;
			}
			set
			{
				_itemGuid = value;
				this.IsValid(true);
			}
		}

		[System.ComponentModel.Category("input params")]
		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("scheduleXml")]
		public WebParamUsageType Usage_Input_scheduleXml
		{
			get
			{
				return _usage_Input_scheduleXml;
			}
			set
			{
				_usage_Input_scheduleXml = value;
				this.IsValid(true);
			}
		}

		[System.ComponentModel.Category("inputs")]
		[HideIfValueIs("Usage_Input_scheduleXml", WebParamUsageType.Ignore)]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType scheduleXml
		{
			get
			{
				return _scheduleXml;
			}
			set
			{
				_scheduleXml = value;
				this.IsValid(true);
			}
		}

		// Unlike the other setters, this one stores the flag without calling IsValid(true), even
		// though RunValidation checks Url against it.
		[System.ComponentModel.Category("relative url")]
		[DefaultValue(false), PropertyIndex(0)]
		public bool OverrideDefaultUrl {
            get {
                return overrideDefaultUrl;
            }
            set {
                overrideDefaultUrl = value;
            }
        }

		[System.ComponentModel.Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string), false, false), PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				this.IsValid(true);
			}
		}

		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		// For each input, an empty value is reported without a BreakLevel argument under Variable
		// usage, with BreakLevel.None under Constant, and not at all under Ignore; an empty Url
		// matters only while OverrideDefaultUrl is set.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list=new InvalidReasonsList();

			
			if(!itemGuid.IsFilledIn())
			{
				if(_usage_Input_itemGuid==WebParamUsageType.Variable)
					list.Add(new InvalidReason(this,"'itemGuid' must be filled in", new string[] {"itemGuid"}));
				else
				if(_usage_Input_itemGuid==WebParamUsageType.Constant)
					list.Add(new InvalidReason(this,"'itemGuid' is empty", BreakLevel.None, new string[] {"itemGuid"}));
			}
			
			// This check is independent of the itemGuid one, so a single pass can report both
			// inputs, for example two BreakLevel.None reasons when both are Constant and empty.
			if(!scheduleXml.IsFilledIn())
			{
				if(_usage_Input_scheduleXml==WebParamUsageType.Variable)
					list.Add(new InvalidReason(this,"'scheduleXml' must be filled in", new string[] {"scheduleXml"}));
				else
				if(_usage_Input_scheduleXml==WebParamUsageType.Constant)
					list.Add(new InvalidReason(this,"'scheduleXml' is empty", BreakLevel.None, new string[] {"scheduleXml"}));
			}
			
			if(overrideDefaultUrl && !Url.IsFilledIn())
				list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));

			return list.GetInvalidReasons();
		}

        // Base fields are written first; every key below must match the one ReadFromStream looks
        // up.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream (stream);
            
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
            base.ReadFromStream (stream);

			// Keys guarded by ContainsValue are optional: when a stream lacks one, the field keeps
			// its initializer value, such as Constant usage or an empty string input.
			if(stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout is read without a ContainsValue check, so the stream is expected to hold
			// it.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_usage_Input_itemGuid"))
			{
				_usage_Input_itemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_itemGuid"))
			{
				_itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_scheduleXml"))
			{
				_usage_Input_scheduleXml = (WebParamUsageType)stream.GetValue("_usage_Input_scheduleXml", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_scheduleXml"))
			{
				_scheduleXml = (VariableOrValueDataType)stream.GetValue("_scheduleXml", typeof(VariableOrValueDataType));
			}
		}

		public SetItemsScheduleComponent1()
		{
			// The Url default is assigned only in design mode; at run time Url keeps its
			// configured or loaded value.
			if (DesignMode.IsInDesignMode)
			{
                Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
			}
		}
                
		public override void Run(IData data)
		{
			try
			{
                
				// ignore is never reassigned, so casting it to string gives null for any parameter
				// whose usage is Ignore.
				object ignore = null;

				//	input params


				string _itemGuid = (string)itemGuid.GetValue(data);
				// string is not a value type, so under Ignore usage the exception branch is
				// skipped and the resolved value is replaced by null. Under other usages, debug
				// logging prints the value or states that it is NULL.
				if(_usage_Input_itemGuid!=WebParamUsageType.Ignore)
				{
					if(IsDebugEnabled)
					{
						if(_itemGuid != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), _itemGuid));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
					}
				}
				else
				{
					if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					_itemGuid = (string)ignore;
				}
				
				// Same handling as itemGuid: with Ignore selected, a configured XML string is
				// still resolved by GetValue but replaced by null before the call.
				string _scheduleXml = (string)scheduleXml.GetValue(data);
				if(_usage_Input_scheduleXml!=WebParamUsageType.Ignore)
				{
					if(IsDebugEnabled)
					{
						if(_scheduleXml != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "scheduleXml", typeof(string), _scheduleXml));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "scheduleXml", typeof(string)));
					}
				}
				else
				{
					if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					_scheduleXml = (string)ignore;
				}
				

				string nsName = base.NotificationServerName.GetValue(data) as string;
				if(IsDebugEnabled) LogDebug(data, "nsName = " + nsName);

				// Url is resolved even when OverrideDefaultUrl is off, because GetServiceUrl below
				// also takes it together with nsName.
				string _url = (string)Url.GetValue(data);
				if(IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if(IsDebugEnabled) LogDebug(data, "Url = " + _url);

				int _timeout = (int)Timeout.GetValue(data);
				if(IsDebugEnabled) LogDebug(data, "Timeout = " + _timeout.ToString());

				ProxySecurityToken token = base.GetSecurityToken(data);
				
				// A missing token stops the run before any proxy is created.
				if(token==null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				ItemManagementService service=new ItemManagementService();
				token.SetAuthentication(service);
				
				// With the override the configured Url is used as given; otherwise
				// ASDKServiceHelper.GetServiceUrl combines it with the Notification Server name.
				if(overrideDefaultUrl)
				{
					service.Url = _url;
				}
				else
				{
					service.Url = ASDKServiceHelper.GetServiceUrl(_url, nsName);
				}
				
				service.Timeout=_timeout;

				if(IsDebugEnabled) LogDebug(data, "Actual Url = " + service.Url);
				
                // The arguments go in this order, and either may be null when its usage is Ignore
                // or its resolved value is null.
                service.SetItemsSchedule(_itemGuid,	_scheduleXml);
				
				if(IsDebugEnabled) LogDebug(data, "done!");
				
			}
			catch(Exception ex)
			{
				if(IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
				// The bare throw rethrows the same exception with its original stack trace after
				// only its message has been logged.
				throw;
			}
		}
	}
}
