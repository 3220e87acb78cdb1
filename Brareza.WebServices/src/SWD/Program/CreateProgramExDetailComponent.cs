/*
 * Wraps a single call to the program-creation web method of a SOAP proxy as a configurable
 * workflow component. Nine string inputs are each paired with a usage setting. The setting decides
 * whether validation reports an empty input and whether Run sends the input's value or null.
 * RunValidation, the stream methods and GetAddedData all read the same private fields that the
 * property sheet edits. At run time, Run resolves the inputs against the process data and builds
 * the proxy with the caller's security token. It then picks the endpoint URL, invokes the method
 * and stores the returned details under the variable named by Result.
 */
using System;
using System.Collections.Generic;

namespace Brareza.WebServices.SWD.Program
{
	using LogicBase.Framework;
	using LogicBase.Core;
	using LogicBase.Core.Data;
	using LogicBase.Core.Data.DataTypes;
	using LogicBase.Core.PropertySheets;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.IO;
	using LogicBase.Components.Default.Security;
	using LogicBase.Brareza.ASDKGenerator;
	using Alvovio.Workflow.Core;
	using DataTypes = LogicBase.Core.Data.DataTypes;
	using Utilities = LogicBase.Core.Utilities;
	/// <summary>
	/// The page attributes fold property categories into tabs: the "inputs" category appears on the
	/// Configuration tab, the "input params" radio groups on the Params Usage tab, and the "Others"
	/// category holding Timeout on the Advanced tab.
	/// </summary>
	[Serializable]
	[PropertyPageOrder(new string[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[ComponentCategory("Brareza.Web Services.SWD.Program")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	public class CreateProgramExDetailComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		// Integer timeout that Run evaluates against the process data and assigns to
		// proxy.Timeout; it defaults to the literal 10000 and, through the not-empty rule, may not
		// be left blank.
		private DataTypes.VariableOrValueDataType _Timeout = new DataTypes.VariableOrValueDataType(typeof(System.Int32), 10000);
		[Category("Others"), DataTypes.VariableOrValueNotEmptyRule(),  VariableType(typeof(System.Int32), false, false)]
		public DataTypes.VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				this._Timeout = value;
				// Every setter in this class except OverrideDefaultUrl calls IsValid(true) right
				// after storing the new value, so a property edit is followed by the validation
				// call.
				IsValid(true)
				;	
			}
		}

		// Usage setting for sProgramName, defaulting to Value. RunValidation uses it to choose the
		// severity for an empty input, and Run sends null instead of the input when it is Ignore.
		// The other eight inputs follow the same pairing.
		private WebParamUsageType _usage_Input_sProgramName = WebParamUsageType.Value;
		[DisplayName("sProgramName"), Category("input params"), PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sProgramName
		{
			get
			{
				return _usage_Input_sProgramName;
			}
			set
			{
				this._usage_Input_sProgramName = value;
				IsValid(true)
				;	
			}
		}
		private DataTypes.VariableOrValueDataType _sProgramName = new DataTypes.VariableOrValueDataType(typeof(System.String));
		// Because of HideIfValueIs, the property sheet hides this input once its usage is set to
		// Ignore, since Run would not send it anyway.
		[Utilities.PropertySheets.HideIfValueIs("Usage_Input_sProgramName", WebParamUsageType.Ignore), VariableType(typeof(System.String), false, false), Category("inputs")]
		public DataTypes.VariableOrValueDataType sProgramName
		{
			get
			{
				return _sProgramName;
			}
			set
			{
				this._sProgramName = value;
				IsValid(true)
				;	
			}
		}
		// Same usage-and-value pairing as sProgramName; only the parameter position in the proxy
		// call differs.
		private WebParamUsageType _usage_Input_sCommandLine = WebParamUsageType.Value;
		[DisplayName("sCommandLine"), Category("input params"), PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sCommandLine
		{
			get
			{
				return _usage_Input_sCommandLine;
			}
			set
			{
				this._usage_Input_sCommandLine = value;
				IsValid(true)
				;	
			}
		}
		// Typed as String by VariableType, so Run can cast the evaluated value straight to string.
		private DataTypes.VariableOrValueDataType _sCommandLine = new DataTypes.VariableOrValueDataType(typeof(System.String));
		[Utilities.PropertySheets.HideIfValueIs("Usage_Input_sCommandLine", WebParamUsageType.Ignore), VariableType(typeof(System.String), false, false), Category("inputs")]
		public DataTypes.VariableOrValueDataType sCommandLine
		{
			get
			{
				return _sCommandLine;
			}
			set
			{
				this._sCommandLine = value;
				IsValid(true)
				;	
			}
		}
		// Usage setting for sProgramDescription, defaulting to Value like the other inputs.
		private WebParamUsageType _usage_Input_sProgramDescription = WebParamUsageType.Value;
		[DisplayName("sProgramDescription"), Category("input params"), PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sProgramDescription
		{
			get
			{
				return _usage_Input_sProgramDescription;
			}
			set
			{
				this._usage_Input_sProgramDescription = value;
				IsValid(true)
				;	
			}
		}
		private DataTypes.VariableOrValueDataType _sProgramDescription = new DataTypes.VariableOrValueDataType(typeof(System.String));
		[Utilities.PropertySheets.HideIfValueIs("Usage_Input_sProgramDescription", WebParamUsageType.Ignore), VariableType(typeof(System.String), false, false), Category("inputs")]
		public DataTypes.VariableOrValueDataType sProgramDescription
		{
			get
			{
				return _sProgramDescription;
			}
			set
			{
				this._sProgramDescription = value;
				IsValid(true)
				;	
			}
		}
		// Usage setting for sProgramWorkingDirectory; with Ignore, Run sends null for this
		// argument.
		private WebParamUsageType _usage_Input_sProgramWorkingDirectory = WebParamUsageType.Value;
		[DisplayName("sProgramWorkingDirectory"), Category("input params"), PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sProgramWorkingDirectory
		{
			get
			{
				return _usage_Input_sProgramWorkingDirectory;
			}
			set
			{
				this._usage_Input_sProgramWorkingDirectory = value;
				IsValid(true)
				;	
			}
		}
		private DataTypes.VariableOrValueDataType _sProgramWorkingDirectory = new DataTypes.VariableOrValueDataType(typeof(System.String));
		[Utilities.PropertySheets.HideIfValueIs("Usage_Input_sProgramWorkingDirectory", WebParamUsageType.Ignore), VariableType(typeof(System.String), false, false), Category("inputs")]
		public DataTypes.VariableOrValueDataType sProgramWorkingDirectory
		{
			get
			{
				return _sProgramWorkingDirectory;
			}
			set
			{
				this._sProgramWorkingDirectory = value;
				IsValid(true)
				;	
			}
		}
		// The disk space estimate is declared as a String variable, not a number, so any text
		// reaches the web method unchanged.
		private WebParamUsageType _usage_Input_sEstimatedDiskSpace = WebParamUsageType.Value;
		[DisplayName("sEstimatedDiskSpace"), Category("input params"), PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sEstimatedDiskSpace
		{
			get
			{
				return _usage_Input_sEstimatedDiskSpace;
			}
			set
			{
				this._usage_Input_sEstimatedDiskSpace = value;
				IsValid(true)
				;	
			}
		}
		private DataTypes.VariableOrValueDataType _sEstimatedDiskSpace = new DataTypes.VariableOrValueDataType(typeof(System.String));
		[Utilities.PropertySheets.HideIfValueIs("Usage_Input_sEstimatedDiskSpace", WebParamUsageType.Ignore), VariableType(typeof(System.String), false, false), Category("inputs")]
		public DataTypes.VariableOrValueDataType sEstimatedDiskSpace
		{
			get
			{
				return _sEstimatedDiskSpace;
			}
			set
			{
				this._sEstimatedDiskSpace = value;
				IsValid(true)
				;	
			}
		}
		// The run time estimate is also passed to the web method as a string.
		private WebParamUsageType _usage_Input_sEstimatedRunTime = WebParamUsageType.Value;
		[DisplayName("sEstimatedRunTime"), Category("input params"), PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sEstimatedRunTime
		{
			get
			{
				return _usage_Input_sEstimatedRunTime;
			}
			set
			{
				this._usage_Input_sEstimatedRunTime = value;
				IsValid(true)
				;	
			}
		}
		private DataTypes.VariableOrValueDataType _sEstimatedRunTime = new DataTypes.VariableOrValueDataType(typeof(System.String));
		[Utilities.PropertySheets.HideIfValueIs("Usage_Input_sEstimatedRunTime", WebParamUsageType.Ignore), VariableType(typeof(System.String), false, false), Category("inputs")]
		public DataTypes.VariableOrValueDataType sEstimatedRunTime
		{
			get
			{
				return _sEstimatedRunTime;
			}
			set
			{
				this._sEstimatedRunTime = value;
				IsValid(true)
				;	
			}
		}
		// Usage setting for sTerminateAfter; an empty value produces a validation entry only for
		// MustBeFilledIn or Value.
		private WebParamUsageType _usage_Input_sTerminateAfter = WebParamUsageType.Value;
		[DisplayName("sTerminateAfter"), Category("input params"), PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sTerminateAfter
		{
			get
			{
				return _usage_Input_sTerminateAfter;
			}
			set
			{
				this._usage_Input_sTerminateAfter = value;
				IsValid(true)
				;	
			}
		}
		private DataTypes.VariableOrValueDataType _sTerminateAfter = new DataTypes.VariableOrValueDataType(typeof(System.String));
		[Utilities.PropertySheets.HideIfValueIs("Usage_Input_sTerminateAfter", WebParamUsageType.Ignore), VariableType(typeof(System.String), false, false), Category("inputs")]
		public DataTypes.VariableOrValueDataType sTerminateAfter
		{
			get
			{
				return _sTerminateAfter;
			}
			set
			{
				this._sTerminateAfter = value;
				IsValid(true)
				;	
			}
		}
		// The success codes travel as one string, with no parsing or splitting in this component.
		private WebParamUsageType _usage_Input_sSuccessCodes = WebParamUsageType.Value;
		[DisplayName("sSuccessCodes"), Category("input params"), PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sSuccessCodes
		{
			get
			{
				return _usage_Input_sSuccessCodes;
			}
			set
			{
				this._usage_Input_sSuccessCodes = value;
				IsValid(true)
				;	
			}
		}
		private DataTypes.VariableOrValueDataType _sSuccessCodes = new DataTypes.VariableOrValueDataType(typeof(System.String));
		[Utilities.PropertySheets.HideIfValueIs("Usage_Input_sSuccessCodes", WebParamUsageType.Ignore), VariableType(typeof(System.String), false, false), Category("inputs")]
		public DataTypes.VariableOrValueDataType sSuccessCodes
		{
			get
			{
				return _sSuccessCodes;
			}
			set
			{
				this._sSuccessCodes = value;
				IsValid(true)
				;	
			}
		}
		// The failure codes likewise reach the proxy call as one string.
		private WebParamUsageType _usage_Input_sFailureCodes = WebParamUsageType.Value;
		[DisplayName("sFailureCodes"), Category("input params"), PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sFailureCodes
		{
			get
			{
				return _usage_Input_sFailureCodes;
			}
			set
			{
				this._usage_Input_sFailureCodes = value;
				IsValid(true)
				;	
			}
		}
		private DataTypes.VariableOrValueDataType _sFailureCodes = new DataTypes.VariableOrValueDataType(typeof(System.String));
		[Utilities.PropertySheets.HideIfValueIs("Usage_Input_sFailureCodes", WebParamUsageType.Ignore), VariableType(typeof(System.String), false, false), Category("inputs")]
		public DataTypes.VariableOrValueDataType sFailureCodes
		{
			get
			{
				return _sFailureCodes;
			}
			set
			{
				this._sFailureCodes = value;
				IsValid(true)
				;	
			}
		}
		// When false, Run treats Url as a relative value and resolves it against the server name;
		// when true, Url is used as the full endpoint. This setter, unlike the others, does not
		// call IsValid.
		private bool overrideDefaultUrl;
		[DefaultValue(false), PropertyIndex(0), Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get
			{
				return this.overrideDefaultUrl;
			}
			set
			{
				this.overrideDefaultUrl = value;
			}
		}

		private DataTypes.VariableOrValueDataType _Url = new DataTypes.VariableOrValueDataType(typeof(System.String));
		// Hidden unless OverrideDefaultUrl is true, yet Run evaluates it in both cases, and the
		// design-mode constructor gives it a default value.
		[Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false), VariableType(typeof(System.String), false, false), Category("relative url"), PropertyIndex(1)]
		public DataTypes.VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				this._Url = value;
				IsValid(true)
				;	
			}
		}
		// Decides whether a null response is acceptable: it is passed as the nullability flag in
		// GetAddedData and checked in Run after the call.
		bool _canReturnNull=false;
		[Category("outputs"), PropertyIndex(0)]
		public bool CanReturnNull
		{
			get
			{
				return this._canReturnNull;
			}
			set
			{
				this._canReturnNull = value;
				IsValid(true);
			}
		}
		
		// Holds the name of the process variable that receives the response, not the response
		// itself; it starts as the component's class name plus "Result" and must not be empty.
		private string _Result = "CreateProgramExDetailComponentResult";
		[global::System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(SWDSolnProgramDetails), false, true), Category("outputs"), LogicBase.Framework.StringNotEmptyRule()]
		public string Result
		{
			get
			{
				return _Result;
			}
			set
			{
				this._Result = value;
				IsValid(true);
			}
		}

		// Builds the list of problems from the nine inputs plus the URL override. For each empty
		// input, MustBeFilledIn adds an error at the default break level, Value adds a pedantic
		// note, and Ignore adds nothing.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			
			// For example, with sProgramName empty and usage MustBeFilledIn, one reason
			// "'sProgramName' must be filled in" is added against that property; with usage Value
			// the text becomes "is empty" at BreakLevel.Pedantic.
			if (_sProgramName.IsFilledIn() == false)
			{
			    if(_usage_Input_sProgramName == LogicBase.Framework.WebParamUsageType.MustBeFilledIn)
			    {
			        list.Add(new InvalidReason(this, @"'sProgramName' must be filled in", new string[] { @"sProgramName" }));
			    }
			    else if (_usage_Input_sProgramName == LogicBase.Framework.WebParamUsageType.Value)
			    {
			        list.Add(new InvalidReason(this, @"'sProgramName' is empty", BreakLevel.Pedantic, new string[] { @"sProgramName" }));
			    }	    
			}
			if (_sCommandLine.IsFilledIn() == false)
			{
			    if(_usage_Input_sCommandLine == LogicBase.Framework.WebParamUsageType.MustBeFilledIn)
			    {
			        list.Add(new InvalidReason(this, @"'sCommandLine' must be filled in", new string[] { @"sCommandLine" }));
			    }
			    else if (_usage_Input_sCommandLine == LogicBase.Framework.WebParamUsageType.Value)
			    {
			        list.Add(new InvalidReason(this, @"'sCommandLine' is empty", BreakLevel.Pedantic, new string[] { @"sCommandLine" }));
			    }	    
			}
			if (_sProgramDescription.IsFilledIn() == false)
			{
			    if(_usage_Input_sProgramDescription == LogicBase.Framework.WebParamUsageType.MustBeFilledIn)
			    {
			        list.Add(new InvalidReason(this, @"'sProgramDescription' must be filled in", new string[] { @"sProgramDescription" }));
			    }
			    else if (_usage_Input_sProgramDescription == LogicBase.Framework.WebParamUsageType.Value)
			    {
			        list.Add(new InvalidReason(this, @"'sProgramDescription' is empty", BreakLevel.Pedantic, new string[] { @"sProgramDescription" }));
			    }	    
			}
			if (_sProgramWorkingDirectory.IsFilledIn() == false)
			{
			    if(_usage_Input_sProgramWorkingDirectory == LogicBase.Framework.WebParamUsageType.MustBeFilledIn)
			    {
			        list.Add(new InvalidReason(this, @"'sProgramWorkingDirectory' must be filled in", new string[] { @"sProgramWorkingDirectory" }));
			    }
			    else if (_usage_Input_sProgramWorkingDirectory == LogicBase.Framework.WebParamUsageType.Value)
			    {
			        list.Add(new InvalidReason(this, @"'sProgramWorkingDirectory' is empty", BreakLevel.Pedantic, new string[] { @"sProgramWorkingDirectory" }));
			    }	    
			}
			if (_sEstimatedDiskSpace.IsFilledIn() == false)
			{
			    if(_usage_Input_sEstimatedDiskSpace == LogicBase.Framework.WebParamUsageType.MustBeFilledIn)
			    {
			        list.Add(new InvalidReason(this, @"'sEstimatedDiskSpace' must be filled in", new string[] { @"sEstimatedDiskSpace" }));
			    }
			    else if (_usage_Input_sEstimatedDiskSpace == LogicBase.Framework.WebParamUsageType.Value)
			    {
			        list.Add(new InvalidReason(this, @"'sEstimatedDiskSpace' is empty", BreakLevel.Pedantic, new string[] { @"sEstimatedDiskSpace" }));
			    }	    
			}
			if (_sEstimatedRunTime.IsFilledIn() == false)
			{
			    if(_usage_Input_sEstimatedRunTime == LogicBase.Framework.WebParamUsageType.MustBeFilledIn)
			    {
			        list.Add(new InvalidReason(this, @"'sEstimatedRunTime' must be filled in", new string[] { @"sEstimatedRunTime" }));
			    }
			    else if (_usage_Input_sEstimatedRunTime == LogicBase.Framework.WebParamUsageType.Value)
			    {
			        list.Add(new InvalidReason(this, @"'sEstimatedRunTime' is empty", BreakLevel.Pedantic, new string[] { @"sEstimatedRunTime" }));
			    }	    
			}
			if (_sTerminateAfter.IsFilledIn() == false)
			{
			    if(_usage_Input_sTerminateAfter == LogicBase.Framework.WebParamUsageType.MustBeFilledIn)
			    {
			        list.Add(new InvalidReason(this, @"'sTerminateAfter' must be filled in", new string[] { @"sTerminateAfter" }));
			    }
			    else if (_usage_Input_sTerminateAfter == LogicBase.Framework.WebParamUsageType.Value)
			    {
			        list.Add(new InvalidReason(this, @"'sTerminateAfter' is empty", BreakLevel.Pedantic, new string[] { @"sTerminateAfter" }));
			    }	    
			}
			if (_sSuccessCodes.IsFilledIn() == false)
			{
			    if(_usage_Input_sSuccessCodes == LogicBase.Framework.WebParamUsageType.MustBeFilledIn)
			    {
			        list.Add(new InvalidReason(this, @"'sSuccessCodes' must be filled in", new string[] { @"sSuccessCodes" }));
			    }
			    else if (_usage_Input_sSuccessCodes == LogicBase.Framework.WebParamUsageType.Value)
			    {
			        list.Add(new InvalidReason(this, @"'sSuccessCodes' is empty", BreakLevel.Pedantic, new string[] { @"sSuccessCodes" }));
			    }	    
			}
			if (_sFailureCodes.IsFilledIn() == false)
			{
			    if(_usage_Input_sFailureCodes == LogicBase.Framework.WebParamUsageType.MustBeFilledIn)
			    {
			        list.Add(new InvalidReason(this, @"'sFailureCodes' must be filled in", new string[] { @"sFailureCodes" }));
			    }
			    else if (_usage_Input_sFailureCodes == LogicBase.Framework.WebParamUsageType.Value)
			    {
			        list.Add(new InvalidReason(this, @"'sFailureCodes' is empty", BreakLevel.Pedantic, new string[] { @"sFailureCodes" }));
			    }	    
			}


			// A blank Url matters only when the override is on, since otherwise the default
			// resolution path is used; even then it is reported only as pedantic.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				list.Add(new InvalidReason(this, @"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Pedantic, new string[] { @"Url" }));
			}
			// Returns every collected reason together; an empty result means no check fired.
			return list.GetInvalidReasons();
		}
		#region Stream
		// Writes the base state first and then each field under a key equal to its field name.
		// ReadFromStream looks up exactly these strings, so renaming a key on one side breaks
		// loading of saved components.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			#region Advanced Properties
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			#endregion Advanced Properties
			
			
			// The Result variable name and its nullability are saved together, since GetAddedData
			// needs both to declare the output variable.
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			
			
			// Each input is saved as a pair: the usage setting, then the value it controls.
			stream.AddValue("_usage_Input_sProgramName", this._usage_Input_sProgramName);
			stream.AddValue("_sProgramName", _sProgramName);
			
			
			stream.AddValue("_usage_Input_sCommandLine", this._usage_Input_sCommandLine);
			stream.AddValue("_sCommandLine", _sCommandLine);
			
			
			stream.AddValue("_usage_Input_sProgramDescription", this._usage_Input_sProgramDescription);
			stream.AddValue("_sProgramDescription", _sProgramDescription);
			
			
			stream.AddValue("_usage_Input_sProgramWorkingDirectory", this._usage_Input_sProgramWorkingDirectory);
			stream.AddValue("_sProgramWorkingDirectory", _sProgramWorkingDirectory);
			
			
			stream.AddValue("_usage_Input_sEstimatedDiskSpace", this._usage_Input_sEstimatedDiskSpace);
			stream.AddValue("_sEstimatedDiskSpace", _sEstimatedDiskSpace);
			
			
			stream.AddValue("_usage_Input_sEstimatedRunTime", this._usage_Input_sEstimatedRunTime);
			stream.AddValue("_sEstimatedRunTime", _sEstimatedRunTime);
			
			
			stream.AddValue("_usage_Input_sTerminateAfter", this._usage_Input_sTerminateAfter);
			stream.AddValue("_sTerminateAfter", _sTerminateAfter);
			
			
			stream.AddValue("_usage_Input_sSuccessCodes", this._usage_Input_sSuccessCodes);
			stream.AddValue("_sSuccessCodes", _sSuccessCodes);
			
			
			stream.AddValue("_usage_Input_sFailureCodes", this._usage_Input_sFailureCodes);
			stream.AddValue("_sFailureCodes", _sFailureCodes);
			
		}
		// Restores the fields in the same grouping as WriteToStream. Most keys are read only if
		// present, so a stream that lacks a key leaves that field at its initializer default, such
		// as usage Value.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			
			#region Advanced Properties
			// The `as` casts used here yield null rather than throwing if the stored object is not
			// a VariableOrValueDataType.
			if(stream.ContainsValue("_Url"))
			    this._Url = stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			if(stream.ContainsValue("overrideDefaultUrl"))
			    this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Unlike _Url, _Timeout and _Result are read without a ContainsValue check, so the
			// stream is expected to hold both keys.
			this._Timeout = stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			#endregion Advanced Properties
			
			
			if(stream.ContainsValue("_canReturnNull"))
			    this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = stream.GetValue("_Result", typeof(System.String)) as System.String;
			
			
			if(stream.ContainsValue("_usage_Input_sProgramName"))
			{
			    // The usage value comes back as an object and is cast to the enum; this direct
			    // cast throws if the stored object is of another type.
			    this._usage_Input_sProgramName = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramName", typeof(LogicBase.Framework.WebParamUsageType));
			}
			// A stored input replaces the field's initializer object entirely, rather than being
			// copied into it.
			if(stream.ContainsValue("_sProgramName"))
			{
			    this._sProgramName = stream.GetValue("_sProgramName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			}
			
			
			if(stream.ContainsValue("_usage_Input_sCommandLine"))
			{
			    this._usage_Input_sCommandLine = (WebParamUsageType)stream.GetValue("_usage_Input_sCommandLine", typeof(LogicBase.Framework.WebParamUsageType));
			}
			if(stream.ContainsValue("_sCommandLine"))
			{
			    this._sCommandLine = stream.GetValue("_sCommandLine", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			}
			
			
			if(stream.ContainsValue("_usage_Input_sProgramDescription"))
			{
			    this._usage_Input_sProgramDescription = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramDescription", typeof(LogicBase.Framework.WebParamUsageType));
			}
			if(stream.ContainsValue("_sProgramDescription"))
			{
			    this._sProgramDescription = stream.GetValue("_sProgramDescription", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			}
			
			
			if(stream.ContainsValue("_usage_Input_sProgramWorkingDirectory"))
			{
			    this._usage_Input_sProgramWorkingDirectory = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramWorkingDirectory", typeof(LogicBase.Framework.WebParamUsageType));
			}
			if(stream.ContainsValue("_sProgramWorkingDirectory"))
			{
			    this._sProgramWorkingDirectory = stream.GetValue("_sProgramWorkingDirectory", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			}
			
			
			if(stream.ContainsValue("_usage_Input_sEstimatedDiskSpace"))
			{
			    this._usage_Input_sEstimatedDiskSpace = (WebParamUsageType)stream.GetValue("_usage_Input_sEstimatedDiskSpace", typeof(LogicBase.Framework.WebParamUsageType));
			}
			if(stream.ContainsValue("_sEstimatedDiskSpace"))
			{
			    this._sEstimatedDiskSpace = stream.GetValue("_sEstimatedDiskSpace", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			}
			
			
			if(stream.ContainsValue("_usage_Input_sEstimatedRunTime"))
			{
			    this._usage_Input_sEstimatedRunTime = (WebParamUsageType)stream.GetValue("_usage_Input_sEstimatedRunTime", typeof(LogicBase.Framework.WebParamUsageType));
			}
			if(stream.ContainsValue("_sEstimatedRunTime"))
			{
			    this._sEstimatedRunTime = stream.GetValue("_sEstimatedRunTime", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			}
			
			
			if(stream.ContainsValue("_usage_Input_sTerminateAfter"))
			{
			    this._usage_Input_sTerminateAfter = (WebParamUsageType)stream.GetValue("_usage_Input_sTerminateAfter", typeof(LogicBase.Framework.WebParamUsageType));
			}
			if(stream.ContainsValue("_sTerminateAfter"))
			{
			    this._sTerminateAfter = stream.GetValue("_sTerminateAfter", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			}
			
			
			if(stream.ContainsValue("_usage_Input_sSuccessCodes"))
			{
			    this._usage_Input_sSuccessCodes = (WebParamUsageType)stream.GetValue("_usage_Input_sSuccessCodes", typeof(LogicBase.Framework.WebParamUsageType));
			}
			if(stream.ContainsValue("_sSuccessCodes"))
			{
			    this._sSuccessCodes = stream.GetValue("_sSuccessCodes", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			}
			
			
			if(stream.ContainsValue("_usage_Input_sFailureCodes"))
			{
			    this._usage_Input_sFailureCodes = (WebParamUsageType)stream.GetValue("_usage_Input_sFailureCodes", typeof(LogicBase.Framework.WebParamUsageType));
			}
			if(stream.ContainsValue("_sFailureCodes"))
			{
			    this._sFailureCodes = stream.GetValue("_sFailureCodes", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)) as LogicBase.Core.Data.DataTypes.VariableOrValueDataType;
			}
			
		}
		#endregion Stream

		#region Data Added

		// Declares the one variable this component adds to the process: the name held in Result,
		// typed as the program-details class, with its nullability taken from CanReturnNull.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			// A null or empty Result name declares nothing, so the returned array is empty rather
			// than holding a nameless definition.
			if(this.Result != null && this.Result!=@"")
			{
				list.Add(new DataDefinition(this.Result, typeof(SWDSolnProgramDetails), false, this.CanReturnNull));
			}
			return list.ToArray();
		}

		#endregion Data Added

		#region Run Component
		// The default URL is set only when running inside the designer, so new components shown
		// there start with the service endpoint pre-filled in Url.
		public CreateProgramExDetailComponent()
			: base()
		{
		if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
		{
			Url.DefaultValue = @"http://nsserver.example/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
		}
		}
		// Evaluates every input against the process data, builds and authenticates the proxy, and
		// chooses the endpoint. It then makes the call and writes the result under the Result
		// name. Every exception is logged if error logging is on and then rethrown.
		public override void Run(IData data)
		{
			try
			{
				#region Input Values

				// Shared null placeholder assigned to any input whose usage is Ignore.
				object param_null_value1 = null;
				// The input is evaluated before its usage is checked, so even an ignored input is
				// read from the process data and then overwritten with null.
				string proxy_in_sProgramName = (string)this.sProgramName.GetValue(data);
				if ((this._usage_Input_sProgramName == WebParamUsageType.Ignore) == false)
				{
					// Debug logging writes the parameter's name, its type and either its value or
					// the word NULL.
					if(this.IsDebugEnabled)
					{
						if(proxy_in_sProgramName!=null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramName", typeof(System.String), proxy_in_sProgramName));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramName", typeof(System.String)));
						}
					}
				}
				else
				{
					// A string is not a value type, so this check does not throw here; an ignored
					// string input is simply sent as null.
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					proxy_in_sProgramName = (string)param_null_value1;
				}
				string proxy_in_sCommandLine = (string)this.sCommandLine.GetValue(data);
				if ((this._usage_Input_sCommandLine == WebParamUsageType.Ignore) == false)
				{
					if(this.IsDebugEnabled)
					{
						if(proxy_in_sCommandLine!=null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sCommandLine", typeof(System.String), proxy_in_sCommandLine));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sCommandLine", typeof(System.String)));
						}
					}
				}
				else
				{
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					proxy_in_sCommandLine = (string)param_null_value1;
				}
				string proxy_in_sProgramDescription = (string)this.sProgramDescription.GetValue(data);
				if ((this._usage_Input_sProgramDescription == WebParamUsageType.Ignore) == false)
				{
					if(this.IsDebugEnabled)
					{
						if(proxy_in_sProgramDescription!=null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramDescription", typeof(System.String), proxy_in_sProgramDescription));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramDescription", typeof(System.String)));
						}
					}
				}
				else
				{
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					proxy_in_sProgramDescription = (string)param_null_value1;
				}
				string proxy_in_sProgramWorkingDirectory = (string)this.sProgramWorkingDirectory.GetValue(data);
				if ((this._usage_Input_sProgramWorkingDirectory == WebParamUsageType.Ignore) == false)
				{
					if(this.IsDebugEnabled)
					{
						if(proxy_in_sProgramWorkingDirectory!=null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramWorkingDirectory", typeof(System.String), proxy_in_sProgramWorkingDirectory));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramWorkingDirectory", typeof(System.String)));
						}
					}
				}
				else
				{
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					proxy_in_sProgramWorkingDirectory = (string)param_null_value1;
				}
				string proxy_in_sEstimatedDiskSpace = (string)this.sEstimatedDiskSpace.GetValue(data);
				if ((this._usage_Input_sEstimatedDiskSpace == WebParamUsageType.Ignore) == false)
				{
					if(this.IsDebugEnabled)
					{
						if(proxy_in_sEstimatedDiskSpace!=null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sEstimatedDiskSpace", typeof(System.String), proxy_in_sEstimatedDiskSpace));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sEstimatedDiskSpace", typeof(System.String)));
						}
					}
				}
				else
				{
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					proxy_in_sEstimatedDiskSpace = (string)param_null_value1;
				}
				string proxy_in_sEstimatedRunTime = (string)this.sEstimatedRunTime.GetValue(data);
				if ((this._usage_Input_sEstimatedRunTime == WebParamUsageType.Ignore) == false)
				{
					if(this.IsDebugEnabled)
					{
						if(proxy_in_sEstimatedRunTime!=null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sEstimatedRunTime", typeof(System.String), proxy_in_sEstimatedRunTime));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sEstimatedRunTime", typeof(System.String)));
						}
					}
				}
				else
				{
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					proxy_in_sEstimatedRunTime = (string)param_null_value1;
				}
				string proxy_in_sTerminateAfter = (string)this.sTerminateAfter.GetValue(data);
				if ((this._usage_Input_sTerminateAfter == WebParamUsageType.Ignore) == false)
				{
					if(this.IsDebugEnabled)
					{
						if(proxy_in_sTerminateAfter!=null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sTerminateAfter", typeof(System.String), proxy_in_sTerminateAfter));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sTerminateAfter", typeof(System.String)));
						}
					}
				}
				else
				{
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					proxy_in_sTerminateAfter = (string)param_null_value1;
				}
				string proxy_in_sSuccessCodes = (string)this.sSuccessCodes.GetValue(data);
				if ((this._usage_Input_sSuccessCodes == WebParamUsageType.Ignore) == false)
				{
					if(this.IsDebugEnabled)
					{
						if(proxy_in_sSuccessCodes!=null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sSuccessCodes", typeof(System.String), proxy_in_sSuccessCodes));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sSuccessCodes", typeof(System.String)));
						}
					}
				}
				else
				{
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					proxy_in_sSuccessCodes = (string)param_null_value1;
				}
				string proxy_in_sFailureCodes = (string)this.sFailureCodes.GetValue(data);
				if ((this._usage_Input_sFailureCodes == WebParamUsageType.Ignore) == false)
				{
					if(this.IsDebugEnabled)
					{
						if(proxy_in_sFailureCodes!=null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sFailureCodes", typeof(System.String), proxy_in_sFailureCodes));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sFailureCodes", typeof(System.String)));
						}
					}
				}
				else
				{
					if(typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					proxy_in_sFailureCodes = (string)param_null_value1;
				}
				// The server name comes from a base-class property and is used only when building
				// the default URL.
				string nsNameUrl = this.NotificationServerName.GetValue(data) as string;
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "nsName = " + nsNameUrl);
				}
				// Url is evaluated even when the override is off, because the non-override path
				// passes it to the URL helper as the relative part.
				string url = (string)Url.GetValue(data);
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "overrideDefaultUrl = " + (bool)this.overrideDefaultUrl);
				}
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "Url = " + url);
				}
				// The evaluated timeout is unboxed straight to int, which Timeout's Int32 variable
				// type is meant to guarantee.
				int timeout = (int)Timeout.GetValue(data);
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "Timeout = " + timeout.ToString());
				}
				#endregion Input Values

				#region Security Token
				//Create Proxy
				ProxySecurityToken securityToken = base.GetSecurityToken(data);
				// With no token from an earlier token-creating step the component cannot
				// authenticate, so it stops here before any proxy is built.
				if(securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				// A new proxy is created on each run, and the token sets its authentication before
				// the URL or timeout is set.
				Brareza.WebServices.SWD.Program.SWDSolnProgramManagementLibService proxy = new Brareza.WebServices.SWD.Program.SWDSolnProgramManagementLibService();
				securityToken.SetAuthentication(proxy);
				#endregion Security Token

				#region Execution
				//Set Url
				if(this.overrideDefaultUrl)
				{
					// With the override on, the evaluated Url is used as-is as the full endpoint.
					proxy.Url = url;
				}
				else
				{
					// Otherwise the helper combines the Url value with the server name to form the
					// endpoint.
					proxy.Url = ASDKServiceHelper.GetServiceUrl(url, nsNameUrl);
				}
				// The timeout must be set before the call below for it to affect that request.
				proxy.Timeout = timeout;
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "Actual Url = " + proxy.Url);
				}
				//Execution
				Brareza.WebServices.SWD.Program.SWDSolnProgramDetails point_info_result_result;
				// Arguments are passed positionally in this fixed order, so adding or reordering
				// inputs must keep this list in line with the web method's signature.
				point_info_result_result = proxy.CreateProgramExDetail(proxy_in_sProgramName, proxy_in_sCommandLine, proxy_in_sProgramDescription, proxy_in_sProgramWorkingDirectory, proxy_in_sEstimatedDiskSpace, proxy_in_sEstimatedRunTime, proxy_in_sTerminateAfter, proxy_in_sSuccessCodes, proxy_in_sFailureCodes);
				// Only a non-null response is written into the process data under the variable
				// named by Result.
				if(point_info_result_result != null)
				{
					data[Result] = point_info_result_result;
				}
				else if (CanReturnNull == false)
				{
					// When nulls are not allowed, a null response becomes an exception that is
					// logged here and then logged again by the catch block below before it leaves
					// Run. When nulls are allowed, nothing is written to the Result variable.
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
						this.LogError(data, ex);
					throw ex;
				}
				if(this.IsDebugEnabled)
				{
					this.LogDebug(data, "done!");
				}
				#endregion Execution
			}
			catch(Exception ex)
			{
				// Logs the message, then uses a bare throw so the caller receives the original
				// exception and stack trace.
				if(this.IsErrorEnabled)
				{
					this.LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
		#endregion Run Component
	}
}
