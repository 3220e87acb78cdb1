/*
 * Configures and runs a workflow component that calls a remote CreateProgram web method with ten
 * inputs and stores the returned SWDItemDetails in a process variable. Each input has two parts: a
 * value-or-variable property and a usage setting (Provide, Require or Ignore). At design time
 * RunValidation uses the usage setting to decide whether an empty input is an error, a lower-level
 * notice or nothing. WriteToStream and ReadFromStream persist every setting under fixed string
 * keys, which must stay identical in both methods. At run time Run resolves each input against the
 * process data, obtains a security token, and builds the service client with its URL and timeout.
 * It then makes the call and writes the reply under the name held in Result, the same variable
 * GetAddedData declares to the designer.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.UI;
using System.ComponentModel;
using System.Web.Services.Protocols;

using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Components.Default.Security;

using Alvovio.Workflow.Core;


using LogicBase.Brareza.ASDKGenerator;
namespace Brareza.WebServices.SWD
{
	/// <summary>
	/// The category attributes group the property categories used below into the Configuration,
	/// Advanced and Params Usage pages and fix the order in which the pages appear.
	/// </summary>
	[Serializable()]
	[ComponentCategoryAttribute("Brareza.Web Services.SWD")]
	[PropertyPageJoinAttribute("Configuration",new string[] {"relative url","headers","inputs","outputs"})]
	[PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
	[PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageOrder(new string[] {"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
	[ComponentImageAttribute("BrarezaComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
	public class CreateProgramComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		
		// Only in design mode is a default endpoint put into Url.DefaultValue; outside design mode
		// the constructor leaves Url as its field initializer made it.
		public CreateProgramComponent()
		{
			// The default value is a suggestion for the designer and is used at run time only
			// through whatever Url resolves to.
			if ( DesignMode.IsInDesignMode )
					Url.DefaultValue = "http://203.0.113.10/brareza/asdk.swd/softwaremanagementbasicservice.asmx";			
		}
	

	    #region Timeout
		// Timeout is a "special" parameter, and is not documented in the Metadata

		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int) , 10000);

		// Run casts the resolved value to int and passes it unchanged to the client's Timeout
		// property, so it must resolve to an int; the field starts at 10000.
		[VariableOrValueNotEmptyRuleAttribute()]
		[Category("Others")]
		[VariableType(typeof(int) , false , false)]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			// Like every input setter in this class, this one calls IsValid(true) right after
			// storing the new value.
			set { _Timeout = value; IsValid(true); }
		}

		#endregion

#region param programName

		// Usage settings start at Provide. In RunValidation, Provide turns an empty value into a
		// BreakLevel.OK reason, Require turns it into a plain reason, and Ignore adds nothing; Run
		// also discards the value when the usage is Ignore.
		private WebParamUsageType _usage_Input_programName = WebParamUsageType.Provide;

		// The radio-button editor offers the WebParamUsageType choices; the same usage-plus-value
		// pattern repeats for each input below.
		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("programName")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_programName
		{
			get { return _usage_Input_programName; }
			set { _usage_Input_programName = value; IsValid(true);}
		}

		// Holds either a literal or a variable reference declared as string, which must match the
		// (string) cast applied to GetValue's result in Run.
		private VariableOrValueDataType _programName = new VariableOrValueDataType(typeof(string));

				// HideIfValueIs hides this input while its usage is Ignore; in that case Run
				// replaces whatever value it resolves with null.
				[Category("inputs")]
				[VariableType(typeof(string) , false , false)]
				[HideIfValueIs("Usage_Input_programName" , WebParamUsageType.Ignore)]
				public VariableOrValueDataType programName
				{
					get { return _programName; }
					set { _programName = value; IsValid(true); }
				}
#endregion

#region param packageGuid

		private WebParamUsageType _usage_Input_packageGuid = WebParamUsageType.Provide;

		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("packageGuid")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_packageGuid
		{
			get { return _usage_Input_packageGuid; }
			set { _usage_Input_packageGuid = value; IsValid(true);}
		}

		// Declared as Guid, a value type, so setting this input's usage to Ignore makes Run throw
		// instead of passing an empty value.
		private VariableOrValueDataType _packageGuid = new VariableOrValueDataType(typeof(Guid));

				[Category("inputs")]
				[VariableType(typeof(Guid) , false , false)]
				[HideIfValueIs("Usage_Input_packageGuid" , WebParamUsageType.Ignore)]
				public VariableOrValueDataType packageGuid
				{
					get { return _packageGuid; }
					set { _packageGuid = value; IsValid(true); }
				}
#endregion

#region param commandLine

		private WebParamUsageType _usage_Input_commandLine = WebParamUsageType.Provide;

		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("commandLine")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_commandLine
		{
			get { return _usage_Input_commandLine; }
			set { _usage_Input_commandLine = value; IsValid(true);}
		}

		private VariableOrValueDataType _commandLine = new VariableOrValueDataType(typeof(string));

				[Category("inputs")]
				[VariableType(typeof(string) , false , false)]
				[HideIfValueIs("Usage_Input_commandLine" , WebParamUsageType.Ignore)]
				public VariableOrValueDataType commandLine
				{
					get { return _commandLine; }
					set { _commandLine = value; IsValid(true); }
				}
#endregion

#region param workingDirectory

		private WebParamUsageType _usage_Input_workingDirectory = WebParamUsageType.Provide;

		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("workingDirectory")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_workingDirectory
		{
			get { return _usage_Input_workingDirectory; }
			set { _usage_Input_workingDirectory = value; IsValid(true);}
		}

		private VariableOrValueDataType _workingDirectory = new VariableOrValueDataType(typeof(string));

				[Category("inputs")]
				[VariableType(typeof(string) , false , false)]
				[HideIfValueIs("Usage_Input_workingDirectory" , WebParamUsageType.Ignore)]
				public VariableOrValueDataType workingDirectory
				{
					get { return _workingDirectory; }
					set { _workingDirectory = value; IsValid(true); }
				}
#endregion

#region param sizeBytes

		private WebParamUsageType _usage_Input_sizeBytes = WebParamUsageType.Provide;

		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("sizeBytes")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_sizeBytes
		{
			get { return _usage_Input_sizeBytes; }
			set { _usage_Input_sizeBytes = value; IsValid(true);}
		}

		// sizeBytes, like the other int and bool inputs, is a value type, so Ignore is not usable
		// for it at run time: Run throws before the web call is made.
		private VariableOrValueDataType _sizeBytes = new VariableOrValueDataType(typeof(int));

				[Category("inputs")]
				[VariableType(typeof(int) , false , false)]
				[HideIfValueIs("Usage_Input_sizeBytes" , WebParamUsageType.Ignore)]
				public VariableOrValueDataType sizeBytes
				{
					get { return _sizeBytes; }
					set { _sizeBytes = value; IsValid(true); }
				}
#endregion

#region param expectedDurationMinutes

		private WebParamUsageType _usage_Input_expectedDurationMinutes = WebParamUsageType.Provide;

		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("expectedDurationMinutes")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_expectedDurationMinutes
		{
			get { return _usage_Input_expectedDurationMinutes; }
			set { _usage_Input_expectedDurationMinutes = value; IsValid(true);}
		}

		private VariableOrValueDataType _expectedDurationMinutes = new VariableOrValueDataType(typeof(int));

				[Category("inputs")]
				[VariableType(typeof(int) , false , false)]
				[HideIfValueIs("Usage_Input_expectedDurationMinutes" , WebParamUsageType.Ignore)]
				public VariableOrValueDataType expectedDurationMinutes
				{
					get { return _expectedDurationMinutes; }
					set { _expectedDurationMinutes = value; IsValid(true); }
				}
#endregion

#region param terminateAfterMinutes

		private WebParamUsageType _usage_Input_terminateAfterMinutes = WebParamUsageType.Provide;

		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("terminateAfterMinutes")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_terminateAfterMinutes
		{
			get { return _usage_Input_terminateAfterMinutes; }
			set { _usage_Input_terminateAfterMinutes = value; IsValid(true);}
		}

		private VariableOrValueDataType _terminateAfterMinutes = new VariableOrValueDataType(typeof(int));

				[Category("inputs")]
				[VariableType(typeof(int) , false , false)]
				[HideIfValueIs("Usage_Input_terminateAfterMinutes" , WebParamUsageType.Ignore)]
				public VariableOrValueDataType terminateAfterMinutes
				{
					get { return _terminateAfterMinutes; }
					set { _terminateAfterMinutes = value; IsValid(true); }
				}
#endregion

#region param isInteractive

		private WebParamUsageType _usage_Input_isInteractive = WebParamUsageType.Provide;

		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("isInteractive")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_isInteractive
		{
			get { return _usage_Input_isInteractive; }
			set { _usage_Input_isInteractive = value; IsValid(true);}
		}

		private VariableOrValueDataType _isInteractive = new VariableOrValueDataType(typeof(bool));

				[Category("inputs")]
				[VariableType(typeof(bool) , false , false)]
				[HideIfValueIs("Usage_Input_isInteractive" , WebParamUsageType.Ignore)]
				public VariableOrValueDataType isInteractive
				{
					get { return _isInteractive; }
					set { _isInteractive = value; IsValid(true); }
				}
#endregion

#region param runasLoggedInUser

		private WebParamUsageType _usage_Input_runasLoggedInUser = WebParamUsageType.Provide;

		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("runasLoggedInUser")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_runasLoggedInUser
		{
			get { return _usage_Input_runasLoggedInUser; }
			set { _usage_Input_runasLoggedInUser = value; IsValid(true);}
		}

		private VariableOrValueDataType _runasLoggedInUser = new VariableOrValueDataType(typeof(bool));

				[Category("inputs")]
				[VariableType(typeof(bool) , false , false)]
				[HideIfValueIs("Usage_Input_runasLoggedInUser" , WebParamUsageType.Ignore)]
				public VariableOrValueDataType runasLoggedInUser
				{
					get { return _runasLoggedInUser; }
					set { _runasLoggedInUser = value; IsValid(true); }
				}
#endregion

#region param runOnceForEachLoggedOnUser

		private WebParamUsageType _usage_Input_runOnceForEachLoggedOnUser = WebParamUsageType.Provide;

		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("runOnceForEachLoggedOnUser")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_runOnceForEachLoggedOnUser
		{
			get { return _usage_Input_runOnceForEachLoggedOnUser; }
			set { _usage_Input_runOnceForEachLoggedOnUser = value; IsValid(true);}
		}

		private VariableOrValueDataType _runOnceForEachLoggedOnUser = new VariableOrValueDataType(typeof(bool));

				[Category("inputs")]
				[VariableType(typeof(bool) , false , false)]
				[HideIfValueIs("Usage_Input_runOnceForEachLoggedOnUser" , WebParamUsageType.Ignore)]
				public VariableOrValueDataType runOnceForEachLoggedOnUser
				{
					get { return _runOnceForEachLoggedOnUser; }
					set { _runOnceForEachLoggedOnUser = value; IsValid(true); }
				}
#endregion

#region URL stuff

		// When false, Run passes the resolved Url and the server name to
		// ASDKServiceHelper.GetServiceUrl; when true, the resolved Url is used verbatim as the
		// endpoint.
		private bool overrideDefaultUrl;
		private VariableOrValueDataType _Url = new VariableOrValueDataType (typeof(string));
		
		
		// PropertyIndex 0 places this switch ahead of the Url field it controls on the same page.
		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
		
		
		// Shown only when OverrideDefaultUrl is true, and RunValidation checks it only then. Run
		// still reads it in both cases and hands it to GetServiceUrl when there is no override.
		[PropertyIndex(1)]
		[Category("relative url")]
		[VariableType(typeof(string) , false , false)]
		[HideIfValueIs("OverrideDefaultUrl" , false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}

		#endregion

		#region result stuff

		// Governs two things: the nullability GetAddedData declares for the output variable, and
		// whether Run accepts a null reply or raises an error.
		private bool _canReturnNull = false;
		// Name of the process variable that receives the reply; GetAddedData and Run both key on
		// this string.
		private string _Result = "CreateProgramComponentResult";
		

		// PropertyIndex 0 shows this flag before the Result name on the outputs page.
		[Category("outputs")]
		[PropertyIndexAttribute(0)]
		public bool CanReturnNull
		{
			get { return _canReturnNull;}
			set { _canReturnNull = value; IsValid(true);}
		}

		// The variable editor offers names of type SWDItemDetails. The not-empty rule applies to
		// this name, and GetAddedData separately skips a null or empty name.
		[Category("outputs")]
		[StringNotEmptyRuleAttribute()]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor) , typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(SWDItemDetails), false, true)]
		public string Result
		{
			get{return _Result;}
			set{_Result = value; IsValid(true);}
		}

		#endregion

		// Builds this component's list of problems. For each input, a filled-in value adds
		// nothing. An empty value adds a plain reason under Require, a BreakLevel.OK reason under
		// Provide, and nothing under Ignore. For example, an empty sizeBytes with usage Provide
		// yields only "'sizeBytes' is empty" at BreakLevel.OK.
		protected override InvalidReason[] RunValidation()
		{
			// Reasons accumulate across all checks, so every problem is reported together rather
			// than stopping at the first.
			InvalidReasonsList retVal = new InvalidReasonsList();
		     bool ok;
    		 
		// Without braces, the if/else-if pair is the body of the outer if, so the usage is
		// consulted only when the value is not filled in.
		if(!(ok = _programName.IsFilledIn()))
			if(_usage_Input_programName == WebParamUsageType.Require)
			
				retVal.Add(new InvalidReason(this , "'programName' must be filled in" , new string[] { "programName" } ));
			
			else if(_usage_Input_programName == WebParamUsageType.Provide)
			
				retVal.Add ( new InvalidReason(this , "'programName' is empty" , BreakLevel.OK, new string[] { "programName" } ));
			

		// Same check as for programName; only the field, usage and message names differ, and this
		// holds for each block down to runOnceForEachLoggedOnUser.
		if(!(ok = _packageGuid.IsFilledIn()))
			if(_usage_Input_packageGuid == WebParamUsageType.Require)
			
				retVal.Add(new InvalidReason(this , "'packageGuid' must be filled in" , new string[] { "packageGuid" } ));
			
			else if(_usage_Input_packageGuid == WebParamUsageType.Provide)
			
				retVal.Add ( new InvalidReason(this , "'packageGuid' is empty" , BreakLevel.OK, new string[] { "packageGuid" } ));
			

		if(!(ok = _commandLine.IsFilledIn()))
			if(_usage_Input_commandLine == WebParamUsageType.Require)
			
				retVal.Add(new InvalidReason(this , "'commandLine' must be filled in" , new string[] { "commandLine" } ));
			
			else if(_usage_Input_commandLine == WebParamUsageType.Provide)
			
				retVal.Add ( new InvalidReason(this , "'commandLine' is empty" , BreakLevel.OK, new string[] { "commandLine" } ));
			

		if(!(ok = _workingDirectory.IsFilledIn()))
			if(_usage_Input_workingDirectory == WebParamUsageType.Require)
			
				retVal.Add(new InvalidReason(this , "'workingDirectory' must be filled in" , new string[] { "workingDirectory" } ));
			
			else if(_usage_Input_workingDirectory == WebParamUsageType.Provide)
			
				retVal.Add ( new InvalidReason(this , "'workingDirectory' is empty" , BreakLevel.OK, new string[] { "workingDirectory" } ));
			

		if(!(ok = _sizeBytes.IsFilledIn()))
			if(_usage_Input_sizeBytes == WebParamUsageType.Require)
			
				retVal.Add(new InvalidReason(this , "'sizeBytes' must be filled in" , new string[] { "sizeBytes" } ));
			
			else if(_usage_Input_sizeBytes == WebParamUsageType.Provide)
			
				retVal.Add ( new InvalidReason(this , "'sizeBytes' is empty" , BreakLevel.OK, new string[] { "sizeBytes" } ));
			

		if(!(ok = _expectedDurationMinutes.IsFilledIn()))
			if(_usage_Input_expectedDurationMinutes == WebParamUsageType.Require)
			
				retVal.Add(new InvalidReason(this , "'expectedDurationMinutes' must be filled in" , new string[] { "expectedDurationMinutes" } ));
			
			else if(_usage_Input_expectedDurationMinutes == WebParamUsageType.Provide)
			
				retVal.Add ( new InvalidReason(this , "'expectedDurationMinutes' is empty" , BreakLevel.OK, new string[] { "expectedDurationMinutes" } ));
			

		if(!(ok = _terminateAfterMinutes.IsFilledIn()))
			if(_usage_Input_terminateAfterMinutes == WebParamUsageType.Require)
			
				retVal.Add(new InvalidReason(this , "'terminateAfterMinutes' must be filled in" , new string[] { "terminateAfterMinutes" } ));
			
			else if(_usage_Input_terminateAfterMinutes == WebParamUsageType.Provide)
			
				retVal.Add ( new InvalidReason(this , "'terminateAfterMinutes' is empty" , BreakLevel.OK, new string[] { "terminateAfterMinutes" } ));
			

		if(!(ok = _isInteractive.IsFilledIn()))
			if(_usage_Input_isInteractive == WebParamUsageType.Require)
			
				retVal.Add(new InvalidReason(this , "'isInteractive' must be filled in" , new string[] { "isInteractive" } ));
			
			else if(_usage_Input_isInteractive == WebParamUsageType.Provide)
			
				retVal.Add ( new InvalidReason(this , "'isInteractive' is empty" , BreakLevel.OK, new string[] { "isInteractive" } ));
			

		if(!(ok = _runasLoggedInUser.IsFilledIn()))
			if(_usage_Input_runasLoggedInUser == WebParamUsageType.Require)
			
				retVal.Add(new InvalidReason(this , "'runasLoggedInUser' must be filled in" , new string[] { "runasLoggedInUser" } ));
			
			else if(_usage_Input_runasLoggedInUser == WebParamUsageType.Provide)
			
				retVal.Add ( new InvalidReason(this , "'runasLoggedInUser' is empty" , BreakLevel.OK, new string[] { "runasLoggedInUser" } ));
			

		if(!(ok = _runOnceForEachLoggedOnUser.IsFilledIn()))
			if(_usage_Input_runOnceForEachLoggedOnUser == WebParamUsageType.Require)
			
				retVal.Add(new InvalidReason(this , "'runOnceForEachLoggedOnUser' must be filled in" , new string[] { "runOnceForEachLoggedOnUser" } ));
			
			else if(_usage_Input_runOnceForEachLoggedOnUser == WebParamUsageType.Provide)
			
				retVal.Add ( new InvalidReason(this , "'runOnceForEachLoggedOnUser' is empty" , BreakLevel.OK, new string[] { "runOnceForEachLoggedOnUser" } ));
			

			//checking 'Url'
			if( overrideDefaultUrl && !_Url.IsFilledIn() )
				retVal.Add ( new InvalidReason(this , "'Url' must be filled in if 'OverrideDefaultUrl' is set" , BreakLevel.OK, new string[] { "Url" } ));


			// Reasons from the input checks and from the Url check come back together in one
			// array.
			return retVal.GetInvalidReasons();
		}

		// Writes the base state first, then each setting under a key string. ReadFromStream looks
		// values up by exactly these keys, so renaming a key here alone makes that setting fall
		// back to its default on load.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base data goes first here and is read back first in ReadFromStream, keeping both
			// methods in the same order.
			base.WriteToStream ( stream );
		
			// The Url value and its override switch are stored separately, so each can be restored
			// on its own.
			stream.AddValue("_Url",_Url);
			stream.AddValue("overrideDefaultUrl",overrideDefaultUrl);
		
			// Timeout and Result are written unconditionally, and ReadFromStream reads them
			// without a presence check.
			stream.AddValue("_Timeout",_Timeout); 
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_Result",_Result);
			
			stream.AddValue("_usage_Input_programName", _usage_Input_programName); 
			// Written through the public property, whose getter returns the same field
			// ReadFromStream restores under this key.
			stream.AddValue("_programName" , programName); 
			
			stream.AddValue("_usage_Input_packageGuid", _usage_Input_packageGuid); 
			stream.AddValue("_packageGuid" , packageGuid); 
			
			stream.AddValue("_usage_Input_commandLine", _usage_Input_commandLine); 
			stream.AddValue("_commandLine" , commandLine); 
			
			stream.AddValue("_usage_Input_workingDirectory", _usage_Input_workingDirectory); 
			stream.AddValue("_workingDirectory" , workingDirectory); 
			
			stream.AddValue("_usage_Input_sizeBytes", _usage_Input_sizeBytes); 
			stream.AddValue("_sizeBytes" , sizeBytes); 
			
			stream.AddValue("_usage_Input_expectedDurationMinutes", _usage_Input_expectedDurationMinutes); 
			stream.AddValue("_expectedDurationMinutes" , expectedDurationMinutes); 
			
			stream.AddValue("_usage_Input_terminateAfterMinutes", _usage_Input_terminateAfterMinutes); 
			stream.AddValue("_terminateAfterMinutes" , terminateAfterMinutes); 
			
			stream.AddValue("_usage_Input_isInteractive", _usage_Input_isInteractive); 
			stream.AddValue("_isInteractive" , isInteractive); 
			
			stream.AddValue("_usage_Input_runasLoggedInUser", _usage_Input_runasLoggedInUser); 
			stream.AddValue("_runasLoggedInUser" , runasLoggedInUser); 
			
			stream.AddValue("_usage_Input_runOnceForEachLoggedOnUser", _usage_Input_runOnceForEachLoggedOnUser); 
			stream.AddValue("_runOnceForEachLoggedOnUser" , runOnceForEachLoggedOnUser); 
			
		}

		// Restores what WriteToStream stored. Most keys are guarded by ContainsValue, so a missing
		// key leaves its field at the initializer value; for example, a missing usage key keeps
		// Provide.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Base state is restored before this class's fields, mirroring the order in
			// WriteToStream.
			base.ReadFromStream ( stream );
		
			// Without these keys, Url keeps its initializer value and overrideDefaultUrl stays
			// false, so GetServiceUrl is used.
			if(stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url" , typeof( VariableOrValueDataType ) );
			if(stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = (bool) stream.GetValue<bool>("overrideDefaultUrl");
			
			// Unlike the guarded keys, _Timeout and _Result are read with no ContainsValue check.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout" , typeof(VariableOrValueDataType));
			// A missing _canReturnNull keeps the default false, so Run treats a null reply as an
			// error.
			if(stream.ContainsValue("_canReturnNull")) _canReturnNull = (bool)stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result" , typeof(string) );
			
			// Each input restores its usage and its value separately, so either can be present in
			// stored data without the other.
			if(stream.ContainsValue("_usage_Input_programName")) { 
				_usage_Input_programName = (WebParamUsageType)stream.GetValue("_usage_Input_programName" , typeof(WebParamUsageType));}
			if(stream.ContainsValue("_programName" )) { 
				_programName = (VariableOrValueDataType)stream.GetValue("_programName" , typeof(VariableOrValueDataType ));} 
			
			if(stream.ContainsValue("_usage_Input_packageGuid")) { 
				_usage_Input_packageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_packageGuid" , typeof(WebParamUsageType));}
			if(stream.ContainsValue("_packageGuid" )) { 
				_packageGuid = (VariableOrValueDataType)stream.GetValue("_packageGuid" , typeof(VariableOrValueDataType ));} 
			
			if(stream.ContainsValue("_usage_Input_commandLine")) { 
				_usage_Input_commandLine = (WebParamUsageType)stream.GetValue("_usage_Input_commandLine" , typeof(WebParamUsageType));}
			if(stream.ContainsValue("_commandLine" )) { 
				_commandLine = (VariableOrValueDataType)stream.GetValue("_commandLine" , typeof(VariableOrValueDataType ));} 
			
			if(stream.ContainsValue("_usage_Input_workingDirectory")) { 
				_usage_Input_workingDirectory = (WebParamUsageType)stream.GetValue("_usage_Input_workingDirectory" , typeof(WebParamUsageType));}
			if(stream.ContainsValue("_workingDirectory" )) { 
				_workingDirectory = (VariableOrValueDataType)stream.GetValue("_workingDirectory" , typeof(VariableOrValueDataType ));} 
			
			if(stream.ContainsValue("_usage_Input_sizeBytes")) { 
				_usage_Input_sizeBytes = (WebParamUsageType)stream.GetValue("_usage_Input_sizeBytes" , typeof(WebParamUsageType));}
			if(stream.ContainsValue("_sizeBytes" )) { 
				_sizeBytes = (VariableOrValueDataType)stream.GetValue("_sizeBytes" , typeof(VariableOrValueDataType ));} 
			
			if(stream.ContainsValue("_usage_Input_expectedDurationMinutes")) { 
				_usage_Input_expectedDurationMinutes = (WebParamUsageType)stream.GetValue("_usage_Input_expectedDurationMinutes" , typeof(WebParamUsageType));}
			if(stream.ContainsValue("_expectedDurationMinutes" )) { 
				_expectedDurationMinutes = (VariableOrValueDataType)stream.GetValue("_expectedDurationMinutes" , typeof(VariableOrValueDataType ));} 
			
			if(stream.ContainsValue("_usage_Input_terminateAfterMinutes")) { 
				_usage_Input_terminateAfterMinutes = (WebParamUsageType)stream.GetValue("_usage_Input_terminateAfterMinutes" , typeof(WebParamUsageType));}
			if(stream.ContainsValue("_terminateAfterMinutes" )) { 
				_terminateAfterMinutes = (VariableOrValueDataType)stream.GetValue("_terminateAfterMinutes" , typeof(VariableOrValueDataType ));} 
			
			if(stream.ContainsValue("_usage_Input_isInteractive")) { 
				_usage_Input_isInteractive = (WebParamUsageType)stream.GetValue("_usage_Input_isInteractive" , typeof(WebParamUsageType));}
			if(stream.ContainsValue("_isInteractive" )) { 
				_isInteractive = (VariableOrValueDataType)stream.GetValue("_isInteractive" , typeof(VariableOrValueDataType ));} 
			
			if(stream.ContainsValue("_usage_Input_runasLoggedInUser")) { 
				_usage_Input_runasLoggedInUser = (WebParamUsageType)stream.GetValue("_usage_Input_runasLoggedInUser" , typeof(WebParamUsageType));}
			if(stream.ContainsValue("_runasLoggedInUser" )) { 
				_runasLoggedInUser = (VariableOrValueDataType)stream.GetValue("_runasLoggedInUser" , typeof(VariableOrValueDataType ));} 
			
			if(stream.ContainsValue("_usage_Input_runOnceForEachLoggedOnUser")) { 
				_usage_Input_runOnceForEachLoggedOnUser = (WebParamUsageType)stream.GetValue("_usage_Input_runOnceForEachLoggedOnUser" , typeof(WebParamUsageType));}
			if(stream.ContainsValue("_runOnceForEachLoggedOnUser" )) { 
				_runOnceForEachLoggedOnUser = (VariableOrValueDataType)stream.GetValue("_runOnceForEachLoggedOnUser" , typeof(VariableOrValueDataType ));} 
			
		}

		#region Implementation of ISinglePathDataAdded

		// Declares to the designer the variable this component adds to the process data: one entry
		// named by Result, typed SWDItemDetails, and nullable exactly when CanReturnNull is set.
		// Run writes under the same name, so the two must agree.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedData = new List<DataDefinition>();
			// With a null or empty Result name no variable is declared, and the returned array is
			// empty.
			if(Result != null && Result != "")
			{
				addedData.Add(new DataDefinition(Result , typeof(SWDItemDetails), false, this.CanReturnNull));
			}
			// Returns at most one definition, because only the single Result variable is ever
			// added.
			return addedData.ToArray();
		}
		#endregion

		//=============================================//
		//---------------- Running --------------------//
		//=============================================//


		public override void Run(IData data)
		{
			// The whole run sits in one try, so any failure, including the explicit throws below,
			// reaches the catch that logs and rethrows.
			try {
				// Always null; assigning it is how an ignored reference-type input becomes null.
				object _Ignore = null;	//for ignored input (see 'WebParamUsageType.Ignore')
	
				//*** get non-securitytoken webparameters
    				
				string programName = (string) this.programName.GetValue(data); 
				// The value has already been fetched and cast above, so Ignore only replaces it
				// afterwards.
				if( _usage_Input_programName == WebParamUsageType.Ignore )
				{
					// string is a reference type, so this test is false and the ignored value
					// becomes null. The else branch below only logs, only when debug is on, and
					// writes a separate message for a null value.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						programName = (string) _Ignore;
				}
				else
				if (IsDebugEnabled)
					if(programName != null)
						LogDebug( data , string.Format( "Param {0} of type = {1} and value = {2}","programName" , typeof(string) , programName ));
					else
						LogDebug( data , string.Format( "Param {0} of type = {1} and value is NULL","programName" , typeof(string) ));
    				
				// GetValue returns object and the cast unboxes it, so a null result throws here,
				// before the usage check below runs.
				Guid packageGuid = (Guid) this.packageGuid.GetValue(data); 
				if( _usage_Input_packageGuid == WebParamUsageType.Ignore )
				{
					// Guid is a value type, so with usage Ignore this branch always throws; the
					// same holds for each int and bool input below.
					if (typeof(Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						packageGuid = (Guid) _Ignore;
				}
				else
				if (this.IsDebugEnabled)
						LogDebug( data , string.Format( "Param {0} of type = {1} and value = {2}","packageGuid" , typeof(Guid) , packageGuid ));
    				
				string commandLine = (string) this.commandLine.GetValue(data); 
				if( _usage_Input_commandLine == WebParamUsageType.Ignore )
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						commandLine = (string) _Ignore;
				}
				else
				if (IsDebugEnabled)
					if(commandLine != null)
						LogDebug( data , string.Format( "Param {0} of type = {1} and value = {2}","commandLine" , typeof(string) , commandLine ));
					else
						LogDebug( data , string.Format( "Param {0} of type = {1} and value is NULL","commandLine" , typeof(string) ));
    				
				string workingDirectory = (string) this.workingDirectory.GetValue(data); 
				if( _usage_Input_workingDirectory == WebParamUsageType.Ignore )
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						workingDirectory = (string) _Ignore;
				}
				else
				if (IsDebugEnabled)
					if(workingDirectory != null)
						LogDebug( data , string.Format( "Param {0} of type = {1} and value = {2}","workingDirectory" , typeof(string) , workingDirectory ));
					else
						LogDebug( data , string.Format( "Param {0} of type = {1} and value is NULL","workingDirectory" , typeof(string) ));
    				
				// Unboxed straight to int, so a null from GetValue throws at this cast whatever
				// the usage setting.
				int sizeBytes = (int) this.sizeBytes.GetValue(data); 
				if( _usage_Input_sizeBytes == WebParamUsageType.Ignore )
				{
					if (typeof(int).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						sizeBytes = (int) _Ignore;
				}
				else
				if (this.IsDebugEnabled)
						LogDebug( data , string.Format( "Param {0} of type = {1} and value = {2}","sizeBytes" , typeof(int) , sizeBytes ));
    				
				int expectedDurationMinutes = (int) this.expectedDurationMinutes.GetValue(data); 
				if( _usage_Input_expectedDurationMinutes == WebParamUsageType.Ignore )
				{
					if (typeof(int).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						expectedDurationMinutes = (int) _Ignore;
				}
				else
				if (this.IsDebugEnabled)
						LogDebug( data , string.Format( "Param {0} of type = {1} and value = {2}","expectedDurationMinutes" , typeof(int) , expectedDurationMinutes ));
    				
				int terminateAfterMinutes = (int) this.terminateAfterMinutes.GetValue(data); 
				if( _usage_Input_terminateAfterMinutes == WebParamUsageType.Ignore )
				{
					if (typeof(int).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						terminateAfterMinutes = (int) _Ignore;
				}
				else
				if (this.IsDebugEnabled)
						LogDebug( data , string.Format( "Param {0} of type = {1} and value = {2}","terminateAfterMinutes" , typeof(int) , terminateAfterMinutes ));
    				
				bool isInteractive = (bool) this.isInteractive.GetValue(data); 
				if( _usage_Input_isInteractive == WebParamUsageType.Ignore )
				{
					if (typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						isInteractive = (bool) _Ignore;
				}
				else
				if (this.IsDebugEnabled)
						LogDebug( data , string.Format( "Param {0} of type = {1} and value = {2}","isInteractive" , typeof(bool) , isInteractive ));
    				
				bool runasLoggedInUser = (bool) this.runasLoggedInUser.GetValue(data); 
				if( _usage_Input_runasLoggedInUser == WebParamUsageType.Ignore )
				{
					if (typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						runasLoggedInUser = (bool) _Ignore;
				}
				else
				if (this.IsDebugEnabled)
						LogDebug( data , string.Format( "Param {0} of type = {1} and value = {2}","runasLoggedInUser" , typeof(bool) , runasLoggedInUser ));
    				
				bool runOnceForEachLoggedOnUser = (bool) this.runOnceForEachLoggedOnUser.GetValue(data); 
				if( _usage_Input_runOnceForEachLoggedOnUser == WebParamUsageType.Ignore )
				{
					if (typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						runOnceForEachLoggedOnUser = (bool) _Ignore;
				}
				else
				if (this.IsDebugEnabled)
						LogDebug( data , string.Format( "Param {0} of type = {1} and value = {2}","runOnceForEachLoggedOnUser" , typeof(bool) , runOnceForEachLoggedOnUser ));
	
				// The server name comes from a base-class property; the 'as' cast leaves nsName
				// null if the resolved value is not a string.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data , "nsName = " + nsName);
				}
	//*** url ***
				string _Url = (string) this.Url.GetValue(data);
				
				// The logged overrideDefaultUrl is the field, while the logged Url is the local
				// string that hides the _Url field from here on.
				if (IsDebugEnabled)
				{
						LogDebug(data , "overrideDefaultUrl = " + overrideDefaultUrl);
						LogDebug(data , "Url = " + _Url);
				}
	
				//*** timeout ***
				int _Timeout = (int)this.Timeout.GetValue(data);
				// The local _Timeout hides the field of the same name; a null resolved value would
				// already have thrown at the int cast.
				if (IsDebugEnabled)
				{
					LogDebug(data , "Timeout = " + _Timeout.ToString());
				}
	
	/************** POST ***********/
				/************** choose token BEGIN *****************/
				ProxySecurityToken token = GetSecurityToken(data);
				// A missing token stops the run before any client is created or any call is made.
				if ( token == null )
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server."); 
				}
			
				// A new client is created on each run, so the URL, timeout and credentials set
				// below apply only to this call.
				SoftwareManagementBasicService ws = new SoftwareManagementBasicService();
				// Credentials are applied to the client from the token before its URL and timeout
				// are set.
				token.SetAuthentication(ws);				
				
				/************** choose token END *******************/
				if(overrideDefaultUrl == true )
				{
					// Uses the resolved local string as the endpoint exactly as given.
					ws.Url = _Url;
				}else{
					// With no override, the endpoint comes from GetServiceUrl, computed from the
					// resolved Url value and nsName.
					ws.Url = ASDKServiceHelper.GetServiceUrl(_Url,nsName);
				}
				
				// The resolved timeout, 10000 unless changed, is applied to the client before the
				// call.
				ws.Timeout = _Timeout;
				
				if (IsDebugEnabled)
				{
					LogDebug(data , "Actual Url = " + ws.Url);
				}
	
				/********** make the CALL *********/			
				
				SWDItemDetails result = ws.CreateProgram(programName, packageGuid, commandLine, workingDirectory, sizeBytes, expectedDurationMinutes, terminateAfterMinutes, isInteractive, runasLoggedInUser, runOnceForEachLoggedOnUser);
				
				/********** parse the RESPONSE *********/
				if( result == null)
				{
					// If the reply is null and CanReturnNull is true, execution continues without
					// writing anything, leaving data[Result] unset. If CanReturnNull is false, the
					// run fails.
					if(!CanReturnNull)
					{
						// This error is logged here, then caught by the catch below, logged again
						// with the message prefix, and rethrown.
						Exception exception = new Exception("Null return is not allowed");
						if(IsErrorEnabled)
							LogError(data,exception);
						throw exception;
					}				
	        	}else{
				// Stored under the variable name held in Result, the same name GetAddedData
				// declared with type SWDItemDetails.
				data[Result] = result;
				}
	
	/************** POST ***********/
				if (IsDebugEnabled)
				{
					// Reached only after the call returned and any non-null reply was stored.
					LogDebug(data , "done!");
				}
			}catch(Exception e){
				// Logging depends on IsErrorEnabled, but the rethrow below happens regardless.
				if (IsErrorEnabled)
				{
					LogError(data , "Exception at Run method with message :" + e.Message);
				}
				// A bare throw rethrows the caught exception with its original stack trace, so
				// callers see where the failure actually occurred.
				throw;
			}
		}
	}
}
