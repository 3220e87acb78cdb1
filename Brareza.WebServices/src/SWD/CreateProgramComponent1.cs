using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Collections.Generic;
using LogicBase.Framework;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core;
using Brareza.WebServices.SWD;
namespace Brareza.WebServices.SWD {
    /// <summary>
    /// This is a component which makes a web service call to the software management basic service
    /// </summary>
    [ComponentCategory("Brareza.Web Services.SWD")]
    [Serializable()]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
    [PropertyPageJoin("Advanced", new string[] {"Others"})]
    [PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
    [PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
    public class CreateProgramComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {
        /// <summary>
        /// Sets and Gets the Timeout
        /// </summary>
        /// <value>
        /// type: System.Int32.
        /// </value>
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(Int32), false, false)]
        [Category("Others")]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                // Every setter revalidates immediately, so the designer shows reasons as soon as a
                // value changes.
                IsValid(true);
            }
        }
        // The default of 10000 is used as the proxy timeout in milliseconds, which gives 10
        // seconds per call.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), (Int32)10000);
        /// <summary>
        /// Sets and Gets the Usage_Input_programName
        /// </summary>
        /// <value>
        /// Has different types of usages for the 'programName' variable. Click on the blue arrows on the left for further information.
        /// </value>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [System.ComponentModel.DisplayName("programName")]
        public WebParamUsageType Usage_Input_programName {
            get {
                return _usage_Input_programName;
            }
            set {
                _usage_Input_programName = value;
                IsValid(true);
            }
        }
        // AskCaller is the default for every input, so an empty input only raises a low-level
        // warning until the usage is changed to Required.
        private WebParamUsageType _usage_Input_programName = WebParamUsageType.AskCaller;
        /// <summary>
        /// Sets and Gets the programNameSee description of 'Usage' property above.
        /// </summary>
        /// <value>
        /// description: The name of the Notification Server package or item. No default value. 
        /// user friendly description: No description has been made for this property.. type: System.String.
        /// </value>
        [VariableType(typeof(String), false, false)]
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_programName", WebParamUsageType.Hardcode)]
        public VariableOrValueDataType programName {
            get {
                return this._programName;
            }
            set {
                this._programName = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _programName = new VariableOrValueDataType(typeof(String));
        /// <summary>
        /// Sets and Gets the Usage_Input_packageGuid
        /// </summary>
        /// <value>
        /// Has different types of usages for the 'packageGuid' variable. Click on the blue arrows on the left for further information.
        /// </value>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [System.ComponentModel.DisplayName("packageGuid")]
        public WebParamUsageType Usage_Input_packageGuid {
            get {
                return _usage_Input_packageGuid;
            }
            set {
                _usage_Input_packageGuid = value;
                IsValid(true);
            }
        }
        private WebParamUsageType _usage_Input_packageGuid = WebParamUsageType.AskCaller;
        /// <summary>
        /// Sets and Gets the packageGuidSee description of 'Usage' property above.
        /// </summary>
        /// <value>
        /// description: The package GUID. No default value. 
        /// user friendly description: No description has been made for this property.. type: System.String.
        /// </value>
        [VariableType(typeof(String), false, false)]
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_packageGuid", WebParamUsageType.Hardcode)]
        public VariableOrValueDataType packageGuid {
            get {
                return this._packageGuid;
            }
            set {
                this._packageGuid = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _packageGuid = new VariableOrValueDataType(typeof(String));
        /// <summary>
        /// Sets and Gets the Usage_Input_commandLine
        /// </summary>
        /// <value>
        /// Has different types of usages for the 'commandLine' variable. Click on the blue arrows on the left for further information.
        /// </value>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [System.ComponentModel.DisplayName("commandLine")]
        public WebParamUsageType Usage_Input_commandLine {
            get {
                return _usage_Input_commandLine;
            }
            set {
                _usage_Input_commandLine = value;
                IsValid(true);
            }
        }
        private WebParamUsageType _usage_Input_commandLine = WebParamUsageType.AskCaller;
        /// <summary>
        /// Sets and Gets the commandLineSee description of 'Usage' property above.
        /// </summary>
        /// <value>
        /// description: The command line for the program. No default value. 
        /// user friendly description: No description has been made for this property.. type: System.String.
        /// </value>
        [VariableType(typeof(String), false, false)]
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_commandLine", WebParamUsageType.Hardcode)]
        public VariableOrValueDataType commandLine {
            get {
                return this._commandLine;
            }
            set {
                this._commandLine = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _commandLine = new VariableOrValueDataType(typeof(String));
        /// <summary>
        /// Sets and Gets the Usage_Input_workingDirectory
        /// </summary>
        /// <value>
        /// Has different types of usages for the 'workingDirectory' variable. Click on the blue arrows on the left for further information.
        /// </value>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [System.ComponentModel.DisplayName("workingDirectory")]
        public WebParamUsageType Usage_Input_workingDirectory {
            get {
                return _usage_Input_workingDirectory;
            }
            set {
                _usage_Input_workingDirectory = value;
                IsValid(true);
            }
        }
        private WebParamUsageType _usage_Input_workingDirectory = WebParamUsageType.AskCaller;
        /// <summary>
        /// Sets and Gets the workingDirectorySee description of 'Usage' property above.
        /// </summary>
        /// <value>
        /// description: The working directory for the program. No default value. 
        /// user friendly description: No description has been made for this property.. type: System.String.
        /// </value>
        [VariableType(typeof(String), false, false)]
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_workingDirectory", WebParamUsageType.Hardcode)]
        public VariableOrValueDataType workingDirectory {
            get {
                return this._workingDirectory;
            }
            set {
                this._workingDirectory = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _workingDirectory = new VariableOrValueDataType(typeof(String));
        /// <summary>
        /// Sets and Gets the Usage_Input_sizeBytes
        /// </summary>
        /// <value>
        /// Has different types of usages for the 'sizeBytes' variable. Click on the blue arrows on the left for further information.
        /// </value>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [System.ComponentModel.DisplayName("sizeBytes")]
        public WebParamUsageType Usage_Input_sizeBytes {
            get {
                return _usage_Input_sizeBytes;
            }
            set {
                _usage_Input_sizeBytes = value;
                IsValid(true);
            }
        }
        private WebParamUsageType _usage_Input_sizeBytes = WebParamUsageType.AskCaller;
        /// <summary>
        /// Sets and Gets the sizeBytesSee description of 'Usage' property above.
        /// </summary>
        /// <value>
        /// description: The size in bytes of the package. No default value. 
        /// user friendly description: No description has been made for this property.. type: System.Int32.
        /// </value>
        [VariableType(typeof(Int32), false, false)]
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_sizeBytes", WebParamUsageType.Hardcode)]
        public VariableOrValueDataType sizeBytes {
            get {
                return this._sizeBytes;
            }
            set {
                this._sizeBytes = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _sizeBytes = new VariableOrValueDataType(typeof(Int32));
        /// <summary>
        /// Sets and Gets the Usage_Input_expectedDurationMinutes
        /// </summary>
        /// <value>
        /// Has different types of usages for the 'expectedDurationMinutes' variable. Click on the blue arrows on the left for further information.
        /// </value>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [System.ComponentModel.DisplayName("expectedDurationMinutes")]
        public WebParamUsageType Usage_Input_expectedDurationMinutes {
            get {
                return _usage_Input_expectedDurationMinutes;
            }
            set {
                _usage_Input_expectedDurationMinutes = value;
                IsValid(true);
            }
        }
        private WebParamUsageType _usage_Input_expectedDurationMinutes = WebParamUsageType.AskCaller;
        /// <summary>
        /// Sets and Gets the expectedDurationMinutesSee description of 'Usage' property above.
        /// </summary>
        /// <value>
        /// description: The expected duration in mintues. No default value. 
        /// user friendly description: No description has been made for this property.. type: System.Int32.
        /// </value>
        [VariableType(typeof(Int32), false, false)]
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_expectedDurationMinutes", WebParamUsageType.Hardcode)]
        public VariableOrValueDataType expectedDurationMinutes {
            get {
                return this._expectedDurationMinutes;
            }
            set {
                this._expectedDurationMinutes = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _expectedDurationMinutes = new VariableOrValueDataType(typeof(Int32));
        /// <summary>
        /// Sets and Gets the Usage_Input_terminateAfterMinutes
        /// </summary>
        /// <value>
        /// Has different types of usages for the 'terminateAfterMinutes' variable. Click on the blue arrows on the left for further information.
        /// </value>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [System.ComponentModel.DisplayName("terminateAfterMinutes")]
        public WebParamUsageType Usage_Input_terminateAfterMinutes {
            get {
                return _usage_Input_terminateAfterMinutes;
            }
            set {
                _usage_Input_terminateAfterMinutes = value;
                IsValid(true);
            }
        }
        private WebParamUsageType _usage_Input_terminateAfterMinutes = WebParamUsageType.AskCaller;
        /// <summary>
        /// Sets and Gets the terminateAfterMinutesSee description of 'Usage' property above.
        /// </summary>
        /// <value>
        /// description: The number of minutes to wait before terminating the program. No default value. 
        /// user friendly description: No description has been made for this property.. type: System.Int32.
        /// </value>
        [VariableType(typeof(Int32), false, false)]
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_terminateAfterMinutes", WebParamUsageType.Hardcode)]
        public VariableOrValueDataType terminateAfterMinutes {
            get {
                return this._terminateAfterMinutes;
            }
            set {
                this._terminateAfterMinutes = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _terminateAfterMinutes = new VariableOrValueDataType(typeof(Int32));
        /// <summary>
        /// Sets and Gets the Usage_Input_isInteractive
        /// </summary>
        /// <value>
        /// Has different types of usages for the 'isInteractive' variable. Click on the blue arrows on the left for further information.
        /// </value>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [System.ComponentModel.DisplayName("isInteractive")]
        public WebParamUsageType Usage_Input_isInteractive {
            get {
                return _usage_Input_isInteractive;
            }
            set {
                _usage_Input_isInteractive = value;
                IsValid(true);
            }
        }
        private WebParamUsageType _usage_Input_isInteractive = WebParamUsageType.AskCaller;
        /// <summary>
        /// Sets and Gets the isInteractiveSee description of 'Usage' property above.
        /// </summary>
        /// <value>
        /// description: Flag that indicates that the program is interactive. No default value. 
        /// user friendly description: No description has been made for this property.. type: System.Boolean.
        /// </value>
        [VariableType(typeof(Boolean), false, false)]
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_isInteractive", WebParamUsageType.Hardcode)]
        public VariableOrValueDataType isInteractive {
            get {
                return this._isInteractive;
            }
            set {
                this._isInteractive = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _isInteractive = new VariableOrValueDataType(typeof(Boolean));
        /// <summary>
        /// Sets and Gets the Usage_Input_runasLoggedInUser
        /// </summary>
        /// <value>
        /// Has different types of usages for the 'runasLoggedInUser' variable. Click on the blue arrows on the left for further information.
        /// </value>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [System.ComponentModel.DisplayName("runasLoggedInUser")]
        public WebParamUsageType Usage_Input_runasLoggedInUser {
            get {
                return _usage_Input_runasLoggedInUser;
            }
            set {
                _usage_Input_runasLoggedInUser = value;
                IsValid(true);
            }
        }
        private WebParamUsageType _usage_Input_runasLoggedInUser = WebParamUsageType.AskCaller;
        /// <summary>
        /// Sets and Gets the runasLoggedInUserSee description of 'Usage' property above.
        /// </summary>
        /// <value>
        /// description: Flag that indicates that the program should be run as the logged in user. No default value. 
        /// user friendly description: No description has been made for this property.. type: System.Boolean.
        /// </value>
        [VariableType(typeof(Boolean), false, false)]
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_runasLoggedInUser", WebParamUsageType.Hardcode)]
        public VariableOrValueDataType runasLoggedInUser {
            get {
                return this._runasLoggedInUser;
            }
            set {
                this._runasLoggedInUser = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _runasLoggedInUser = new VariableOrValueDataType(typeof(Boolean));
        /// <summary>
        /// Sets and Gets the Usage_Input_runOnceForEachLoggedOnUser
        /// </summary>
        /// <value>
        /// Has different types of usages for the 'runOnceForEachLoggedOnUser' variable. Click on the blue arrows on the left for further information.
        /// </value>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [System.ComponentModel.DisplayName("runOnceForEachLoggedOnUser")]
        public WebParamUsageType Usage_Input_runOnceForEachLoggedOnUser {
            get {
                return _usage_Input_runOnceForEachLoggedOnUser;
            }
            set {
                _usage_Input_runOnceForEachLoggedOnUser = value;
                IsValid(true);
            }
        }
        private WebParamUsageType _usage_Input_runOnceForEachLoggedOnUser = WebParamUsageType.AskCaller;
        /// <summary>
        /// Sets and Gets the runOnceForEachLoggedOnUserSee description of 'Usage' property above.
        /// </summary>
        /// <value>
        /// description: Flag that indicates if the the command should be run first time a user logs in. No default value. 
        /// user friendly description: No description has been made for this property.. type: System.Boolean.
        /// </value>
        [VariableType(typeof(Boolean), false, false)]
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_runOnceForEachLoggedOnUser", WebParamUsageType.Hardcode)]
        public VariableOrValueDataType runOnceForEachLoggedOnUser {
            get {
                return this._runOnceForEachLoggedOnUser;
            }
            set {
                this._runOnceForEachLoggedOnUser = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _runOnceForEachLoggedOnUser = new VariableOrValueDataType(typeof(Boolean));
        // Not validated through IsValid on change. The Url check in RunValidation reads this
        // field, so toggling it only affects validation on the next validation pass.
        private bool overrideDefaultUrl = false;
        [Category("relative url")]
        [PropertyIndex(0)]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        [Category("relative url")]
        [PropertyIndex(1)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                IsValid(true);
            }
        }
        VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
        /// <summary>
        /// Sets and Gets the CanReturnNull
        /// </summary>
        /// <value>
        /// description: If true, then data may be null. type: System.Boolean.
        /// </value>
        [Category("outputs")]
        [PropertyIndex(0)]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                _canReturnNull = value;
                IsValid(true);
            }
        }
        // When false, a null service result is turned into an exception in Run.
        private bool _canReturnNull = false;
        /// <summary>
        /// Sets and Gets the Result
        /// </summary>
        /// <value>
        /// description: Returns the software program information as a SWDItemDetails object. No default value. type: Brareza.WebServices.SWD.SWDItemDetails.
        /// </value>
        [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(Brareza.WebServices.SWD.SWDItemDetails), false, true)]
        [StringNotEmptyRule()]
        [Category("outputs")]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                IsValid(true);
            }
        }
        // The default variable name is used as the workflow variable that later steps read.
        // Renaming it breaks bindings in existing workflows.
        private string _Result = "CreateProgramComponent1Result";
        public CreateProgramComponent1() {
            // The default address is only filled in while the designer is running, so components
            // created at run time keep an empty default. A saved value is restored by
            // ReadFromStream instead.
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
            }
        }
        // Each input is checked only when it is not filled in. Required produces a blocking
        // reason, AskCaller produces a low-level warning, and any other usage, such as Hardcode,
        // adds nothing.
        protected override LogicBase.Framework.InvalidReason[] RunValidation() {
            LogicBase.Framework.InvalidReasonsList reasons = new LogicBase.Framework.InvalidReasonsList();
            // Validate programName
            if (!this._programName.IsFilledIn()) {
                if (this._usage_Input_programName == WebParamUsageType.Required)
                    reasons.Add(new InvalidReason(this, "'programName' must be filled in", "programName"));
                else if (this._usage_Input_programName == WebParamUsageType.AskCaller)
                    reasons.Add(new InvalidReason(this, "'programName' is empty", BreakLevel.Low, "programName"));
            }
            // Validate packageGuid
            if (!this._packageGuid.IsFilledIn()) {
                if (this._usage_Input_packageGuid == WebParamUsageType.Required)
                    reasons.Add(new InvalidReason(this, "'packageGuid' must be filled in", "packageGuid"));
                else if (this._usage_Input_packageGuid == WebParamUsageType.AskCaller)
                    reasons.Add(new InvalidReason(this, "'packageGuid' is empty", BreakLevel.Low, "packageGuid"));
            }
            // Validate commandLine
            if (!this._commandLine.IsFilledIn()) {
                if (this._usage_Input_commandLine == WebParamUsageType.Required)
                    reasons.Add(new InvalidReason(this, "'commandLine' must be filled in", "commandLine"));
                else if (this._usage_Input_commandLine == WebParamUsageType.AskCaller)
                    reasons.Add(new InvalidReason(this, "'commandLine' is empty", BreakLevel.Low, "commandLine"));
            }
            // Validate workingDirectory
            if (!this._workingDirectory.IsFilledIn()) {
                if (this._usage_Input_workingDirectory == WebParamUsageType.Required)
                    reasons.Add(new InvalidReason(this, "'workingDirectory' must be filled in", "workingDirectory"));
                else if (this._usage_Input_workingDirectory == WebParamUsageType.AskCaller)
                    reasons.Add(new InvalidReason(this, "'workingDirectory' is empty", BreakLevel.Low, "workingDirectory"));
            }
            // Validate sizeBytes
            if (!this._sizeBytes.IsFilledIn()) {
                if (this._usage_Input_sizeBytes == WebParamUsageType.Required)
                    reasons.Add(new InvalidReason(this, "'sizeBytes' must be filled in", "sizeBytes"));
                else if (this._usage_Input_sizeBytes == WebParamUsageType.AskCaller)
                    reasons.Add(new InvalidReason(this, "'sizeBytes' is empty", BreakLevel.Low, "sizeBytes"));
            }
            // Validate expectedDurationMinutes
            if (!this._expectedDurationMinutes.IsFilledIn()) {
                if (this._usage_Input_expectedDurationMinutes == WebParamUsageType.Required)
                    reasons.Add(new InvalidReason(this, "'expectedDurationMinutes' must be filled in", "expectedDurationMinutes"));
                else if (this._usage_Input_expectedDurationMinutes == WebParamUsageType.AskCaller)
                    reasons.Add(new InvalidReason(this, "'expectedDurationMinutes' is empty", BreakLevel.Low, "expectedDurationMinutes"));
            }
            // Validate terminateAfterMinutes
            if (!this._terminateAfterMinutes.IsFilledIn()) {
                if (this._usage_Input_terminateAfterMinutes == WebParamUsageType.Required)
                    reasons.Add(new InvalidReason(this, "'terminateAfterMinutes' must be filled in", "terminateAfterMinutes"));
                else if (this._usage_Input_terminateAfterMinutes == WebParamUsageType.AskCaller)
                    reasons.Add(new InvalidReason(this, "'terminateAfterMinutes' is empty", BreakLevel.Low, "terminateAfterMinutes"));
            }
            // Validate isInteractive
            if (!this._isInteractive.IsFilledIn()) {
                if (this._usage_Input_isInteractive == WebParamUsageType.Required)
                    reasons.Add(new InvalidReason(this, "'isInteractive' must be filled in", "isInteractive"));
                else if (this._usage_Input_isInteractive == WebParamUsageType.AskCaller)
                    reasons.Add(new InvalidReason(this, "'isInteractive' is empty", BreakLevel.Low, "isInteractive"));
            }
            // Validate runasLoggedInUser
            if (!this._runasLoggedInUser.IsFilledIn()) {
                if (this._usage_Input_runasLoggedInUser == WebParamUsageType.Required)
                    reasons.Add(new InvalidReason(this, "'runasLoggedInUser' must be filled in", "runasLoggedInUser"));
                else if (this._usage_Input_runasLoggedInUser == WebParamUsageType.AskCaller)
                    reasons.Add(new InvalidReason(this, "'runasLoggedInUser' is empty", BreakLevel.Low, "runasLoggedInUser"));
            }
            // Validate runOnceForEachLoggedOnUser
            if (!this._runOnceForEachLoggedOnUser.IsFilledIn()) {
                if (this._usage_Input_runOnceForEachLoggedOnUser == WebParamUsageType.Required)
                    reasons.Add(new InvalidReason(this, "'runOnceForEachLoggedOnUser' must be filled in", "runOnceForEachLoggedOnUser"));
                else if (this._usage_Input_runOnceForEachLoggedOnUser == WebParamUsageType.AskCaller)
                    reasons.Add(new InvalidReason(this, "'runOnceForEachLoggedOnUser' is empty", BreakLevel.Low, "runOnceForEachLoggedOnUser"));
            }
            // A missing Url only counts when the override is on, and even then it is reported at
            // low level. Because of that, a run can still reach the proxy with an empty Url.
            if((this.overrideDefaultUrl) && (!this._Url.IsFilledIn())) {
                 reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low, "Url"));
            }
            // An empty list means the component is valid.
            return reasons.GetInvalidReasons();
        }
        // The keys written here must match the keys read in ReadFromStream exactly. Renaming a
        // field's key makes saved workflows fall back to the field defaults.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_programName", _usage_Input_programName);
            stream.AddValue("_programName", _programName);
            stream.AddValue("_usage_Input_packageGuid", _usage_Input_packageGuid);
            stream.AddValue("_packageGuid", _packageGuid);
            stream.AddValue("_usage_Input_commandLine", _usage_Input_commandLine);
            stream.AddValue("_commandLine", _commandLine);
            stream.AddValue("_usage_Input_workingDirectory", _usage_Input_workingDirectory);
            stream.AddValue("_workingDirectory", _workingDirectory);
            stream.AddValue("_usage_Input_sizeBytes", _usage_Input_sizeBytes);
            stream.AddValue("_sizeBytes", _sizeBytes);
            stream.AddValue("_usage_Input_expectedDurationMinutes", _usage_Input_expectedDurationMinutes);
            stream.AddValue("_expectedDurationMinutes", _expectedDurationMinutes);
            stream.AddValue("_usage_Input_terminateAfterMinutes", _usage_Input_terminateAfterMinutes);
            stream.AddValue("_terminateAfterMinutes", _terminateAfterMinutes);
            stream.AddValue("_usage_Input_isInteractive", _usage_Input_isInteractive);
            stream.AddValue("_isInteractive", _isInteractive);
            stream.AddValue("_usage_Input_runasLoggedInUser", _usage_Input_runasLoggedInUser);
            stream.AddValue("_runasLoggedInUser", _runasLoggedInUser);
            stream.AddValue("_usage_Input_runOnceForEachLoggedOnUser", _usage_Input_runOnceForEachLoggedOnUser);
            stream.AddValue("_runOnceForEachLoggedOnUser", _runOnceForEachLoggedOnUser);
        }
        // Most values are read only when present, so workflows saved before a field existed still
        // load with that field's default.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // _Timeout and _Result are read without a presence check, so every saved stream is
            // expected to contain both keys.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
            // Result is the name of the output variable, not the returned object. The object
            // itself is stored under this name by Run.
            _Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_programName")) this._usage_Input_programName = (WebParamUsageType)stream.GetValue("_usage_Input_programName", typeof(WebParamUsageType));
            if (stream.ContainsValue("_programName")) this._programName = (VariableOrValueDataType)stream.GetValue("_programName", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_packageGuid")) this._usage_Input_packageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_packageGuid", typeof(WebParamUsageType));
            if (stream.ContainsValue("_packageGuid")) this._packageGuid = (VariableOrValueDataType)stream.GetValue("_packageGuid", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_commandLine")) this._usage_Input_commandLine = (WebParamUsageType)stream.GetValue("_usage_Input_commandLine", typeof(WebParamUsageType));
            if (stream.ContainsValue("_commandLine")) this._commandLine = (VariableOrValueDataType)stream.GetValue("_commandLine", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_workingDirectory")) this._usage_Input_workingDirectory = (WebParamUsageType)stream.GetValue("_usage_Input_workingDirectory", typeof(WebParamUsageType));
            if (stream.ContainsValue("_workingDirectory")) this._workingDirectory = (VariableOrValueDataType)stream.GetValue("_workingDirectory", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_sizeBytes")) this._usage_Input_sizeBytes = (WebParamUsageType)stream.GetValue("_usage_Input_sizeBytes", typeof(WebParamUsageType));
            if (stream.ContainsValue("_sizeBytes")) this._sizeBytes = (VariableOrValueDataType)stream.GetValue("_sizeBytes", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_expectedDurationMinutes")) this._usage_Input_expectedDurationMinutes = (WebParamUsageType)stream.GetValue("_usage_Input_expectedDurationMinutes", typeof(WebParamUsageType));
            if (stream.ContainsValue("_expectedDurationMinutes")) this._expectedDurationMinutes = (VariableOrValueDataType)stream.GetValue("_expectedDurationMinutes", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_terminateAfterMinutes")) this._usage_Input_terminateAfterMinutes = (WebParamUsageType)stream.GetValue("_usage_Input_terminateAfterMinutes", typeof(WebParamUsageType));
            if (stream.ContainsValue("_terminateAfterMinutes")) this._terminateAfterMinutes = (VariableOrValueDataType)stream.GetValue("_terminateAfterMinutes", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_isInteractive")) this._usage_Input_isInteractive = (WebParamUsageType)stream.GetValue("_usage_Input_isInteractive", typeof(WebParamUsageType));
            if (stream.ContainsValue("_isInteractive")) this._isInteractive = (VariableOrValueDataType)stream.GetValue("_isInteractive", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_runasLoggedInUser")) this._usage_Input_runasLoggedInUser = (WebParamUsageType)stream.GetValue("_usage_Input_runasLoggedInUser", typeof(WebParamUsageType));
            if (stream.ContainsValue("_runasLoggedInUser")) this._runasLoggedInUser = (VariableOrValueDataType)stream.GetValue("_runasLoggedInUser", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_runOnceForEachLoggedOnUser")) this._usage_Input_runOnceForEachLoggedOnUser = (WebParamUsageType)stream.GetValue("_usage_Input_runOnceForEachLoggedOnUser", typeof(WebParamUsageType));
            if (stream.ContainsValue("_runOnceForEachLoggedOnUser")) this._runOnceForEachLoggedOnUser = (VariableOrValueDataType)stream.GetValue("_runOnceForEachLoggedOnUser", typeof(VariableOrValueDataType));
        }
        // Declares the output variable to the workflow so later steps can bind to it. An empty or
        // null Result name declares nothing, and the nullable flag follows CanReturnNull.
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> data = new List<DataDefinition>();
            // This guards against declaring a variable with no name. The StringNotEmptyRule on
            // Result already flags that case at design time.
            if ((Result != null) && (Result != "")) {
                data.Add(new DataDefinition(Result, typeof(Brareza.WebServices.SWD.SWDItemDetails), false, CanReturnNull));
            }
            return data.ToArray();
        }
        public override void Run(IData data) {
            Object lNull = null;
            bool lNotNull = true;
            try {
                // The value is read before the usage is checked, so a variable that cannot be
                // resolved still fails here even when the usage is Hardcode.
                string programName = (string) this.programName.GetValue(data);
                if (this._usage_Input_programName != WebParamUsageType.Hardcode) {
                    if (this.IsDebugEnabled) {
                        if (programName != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "programName", typeof(string), programName));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "programName", typeof(string)));
                    }
                } else {
                    // A Hardcode usage for a value-type parameter always throws here, because a
                    // value type cannot hold the null that Hardcode would pass. For string
                    // parameters this check is always false, so Hardcode sends null to the
                    // service.
                    if (typeof(string).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    programName = (string)lNull;
                }
                string packageGuid = (string) this.packageGuid.GetValue(data);
                if (this._usage_Input_packageGuid != WebParamUsageType.Hardcode) {
                    if (this.IsDebugEnabled) {
                        if (packageGuid != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "packageGuid", typeof(string), packageGuid));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "packageGuid", typeof(string)));
                    }
                } else {
                    if (typeof(string).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    packageGuid = (string)lNull;
                }
                string commandLine = (string) this.commandLine.GetValue(data);
                if (this._usage_Input_commandLine != WebParamUsageType.Hardcode) {
                    if (this.IsDebugEnabled) {
                        if (commandLine != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "commandLine", typeof(string), commandLine));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "commandLine", typeof(string)));
                    }
                } else {
                    if (typeof(string).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    commandLine = (string)lNull;
                }
                string workingDirectory = (string) this.workingDirectory.GetValue(data);
                if (this._usage_Input_workingDirectory != WebParamUsageType.Hardcode) {
                    if (this.IsDebugEnabled) {
                        if (workingDirectory != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "workingDirectory", typeof(string), workingDirectory));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "workingDirectory", typeof(string)));
                    }
                } else {
                    if (typeof(string).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    workingDirectory = (string)lNull;
                }
                // The direct cast to int throws if the resolved value is null or of another boxed
                // type, for example a long or a string "5". The design-time validation only
                // reports an empty value as a low-level reason under AskCaller, so an empty
                // sizeBytes can reach this cast.
                int sizeBytes = (int) this.sizeBytes.GetValue(data);
                if (this._usage_Input_sizeBytes != WebParamUsageType.Hardcode) {
                    if (this.IsDebugEnabled) {
                        // lNotNull is reset to true for each value-type parameter so the same
                        // logging pattern as for reference types can be kept. For a value type it
                        // is always true here.
                        lNotNull = true; // value types are never null
                        if (lNotNull) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sizeBytes", typeof(Int32), sizeBytes));
                    }
                } else {
                    // int is a value type, so choosing Hardcode for sizeBytes always fails at run
                    // time with this exception. The cast of null to int below is never reached.
                    if (typeof(int).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    sizeBytes = (int)lNull;
                }
                int expectedDurationMinutes = (int) this.expectedDurationMinutes.GetValue(data);
                if (this._usage_Input_expectedDurationMinutes != WebParamUsageType.Hardcode) {
                    if (this.IsDebugEnabled) {
                        lNotNull = true; // value types are never null
                        if (lNotNull) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "expectedDurationMinutes", typeof(Int32), expectedDurationMinutes));
                    }
                } else {
                    if (typeof(int).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    expectedDurationMinutes = (int)lNull;
                }
                int terminateAfterMinutes = (int) this.terminateAfterMinutes.GetValue(data);
                if (this._usage_Input_terminateAfterMinutes != WebParamUsageType.Hardcode) {
                    if (this.IsDebugEnabled) {
                        lNotNull = true; // value types are never null
                        if (lNotNull) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "terminateAfterMinutes", typeof(Int32), terminateAfterMinutes));
                    }
                } else {
                    if (typeof(int).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    terminateAfterMinutes = (int)lNull;
                }
                // The direct cast to bool throws when the resolved value is null, so an empty flag
                // under AskCaller fails here rather than defaulting to false.
                bool isInteractive = (bool) this.isInteractive.GetValue(data);
                if (this._usage_Input_isInteractive != WebParamUsageType.Hardcode) {
                    if (this.IsDebugEnabled) {
                        lNotNull = true; // value types are never null
                        if (lNotNull) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "isInteractive", typeof(Boolean), isInteractive));
                    }
                } else {
                    // bool is a value type, so choosing Hardcode for isInteractive always throws
                    // here instead of sending a value.
                    if (typeof(bool).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    isInteractive = (bool)lNull;
                }
                bool runasLoggedInUser = (bool) this.runasLoggedInUser.GetValue(data);
                if (this._usage_Input_runasLoggedInUser != WebParamUsageType.Hardcode) {
                    if (this.IsDebugEnabled) {
                        lNotNull = true; // value types are never null
                        if (lNotNull) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "runasLoggedInUser", typeof(Boolean), runasLoggedInUser));
                    }
                } else {
                    if (typeof(bool).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    runasLoggedInUser = (bool)lNull;
                }
                bool runOnceForEachLoggedOnUser = (bool) this.runOnceForEachLoggedOnUser.GetValue(data);
                if (this._usage_Input_runOnceForEachLoggedOnUser != WebParamUsageType.Hardcode) {
                    if (this.IsDebugEnabled) {
                        lNotNull = true; // value types are never null
                        if (lNotNull) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "runOnceForEachLoggedOnUser", typeof(Boolean), runOnceForEachLoggedOnUser));
                    }
                } else {
                    if (typeof(bool).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    runOnceForEachLoggedOnUser = (bool)lNull;
                }
                // A name that does not resolve to a string becomes null through the as cast rather
                // than throwing. What the helper then does with a null name is left to the helper.
                string nsName  = this.NotificationServerName.GetValue(data) as string;
                if (this.IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
                // The Url is read even when the override is off, because the helper takes it as
                // input when building the service address.
                string autoUrl = (string) this.Url.GetValue(data);
                if (this.IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                if (this.IsDebugEnabled) LogDebug(data, "Url = " + autoUrl);
                int timeout    = (int) this.Timeout.GetValue(data);
                if (this.IsDebugEnabled) LogDebug(data, "Timeout = " + timeout.ToString());
                // The token comes from an earlier component in the workflow. Without one, the call
                // cannot authenticate, so the step stops before the proxy is built.
                ProxySecurityToken token = this.GetSecurityToken(data);
                if ((token == null)) {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                Brareza.WebServices.SWD.SoftwareManagementBasicService wsCall = new Brareza.WebServices.SWD.SoftwareManagementBasicService();
                // Authentication is applied to the proxy before its Url is set, so the credentials
                // set up by the token do not depend on which endpoint is chosen.
                token.SetAuthentication(wsCall);
                // With the override on, the configured Url is used exactly as given. Otherwise the
                // helper combines it with the Notification Server name, so the design-time default
                // still matters when the override is off.
                if(this.overrideDefaultUrl) {
                    wsCall.Url     = autoUrl;
                } else {
                    wsCall.Url     = ASDKServiceHelper.GetServiceUrl(autoUrl, nsName);
                }
                // Timeout is in milliseconds, as the proxy's Timeout property expects. The default
                // of 10000 therefore gives the call 10 seconds.
                wsCall.Timeout = timeout;
                if (this.IsDebugEnabled) LogDebug(data, "Actual Url = " + wsCall.Url);
                // The arguments are passed by position in the order the service method declares.
                // Reordering either list silently swaps values of the same type, for example the
                // three int or the three bool parameters.
                Brareza.WebServices.SWD.SWDItemDetails ret = wsCall.CreateProgram(programName, packageGuid, commandLine, workingDirectory, sizeBytes, expectedDurationMinutes, terminateAfterMinutes, isInteractive, runasLoggedInUser, runOnceForEachLoggedOnUser);
                // A null result with CanReturnNull set leaves the Result variable unassigned
                // rather than storing null. Later steps must therefore handle a missing entry,
                // which matches the nullable flag declared in GetAddedData.
                if(ret != null) {
                    // The returned details are stored under the variable name held in Result,
                    // which GetAddedData declared with the same type.
                    data[Result] = ret;
                } else if (!CanReturnNull) {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }
                if (this.IsDebugEnabled) LogDebug(data, "done!");
            } catch (Exception ex) {
                if (this.IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
                // Rethrowing with a bare throw keeps the original stack trace, and the exception
                // type reaches the workflow engine unchanged.
                throw;
            }
        }
    }
}
