/*
 * A workflow component that calls the CreateProgramExBasic operation of a program-management web
 * service with two string inputs. It stores the returned SWDSolnProgramDetails in the process data
 * under the variable name held in Result. Designer-set properties (usage modes, input values, URL
 * override, timeout, null handling) are saved by WriteToStream, restored by ReadFromStream and
 * checked by RunValidation. At run time Run resolves each input against the IData, picks the
 * service address, attaches credentials from a security token, invokes the service and writes the
 * result. GetAddedData tells following components that the named output variable exists.
 */
using System;
using System.Collections.Generic;
using Alvovio.Workflow.Core;

using LogicBase.Framework;
using LogicBase.Core.Data.DataTypes;

namespace Brareza.WebServices.SWD.Program
{
[Serializable()]
[LogicBase.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
[LogicBase.Core.ComponentCategory("Brareza.Web Services.SWD.Program")]
[LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[]
{"relative url",
"headers",
"inputs",
"outputs"})]
[LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new string[]
{"Configuration",
"Advanced",
"Params Usage",
"Notification Server",
"Settings"})]
[LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
		"Others"})]
[LogicBase.Core.PropertySheets.PropertyPageJoin("Params Usage", new string[] {
	"input params",
"output params"})]
public class CreateProgramExBasicComponent :
BaseBrarezaSinglePathWSComponent, LogicBase.Core.ISinglePathDataAdded
{
	// Fills in a default service address only while the designer is running; ReadFromStream may
	// later replace _Url with a stored instance, so a saved value takes precedence over this
	// default.
	public CreateProgramExBasicComponent()
	{

		if ( LogicBase.Core.Utilities.DesignMode.IsInDesignMode )
		{
			this.Url.DefaultValue = "http://ns-host.example/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";

		}

	}


	#region properties


	// Starts at 10000 and is handed unchanged to service.Timeout in Run, where the resolved value
	// is cast to int, so a variable bound here must yield an int.
	private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout = 
	new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), (int)10000);

		[LogicBase.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
		[LogicBase.Core.VariableType(typeof(int))]
		[System.ComponentModel.Category("Others")]
	public VariableOrValueDataType Timeout
	{
		get
		{
			return _Timeout;
		}
		set
		{
			_Timeout = value;
			IsValid(true);
		}
	}






	#region sProgramName

	// Usage mode for sProgramName: Mandatory makes an empty value a validation error, Input (the
	// default) only gives an Acceptable-level reason, and Ignore hides the input field and makes
	// Run pass null to the service.
	private WebParamUsageType _usage_Input_sProgramName = WebParamUsageType.Input;
	private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sProgramName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

	[System.ComponentModel.DisplayName("sProgramName")]
	[System.ComponentModel.Category("input params")]
	[LogicBase.Core.PropertySheets.PropertyEditor(
		typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
	public WebParamUsageType Usage_Input_sProgramName
	{
		get { return _usage_Input_sProgramName; }
		set{ _usage_Input_sProgramName = value; IsValid(true); }
	}


	[System.ComponentModel.Category("inputs")]
	[LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_sProgramName", WebParamUsageType.Ignore)]	//hide when the setting for input usage is 'Ignore'
	[LogicBase.Core.VariableType(typeof(string))]
	public LogicBase.Core.Data.DataTypes.VariableOrValueDataType sProgramName
	{
		get { return _sProgramName; }
		set{ _sProgramName = value; IsValid(true); }
	}


	#endregion

	#region sCommandLine

	// Same usage rules as sProgramName, applied to the sCommandLine input in both RunValidation
	// and Run.
	private WebParamUsageType _usage_Input_sCommandLine = WebParamUsageType.Input;
	private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sCommandLine = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

	[System.ComponentModel.DisplayName("sCommandLine")]
	[LogicBase.Core.PropertySheets.PropertyEditor(
		typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
	[System.ComponentModel.Category("input params")]
	public WebParamUsageType Usage_Input_sCommandLine
	{
		get { return _usage_Input_sCommandLine; }
		set{ _usage_Input_sCommandLine = value; IsValid(true); }
	}


	[System.ComponentModel.Category("inputs")]
	[LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_sCommandLine", WebParamUsageType.Ignore)]	//hide when the setting for input usage is 'Ignore'
	[LogicBase.Core.VariableType(typeof(string))]
	public LogicBase.Core.Data.DataTypes.VariableOrValueDataType sCommandLine
	{
		get { return _sCommandLine; }
		set{ _sCommandLine = value; IsValid(true); }
	}


	#endregion
	// Holds either the complete service address, used verbatim when OverrideDefaultUrl is true, or
	// the value that Run passes to ASDKServiceHelper.GetServiceUrl together with the server name.
	private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url = 
	new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

		[LogicBase.Core.VariableType(typeof(string))]
	[LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
	[LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
	[System.ComponentModel.Category("relative url")]
	public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url
	{
		get
		{
			return _Url;
		}
		set
		{
			_Url = value;
			IsValid(true);
		}
	}

	// Chooses how Run builds service.Url and, when true, makes an empty Url a validation reason;
	// this setter does not call IsValid.
	private bool overrideDefaultUrl;

	[LogicBase.Core.PropertySheets.PropertyIndex(0)]
	[System.ComponentModel.Category("relative url")]
	[System.ComponentModel.DefaultValue(false)]
	public bool OverrideDefaultUrl
	{
		get
		{
			return overrideDefaultUrl;
		}
		set
		{
			overrideDefaultUrl = value;
		}
	}	

	// When false, a null reply from the service makes Run throw; the same flag is reported as the
	// output's nullability by GetAddedData.
	private bool _canReturnNull = 
	false;

	[LogicBase.Core.PropertySheets.PropertyIndexAttribute(0)]
	[System.ComponentModel.Category("outputs")]
	public bool CanReturnNull
	{
		get
		{
			return _canReturnNull;
		}
		set
		{
			_canReturnNull = value;
			IsValid(true);
		}
	}
	// Name of the process variable that receives the service result; GetAddedData declares nothing
	// when it is null or empty, and Run writes into data under this name.
	private string _Result = 
	"CreateProgramExBasicComponentResult";

		[System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[LogicBase.Core.VariableType(typeof(SWDSolnProgramDetails), false, true)]
	[LogicBase.Framework.StringNotEmptyRule]
	[System.ComponentModel.Category("outputs")]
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




	#endregion



		// Collects one reason per problem found; an empty result array means the configuration
		// passes.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList _invalidReasons = new InvalidReasonsList();

			{
				// Empty with Mandatory adds a reason without an explicit break level, empty with
				// Input adds an Acceptable one, and empty with Ignore adds nothing.
				bool _isValid = _sProgramName.IsFilledIn();
				if (!_isValid)
				{
					if (_usage_Input_sProgramName == WebParamUsageType.Mandatory)
					{
						_invalidReasons.Add(new InvalidReason(this, "'sProgramName' must be filled in", new string[] { "sProgramName" }));
					}
					else if (_usage_Input_sProgramName == WebParamUsageType.Input)
					{
						_invalidReasons.Add(new InvalidReason(this, "'sProgramName' is empty", LogicBase.Framework.BreakLevel.Acceptable, new string[] { "sProgramName" }));
					}
				}
			}
			{
				bool _isValid = _sCommandLine.IsFilledIn();
				if (!_isValid)
				{
					if (_usage_Input_sCommandLine == WebParamUsageType.Mandatory)
					{
						_invalidReasons.Add(new InvalidReason(this, "'sCommandLine' must be filled in", new string[] { "sCommandLine" }));
					}
					else if (_usage_Input_sCommandLine == WebParamUsageType.Input)
					{
						_invalidReasons.Add(new InvalidReason(this, "'sCommandLine' is empty", LogicBase.Framework.BreakLevel.Acceptable, new string[] { "sCommandLine" }));
					}
				}
			}
			{
				// Example: overrideDefaultUrl false is valid whatever Url holds;
				// overrideDefaultUrl true with an empty Url adds an Acceptable-level reason on
				// "Url".
				bool _isValid = !overrideDefaultUrl ||	_Url.IsFilledIn();
				if (!_isValid)
				{
					_invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.Acceptable, new string[] { "Url" }));
				}
			}

			return _invalidReasons.GetInvalidReasons();
		}


	#region IStorable Members

	// The key strings written here must match those in ReadFromStream exactly; renaming one leaves
	// that field at its default when a saved component is loaded.
	public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
	{
		base.WriteToStream(stream);

				stream.AddValue("_Url", _Url);
				stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
		stream.AddValue("_canReturnNull", _canReturnNull);
		stream.AddValue("_Result", _Result);
		stream.AddValue("_usage_Input_sProgramName", _usage_Input_sProgramName);
		stream.AddValue("_sProgramName", _sProgramName);
		stream.AddValue("_usage_Input_sCommandLine", _usage_Input_sCommandLine);
		stream.AddValue("_sCommandLine", _sCommandLine);


	}

	// Keys guarded by ContainsValue keep their field initializer values when absent from the
	// stream, but _Timeout and _Result are read unconditionally, so the stream must contain them.
	public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
	{
		base.ReadFromStream(stream);

		if (stream.ContainsValue("_Url"))
			_Url = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
		if (stream.ContainsValue("overrideDefaultUrl"))
			overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
		_Timeout = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
		if (stream.ContainsValue("_canReturnNull"))
			_canReturnNull = stream.GetBoolean("_canReturnNull");
		_Result = (string)stream.GetValue("_Result", typeof(string));
		if (stream.ContainsValue("_usage_Input_sProgramName"))
		{ _usage_Input_sProgramName = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramName", typeof(WebParamUsageType)); }
		if (stream.ContainsValue("_sProgramName"))
		{ _sProgramName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_sProgramName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)); }
		if (stream.ContainsValue("_usage_Input_sCommandLine"))
		{ _usage_Input_sCommandLine = (WebParamUsageType)stream.GetValue("_usage_Input_sCommandLine", typeof(WebParamUsageType)); }
		if (stream.ContainsValue("_sCommandLine"))
		{ _sCommandLine = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_sCommandLine", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)); }

	}

	#endregion

	#region ISinglePathDataAdded Members

	// Declares the output as SWDSolnProgramDetails, non-array per the false argument, with
	// CanReturnNull as its nullability, so later components can bind to the variable named by
	// Result.
	public LogicBase.Core.Data.DataDefinition[] GetAddedData()
	{
		List<LogicBase.Core.Data.DataDefinition> defList = new List<LogicBase.Core.Data.DataDefinition>();

		if ((this.Result != null) && (this.Result != ""))
		{
			defList.Add(new LogicBase.Core.Data.DataDefinition(this.Result, typeof(SWDSolnProgramDetails), false, this.CanReturnNull));
		}

		return defList.ToArray();
	}

	#endregion

#region Run

	// Any exception raised inside, including the ones thrown here deliberately, is logged by the
	// catch block when error logging is on and then rethrown.
	public override void Run(LogicBase.Core.Data.IData data)
	{
		try 
		{
			// Serves as the value of an ignored input; since string is a reference type the
			// IsValueType check is false and an ignored input simply becomes null.
			object ignoredValue = null;


			string programName = null;
			{
				// The value is resolved even when the usage is Ignore and is then overwritten with
				// null in the else branch.
				programName = (string)sProgramName.GetValue(data);
				if (_usage_Input_sProgramName != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (programName != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramName", typeof(string), programName));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramName", typeof(string)));
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					programName = (string)ignoredValue;
				}
			}
			
			string commandLine = null;
			{
				// Resolved and logged the same way as programName.
				commandLine = (string)sCommandLine.GetValue(data);
				if (_usage_Input_sCommandLine != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (commandLine != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sCommandLine", typeof(string), commandLine));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sCommandLine", typeof(string)));
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					commandLine = (string)ignoredValue;
				}
			}

			// The "as" cast yields null when the resolved server name is not a string; it is only
			// used by GetServiceUrl when no override is set.
			string nsName = NotificationServerName.GetValue(data) as string;

			if (IsDebugEnabled)
			{
				LogDebug(data, "nsName = " + nsName);
			}

			string myUrl = (string)Url.GetValue(data);
			if (IsDebugEnabled)
			{
				LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
			}

			if (IsDebugEnabled)
			{
				LogDebug(data, "Url = " + myUrl);
			}

			int myTimeout = (int)Timeout.GetValue(data);

			if (IsDebugEnabled)
			{
				LogDebug(data, "Timeout = " + myTimeout.ToString());
			}

			// Credentials are mandatory: without a token from an earlier component the run stops
			// before any service object is created.
			LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
			if (securityToken == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}

			SWDSolnProgramManagementLibService service = new SWDSolnProgramManagementLibService();
			// Authentication is applied to the proxy first, then its address and timeout are set
			// before the call.
			securityToken.SetAuthentication(service);

			if (overrideDefaultUrl)
			{
				service.Url = myUrl;
			}
			else
			{
				// Without an override the Url value is combined with nsName by GetServiceUrl to
				// form the address actually used.
				service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(myUrl, nsName);
			}

			service.Timeout = myTimeout;

			if (IsDebugEnabled)
			{
				LogDebug(data, "Actual Url = " + service.Url);
			}

			//call the actual method
			SWDSolnProgramDetails myResult = service.CreateProgramExBasic(programName, commandLine);


			//provide the return value to the local structure for any following components to see
			if (myResult != null)
			{
				// Only a non-null result is written; with CanReturnNull true and a null reply the
				// variable named by Result is left unassigned.
				data[Result] = myResult;
			}
			else
			{
				if (!CanReturnNull)
				{
					// Logged here and, once rethrown, logged a second time by the outer catch
					// block.
					Exception nullReturnException = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
						LogError(data, nullReturnException);

					throw nullReturnException;
				}
			}

			if (IsDebugEnabled)
			{
				LogDebug(data, "done!");
			}
		}
		catch (Exception ex)
		{
			if (IsErrorEnabled)
			{
				LogError(data, "Exception at Run method with message :" + ex.Message);
			}

			// A bare rethrow keeps the original exception and its stack trace for the calling
			// workflow engine.
			throw;
		}
	}

#endregion

}

}
