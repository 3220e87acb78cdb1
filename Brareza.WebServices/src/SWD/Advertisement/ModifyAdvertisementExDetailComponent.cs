/*
 * Wraps the ModifyAdvertisementExDetail web method as a workflow component whose seven inputs are
 * each a variable or literal with a usage mode, plus URL, timeout and result-variable settings.
 * Every input setter calls IsValid(true), so RunValidation reruns after an edit and flags empty
 * inputs according to their usage mode. WriteToStream and ReadFromStream persist the same fields
 * under keys equal to the field names. At run time Run resolves each input from the process data,
 * builds an authenticated service proxy, calls the method and stores its bool reply under the
 * Result name that GetAddedData declares to later components.
 */
using System;

using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;

using System.ComponentModel;
using LogicBase.Core.PropertySheets;
using Alvovio.Workflow.Core;
using Brareza.WebServices.SWD.Advertisement;
using LogicBase.Components.Default.Security;
using System.Collections.Generic;
using LogicBase.Core.Data.TypeEditors;
using System.Drawing.Design;
using LogicBase.Core.Utilities;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Core.Data;
using LogicBase.Core.Utilities.PropertySheets;
namespace Brareza.WebServices.SWD.Advertisement
{
	/// <summary>
	/// Component for Web service method 'ModifyAdvertisementExDetail'
	/// </summary>
	[ComponentCategory("Brareza.Web Services.SWD.Advertisement")]
	[PropertyPageOrder(new string[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable]
	[PropertyPageJoin("Configuration", new string[]{"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Params Usage", new string[]{"input params", "output params"})]
	[PropertyPageJoin("Advanced", new string[]{"Others"})]
	public class ModifyAdvertisementExDetailComponent:BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded, ISinglePathComponent, IStorable
	{
		// Only in design mode does this set the default of Url, so the designer shows the service
		// address; outside design mode the constructor sets nothing and Url stays empty until
		// configured or read from a stream.
		public ModifyAdvertisementExDetailComponent ()
		{
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = "http://notificationserver.example/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
			}
		}
		
		// Holds the proxy timeout as an int variable or literal, defaulting to 10000;
		// VariableOrValueNotEmptyRule flags an empty entry, and Run casts the resolved value
		// straight to int.
		[VariableOrValueNotEmptyRule()]
		[Category("Others")]
		[VariableType(typeof(int), false, false)]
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
		
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		
		// Usage mode for sAdvertisementExGuid; its starting value of InputVariableOrValue means an
		// empty value only draws a warning in RunValidation. The same pattern of mode field, mode
		// property, value field and value property repeats for each of the other six inputs.
		private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.InputVariableOrValue;
		

		// The RadioButtonGroup editor picks the mode; choosing Ignore hides the matching input
		// through its HideIfValueIs attribute and makes Run send null in place of the configured
		// value.
		[Category("input params")]
		[DisplayName("sAdvertisementExGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sAdvertisementExGuid
		{
			get
			{
				return _usage_Input_sAdvertisementExGuid;
			}
			set
			{
				_usage_Input_sAdvertisementExGuid = value;			
				IsValid(true);
			}
		}
		
		private VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType(typeof(string));
		
		// The string value or variable for sAdvertisementExGuid; Run resolves it with GetValue
		// even when its usage is Ignore, then discards the result.
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sAdvertisementExGuid", WebParamUsageType.Ignore)]
		[Category("inputs")]
		public VariableOrValueDataType sAdvertisementExGuid
		{
			get
			{
				return _sAdvertisementExGuid; 
			}
			set 
			{
				_sAdvertisementExGuid = value;
				IsValid(true);
			}
		}
		
		
		// Unlike the string inputs, this bool input cannot be ignored in practice: with Ignore
		// selected, Run throws 'ValueType webparam cannot be ignored' before the web method is
		// called.
		private WebParamUsageType _usage_Input_bEnable = WebParamUsageType.InputVariableOrValue;
		

		[Category("input params")]
		[DisplayName("bEnable")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_bEnable
		{
			get
			{
				return _usage_Input_bEnable;
			}
			set
			{
				_usage_Input_bEnable = value;			
				IsValid(true);
			}
		}
		
		private VariableOrValueDataType _bEnable = new VariableOrValueDataType(typeof(bool));
		
		// Resolved in Run with a direct (bool) cast, so the variable or value must produce a bool
		// whatever usage mode is selected.
		[VariableType(typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bEnable", WebParamUsageType.Ignore)]
		[Category("inputs")]
		public VariableOrValueDataType bEnable
		{
			get
			{
				return _bEnable; 
			}
			set 
			{
				_bEnable = value;
				IsValid(true);
			}
		}
		
		
		// Follows the same pattern as sAdvertisementExGuid: with Ignore selected, Run passes null
		// as the name argument.
		private WebParamUsageType _usage_Input_sAdvertisementExName = WebParamUsageType.InputVariableOrValue;
		

		[Category("input params")]
		[DisplayName("sAdvertisementExName")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sAdvertisementExName
		{
			get
			{
				return _usage_Input_sAdvertisementExName;
			}
			set
			{
				_usage_Input_sAdvertisementExName = value;			
				IsValid(true);
			}
		}
		
		private VariableOrValueDataType _sAdvertisementExName = new VariableOrValueDataType(typeof(string));
		
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_sAdvertisementExName", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sAdvertisementExName
		{
			get
			{
				return _sAdvertisementExName; 
			}
			set 
			{
				_sAdvertisementExName = value;
				IsValid(true);
			}
		}
		
		
		private WebParamUsageType _usage_Input_sAdvertisementExDescription = WebParamUsageType.InputVariableOrValue;
		

		[DisplayName("sAdvertisementExDescription")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		public WebParamUsageType Usage_Input_sAdvertisementExDescription
		{
			get
			{
				return _usage_Input_sAdvertisementExDescription;
			}
			set
			{
				_usage_Input_sAdvertisementExDescription = value;			
				IsValid(true);
			}
		}
		
		private VariableOrValueDataType _sAdvertisementExDescription = new VariableOrValueDataType(typeof(string));
		
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_sAdvertisementExDescription", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sAdvertisementExDescription
		{
			get
			{
				return _sAdvertisementExDescription; 
			}
			set 
			{
				_sAdvertisementExDescription = value;
				IsValid(true);
			}
		}
		
		
		// With Ignore selected, Run passes null as the package argument, and RunValidation reports
		// nothing for this input even when it is empty.
		private WebParamUsageType _usage_Input_sPackageGuid = WebParamUsageType.InputVariableOrValue;
		

		[DisplayName("sPackageGuid")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sPackageGuid
		{
			get
			{
				return _usage_Input_sPackageGuid;
			}
			set
			{
				_usage_Input_sPackageGuid = value;			
				IsValid(true);
			}
		}
		
		private VariableOrValueDataType _sPackageGuid = new VariableOrValueDataType(typeof(string));
		
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_sPackageGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sPackageGuid
		{
			get
			{
				return _sPackageGuid; 
			}
			set 
			{
				_sPackageGuid = value;
				IsValid(true);
			}
		}
		
		
		private WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.InputVariableOrValue;
		

		[DisplayName("sProgramGuid")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sProgramGuid
		{
			get
			{
				return _usage_Input_sProgramGuid;
			}
			set
			{
				_usage_Input_sProgramGuid = value;			
				IsValid(true);
			}
		}
		
		private VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(string));
		
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_sProgramGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sProgramGuid
		{
			get
			{
				return _sProgramGuid; 
			}
			set 
			{
				_sProgramGuid = value;
				IsValid(true);
			}
		}
		
		
		// Passed to the web method as one string; this component does no splitting or parsing of
		// its contents.
		private WebParamUsageType _usage_Input_sAppliedToCollections = WebParamUsageType.InputVariableOrValue;
		

		[Category("input params")]
		[DisplayName("sAppliedToCollections")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sAppliedToCollections
		{
			get
			{
				return _usage_Input_sAppliedToCollections;
			}
			set
			{
				_usage_Input_sAppliedToCollections = value;			
				IsValid(true);
			}
		}
		
		private VariableOrValueDataType _sAppliedToCollections = new VariableOrValueDataType(typeof(string));
		
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_sAppliedToCollections", WebParamUsageType.Ignore)]
		public VariableOrValueDataType sAppliedToCollections
		{
			get
			{
				return _sAppliedToCollections; 
			}
			set 
			{
				_sAppliedToCollections = value;
				IsValid(true);
			}
		}
		

        // Chooses how Run sets the proxy address: true uses the resolved Url unchanged, false
        // passes Url together with the server name to ASDKServiceHelper.GetServiceUrl.
        [PropertyIndex(0)]
        [DefaultValue(false)]
        [Category("relative url")]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }
        private bool overrideDefaultUrl = false;

        // Hidden while OverrideDefaultUrl is false, yet Run resolves it in both cases, since it is
        // either the full address or the value handed to GetServiceUrl.
        [VariableType(typeof(string), false, false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [Category("relative url")]
        [PropertyIndex(1)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { _Url = value; IsValid(true); }
        }
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        // Passed to the DataDefinition in GetAddedData as its fourth argument; no other code in
        // this class reads it.
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; IsValid(true); }
        }
        private bool _canReturnNull = false;

        // Name of the process variable that receives the bool reply; GetAddedData declares it
        // under this name and Run writes data[Result]. StringNotEmptyRule flags a blank name, and
        // GetAddedData declares nothing when the name is null or empty.
        [VariableType(typeof(bool), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("outputs")]
        [StringNotEmptyRule]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; IsValid(true); }
        }
        // Default output variable name, so a newly placed component already declares an output
        // without any editing.
        private string _Result = "ModifyAdvertisementExDetailComponentResult";

        // Builds the list of problems shown for this component. For each input whose value is not
        // filled in, the usage mode decides the outcome: an empty sProgramGuid, for example,
        // yields 'must be filled in' under InputVariable, an 'is empty' Warn under
        // InputVariableOrValue, and no entry under Ignore. Filled-in inputs never add an entry.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            if (!_sAdvertisementExGuid.IsFilledIn())
            {
                if (WebParamUsageType.InputVariable == _usage_Input_sAdvertisementExGuid)
                {
                    // This overload takes no BreakLevel, so the entry carries InvalidReason's
                    // default level rather than the Warn used in the branch below.
                    invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in", new string[] { "sAdvertisementExGuid" }));
                }
                else if (WebParamUsageType.InputVariableOrValue == _usage_Input_sAdvertisementExGuid)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", BreakLevel.Warn, new string[] { "sAdvertisementExGuid" }));
                }
            }
            if (!_bEnable.IsFilledIn())
            {
                if (WebParamUsageType.InputVariable == _usage_Input_bEnable)
                {
                    invalidReasons.Add(new InvalidReason(this, "'bEnable' must be filled in", new string[] { "bEnable" }));
                }
                else if (WebParamUsageType.InputVariableOrValue == _usage_Input_bEnable)
                {
                    invalidReasons.Add(new InvalidReason(this, "'bEnable' is empty", BreakLevel.Warn, new string[] { "bEnable" }));
                }
            }
            if (!_sAdvertisementExName.IsFilledIn())
            {
                if (WebParamUsageType.InputVariable == _usage_Input_sAdvertisementExName)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExName' must be filled in", new string[] { "sAdvertisementExName" }));
                }
                else if (WebParamUsageType.InputVariableOrValue == _usage_Input_sAdvertisementExName)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExName' is empty", BreakLevel.Warn, new string[] { "sAdvertisementExName" }));
                }
            }
            if (!_sAdvertisementExDescription.IsFilledIn())
            {
                if (WebParamUsageType.InputVariable == _usage_Input_sAdvertisementExDescription)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExDescription' must be filled in", new string[] { "sAdvertisementExDescription" }));
                }
                else if (WebParamUsageType.InputVariableOrValue == _usage_Input_sAdvertisementExDescription)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExDescription' is empty", BreakLevel.Warn, new string[] { "sAdvertisementExDescription" }));
                }
            }
            if (!_sPackageGuid.IsFilledIn())
            {
                if (WebParamUsageType.InputVariable == _usage_Input_sPackageGuid)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' must be filled in", new string[] { "sPackageGuid" }));
                }
                else if (WebParamUsageType.InputVariableOrValue == _usage_Input_sPackageGuid)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' is empty", BreakLevel.Warn, new string[] { "sPackageGuid" }));
                }
            }
            if (!_sProgramGuid.IsFilledIn())
            {
                if (WebParamUsageType.InputVariable == _usage_Input_sProgramGuid)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sProgramGuid' must be filled in", new string[] { "sProgramGuid" }));
                }
                else if (WebParamUsageType.InputVariableOrValue == _usage_Input_sProgramGuid)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sProgramGuid' is empty", BreakLevel.Warn, new string[] { "sProgramGuid" }));
                }
            }
            if (!_sAppliedToCollections.IsFilledIn())
            {
                if (WebParamUsageType.InputVariable == _usage_Input_sAppliedToCollections)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sAppliedToCollections' must be filled in", new string[] { "sAppliedToCollections" }));
                }
                else if (WebParamUsageType.InputVariableOrValue == _usage_Input_sAppliedToCollections)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sAppliedToCollections' is empty", BreakLevel.Warn, new string[] { "sAppliedToCollections" }));
                }
            }
            // Example: with OverrideDefaultUrl true and Url blank, this adds one entry naming
            // 'Url', raised only at Warn level; with the override off, an empty Url adds nothing
            // here.
            if (overrideDefaultUrl && !_Url.IsFilledIn()) invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Warn, new string[] { "Url" }));
            return invalidReasons.GetInvalidReasons();
        }
		// Calls the base first so inherited settings are stored, then writes each local setting
		// under a key equal to its field name; ReadFromStream looks values up by the same keys, so
		// renaming a key here requires the same change there, or older saved components lose that
		// setting.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_sAdvertisementExGuid", _usage_Input_sAdvertisementExGuid);
			stream.AddValue("_sAdvertisementExGuid", _sAdvertisementExGuid);
		
			stream.AddValue("_usage_Input_bEnable", _usage_Input_bEnable);
			stream.AddValue("_bEnable", _bEnable);
		
			stream.AddValue("_usage_Input_sAdvertisementExName", _usage_Input_sAdvertisementExName);
			stream.AddValue("_sAdvertisementExName", _sAdvertisementExName);
		
			stream.AddValue("_usage_Input_sAdvertisementExDescription", _usage_Input_sAdvertisementExDescription);
			stream.AddValue("_sAdvertisementExDescription", _sAdvertisementExDescription);
		
			stream.AddValue("_usage_Input_sPackageGuid", _usage_Input_sPackageGuid);
			stream.AddValue("_sPackageGuid", _sPackageGuid);
		
			stream.AddValue("_usage_Input_sProgramGuid", _usage_Input_sProgramGuid);
			stream.AddValue("_sProgramGuid", _sProgramGuid);
		
			stream.AddValue("_usage_Input_sAppliedToCollections", _usage_Input_sAppliedToCollections);
			stream.AddValue("_sAppliedToCollections", _sAppliedToCollections);
		}
		// Mirrors WriteToStream key by key. Most values are read only when ContainsValue finds
		// them, so a stream lacking a key leaves that field at its initializer default, such as
		// InputVariableOrValue for a usage mode or false for overrideDefaultUrl.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// Both URL settings are guarded, so a stream without them keeps an empty Url and no
			// override.
			if(stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout is read without a ContainsValue check, as is _Result two lines below, so
			// both keys are expected in every stream this method reads.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
		
			if(stream.ContainsValue("_usage_Input_sAdvertisementExGuid"))
			{
				_usage_Input_sAdvertisementExGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_sAdvertisementExGuid"))		
			{	
				_sAdvertisementExGuid = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType));
			}
		
			if(stream.ContainsValue("_usage_Input_bEnable"))
			{
				_usage_Input_bEnable = (WebParamUsageType)stream.GetValue("_usage_Input_bEnable", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_bEnable"))		
			{	
				_bEnable = (VariableOrValueDataType)stream.GetValue("_bEnable", typeof(VariableOrValueDataType));
			}
		
			if(stream.ContainsValue("_usage_Input_sAdvertisementExName"))
			{
				_usage_Input_sAdvertisementExName = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExName", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_sAdvertisementExName"))		
			{	
				_sAdvertisementExName = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExName", typeof(VariableOrValueDataType));
			}
		
			if(stream.ContainsValue("_usage_Input_sAdvertisementExDescription"))
			{
				_usage_Input_sAdvertisementExDescription = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExDescription", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_sAdvertisementExDescription"))		
			{	
				_sAdvertisementExDescription = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExDescription", typeof(VariableOrValueDataType));
			}
		
			if(stream.ContainsValue("_usage_Input_sPackageGuid"))
			{
				_usage_Input_sPackageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageGuid", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_sPackageGuid"))		
			{	
				_sPackageGuid = (VariableOrValueDataType)stream.GetValue("_sPackageGuid", typeof(VariableOrValueDataType));
			}
		
			if(stream.ContainsValue("_usage_Input_sProgramGuid"))
			{
				_usage_Input_sProgramGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_sProgramGuid"))		
			{	
				_sProgramGuid = (VariableOrValueDataType)stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType));
			}
		
			if(stream.ContainsValue("_usage_Input_sAppliedToCollections"))
			{
				_usage_Input_sAppliedToCollections = (WebParamUsageType)stream.GetValue("_usage_Input_sAppliedToCollections", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_sAppliedToCollections"))		
			{	
				_sAppliedToCollections = (VariableOrValueDataType)stream.GetValue("_sAppliedToCollections", typeof(VariableOrValueDataType));
			}
		}

        // Tells the workflow which variable this component adds: a single bool entry named by
        // Result, nullable according to CanReturnNull. With a null or empty Result the returned
        // array is empty, so later components see no output from this one.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataAdded = new List<DataDefinition>();
            if (null != Result && "" != Result)
            {
                dataAdded.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
            }
            return dataAdded.ToArray();
        }
        // Executes in a fixed order: resolve and log the seven inputs in the web method's argument
        // order, then the server name, Url and Timeout, then obtain a security token, configure a
        // new proxy, call ModifyAdvertisementExDetail and write the reply into data[Result]. Any
        // exception is logged when error logging is on and rethrown with throw;, which keeps its
        // original stack trace.
        public override void Run(IData data)
        {
            try
            {
                object ignoredValue;
                string advertisementExGuid;
                bool enable;
                string advertisementExName;
                string advertisementExDescription;
                string packageGuid;
                string programGuid;
                string appliedToCollections;
                string notificationServerName;
                string url;
                int timeout;
                ProxySecurityToken token;
                SWDSolnAdvertisementManagementLibService _webservice;
                bool result;
                // Stays null throughout; it is the value assigned to any string input whose usage
                // is Ignore.
                ignoredValue = null;
                // Resolved before the usage check, so GetValue runs even for an ignored input.
                advertisementExGuid = (string)sAdvertisementExGuid.GetValue(data);
                if (WebParamUsageType.Ignore != _usage_Input_sAdvertisementExGuid)
                {
                    if (IsDebugEnabled) 
                    {
                        // Logs either the value or a NULL note, and only when debug logging is on;
                        // an ignored input is not logged.
                        if (null != advertisementExGuid) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), advertisementExGuid));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
                    }
                }
                else
                {
                    // typeof(string).IsValueType is false, so this guard never throws for the
                    // string inputs; the same guard on bool below always does.
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    // For string parameters, Ignore discards the value read above and sends null
                    // to the web method, because ignoredValue is always null.
                    advertisementExGuid = (string)ignoredValue;
                }
                // The cast to bool runs before the usage check, so the resolved value must be a
                // bool in every usage mode.
                enable = (bool)bEnable.GetValue(data);
                if (WebParamUsageType.Ignore != _usage_Input_bEnable)
                {
                    if (IsDebugEnabled) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bEnable", typeof(bool), enable));
                }
                else
                {
                    // bool is a value type, so choosing Ignore for bEnable always ends here with
                    // an exception and the web method is never reached.
                    if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    enable = (bool)ignoredValue;
                }
                advertisementExName = (string)sAdvertisementExName.GetValue(data);
                if (WebParamUsageType.Ignore != _usage_Input_sAdvertisementExName)
                {
                    if (IsDebugEnabled) 
                    {
                        if (null != advertisementExName) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExName", typeof(string), advertisementExName));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExName", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    advertisementExName = (string)ignoredValue;
                }
                advertisementExDescription = (string)sAdvertisementExDescription.GetValue(data);
                if (WebParamUsageType.Ignore != _usage_Input_sAdvertisementExDescription)
                {
                    if (IsDebugEnabled) 
                    {
                        if (null != advertisementExDescription) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExDescription", typeof(string), advertisementExDescription));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExDescription", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    advertisementExDescription = (string)ignoredValue;
                }
                packageGuid = (string)sPackageGuid.GetValue(data);
                if (WebParamUsageType.Ignore != _usage_Input_sPackageGuid)
                {
                    if (IsDebugEnabled) 
                    {
                        if (null != packageGuid) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageGuid", typeof(string), packageGuid));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageGuid", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    packageGuid = (string)ignoredValue;
                }
                programGuid = (string)sProgramGuid.GetValue(data);
                if (WebParamUsageType.Ignore != _usage_Input_sProgramGuid)
                {
                    if (IsDebugEnabled) 
                    {
                        if (null != programGuid) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramGuid", typeof(string), programGuid));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramGuid", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    programGuid = (string)ignoredValue;
                }
                appliedToCollections = (string)sAppliedToCollections.GetValue(data);
                if (WebParamUsageType.Ignore != _usage_Input_sAppliedToCollections)
                {
                    if (IsDebugEnabled) 
                    {
                        if (null != appliedToCollections) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAppliedToCollections", typeof(string), appliedToCollections));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAppliedToCollections", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    appliedToCollections = (string)ignoredValue;
                }
                // Read with as, so a non-string value becomes null instead of throwing; the name
                // only affects the address when OverrideDefaultUrl is false.
                notificationServerName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) LogDebug(data, "nsName = " + notificationServerName);
                // Resolved whether or not the override is set, because GetServiceUrl also takes
                // this value.
                url = (string)Url.GetValue(data);
                if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                if (IsDebugEnabled) LogDebug(data, "Url = " + url);
                // Cast directly to int; with the default configuration this is 10000.
                timeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled) LogDebug(data, "Timeout = " + timeout);
                // GetSecurityToken is inherited; when it returns null, the run stops here before
                // any proxy is built, and the message says a Create...Token component must supply
                // the credentials.
                token = GetSecurityToken(data);
                if (null == token) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                _webservice = new SWDSolnAdvertisementManagementLibService();
                // Applies the token's credentials to the newly created proxy; a fresh proxy is
                // built on every Run, so no proxy settings carry over between runs.
                token.SetAuthentication(_webservice);
                // With the override on, the proxy uses the resolved Url exactly as entered; with
                // it off, the address is whatever GetServiceUrl returns for the Url value and the
                // server name.
                if (overrideDefaultUrl)
                {
                    _webservice.Url = url;
                }
                else
                {
                    _webservice.Url = ASDKServiceHelper.GetServiceUrl(url, notificationServerName);
                }
                // Applied as resolved, with no range check in this method, so any int the variable
                // yields reaches the proxy.
                _webservice.Timeout = timeout;
                if (IsDebugEnabled) LogDebug(data, "Actual Url = " + _webservice.Url);
                // Arguments follow the order in which the inputs were resolved above; the reply is
                // cast to bool, matching the bool type GetAddedData declared for the Result
                // variable.
                result = (bool) _webservice.ModifyAdvertisementExDetail(advertisementExGuid, enable, advertisementExName, advertisementExDescription, packageGuid, programGuid, appliedToCollections);
                data[Result] = result;
                if (IsDebugEnabled) LogDebug(data, "done!");
            }
            catch (System.Exception ex)
            {
                // Only ex.Message is written to the log; the throw that follows passes the same
                // exception on to the caller unchanged.
                if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
                throw;
            }
        }
	}
}
