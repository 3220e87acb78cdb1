/*
 * Calls the AddRoleMembers operation of a security management web service with a role GUID and a
 * member-names string, and stores the boolean reply in the process data under the variable named
 * by Result. Each input is held as a variable-or-value together with a usage mode. RunValidation
 * reports unfilled inputs according to that mode, and WriteToStream and ReadFromStream persist the
 * same fields under matching keys. GetAddedData declares the output variable to the process. Run
 * resolves every input from the data, requires a security token placed there earlier, chooses the
 * service URL, makes the call, and logs and rethrows any exception.
 */
using System;
using System.Collections.Generic;
using Brareza.WebServices.Security;
using Alvovio.Workflow.Core;
using LogicBase.Core;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Core.PropertySheets;
using System.ComponentModel;
using LogicBase.Core.Data.DataTypes;
using System.Drawing.Design;
using System.Data.SqlClient;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Data;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;

namespace Brareza.WebServices.Security
{
	[Serializable]
	[LogicBase.Core.ComponentCategoryAttribute("Brareza.Web Services.Security")]
	[ComponentImage("BrarezaComponent.png",  typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Configuration", "Advanced","Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]

	public class AddRoleMembersComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		private bool overrideDefaultUrl;
		/// <summary>
		/// Defaults to 10000 and is assigned unchanged to the proxy's Timeout, which standard web
		/// service proxies read as milliseconds.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);
		/// <summary>
		/// Both inputs start in IO mode, so an empty value only produces a NoWarning reason until
		/// the mode is switched to Parameter.
		/// </summary>
		private WebParamUsageType _usage_Input_roleGuid = WebParamUsageType.IO;
		private VariableOrValueDataType _roleGuid = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_memberNames = WebParamUsageType.IO;
		private VariableOrValueDataType _memberNames = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		private bool _canReturnNull = false;
		/// <summary>
		/// Name of the process variable that receives the boolean reply; its StringNotEmptyRule
		/// requires a non-empty name.
		/// </summary>
		private string _Result = "AddRoleMembersComponentResult";
		public AddRoleMembersComponent() : base()
		{
			// The default URL is applied only in design mode; at run time Url keeps whatever value
			// was stored or read from the stream.
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
			}
		}

