/*
 * Calls a resource-merge operation on a SOAP web service from a workflow step, passing two string
 * inputs and storing the returned item details under a configurable variable name. Designer
 * properties hold each input and its usage mode, the timeout, an optional URL override and the
 * output name, and most setters re-run validation. RunValidation reports empty inputs according to
 * their usage mode, and WriteToStream and ReadFromStream persist the same fields under matching
 * keys. GetAddedData declares the output variable to the workflow. Run resolves every value
 * against the process data, builds an authenticated proxy, picks its URL, calls the service and
 * writes the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Brareza.WebServices.Resource;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using System.Web.Services.Protocols;

namespace Brareza.WebServices.Resource
{
	#region Config
	[Serializable()]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [ComponentCategory("Brareza.Web Services.Resource")]
	[PropertyPageJoin("Configuration", new string[] {"relative url","headers","inputs","outputs"})]
	#endregion
	public class MergeResourceComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent,
			IStorable, ISinglePathDataAdded
	{
		#region Fields

		
		// Decides how Run sets the proxy URL: when true the resolved Url value is used as is, when
		// false that value is passed with the notification server name to
		// ASDKServiceHelper.GetServiceUrl.
		private bool overrideDefaultUrl = false;
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
		// Handed to the proxy's Timeout, which WebClientProtocol reads as milliseconds, so the
		// default of 10000 allows ten seconds.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		// Usage mode for fromGuid: Ignore makes Run send null, Required turns an empty value into
		// a validation error, and ManualInput turns it into a low-level warning.
		private WebParamUsageType _usage_Input_fromGuid = WebParamUsageType.ManualInput;
		private VariableOrValueDataType _fromGuid = new VariableOrValueDataType(typeof(String));
		private WebParamUsageType _usage_Input_toGuid = WebParamUsageType.ManualInput;
		private VariableOrValueDataType _toGuid = new VariableOrValueDataType(typeof(String));
		// When false, a null reply from the service makes Run throw; the flag is also passed as
		// the nullability of the declared output.
		private bool _canReturnNull = false;
		// Name of the process variable that receives the service reply; GetAddedData declares it
		// and Run writes to it.
		private string _Result = "MergeResourceComponent1Result";

		#endregion
    
		#region Properties
		
		public MergeResourceComponent1()
        {
            // The default URL is only set when the component is created in the designer, not at
            // run time.
            if (DesignMode.IsInDesignMode)
            {
				_Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
            }
        }
		
        #region Others
		[Category("Others")]
		[VariableType(typeof(Int32))]
		[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout
		{
			get { return this._Timeout; }
			set
			{
				this._Timeout = value;
				// Re-validating after every change keeps the designer's error list in step with
				// the current configuration.
				this.IsValid();
			}
		}

		#region input params
		[Category("input params")]
		[DisplayName("fromGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_fromGuid
		{
			get { return this._usage_Input_fromGuid; }
			set
			{
				this._usage_Input_fromGuid = value;
				this.IsValid();
			}
		}
		#endregion
		#region inputs
		[VariableType(typeof(String))]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_fromGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType fromGuid
		{
			get { return this._fromGuid; }
			set
			{
				this._fromGuid = value;
				this.IsValid();
			}
		}
		#endregion
		#region input params
		[Category("input params")]
		[DisplayName("toGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_toGuid
		{
			get { return this._usage_Input_toGuid; }
			set
			{
				this._usage_Input_toGuid = value;
				this.IsValid();
			}
		}
		#endregion
		#region inputs
		[VariableType(typeof(String))]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_toGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType toGuid
		{
			get { return this._toGuid; }
			set
			{
				this._toGuid = value;
				this.IsValid();
			}
		}
		#endregion
	
		#endregion

		#region relative url
		[Category("relative url")]
		[DefaultValue(false)]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set
			{
				this.overrideDefaultUrl = value;
			}
		}

		[Category("relative url")]
		[VariableType(typeof(String))]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				this._Url = value;
				this.IsValid();
			}
		}

		#endregion
	

		#region outputs
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
				this.IsValid();
			}
		}
        
		[VariableType(typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), true)]
		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule]
		public string Result
		{
			get { return this._Result; }
			set
			{
				this._Result = value;
				this.IsValid();
			}
		}
		#endregion

		#endregion

		#region Overrides
		// Collects problems in input order: for each empty input, Required yields an error at the
		// default level, ManualInput a Low-level one, and Ignore nothing.
		protected override InvalidReason[] RunValidation()
        {
			InvalidReasonsList invalids = new InvalidReasonsList();

			if (!this._fromGuid.IsFilledIn())
			{
                if (this._usage_Input_fromGuid == WebParamUsageType.Required)
                {
                    invalids.Add(new InvalidReason(this, "'fromGuid' must be filled in", new string[] { "fromGuid" }));
                }
                else if (this._usage_Input_fromGuid == WebParamUsageType.ManualInput)
                {
                    invalids.Add(new InvalidReason(this, "'fromGuid' is empty", BreakLevel.Low, new string[] { "fromGuid" }));
                }
			}

			if (!this._toGuid.IsFilledIn())
			{
                if (this._usage_Input_toGuid == WebParamUsageType.Required)
                {
                    invalids.Add(new InvalidReason(this, "'toGuid' must be filled in", new string[] { "toGuid" }));
                }
                else if (this._usage_Input_toGuid == WebParamUsageType.ManualInput)
                {
                    invalids.Add(new InvalidReason(this, "'toGuid' is empty", BreakLevel.Low, new string[] { "toGuid" }));
                }
			}


			if (this.overrideDefaultUrl)
			{
				// The URL is only required when the override is on, and even then an empty value
				// is reported as Low level only.
				if (!this._Url.IsFilledIn())
				{
					invalids.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low, new string[] { "Url" }));
				}
			}

			return invalids.GetInvalidReasons();

        }


		// Key names here must match the ones ReadFromStream looks up; the base class data is
		// written first.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);

			//input params
			stream.AddValue("_usage_Input_fromGuid", this._usage_Input_fromGuid);
			stream.AddValue("_fromGuid", this._fromGuid);
			//input params
			stream.AddValue("_usage_Input_toGuid", this._usage_Input_toGuid);
			stream.AddValue("_toGuid", this._toGuid);

		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Presence checks let a stream that lacks a key keep the field's initial value instead
			// of overwriting it.
			if (stream.ContainsValue("_Url"))
				this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("overrideDefaultUrl"))
				this.overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl");

			// _Timeout and _Result are read without a presence check, so the stream is expected to
			// contain both keys.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (String)stream.GetValue("_Result", typeof(String));
			if (stream.ContainsValue("_usage_Input_fromGuid"))
			{
				this._usage_Input_fromGuid = (WebParamUsageType)stream.GetValue("_usage_Input_fromGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_fromGuid"))
			{
				this._fromGuid = (VariableOrValueDataType)stream.GetValue("_fromGuid", typeof(VariableOrValueDataType));
			}

			if (stream.ContainsValue("_usage_Input_toGuid"))
			{
				this._usage_Input_toGuid = (WebParamUsageType)stream.GetValue("_usage_Input_toGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_toGuid"))
			{
				this._toGuid = (VariableOrValueDataType)stream.GetValue("_toGuid", typeof(VariableOrValueDataType));
			}
		}
		#endregion

        
		#region Run

		// Returns one definition when Result is a non-empty name and an empty array otherwise, so
		// a blank output name declares no variable.
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
            List<LogicBase.Core.Data.DataDefinition> result = new List<LogicBase.Core.Data.DataDefinition>();
			if (this.Result != null && this.Result != "")
			{
				result.Add(new LogicBase.Core.Data.DataDefinition(this.Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, this.CanReturnNull));
			}
            return result.ToArray();
		}    
        
		public override void Run(LogicBase.Core.Data.IData data)
        {
			try
			{
				//input params
				string fromGuid_value = (string)this.fromGuid.GetValue(data);
				if (_usage_Input_fromGuid != WebParamUsageType.Ignore)
				{
					if (this.IsDebugEnabled)
					{
						if (fromGuid_value != null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "fromGuid", typeof(string), fromGuid_value));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "fromGuid", typeof(string)));
						}
					}
				}
				else
				{
					// string is a reference type, so this condition is false here and an ignored
					// input simply becomes null.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					fromGuid_value = null;
				}
				//input params
				string toGuid_value = (string)this.toGuid.GetValue(data);
				if (_usage_Input_toGuid != WebParamUsageType.Ignore)
				{
					if (this.IsDebugEnabled)
					{
						if (toGuid_value != null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "toGuid", typeof(string), toGuid_value));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "toGuid", typeof(string)));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					toGuid_value = null;
				}

				// The server name only shapes the URL when no override is set, but it is resolved
				// and logged either way.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "nsName = " + nsName);
				}


				// Resolved even without the override, because the same value is then handed to
				// GetServiceUrl together with the server name.
				string overrideUrl = (string)this.Url.GetValue(data);
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Url = " + overrideUrl);
				}

				int timeout_value = (int)this.Timeout.GetValue(data);

				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Timeout = " + timeout_value.ToString());
				}
				// Credentials come from a token placed in the process by an earlier component;
				// without one the step fails before any proxy is built.
				LogicBase.Components.Default.Security.ProxySecurityToken token = this.GetSecurityToken(data);
				if (token == null)
				{
					throw new Exception(@"This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				ResourceManagementService proxy = new ResourceManagementService();
				// Authentication is applied to the proxy before its URL and timeout are set; all
				// three must be in place before the service call.
				token.SetAuthentication((WebClientProtocol)proxy);


				if (this.overrideDefaultUrl)
				{
					proxy.Url = overrideUrl;
				}
				else
				{

					// With the override off, the URL is built by the helper from the resolved Url
					// value and the server name.
					proxy.Url = ASDKServiceHelper.GetServiceUrl(overrideUrl, nsName);

				}

				proxy.Timeout = timeout_value;

				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Actual Url = " + proxy.Url);
				}

				Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails tmpResult = proxy.MergeResource
				(fromGuid_value, toGuid_value);
            
				// A null reply with CanReturnNull true leaves the Result variable unassigned by
				// this run rather than writing null.
				if (tmpResult != null)
				{
					data[Result] = tmpResult;

				}
				else
				{
					if (!this.CanReturnNull)
					{
						// This exception is logged here with its details and logged again by the
						// catch block below with its message.
						Exception ex = new Exception("Null return is not allowed");
						if (this.IsErrorEnabled)
							this.LogError(data, ex);
						throw ex;
					}
				}
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "done!");
				}
			}
			catch (Exception runEx)
			{
				// Every failure, including the ones thrown above, is logged by message and
				// rethrown with throw so the original stack trace is kept.
				if (this.IsErrorEnabled)
					this.LogError(data, "Exception at Run method with message :" + runEx.Message);
				throw;
			}
		}
		#endregion
	}
}
