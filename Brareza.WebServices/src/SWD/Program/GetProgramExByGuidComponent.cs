/*
 * This workflow component calls the GetProgramExByGuid web method on
 * SWDSolnProgramManagementLibService and stores the returned SWDSolnProgramDetails in the process
 * data under the variable name held by Result. RunValidation checks the designer properties, and
 * WriteToStream and ReadFromStream persist them under matching keys. GetAddedData declares the
 * output variable the component adds. At run time Run resolves the guid, URL and timeout against
 * the data and requires a security token. It then chooses the service URL, makes the call and
 * applies the null-return rule, logging and rethrowing any exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Utilities;
using LogicBase.Framework;
using Brareza.WebServices.SWD.Program;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data.TypeEditors;
using System.Drawing.Design;
using LogicBase.Components.Default.Security;

namespace Brareza.WebServices.SWD.Program
{
	[Serializable, ComponentCategory("Brareza.Web Services.SWD.Program"),
	ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
	PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }),
	PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }),
	PropertyPageJoin("Advanced", new string[] { "Others" }),
	PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })
	]
	public class GetProgramExByGuidComponent: BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		// When false, Run passes Url and the notification server name to GetServiceUrl to build
		// the address; when true, Url is used as the full address.
		bool overrideDefaultUrl = false;
		// Resolved in Run and assigned directly to the service Timeout; it defaults to the value
		// 10000.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		// Decides both validation severity and whether the guid is sent: Mandatory makes an empty
		// value an error, Variable makes it a warning, and IgnoreWebParam hides the property and
		// sends null.
		WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.Variable;
		VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(System.String));
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		bool _canReturnNull = false;
		// This is the name of the output variable, not its value; the non-empty default satisfies
		// StringNotEmptyRule.
		string _Result = "GetProgramExByGuidComponentResult";
		
		public GetProgramExByGuidComponent()
		{
			// The default endpoint is filled in only while the designer is running; otherwise Url
			// keeps no default unless one is read from the stream.
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
			}
		}
		
		[Category("Others"), VariableType(typeof(Int32), false) , VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType Timeout {
			get { return _Timeout; }
			// IsValid(true) follows the assignment so the validation state reflects the new value.
			set { _Timeout = value; IsValid(true); }
		}
		
		[PropertyEditor(typeof(RadioButtonGroup)), Category("input params"), DisplayName("sProgramGuid")]
		public WebParamUsageType Usage_Input_sProgramGuid {
			get { return _usage_Input_sProgramGuid; }
			set { _usage_Input_sProgramGuid = value; IsValid(true); }
		}

		[HideIfValueIs("Usage_Input_sProgramGuid", WebParamUsageType.IgnoreWebParam), Category("inputs"), VariableType(typeof(System.String), false)]
		public VariableOrValueDataType sProgramGuid {
			get { return _sProgramGuid; }
			set { _sProgramGuid = value; IsValid(true);}
		}

		[DefaultValue(false), Category("relative url"), PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
		
		[HideIfValueIs("OverrideDefaultUrl", false), PropertyIndex(1), Category("relative url"), VariableType(typeof(System.String), false)]
		public VariableOrValueDataType Url {
			get { return _Url; }
			set { _Url = value; IsValid(true);}
		}

		[PropertyIndex(0), Category("outputs")]
		public bool CanReturnNull 
		{
			get{return _canReturnNull;}
			set{_canReturnNull = value;IsValid(true);}
		}

		[StringNotEmptyRule, Category("outputs"), VariableType(typeof(Brareza.WebServices.SWD.Program.SWDSolnProgramDetails), false , true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string Result 
		{
			get{return _Result;}
			set{_Result = value; IsValid(true);}
		}
		
		/// <summary>
		/// Run validation on the component
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			// Example: with an empty guid and Mandatory usage an error is added; with Variable
			// usage only a warning is added; with IgnoreWebParam nothing is added.
			if (!sProgramGuid.IsFilledIn())
			{
				if (_usage_Input_sProgramGuid == WebParamUsageType.Mandatory)
					invalidReasons.Add(new InvalidReason(this, "'sProgramGuid' must be filled in", "sProgramGuid"));
				else if (_usage_Input_sProgramGuid == WebParamUsageType.Variable)
					invalidReasons.Add(new InvalidReason(this, "'sProgramGuid' is empty", BreakLevel.OnWarning, "sProgramGuid"));
			}
			
			// An override with no URL is only a warning, so the component still passes validation
			// and Run would assign the unresolved Url value as the address.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				invalidReasons.Add(new InvalidReason(this, @"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.OnWarning, "Url"));
				
			

			return invalidReasons.GetInvalidReasons();
		}


		/// <summary>
		/// Write component properties to an LogicBase.Framework.ObjectWriteStream
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written first; every key here must match the one ReadFromStream
			// looks up.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_sProgramGuid", _usage_Input_sProgramGuid);
			stream.AddValue("_sProgramGuid", _sProgramGuid);
		}


		/// <summary>
		/// Read component properties from an LogicBase.Framework.ObjectReadStream
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			//Check for existance of value from an earlier version
			if (stream.ContainsValue("_Url"))
				this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

			// If a key is absent, the field keeps its initializer value; for example, a stream
			// without overrideDefaultUrl leaves it false.
			if (stream.ContainsValue("overrideDefaultUrl"))
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

			// _Timeout and _Result are read without a ContainsValue check, unlike the other
			// fields.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_sProgramGuid"))
			{
      			 this._usage_Input_sProgramGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sProgramGuid"))
			{
      			 this._sProgramGuid = (VariableOrValueDataType)stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType));
			}
		}


		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> defs = new List<DataDefinition>();
			// An empty or null Result declares no output, so Run's later assignment has no
			// matching definition.
			if (Result != null && Result != "") 
			{
				// CanReturnNull is passed through so the declared nullability matches Run, which
				// permits a null result only when this flag is set.
				defs.Add(new DataDefinition(Result, typeof(Brareza.WebServices.SWD.Program.SWDSolnProgramDetails), false, this.CanReturnNull));
			}
			return defs.ToArray();
		}

		public override void Run(IData data)
		{
			try
			{
				//Call the web method.
				System.String param_sProgramGuid = (System.String)sProgramGuid.GetValue(data);
				// The guid is always resolved from the data first; for IgnoreWebParam it is then
				// discarded.
				if (_usage_Input_sProgramGuid != WebParamUsageType.IgnoreWebParam)
				{
					if (IsDebugEnabled)
					{
						if (param_sProgramGuid != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramGuid", typeof(System.String), param_sProgramGuid));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramGuid", typeof(System.String)));
					}
				}
				else
				{
					// System.String is a reference type, so this check does not throw here; it
					// only guards value-type parameters, which cannot be sent as null.
					if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					param_sProgramGuid = null;
				}

				// The server name matters only when the URL is not overridden, because only
				// GetServiceUrl uses it.
				string nsName = base.NotificationServerName.GetValue(data) as string;

				if (IsDebugEnabled) 
				{
					LogDebug(data, "nsName = " + nsName);
				}

				string url = (string)Url.GetValue(data);
				if(IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl.ToString());
				}
				if(IsDebugEnabled)
				{
					LogDebug(data, "Url = "+url);
				}

				int timeout = (int)Timeout.GetValue(data);
				if(IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeout);
				}

				// The credentials must come from a token component earlier in the process; without
				// one the call is refused before any request is made.
				ProxySecurityToken token = base.GetSecurityToken(data);
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				SWDSolnProgramManagementLibService service = new SWDSolnProgramManagementLibService();
				
				//Set Credentials
				token.SetAuthentication(service);
				
				//Set the server URL
				if (overrideDefaultUrl)
				{
					//Override
					service.Url = url;
				}
				else
				{
					//Calulate
					service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				// This is set after the URL so the service object is fully configured before the
				// call below.
				service.Timeout = timeout;

				if(IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}
				// The ignored-parameter case reaches here with a null guid.
				Brareza.WebServices.SWD.Program.SWDSolnProgramDetails returnVar = service.GetProgramExByGuid(param_sProgramGuid);
				if (returnVar != null)
				{
					// The result is written under the configured variable name, which is the same
					// name GetAddedData declared.
					data[this.Result] = returnVar;
				}
				else
				{
					// A null result with CanReturnNull true writes nothing, so any earlier value
					// of the variable stays in the data.
					if (!this.CanReturnNull)
					{
						System.Exception ex = new System.Exception("Null return is not allowed");
						if (IsErrorEnabled) base.LogError(data, ex);
						throw ex;
					}
				}
	   
				if (IsDebugEnabled) LogDebug(data, "done!");
			}
			catch (System.Exception ex)
			{
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				// A bare throw keeps the original stack trace; the workflow engine sees the same
				// exception after it is logged.
				throw;
			}

		}
	}
}
