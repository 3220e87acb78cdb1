/*
 * Looks up a resource by its name and resource type through a web service call and stores the
 * returned Guid in the workflow data. The properties hold design-time settings, and most setters
 * call IsValid so RunValidation re-checks them on every edit. WriteToStream and ReadFromStream
 * persist the same fields under matching keys. GetAddedData declares the output variable that Run
 * later fills. Run resolves each input against the current data, builds an authenticated proxy,
 * picks its endpoint and timeout, makes the call, and writes the Guid under the key held in
 * Result.
 */
using Alvovio.Workflow.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core;
using System.ComponentModel;
using System.Drawing.Design;
using LogicBase.Framework;
using System.Collections.Generic;
using LogicBase.Core.Data;
using LogicBase.Brareza.ASDKGenerator;
using System;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default.Security;

namespace Brareza.WebServices.Resource
{
	#region Component
	[System.Serializable]
	[ComponentCategory("Brareza.Web Services.Resource")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	// <summary>
	// Use GetResourceByName to obtain an item that identifies a specific resource with the specified unique name. 
	// For example, this method can be used by another service to obtain resources based on a known unique name. 
	// </summary>
	public class GetResourceByNameComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		public GetResourceByNameComponent()
		{
			// Only in design mode is the default for Url set, so a component created at run time
			// keeps an empty Url default.
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
			}
		}
		
		#region configuration fields
		// When true, Url is used verbatim as the endpoint; when false, Url and the server name are
		// combined by ASDKServiceHelper.GetServiceUrl in Run.
		private bool overrideDefaultUrl;
		#endregion

		// Properties
		
		#region Others related properties
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

