/*
 * Configures and runs a workflow step that asks the item management web service to execute one
 * schedulable item identified by a Guid. The designer edits the properties, and RunValidation
 * reports missing inputs. WriteToStream and ReadFromStream persist the same fields under matching
 * keys. At run time Run resolves each VariableOrValueDataType against the process data and builds
 * an ItemManagementService proxy authenticated by the security token from the base class. It
 * points the proxy at either the configured Url or a URL derived from the Notification Server
 * name, applies the timeout and calls ExecuteSchedulableItem, logging and rethrowing any
 * exception.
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
	public class ExecuteSchedulableItemComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		
		bool overrideDefaultUrl;
		// Timeout starts as the int constant 10000; Run casts the resolved value straight to int
		// and assigns it to the proxy's Timeout.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object)10000);
		// Usage defaults to Constant, so an empty itemGuid is reported with BreakLevel.None until
		// the usage is switched to Variable.
		WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Constant;
		VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(Guid));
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
		[VariableType(typeof(Guid), false, false)]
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
		// An empty itemGuid is reported without a BreakLevel argument when usage is Variable, with
		// BreakLevel.None when Constant, and not at all when Ignore; an empty Url is reported only
		// while OverrideDefaultUrl is set.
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
			
			if(overrideDefaultUrl && !Url.IsFilledIn())
				list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));

			return list.GetInvalidReasons();
		}

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base fields are written first; every key below must match the one ReadFromStream
            // looks up.
            base.WriteToStream (stream);
            
			stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
            stream.AddValue("_itemGuid", _itemGuid);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream (stream);

			// Keys guarded by ContainsValue are optional: when a stream lacks one, the field keeps
			// its initializer value, such as Constant usage or an empty Url.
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
		}

		public ExecuteSchedulableItemComponent()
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
				
				object ignore = null;
				
				//	input params
				
				
				Guid _itemGuid = (Guid)itemGuid.GetValue(data);
				// The local _itemGuid shadows the field of the same name. Guid is a value type, so
				// choosing Ignore usage always ends in the exception below instead of sending a
				// value; the other usages only log the resolved Guid.
				if(_usage_Input_itemGuid!=WebParamUsageType.Ignore)
				{
					if(IsDebugEnabled) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(Guid), _itemGuid));
				}
				else
				{
					if(typeof(Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					_itemGuid = (System.Guid)ignore;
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
				
				service.ExecuteSchedulableItem(_itemGuid);
				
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