		[Category("Others"), VariableType(typeof(int), false, false), VariableOrValueNotEmptyRuleAttribute]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}

		[DisplayName("roleGuid")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public  WebParamUsageType Usage_Input_roleGuid
		{
			get { return _usage_Input_roleGuid; }
			set { _usage_Input_roleGuid = value; IsValid(true); }
		}

		/// <summary>
		/// Hidden when its usage is Ignored, which matches Run: an ignored input is still resolved
		/// but then replaced with null before the call.
		/// </summary>
		[HideIfValueIs("Usage_Input_roleGuid", WebParamUsageType.Ignored)]
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType roleGuid
		{
			get { return _roleGuid; }
			set { _roleGuid = value; IsValid(true); }
		}
		
		[DisplayName("memberNames")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public  WebParamUsageType Usage_Input_memberNames
		{
			get { return _usage_Input_memberNames; }
			set { _usage_Input_memberNames = value; IsValid(true); }
		}

		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_memberNames", WebParamUsageType.Ignored)]
		public VariableOrValueDataType memberNames
		{
			get { return _memberNames; }
			set { _memberNames = value; IsValid(true); }
		}

		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
		/// <summary>
		/// Shown only while OverrideDefaultUrl is true, yet Run reads it either way; without the
		/// override it is passed to ASDKServiceHelper.GetServiceUrl together with the server name.
		/// </summary>
		[Category("relative url")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIsAttribute("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}

		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}	
		
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule]
		[Category("outputs")]
		[VariableType(typeof(bool), false, true)]
		public string Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
				IsValid(true);
			}
		}
		/// <summary>
		/// Build list of problems with the configuration of the component
		/// </summary>
		/// <returns>An array containing description of all component configuration errors</returns>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			// Each input follows the same rule: unfilled with Parameter gives a reason at the
			// default break level, unfilled with IO gives a NoWarning reason, and Ignored gives
			// nothing. For example, an empty roleGuid in Parameter mode yields "'roleGuid' must be
			// filled in".
			if (!_roleGuid.IsFilledIn())
			{
				if (_usage_Input_roleGuid == WebParamUsageType.Parameter)
				{
					reasons.Add(new InvalidReason(this, "'roleGuid' must be filled in", new string[] {"roleGuid"}));
				}
				else if (_usage_Input_roleGuid == WebParamUsageType.IO)
				{
					reasons.Add(new InvalidReason(this, "'roleGuid' is empty", BreakLevel.NoWarning, new string[] {"roleGuid"}));
				}
			}
			if (!_memberNames.IsFilledIn())
			{
				if (_usage_Input_memberNames == WebParamUsageType.Parameter)
				{
					reasons.Add(new InvalidReason(this, "'memberNames' must be filled in", new string[] {"memberNames"}));
				}
				else if (_usage_Input_memberNames == WebParamUsageType.IO)
				{
					reasons.Add(new InvalidReason(this, "'memberNames' is empty", BreakLevel.NoWarning, new string[] {"memberNames"}));
				}
			}
			// Url is checked only when the override is on, because otherwise it just feeds the
			// helper that builds the address.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoWarning, new string[] {"Url"}));
			}
			
			return reasons.GetInvalidReasons();
		}

		#region IStorable Members

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base fields are written first, and every key here must match the key that
			// ReadFromStream looks up, or the value is lost on reload.
			base.WriteToStream(stream);
			stream.AddValue("_Url" , _Url);
			stream.AddValue("overrideDefaultUrl" , overrideDefaultUrl);
			stream.AddValue("_Timeout" , _Timeout);
			stream.AddValue("_canReturnNull" , _canReturnNull);
			stream.AddValue("_Result" , _Result);
			stream.AddValue("_usage_Input_roleGuid", _usage_Input_roleGuid);
			stream.AddValue("_roleGuid" , _roleGuid);
			stream.AddValue("_usage_Input_memberNames", _usage_Input_memberNames);
			stream.AddValue("_memberNames" , _memberNames);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// The ContainsValue guards keep the field-initializer defaults when a key is absent
			// from the stream; _Timeout and _Result are read without a guard, so their keys are
			// expected to be present.
			if(stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull")) _canReturnNull = (bool)stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_roleGuid"))
			{
				this._usage_Input_roleGuid = (WebParamUsageType)stream.GetValue("_usage_Input_roleGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_roleGuid"))
			{
				this._roleGuid = (VariableOrValueDataType)stream.GetValue("_roleGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_memberNames"))
			{
				this._usage_Input_memberNames = (WebParamUsageType)stream.GetValue("_usage_Input_memberNames", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_memberNames"))
			{
				this._memberNames = (VariableOrValueDataType)stream.GetValue("_memberNames", typeof(VariableOrValueDataType));
			}
		}

		#endregion

		#region Component Members

		public  LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<LogicBase.Core.Data.DataDefinition> ret = new List<LogicBase.Core.Data.DataDefinition>();
			// A null or empty Result declares no output; otherwise one bool variable is declared,
			// allowed to be null when CanReturnNull is set.
			if ((this.Result != null) && (this.Result != ""))
			{
				ret.Add(new LogicBase.Core.Data.DataDefinition(this.Result, typeof(System.Boolean), false, this.CanReturnNull));
			}
			return ret.ToArray();
		}

		/// <summary>
		/// Run logic for this component.
		/// </summary>
		/// <param name="data">The data object that holds and participates in the process execution.</param>
		public override void Run(IData data)
		{
			try
			{
				object ignored = null;
				// The value is resolved before the usage check; the Ignored branch then overwrites
				// it with null so the service receives null for that parameter.
				string roleGuid = (string)this.roleGuid.GetValue(data);
				if (this._usage_Input_roleGuid != WebParamUsageType.Ignored)
				{
					if(base.IsDebugEnabled)
					{
						if (roleGuid != null)
						{
							base.LogDebug(data,string.Format("Param {0} of type = {1} and value = {2}", "roleGuid",typeof(string), roleGuid));
						}
						else
						{
							base.LogDebug(data,string.Format("Param {0} of type = {1} and value is NULL", "roleGuid",typeof(string)));
						}
					}
				}
				else
				{
					// string is a reference type, so this check does not throw for these string
					// parameters.
					if(typeof(string).IsValueType) 
						throw new Exception("ValueType webparam cannot be ignored");
					roleGuid = (string)ignored;
				}
				string memberNames = (string)this.memberNames.GetValue(data);
				if (this._usage_Input_memberNames != WebParamUsageType.Ignored)
				{
					if(base.IsDebugEnabled)
					{
						if (memberNames != null)
						{
							base.LogDebug(data,string.Format("Param {0} of type = {1} and value = {2}", "memberNames",typeof(string), memberNames));
						}
						else
						{
							base.LogDebug(data,string.Format("Param {0} of type = {1} and value is NULL", "memberNames",typeof(string)));
						}
					}
				}
				else
				{
					if(typeof(string).IsValueType) 
						throw new Exception("ValueType webparam cannot be ignored");
					memberNames = (string)ignored;
				}
				// The notification server name matters only when the default URL is not
				// overridden.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "nsName = " + nsName);
				}
				string Url = (string)this.Url.GetValue(data);
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "Url = " + Url);
				}
				int Timeout = (int)this.Timeout.GetValue(data);
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "Timeout = " + Timeout);
				}
				
				// A token must already be in the process data; when it is missing, the call fails
				// here, before any proxy is created.
				ProxySecurityToken token = this.GetSecurityToken(data);
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				SecurityManagementService ws = new SecurityManagementService();						
				// Authentication is applied to the proxy before its Url and Timeout are set and
				// before any request is made.
				token.SetAuthentication(ws);
				if (this.overrideDefaultUrl)
				{
					ws.Url = Url;
				}
				else
				{
					// With the override off, the configured Url value and nsName both go to the
					// helper, and the URL it returns becomes the address actually called; the
					// logged "Actual Url" shows the result.
					ws.Url = ASDKServiceHelper.GetServiceUrl(Url, nsName);
				}
				ws.Timeout = Timeout;
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "Actual Url = " + ws.Url);
				}
				bool _returnResult = ws.AddRoleMembers(roleGuid, memberNames);
				// Writes the reply under the name held in Result, the same name GetAddedData
				// declares to the process.
				data[this.Result] = _returnResult;
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "done!");
				}
			}
			catch(Exception ex)
			{
				// Only the message is logged, and only when error logging is enabled; the bare
				// throw rethrows the original exception with its stack trace, so the caller still
				// sees the failure.
				if(this.IsErrorEnabled)
				{
					this.LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
		#endregion
	}
}
