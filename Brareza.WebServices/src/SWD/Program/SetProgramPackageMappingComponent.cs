using System;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using Brareza.WebServices.SWD.Program;
using LogicBase.Core;
using LogicBase.Brareza.ASDKGenerator;

using System.ComponentModel;
using LogicBase.Components.Default;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using System.Collections.Generic;
using LogicBase.Core.PropertySheets;
using LogicBase.Core;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.SWD.Program
{
	/// <summary>
	/// Set the Package ID and Program ID mapping for existing NS so new custom parameter can be passed to the cloned clients to process other custom task.
	/// </summary>
	/// <remarks>
	/// <h3>Params Usage</h3>
	/// Use input params to decide what parameters are required for the web service call or send the value yourself.
	/// <ul>
	/// <li>
	/// 'Send Null' will send a NULL webparam to the web service at the proper position.<br />
	/// Be very very very careful how you use this and what arguments it works with.
	/// If ANYTHING is wrong when dealing with null, then you will have convoluted errors, <b>but no exceptions.</b>
	/// </li>
	/// <li>
	/// 'Ignore unless filled in' tells the smartscript to not send the parameter at all.
	/// Only use this when atleast 1 web service method uses this parameter and atleast 1 web service method does not use this parameter.
	/// This is effectivly does an overload resolution where a parameter set is added to resolve a web method.<br />
	/// <b>IMPORTANT:</b> If you're wrong and no web service method exists for the parameters you're passing then you'll get unhandled exceptions thrown while the smartscript runs.
	/// </li>
	/// <li>
	/// 'Use variable or value <i>param name</i>' lets you use a variable, value, or tool for the web service parameter.<br />
	/// Tip: type in a variable name directly into the box to the right.
	/// eg. <b>NSName</b> would use a variable with the name NSName, or you could use a simple string value "SomeString",
	/// or some other tool like <b>#LocalIP</b> would fill in the IP address of this NS dynamically.
	/// For a list of tools, read the Tools section of the .ASDK Website.
	/// </li>
	/// </ul>
	/// </remarks>
	[PropertyPageJoin("Configuration", new string[]{"relative url","headers","inputs", "outputs"})] //This joins this component with the "Configuration" in the control panel.
	[PropertyPageJoin("Params Usage", new string[]{"input params", "output params"})] //This joins this component with the "Params Usage" in the control panel.
	[PropertyPageJoin("Advanced", new string[]{"Others"})] //This joins this component with the "Advanced" in the control panel.
	[PropertyPageOrder(new string[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})] //This defines the order of the tabs in the control panel.
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))] //This is the image that will show on the smartscript editor.
	[ComponentCategory("Brareza.Web Services.SWD.Program")] //This is what group the smartscript editor will show this component in.
	[Serializable]
	public class SetProgramPackageMappingComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		private bool overrideDefaultUrl;

		/// <summary>
		/// The time the soap client will wait before considering the connection dead.<br />
		/// It is a good practice to declare this in a variable and give the variable a value of (30 seconds * 1000).
		/// </summary>
		/// <remarks>
		/// The default value is 10000.
		/// </remarks>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

		/// <summary>
		/// The usage for the 'sPackageGuid' input parameter.
		/// </summary>
		private WebParamUsageType _usage_Input_sPackageGuid = WebParamUsageType.StringParam;

		/// <summary>
		/// Used by the allowed usage 'Use Variable or Value sPackageGuid'.<br />
		/// Set the package ID.
		/// </summary>
		private VariableOrValueDataType _sPackageGuid = new VariableOrValueDataType(typeof(string));

		/// <summary>
		/// The usage for the 'sProgramGuid' input parameter.
		/// </summary>
		private WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.StringParam;

		/// <summary>
		/// Used by the allowed usage 'Use Variable or Value sProgramGuid'.<br />
		/// Set the Program ID.
		/// </summary>
		private VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(string));

		/// <summary>
		/// The usage for the 'sAction' input parameter.
		/// </summary>
		private WebParamUsageType _usage_Input_sAction = WebParamUsageType.StringParam;

		/// <summary>
		/// Used by the allowed usage 'Use Variable or Value sAction'.<br />
		/// Set the action.
		/// </summary>
		private VariableOrValueDataType _sAction = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// The url.
		/// </summary>
		/// <remarks>
		/// The default value is http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx"
		/// </remarks>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		
		/// <summary>
		/// Can the result be null?
		/// </summary>
		private bool _canReturnNull = false;

		/// <summary>
		/// The Boolean result of a call on the webservice
		/// </summary>
		private string _Result = "SetProgramPackageMappingComponentResult";
		
		/// <summary>
		/// Contructor
		/// </summary>
		public SetProgramPackageMappingComponent()
		{
			// The sample address is only filled in while the designer is open, so it shows as a
			// hint and is not applied when a process runs.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
			}
		}
		
		/// <summary>
		/// How long in milliseconds will the soap client wait before considering the connection dead.
		/// </summary>
		[Category("Others")]
		[VariableTypeAttribute(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// The usage for the 'sPackageGuid' input parameter.
		/// </summary>
		[Category("input params")]
		[DisplayName("sPackageGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sPackageGuid
		{
			get { return _usage_Input_sPackageGuid; }
			set { _usage_Input_sPackageGuid = value; IsValid(true); }
		}

		/// <summary>
		/// Set the package ID
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sPackageGuid", WebParamUsageType.IgnoreIfEmpty)]
		public VariableOrValueDataType sPackageGuid
		{
			get { return _sPackageGuid; }
			set { _sPackageGuid = value; IsValid(true); }
		}

		/// <summary>
		/// The usage for the 'sProgramGuid' input parameter.
		/// </summary>
		[Category("input params")]
		[DisplayName("sProgramGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sProgramGuid
		{
			get { return _usage_Input_sProgramGuid; }
			set { _usage_Input_sProgramGuid = value; IsValid(true); }
		}

		/// <summary>
		/// Set the Program ID
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sProgramGuid", WebParamUsageType.IgnoreIfEmpty)]
		public VariableOrValueDataType sProgramGuid
		{
			get { return _sProgramGuid; }
			set { _sProgramGuid = value; IsValid(true); }
		}

		/// <summary>
		/// The usage for the 'sAction' input parameter.
		/// </summary>
		[Category("input params")]
		[DisplayName("sAction")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sAction
		{
			get { return _usage_Input_sAction; }
			set { _usage_Input_sAction = value; IsValid(true); }
		}

		/// <summary>
		/// Set the action
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sAction", WebParamUsageType.IgnoreIfEmpty)]
		public VariableOrValueDataType sAction
		{
			get { return _sAction; }
			set { _sAction = value; IsValid(true); }
		}

		/// <summary>
		/// If true the web service will be called on the url below.<br />
		/// Otherwise the web service will be called on http://127.0.0.1/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx
		/// </summary>
		[PropertyIndexAttribute(0)]
		[Category("relative url")]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
		
		/// <summary>
		/// The Url of the web service http://127.0.0.1/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx
		/// </summary>
		[PropertyIndexAttribute(1)]
		[Category("relative url")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }    
		}

		/// <summary>
		/// Whether the result can be null.
		/// </summary>
		[PropertyIndexAttribute(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}

		/// <summary>
		/// The returned Boolean result
		/// </summary>
		[Category("outputs")]
		[VariableType(typeof(bool), false, true)]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}

		// An empty input is only a hard error under 'Send Null'. Under the string usage it is a
		// warning only, and under 'Ignore unless filled in' it is not reported at all, since the
		// parameter is then left out of the call.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			if (!_sPackageGuid.IsFilledIn())
			{
				if (_usage_Input_sPackageGuid == WebParamUsageType.NullParam)
				{
					invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' must be filled in", "sPackageGuid"));
				}
				else if (_usage_Input_sPackageGuid == WebParamUsageType.StringParam)
				{
					invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' is empty", LogicBase.Framework.BreakLevel.ValidationWarning, "sPackageGuid"));
				}
			}
			if (!_sProgramGuid.IsFilledIn())
			{
				if (_usage_Input_sProgramGuid == WebParamUsageType.NullParam)
				{
					invalidReasons.Add(new InvalidReason(this, "'sProgramGuid' must be filled in", "sProgramGuid"));
				}
				else if (_usage_Input_sProgramGuid == WebParamUsageType.StringParam)
				{
					invalidReasons.Add(new InvalidReason(this, "'sProgramGuid' is empty", LogicBase.Framework.BreakLevel.ValidationWarning, "sProgramGuid"));
				}
			}
			if (!_sAction.IsFilledIn())
			{
				if (_usage_Input_sAction == WebParamUsageType.NullParam)
				{
					invalidReasons.Add(new InvalidReason(this, "'sAction' must be filled in", "sAction"));
				}
				else if (_usage_Input_sAction == WebParamUsageType.StringParam)
				{
					invalidReasons.Add(new InvalidReason(this, "'sAction' is empty", LogicBase.Framework.BreakLevel.ValidationWarning, "sAction"));
				}
			}
			// Url is only checked when OverrideDefaultUrl is set, because otherwise the address
			// comes from ASDKServiceHelper and Url is only one of its inputs.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.ValidationWarning, "Url"));
			return invalidReasons.GetInvalidReasons();
		}
		// Every key written here is read back by ReadFromStream under the same name. Add any new
		// setting to both methods together.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written first and read first in ReadFromStream, so both methods
			// keep the same order for it.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_sPackageGuid", _usage_Input_sPackageGuid);
			stream.AddValue("_sPackageGuid", _sPackageGuid);
			stream.AddValue("_usage_Input_sProgramGuid", _usage_Input_sProgramGuid);
			stream.AddValue("_sProgramGuid", _sProgramGuid);
			stream.AddValue("_usage_Input_sAction", _usage_Input_sAction);
			stream.AddValue("_sAction", _sAction);
		}
		// The keys read here must match the names written in WriteToStream exactly. Renaming a
		// field's key without reading the old name as well drops saved settings on load.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Keys guarded by ContainsValue keep their field initialiser value when absent, so
			// components stored before a key existed still load with the default.
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Unlike most keys here, _Timeout is read without a ContainsValue check, so a stored
			// component that lacks this key fails on load instead of keeping the 10000 ms default.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			// _Result is also read without a ContainsValue check, so a missing key fails on load
			// instead of keeping "SetProgramPackageMappingComponentResult".
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_sPackageGuid"))
			{
				_usage_Input_sPackageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackageGuid"))
			{
				_sPackageGuid = (VariableOrValueDataType)stream.GetValue("_sPackageGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sProgramGuid"))
			{
				_usage_Input_sProgramGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sProgramGuid"))
			{
				_sProgramGuid = (VariableOrValueDataType)stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sAction"))
			{
				_usage_Input_sAction = (WebParamUsageType)stream.GetValue("_usage_Input_sAction", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sAction"))
			{
				_sAction = (VariableOrValueDataType)stream.GetValue("_sAction", typeof(VariableOrValueDataType));
			}
		}
		// This declares the output variable named by Result so later steps can bind to it. If the
		// name is null or empty, nothing is declared.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedData = new List<DataDefinition>();
			if (Result != null && Result != "")
			{
				// The variable is declared as bool, and CanReturnNull controls whether it is
				// declared as nullable. It must match the bool stored by Run.
				addedData.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
			}
			return addedData.ToArray();
		}
		
		// All three parameters are read and logged first, then the address and timeout are set up,
		// then a single service call is made whose bool result is stored under the Result name.
		public override void Run(IData data)
		{
			try
			{
				// The value is read even under 'Ignore unless filled in' and then replaced by
				// null, so a variable that cannot be resolved can still fail here.
				string packageGuid = (string)sPackageGuid.GetValue(data);
				if (_usage_Input_sPackageGuid != WebParamUsageType.IgnoreIfEmpty)
				{
					if (IsDebugEnabled)
					{
						if (packageGuid != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageGuid", typeof(string), packageGuid));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageGuid", typeof(string)));
						}
					}
				}
				else
				{
					//Framework will remove null refrence and pass to web method without argument
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					// A null here means the parameter is left out of the call. The check above
					// cannot throw, because string is a reference type.
					packageGuid = null;
				}
				
				string programGuid = (string)sProgramGuid.GetValue(data);
				if (_usage_Input_sProgramGuid != WebParamUsageType.IgnoreIfEmpty)
				{
					if (IsDebugEnabled)
					{
						if (programGuid != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramGuid", typeof(string), programGuid));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramGuid", typeof(string)));
						}
					}
				}
				else
				{
					//Framework will remove null refrence and pass to web method without argument
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					// A null here means the parameter is left out of the call. The check above
					// cannot throw, because string is a reference type.
					programGuid = null;
				}
				
				string action = (string)sAction.GetValue(data);
				if (_usage_Input_sAction != WebParamUsageType.IgnoreIfEmpty)
				{
					if (IsDebugEnabled)
					{
						if (action != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAction", typeof(string), action));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAction", typeof(string)));
						}
					}
				}
				else
				{
					//Framework will remove null refrence and pass to web method without argument
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					// A null here means the parameter is left out of the call. The check above
					// cannot throw, because string is a reference type.
					action = null;
				}

				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}

				// Url is read even when OverrideDefaultUrl is off, because
				// ASDKServiceHelper.GetServiceUrl also takes it along with the server name.
				string url = (string)Url.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + url);
				}
				// The value is in milliseconds. The default of 10000 is 10 seconds, and the
				// designer hint of 30 seconds * 1000 gives 30000.
				int timeout = (int)Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeout.ToString());
				}

				// The token comes from an earlier Create...Token step in the same process. Without
				// it the call has no credentials, so the step stops before any request is sent.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				SWDSolnProgramManagementLibService webService = new SWDSolnProgramManagementLibService();
				// Authentication is applied before Url and Timeout are set. None of these settings
				// send a request, and the request is only made at SetProgramPackageMapping.
				securityToken.SetAuthentication(webService);
				// When the override is on, the Url value is used exactly as entered. When it is
				// off, the final address is built from the Url value and the server name.
				if (overrideDefaultUrl)
				{
					webService.Url = url;
				}
				else
				{
					webService.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				webService.Timeout = timeout;
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + webService.Url);
				}

				bool result = webService.SetProgramPackageMapping(packageGuid, programGuid, action);
				// This writes to the variable declared by GetAddedData. If Result is renamed here
				// without renaming it there, the variable later steps see goes out of step.
				data[Result] = result;
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch (Exception ex)
			{
				// The error is logged and then rethrown without being wrapped, so the workflow
				// engine still sees the original exception and its stack trace.
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