		[Category("Others")]
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int))]
		public VariableOrValueDataType Timeout
		{
			get	{ return _Timeout; }
			set { _Timeout = value; IsValid();}
		}
		#endregion
		#region input params related properties
		// The usage mode decides validation and run behaviour for 'name': Mandatory and empty
		// gives a blocking reason, Variable and empty gives a BreakLevel.None warning, and Ignore
		// sends null to the service.
		WebParamUsageType _usage_Input_name = WebParamUsageType.Variable;
		VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));

		[Category("input params")]
		[DisplayName("name")]
		[LogicBase.Core.PropertySheets.PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_name
		{
			get	{ return _usage_Input_name; }
			set { _usage_Input_name = value; IsValid();}
		}
		
		// Hidden from the property sheet while Usage_Input_name is Ignore, since its value is then
		// discarded.
		[Category("inputs")]
		[HideIfValueIsAttribute("Usage_Input_name", WebParamUsageType.Ignore)]
		[VariableType(typeof(string))]
		public VariableOrValueDataType name
		{
			get	{ return _name; }
			set { _name = value; IsValid(); }
		}
		// Same usage rules as for 'name', applied to the resourceType parameter.
		WebParamUsageType _usage_Input_resourceType = WebParamUsageType.Variable;
		VariableOrValueDataType _resourceType = new VariableOrValueDataType(typeof(string));

		[Category("input params")]
		[DisplayName("resourceType")]
		[LogicBase.Core.PropertySheets.PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_resourceType
		{
			get	{ return _usage_Input_resourceType; }
			set { _usage_Input_resourceType = value; IsValid();}
		}
		
		[Category("inputs")]
		[HideIfValueIsAttribute("Usage_Input_resourceType", WebParamUsageType.Ignore)]
		[VariableType(typeof(string))]
		public VariableOrValueDataType resourceType
		{
			get	{ return _resourceType; }
			set { _resourceType = value; IsValid(); }
		}
		#endregion
		
		#region general config related properties
		[Category("relative url")]
		[DefaultValue(false)]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
		
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		[Category("relative url")]
		[VariableType(typeof(string))]
		[PropertyIndex(1)]
		[HideIfValueIsAttribute("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
		    get {return _Url;}
		    set { _Url = value;  IsValid(); }
		}
		#endregion
		#region outputs fields
		bool _canReturnNull = false;
		// Key under which Run stores the Guid and under which GetAddedData declares the output, so
		// both stay in step when it is renamed.
		string _Result = "GetResourceByNameComponentResult";

		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get {return _canReturnNull;}
			set { _canReturnNull = value; IsValid(); }
		}
		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType( typeof(Guid), false, true)]
		[StringNotEmptyRule]
		public string Result
		{
			get { return _Result; }
			set { _Result = value;  IsValid(); }
		}
		#endregion

		//Methods
		protected override InvalidReason[] RunValidation()
		{
			// Collects every problem rather than stopping at the first, so the designer can show
			// all of them together.
			InvalidReasonsList reasons = new InvalidReasonsList();
			if (!_name.IsFilledIn())
			{
				if (_usage_Input_name == WebParamUsageType.Mandatory)
				{
					reasons.Add(new InvalidReason(this, "'name' must be filled in", new string[] { "name" } ));
				}
				else if (_usage_Input_name == WebParamUsageType.Variable)
				{
					reasons.Add(new InvalidReason(this, "'name' is empty", BreakLevel.None, new string[] { "name" } ));
				}
			}
			if (!_resourceType.IsFilledIn())
			{
				if (_usage_Input_resourceType == WebParamUsageType.Mandatory)
				{
					reasons.Add(new InvalidReason(this, "'resourceType' must be filled in", new string[] { "resourceType" } ));
				}
				else if (_usage_Input_resourceType == WebParamUsageType.Variable)
				{
					reasons.Add(new InvalidReason(this, "'resourceType' is empty", BreakLevel.None, new string[] { "resourceType" } ));
				}
			}
			// Adds a reason only when OverrideDefaultUrl is true and Url is empty; with the
			// override off, an empty Url is accepted because the server name supplies the
			// endpoint.
			if (!(!this.overrideDefaultUrl || (this._Url.IsFilledIn() )))
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None,new string[] { "Url" }));
			}
			return reasons.GetInvalidReasons();
		}
		
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// These keys must match the ones ReadFromStream looks up, or the value is lost on
			// reload.
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_name", _usage_Input_name);
			stream.AddValue("_name", _name);
			stream.AddValue("_usage_Input_resourceType", _usage_Input_resourceType);
			stream.AddValue("_resourceType", _resourceType);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// The ContainsValue guards let stored data that lacks a key load, leaving that field
			// at its initializer value; _Timeout and _Result are read without such a guard.
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_name")) 
			{
				_usage_Input_name = (WebParamUsageType)stream.GetValue("_usage_Input_name", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_name")) 
			{
				_name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_resourceType")) 
			{
				_usage_Input_resourceType = (WebParamUsageType)stream.GetValue("_usage_Input_resourceType", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_resourceType")) 
			{
				_resourceType = (VariableOrValueDataType)stream.GetValue("_resourceType", typeof(VariableOrValueDataType));
			}
		}

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> output = new List<DataDefinition>();
			// A null or empty Result declares no output; otherwise exactly one Guid definition is
			// returned, nullable as set by CanReturnNull.
			if(Result != null && Result != "")
			{
				output.Add(new DataDefinition(this.Result, typeof(System.Guid), false, this.CanReturnNull));
			}
			return output.ToArray();
		}

		public override void Run(IData data)
		{
		   try
		   {
			//input params
			string name = (string)this.name.GetValue(data);
			// The value is resolved from data first and then replaced with null when ignored, so
			// an ignored parameter reaches the service as null.
			if (_usage_Input_name == WebParamUsageType.Ignore)
			{
				if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				name = null;
			}
			else
			{
				if (IsDebugEnabled)
				{
					if (name != null) LogDebug(data, String.Format("Param name of type = {0} and value = {1}", typeof(string), name));
					if (name == null) LogDebug(data, String.Format("Param name of type = {0} and value is NULL", typeof(string)));
				}		
			}
			string resourceType = (string)this.resourceType.GetValue(data);
			if (_usage_Input_resourceType == WebParamUsageType.Ignore)
			{
				if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				resourceType = null;
			}
			else
			{
				if (IsDebugEnabled)
				{
					if (resourceType != null) LogDebug(data, String.Format("Param resourceType of type = {0} and value = {1}", typeof(string), resourceType));
					if (resourceType == null) LogDebug(data, String.Format("Param resourceType of type = {0} and value is NULL", typeof(string)));
				}		
			}
			// Used only when the default URL is kept, to build the endpoint from the server name.
			string nsName = this.NotificationServerName.GetValue(data) as string;
			if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
			string server_Url = (string)this.Url.GetValue(data);
			if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
			if (IsDebugEnabled) LogDebug(data, "Url = " + server_Url);
			int server_Timeout = (int)this.Timeout.GetValue(data);
			if (IsDebugEnabled) LogDebug(data, "Timeout = " + server_Timeout.ToString());

			// Credentials come from a token placed in the data by an earlier token component;
			// without one, Run throws before any proxy is created.
			ProxySecurityToken token = GetSecurityToken(data);
			if (token == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}

			ResourceManagementService proxy = new ResourceManagementService();

			// Authentication is applied to the new proxy before its Url and Timeout are set and
			// before the call.
			token.SetAuthentication(proxy);

			// With the override on, server_Url is the full endpoint; with it off, the endpoint is
			// computed from server_Url and nsName, so the Actual Url logged below can differ from
			// the configured Url.
			if (this.overrideDefaultUrl)
			{
				proxy.Url = server_Url;
			}
			else
			{
				proxy.Url = ASDKServiceHelper.GetServiceUrl(server_Url, nsName);
			}
			proxy.Timeout = server_Timeout;
			if (IsDebugEnabled) LogDebug(data, "Actual Url = " + proxy.Url);
			// Null name or resourceType values pass straight through to the service call.
			System.Guid result = proxy.GetResourceByName(name,resourceType);

			// The Guid lands under the variable name declared by GetAddedData, where later
			// components read it.
			data[this.Result] = result;
			if (IsDebugEnabled) LogDebug(data, "done!");
			}
				catch (System.Exception e)
			{
				// Only the message is logged, and the bare throw rethrows the same exception with
				// its original stack trace so the workflow engine sees the failure.
				if (this.IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + e.Message);
				}
				throw;
			}
		}
	}
#endregion Component
}
