/*
 * Wraps one call to the ModifyProgramExDetail web method as a single-path workflow component whose
 * ten string inputs, service URL, timeout and result name are set in a property sheet. Each input
 * pairs a VariableOrValueDataType holding its value with a WebParamUsageType. RunValidation uses
 * that pair to report blank values as errors or warnings, and Run uses it to send either the
 * resolved value or null. WriteToStream and ReadFromStream persist the same fields under matching
 * string keys, so a key changed in one must change in the other. At run time the component
 * resolves every input from the data, authenticates a fresh proxy with the security token, chooses
 * its URL, calls the service and stores the answer under the variable named by Result, which
 * GetAddedData declares as a bool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Brareza.WebServices.SWD.Program;



using LogicBase.Core;
using LogicBase.Core.Utilities;
using LogicBase.Framework;

using LogicBase.Brareza;

using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;

using LogicBase.Core.Utilities.PropertySheets;

using LogicBase.Core.PropertySheets;

using LogicBase.Brareza.ASDKGenerator;

using LogicBase.Components.Default.Security;


namespace Brareza.WebServices.SWD.Program
{
    /// <summary>
    /// PropertyPageJoin groups the Category names used on the properties below under the five pages
    /// listed in PropertyPageOrder. For example, the "inputs" and "outputs" categories sit on the
    /// Configuration page, and "input params" sits on Params Usage.
    /// </summary>
    [Serializable, ComponentCategory("Brareza.Web Services.SWD.Program"), PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"), PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs"), PropertyPageJoin("Advanced", "Others"), PropertyPageJoin("Params Usage", "input params", "output params")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    public class ModifyProgramExDetailComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, LogicBase.Core.ISinglePathDataAdded
    {
        /// <summary>
        /// Decides in Run whether Url is used as the complete service address or is passed,
        /// together with the server name, to ASDKServiceHelper.GetServiceUrl. RunValidation checks
        /// Url for blankness only while this flag is true.
        /// </summary>
        private bool overrideDefaultUrl;
        /// <summary>
        /// Resolved in Run, cast to int and assigned unchanged to the proxy's Timeout. A newly
        /// constructed component starts with the value 10000.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), (object)10000);
        /// <summary>
        /// Every usage field starts at Include. A new component therefore sends all ten inputs, and
        /// RunValidation reports each blank one as a NoBreak warning until its usage is changed to
        /// Add or Ignore.
        /// </summary>
        private WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.Include;
        /// <summary>
        /// Each input holder is typed string, which matches the (string) casts in Run and the order
        /// of the string arguments passed to ModifyProgramExDetail.
        /// </summary>
        private VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sProgramName = WebParamUsageType.Include;
        private VariableOrValueDataType _sProgramName = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sCommandLine = WebParamUsageType.Include;
        private VariableOrValueDataType _sCommandLine = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sProgramDescription = WebParamUsageType.Include;
        private VariableOrValueDataType _sProgramDescription = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sProgramWorkingDirectory = WebParamUsageType.Include;
        private VariableOrValueDataType _sProgramWorkingDirectory = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sEstimatedDiskSpace = WebParamUsageType.Include;
        private VariableOrValueDataType _sEstimatedDiskSpace = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sEstimatedRunTime = WebParamUsageType.Include;
        private VariableOrValueDataType _sEstimatedRunTime = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sTerminateAfter = WebParamUsageType.Include;
        private VariableOrValueDataType _sTerminateAfter = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sSuccessCodes = WebParamUsageType.Include;
        private VariableOrValueDataType _sSuccessCodes = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sFailureCodes = WebParamUsageType.Include;
        private VariableOrValueDataType _sFailureCodes = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// Carries no default value except the one the constructor sets while in design mode.
        /// </summary>
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// Passed to GetAddedData as the nullability flag of the declared result variable; Run
        /// itself never reads it.
        /// </summary>
        private bool _canReturnNull = false;
        /// <summary>
        /// Holds the name of the data variable that Run writes the service result into, not the
        /// result itself. The initial name is used until the user renames it.
        /// </summary>
        private string _Result = "ModifyProgramExDetailComponentResult";

        /// <summary>
        /// Fills a default service address only while DesignMode.IsInDesignMode is true. A
        /// component constructed outside the designer leaves Url without a default set here.
        /// </summary>
        public ModifyProgramExDetailComponent()
        {
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://nsserver.example/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
            }
        }

        /// <summary>
        /// VariableOrValueNotEmptyRule marks Timeout as required. VariableType(typeof(int)) matches
        /// the (int) cast applied to its resolved value in Run.
        /// </summary>
        [VariableOrValueNotEmptyRule]
        [Category("Others")]
        [VariableType(typeof(int))]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                // Every setter in this class calls IsValid(true) after storing its value, except
                // the OverrideDefaultUrl setter.
                IsValid(true);
            }
        }
        /// <summary>
        /// Chooses how sProgramGuid is treated. Ignore hides the value property and makes Run send
        /// null. Include sends the value and only warns when it is blank. Add sends the value and
        /// turns a blank one into a validation error.
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sProgramGuid")]
        public WebParamUsageType Usage_Input_sProgramGuid
        {
            get
            {
                return _usage_Input_sProgramGuid;
            }
            set
            {
                this._usage_Input_sProgramGuid = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Resolved against the current data in Run. The HideIfValueIs attribute hides it while its
        /// usage is Ignore, yet Run still resolves it before replacing it with null.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sProgramGuid", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sProgramGuid
        {
            get
            {
                return this._sProgramGuid;
            }
            set
            {
                this._sProgramGuid = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Usage switch for sProgramName, with the same three cases as Usage_Input_sProgramGuid.
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sProgramName")]
        public WebParamUsageType Usage_Input_sProgramName
        {
            get
            {
                return _usage_Input_sProgramName;
            }
            set
            {
                this._usage_Input_sProgramName = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Second argument of the service call. It is hidden while Usage_Input_sProgramName is
        /// Ignore.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sProgramName", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sProgramName
        {
            get
            {
                return this._sProgramName;
            }
            set
            {
                this._sProgramName = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Usage switch for sCommandLine; Add makes a blank command line block validation.
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sCommandLine")]
        public WebParamUsageType Usage_Input_sCommandLine
        {
            get
            {
                return _usage_Input_sCommandLine;
            }
            set
            {
                this._usage_Input_sCommandLine = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Third argument of the service call, resolved as a string from a literal or a variable.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sCommandLine", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sCommandLine
        {
            get
            {
                return this._sCommandLine;
            }
            set
            {
                this._sCommandLine = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Usage switch for sProgramDescription. Its three cases behave exactly as for the other
        /// inputs.
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sProgramDescription")]
        public WebParamUsageType Usage_Input_sProgramDescription
        {
            get
            {
                return _usage_Input_sProgramDescription;
            }
            set
            {
                this._usage_Input_sProgramDescription = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Fourth argument of the service call. It is hidden while its usage is Ignore.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sProgramDescription", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sProgramDescription
        {
            get
            {
                return this._sProgramDescription;
            }
            set
            {
                this._sProgramDescription = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Usage switch for sProgramWorkingDirectory.
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sProgramWorkingDirectory")]
        public WebParamUsageType Usage_Input_sProgramWorkingDirectory
        {
            get
            {
                return _usage_Input_sProgramWorkingDirectory;
            }
            set
            {
                this._usage_Input_sProgramWorkingDirectory = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Fifth argument of the service call, resolved as a string.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sProgramWorkingDirectory", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sProgramWorkingDirectory
        {
            get
            {
                return this._sProgramWorkingDirectory;
            }
            set
            {
                this._sProgramWorkingDirectory = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Usage switch for sEstimatedDiskSpace.
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sEstimatedDiskSpace")]
        public WebParamUsageType Usage_Input_sEstimatedDiskSpace
        {
            get
            {
                return _usage_Input_sEstimatedDiskSpace;
            }
            set
            {
                this._usage_Input_sEstimatedDiskSpace = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Typed string even though it carries a size, because the service call receives it as a
        /// string. Run applies no numeric parsing.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sEstimatedDiskSpace", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sEstimatedDiskSpace
        {
            get
            {
                return this._sEstimatedDiskSpace;
            }
            set
            {
                this._sEstimatedDiskSpace = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Usage switch for sEstimatedRunTime.
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sEstimatedRunTime")]
        public WebParamUsageType Usage_Input_sEstimatedRunTime
        {
            get
            {
                return _usage_Input_sEstimatedRunTime;
            }
            set
            {
                this._usage_Input_sEstimatedRunTime = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Seventh argument of the service call, passed as the string it resolves to without any
        /// conversion.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sEstimatedRunTime", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sEstimatedRunTime
        {
            get
            {
                return this._sEstimatedRunTime;
            }
            set
            {
                this._sEstimatedRunTime = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Usage switch for sTerminateAfter.
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sTerminateAfter")]
        public WebParamUsageType Usage_Input_sTerminateAfter
        {
            get
            {
                return _usage_Input_sTerminateAfter;
            }
            set
            {
                this._usage_Input_sTerminateAfter = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Eighth argument of the service call, passed through as a string.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sTerminateAfter", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sTerminateAfter
        {
            get
            {
                return this._sTerminateAfter;
            }
            set
            {
                this._sTerminateAfter = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Usage switch for sSuccessCodes.
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sSuccessCodes")]
        public WebParamUsageType Usage_Input_sSuccessCodes
        {
            get
            {
                return _usage_Input_sSuccessCodes;
            }
            set
            {
                this._usage_Input_sSuccessCodes = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Ninth argument of the service call. Whatever text it resolves to is sent as one string.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sSuccessCodes", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sSuccessCodes
        {
            get
            {
                return this._sSuccessCodes;
            }
            set
            {
                this._sSuccessCodes = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Usage switch for sFailureCodes, the last of the ten inputs.
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sFailureCodes")]
        public WebParamUsageType Usage_Input_sFailureCodes
        {
            get
            {
                return _usage_Input_sFailureCodes;
            }
            set
            {
                this._usage_Input_sFailureCodes = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Tenth and last argument of the service call.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sFailureCodes", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sFailureCodes
        {
            get
            {
                return this._sFailureCodes;
            }
            set
            {
                this._sFailureCodes = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// PropertyIndex 0 places this flag before Url in the relative url category. Url is hidden
        /// while this flag is false.
        /// </summary>
        [DefaultValue(false), PropertyIndex(0), Category("relative url")]
        public bool OverrideDefaultUrl
        {
            get
            {
                return this.overrideDefaultUrl;
            }
            set
            {
                // Stores the flag only, with no IsValid(true) call after it.
                this.overrideDefaultUrl = value;
            }
        }
        /// <summary>
        /// Hidden while OverrideDefaultUrl is false, but Run still resolves it in both cases. In
        /// that case it is handed to ASDKServiceHelper.GetServiceUrl along with the server name.
        /// </summary>
        [HideIfValueIs("OverrideDefaultUrl", false), Category("relative url"), PropertyIndex(1), VariableType(typeof(string))]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Affects only the DataDefinition that GetAddedData builds for the result variable.
        /// </summary>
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
        /// <summary>
        /// Holds a variable name picked through VariableTypeEditor, and StringNotEmptyRule requires
        /// it to be non-empty. The bool variable type agrees with the type GetAddedData declares
        /// for it.
        /// </summary>
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), VariableType(typeof(bool), false, true), StringNotEmptyRule, Category("outputs")]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Collects one InvalidReason per problem and returns them all together. Later checks run
        /// even after earlier ones fail, so every blank input is reported in the same pass.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            
            // For a blank sProgramGuid, Add yields a reason built without a BreakLevel argument,
            // Include yields one at BreakLevel.NoBreak, and Ignore yields nothing. A filled-in
            // value yields nothing under any usage. The last argument of each reason is the
            // property name it refers to.
            if (!this._sProgramGuid.IsFilledIn())
            {
                if (_usage_Input_sProgramGuid == WebParamUsageType.Add)
                    invalidReasonsList.Add(new InvalidReason(this, "'sProgramGuid' must be filled in", "sProgramGuid"));
                else if (_usage_Input_sProgramGuid == WebParamUsageType.Include)
                    invalidReasonsList.Add(new InvalidReason(this, "'sProgramGuid' is empty", BreakLevel.NoBreak, "sProgramGuid"));
            }
           
            // The same three-way check as for sProgramGuid, applied to sProgramName.
            if (!this._sProgramName.IsFilledIn())
            {
                if (_usage_Input_sProgramName == WebParamUsageType.Add)
                    invalidReasonsList.Add(new InvalidReason(this, "'sProgramName' must be filled in", "sProgramName"));
                else if (_usage_Input_sProgramName == WebParamUsageType.Include)
                    invalidReasonsList.Add(new InvalidReason(this, "'sProgramName' is empty", BreakLevel.NoBreak, "sProgramName"));
            }
           
            // The same check applied to sCommandLine; a blank command line set to Add is reported
            // without a BreakLevel argument.
            if (!this._sCommandLine.IsFilledIn())
            {
                if (_usage_Input_sCommandLine == WebParamUsageType.Add)
                    invalidReasonsList.Add(new InvalidReason(this, "'sCommandLine' must be filled in", "sCommandLine"));
                else if (_usage_Input_sCommandLine == WebParamUsageType.Include)
                    invalidReasonsList.Add(new InvalidReason(this, "'sCommandLine' is empty", BreakLevel.NoBreak, "sCommandLine"));
            }
           
            // The same check applied to sProgramDescription.
            if (!this._sProgramDescription.IsFilledIn())
            {
                if (_usage_Input_sProgramDescription == WebParamUsageType.Add)
                    invalidReasonsList.Add(new InvalidReason(this, "'sProgramDescription' must be filled in", "sProgramDescription"));
                else if (_usage_Input_sProgramDescription == WebParamUsageType.Include)
                    invalidReasonsList.Add(new InvalidReason(this, "'sProgramDescription' is empty", BreakLevel.NoBreak, "sProgramDescription"));
            }
           
            // The same check applied to sProgramWorkingDirectory.
            if (!this._sProgramWorkingDirectory.IsFilledIn())
            {
                if (_usage_Input_sProgramWorkingDirectory == WebParamUsageType.Add)
                    invalidReasonsList.Add(new InvalidReason(this, "'sProgramWorkingDirectory' must be filled in", "sProgramWorkingDirectory"));
                else if (_usage_Input_sProgramWorkingDirectory == WebParamUsageType.Include)
                    invalidReasonsList.Add(new InvalidReason(this, "'sProgramWorkingDirectory' is empty", BreakLevel.NoBreak, "sProgramWorkingDirectory"));
            }
           
            // The same check applied to sEstimatedDiskSpace. Only blankness is tested here, not
            // whether the text is numeric.
            if (!this._sEstimatedDiskSpace.IsFilledIn())
            {
                if (_usage_Input_sEstimatedDiskSpace == WebParamUsageType.Add)
                    invalidReasonsList.Add(new InvalidReason(this, "'sEstimatedDiskSpace' must be filled in", "sEstimatedDiskSpace"));
                else if (_usage_Input_sEstimatedDiskSpace == WebParamUsageType.Include)
                    invalidReasonsList.Add(new InvalidReason(this, "'sEstimatedDiskSpace' is empty", BreakLevel.NoBreak, "sEstimatedDiskSpace"));
            }
           
            // The same check applied to sEstimatedRunTime.
            if (!this._sEstimatedRunTime.IsFilledIn())
            {
                if (_usage_Input_sEstimatedRunTime == WebParamUsageType.Add)
                    invalidReasonsList.Add(new InvalidReason(this, "'sEstimatedRunTime' must be filled in", "sEstimatedRunTime"));
                else if (_usage_Input_sEstimatedRunTime == WebParamUsageType.Include)
                    invalidReasonsList.Add(new InvalidReason(this, "'sEstimatedRunTime' is empty", BreakLevel.NoBreak, "sEstimatedRunTime"));
            }
           
            // The same check applied to sTerminateAfter.
            if (!this._sTerminateAfter.IsFilledIn())
            {
                if (_usage_Input_sTerminateAfter == WebParamUsageType.Add)
                    invalidReasonsList.Add(new InvalidReason(this, "'sTerminateAfter' must be filled in", "sTerminateAfter"));
                else if (_usage_Input_sTerminateAfter == WebParamUsageType.Include)
                    invalidReasonsList.Add(new InvalidReason(this, "'sTerminateAfter' is empty", BreakLevel.NoBreak, "sTerminateAfter"));
            }
           
            // The same check applied to sSuccessCodes.
            if (!this._sSuccessCodes.IsFilledIn())
            {
                if (_usage_Input_sSuccessCodes == WebParamUsageType.Add)
                    invalidReasonsList.Add(new InvalidReason(this, "'sSuccessCodes' must be filled in", "sSuccessCodes"));
                else if (_usage_Input_sSuccessCodes == WebParamUsageType.Include)
                    invalidReasonsList.Add(new InvalidReason(this, "'sSuccessCodes' is empty", BreakLevel.NoBreak, "sSuccessCodes"));
            }
           
            // The same check applied to sFailureCodes, the last of the ten inputs.
            if (!this._sFailureCodes.IsFilledIn())
            {
                if (_usage_Input_sFailureCodes == WebParamUsageType.Add)
                    invalidReasonsList.Add(new InvalidReason(this, "'sFailureCodes' must be filled in", "sFailureCodes"));
                else if (_usage_Input_sFailureCodes == WebParamUsageType.Include)
                    invalidReasonsList.Add(new InvalidReason(this, "'sFailureCodes' is empty", BreakLevel.NoBreak, "sFailureCodes"));
            }
           
            // Url is checked only when OverrideDefaultUrl is true, and a blank Url is then
            // reported at BreakLevel.NoBreak. When the flag is false, a blank Url produces no
            // reason here.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                invalidReasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, "Url"));
            }
            // With nothing to report, this returns whatever InvalidReasonsList yields for an empty
            // list.
            return invalidReasonsList.GetInvalidReasons();
        }

        /// <summary>
        /// Writes the base class's state first, then every field of this class under a key equal to
        /// the field's name. ReadFromStream looks up exactly these keys.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
		
            // Url and its override flag are written even when the flag is false, so a stored Url
            // survives toggling the override off and on.
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            // Timeout and Result are always written. ReadFromStream reads these two without
            // checking for the key first.
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            // Each usage value is written just before its input holder, in the same order the
            // inputs are passed to the service.
            stream.AddValue("_usage_Input_sProgramGuid", _usage_Input_sProgramGuid);
            stream.AddValue("_sProgramGuid", _sProgramGuid);
            stream.AddValue("_usage_Input_sProgramName", _usage_Input_sProgramName);
            stream.AddValue("_sProgramName", _sProgramName);
            stream.AddValue("_usage_Input_sCommandLine", _usage_Input_sCommandLine);
            stream.AddValue("_sCommandLine", _sCommandLine);
            stream.AddValue("_usage_Input_sProgramDescription", _usage_Input_sProgramDescription);
            stream.AddValue("_sProgramDescription", _sProgramDescription);
            stream.AddValue("_usage_Input_sProgramWorkingDirectory", _usage_Input_sProgramWorkingDirectory);
            stream.AddValue("_sProgramWorkingDirectory", _sProgramWorkingDirectory);
            stream.AddValue("_usage_Input_sEstimatedDiskSpace", _usage_Input_sEstimatedDiskSpace);
            stream.AddValue("_sEstimatedDiskSpace", _sEstimatedDiskSpace);
            stream.AddValue("_usage_Input_sEstimatedRunTime", _usage_Input_sEstimatedRunTime);
            stream.AddValue("_sEstimatedRunTime", _sEstimatedRunTime);
            stream.AddValue("_usage_Input_sTerminateAfter", _usage_Input_sTerminateAfter);
            stream.AddValue("_sTerminateAfter", _sTerminateAfter);
            stream.AddValue("_usage_Input_sSuccessCodes", _usage_Input_sSuccessCodes);
            stream.AddValue("_sSuccessCodes", _sSuccessCodes);
            stream.AddValue("_usage_Input_sFailureCodes", _usage_Input_sFailureCodes);
            stream.AddValue("_sFailureCodes", _sFailureCodes);
        }

        /// <summary>
        /// Restores the base class first, then the fields written by WriteToStream. Every key is
        /// guarded by ContainsValue except _Timeout and _Result.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
	    
            // When a guarded key is absent, the field keeps the value from its declaration. For
            // example, a stream without _usage_Input_sFailureCodes leaves that usage at Include.
            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // Read without a ContainsValue check, so the stream is expected to carry _Timeout;
            // WriteToStream always adds it.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            // Reads the flag with GetBoolean, while overrideDefaultUrl above uses GetValue<bool>.
            // Both read the same kind of bool value that WriteToStream stored.
            if (stream.ContainsValue("_canReturnNull"))
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            // Read unguarded like _Timeout, so the stream is expected to carry _Result.
            _Result       = (string)stream.GetValue("_Result", typeof(string));
            // The guarded pairs below follow the same key order as WriteToStream, usage first and
            // then the value holder for each input.
            if (stream.ContainsValue("_usage_Input_sProgramGuid"))
            {
                _usage_Input_sProgramGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sProgramGuid"))
            {
                _sProgramGuid = (VariableOrValueDataType)stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sProgramName"))
            {
                _usage_Input_sProgramName = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramName", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sProgramName"))
            {
                _sProgramName = (VariableOrValueDataType)stream.GetValue("_sProgramName", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sCommandLine"))
            {
                _usage_Input_sCommandLine = (WebParamUsageType)stream.GetValue("_usage_Input_sCommandLine", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sCommandLine"))
            {
                _sCommandLine = (VariableOrValueDataType)stream.GetValue("_sCommandLine", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sProgramDescription"))
            {
                _usage_Input_sProgramDescription = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramDescription", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sProgramDescription"))
            {
                _sProgramDescription = (VariableOrValueDataType)stream.GetValue("_sProgramDescription", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sProgramWorkingDirectory"))
            {
                _usage_Input_sProgramWorkingDirectory = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramWorkingDirectory", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sProgramWorkingDirectory"))
            {
                _sProgramWorkingDirectory = (VariableOrValueDataType)stream.GetValue("_sProgramWorkingDirectory", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sEstimatedDiskSpace"))
            {
                _usage_Input_sEstimatedDiskSpace = (WebParamUsageType)stream.GetValue("_usage_Input_sEstimatedDiskSpace", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sEstimatedDiskSpace"))
            {
                _sEstimatedDiskSpace = (VariableOrValueDataType)stream.GetValue("_sEstimatedDiskSpace", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sEstimatedRunTime"))
            {
                _usage_Input_sEstimatedRunTime = (WebParamUsageType)stream.GetValue("_usage_Input_sEstimatedRunTime", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sEstimatedRunTime"))
            {
                _sEstimatedRunTime = (VariableOrValueDataType)stream.GetValue("_sEstimatedRunTime", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sTerminateAfter"))
            {
                _usage_Input_sTerminateAfter = (WebParamUsageType)stream.GetValue("_usage_Input_sTerminateAfter", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sTerminateAfter"))
            {
                _sTerminateAfter = (VariableOrValueDataType)stream.GetValue("_sTerminateAfter", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sSuccessCodes"))
            {
                _usage_Input_sSuccessCodes = (WebParamUsageType)stream.GetValue("_usage_Input_sSuccessCodes", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sSuccessCodes"))
            {
                _sSuccessCodes = (VariableOrValueDataType)stream.GetValue("_sSuccessCodes", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sFailureCodes"))
            {
                _usage_Input_sFailureCodes = (WebParamUsageType)stream.GetValue("_usage_Input_sFailureCodes", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sFailureCodes"))
            {
                _sFailureCodes = (VariableOrValueDataType)stream.GetValue("_sFailureCodes", typeof(VariableOrValueDataType));
            }
        }

        #region ISinglePathDataAdded Members

        /// <summary>
        /// Tells the workflow which variable this component adds to the data, so later components
        /// can bind to it.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            // A null or empty Result declares nothing and returns an empty array. Otherwise it
            // declares exactly one bool variable, for example the default name
            // ModifyProgramExDetailComponentResult, non-array, with nullability taken from
            // CanReturnNull.
            if (!(this.Result == null || this.Result == ""))
            {
                list.Add(new DataDefinition(this.Result, typeof(bool), false, this.CanReturnNull));
            }

            return list.ToArray();
        }

        #endregion

        /// <summary>
        /// Resolves the ten inputs in order, then the server name, URL and timeout, then requires a
        /// security token before building and calling the proxy. Any exception inside is logged and
        /// rethrown.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                // Value given to every input whose usage is Ignore. Being null, it reaches the
                // service call as null for each ignored string.
                object webparamDefault = null;
                // Each input is resolved from the data before its usage is checked, so an ignored
                // input is still evaluated and then overwritten with null.
                var sProgramGuid_param = (string)this.sProgramGuid.GetValue(data);
                if (_usage_Input_sProgramGuid != WebParamUsageType.Ignore)
                {
                    // Debug logging separates a null value from a set one. Include and Add behave
                    // the same here, because their difference only matters in RunValidation.
                    if (this.IsDebugEnabled)
                    {
                        if (sProgramGuid_param != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sProgramGuid", typeof(string), sProgramGuid_param));
                        }
                        else
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sProgramGuid", typeof(string)));
                    }
                }
                else
                {
                    // string is a reference type, so this condition is false and the ignored
                    // parameter becomes null instead of throwing.
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    sProgramGuid_param = (string)webparamDefault;
                }
                // sProgramName follows the same resolve, log or null-out steps as sProgramGuid.
                var sProgramName_param = (string)this.sProgramName.GetValue(data);
                if (_usage_Input_sProgramName != WebParamUsageType.Ignore)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (sProgramName_param != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sProgramName", typeof(string), sProgramName_param));
                        }
                        else
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sProgramName", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    sProgramName_param = (string)webparamDefault;
                }
                // sCommandLine follows the same steps. Its full text is written to the debug log
                // when debug logging is enabled.
                var sCommandLine_param = (string)this.sCommandLine.GetValue(data);
                if (_usage_Input_sCommandLine != WebParamUsageType.Ignore)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (sCommandLine_param != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sCommandLine", typeof(string), sCommandLine_param));
                        }
                        else
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sCommandLine", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    sCommandLine_param = (string)webparamDefault;
                }
                // sProgramDescription follows the same steps.
                var sProgramDescription_param = (string)this.sProgramDescription.GetValue(data);
                if (_usage_Input_sProgramDescription != WebParamUsageType.Ignore)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (sProgramDescription_param != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sProgramDescription", typeof(string), sProgramDescription_param));
                        }
                        else
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sProgramDescription", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    sProgramDescription_param = (string)webparamDefault;
                }
                // sProgramWorkingDirectory follows the same steps.
                var sProgramWorkingDirectory_param = (string)this.sProgramWorkingDirectory.GetValue(data);
                if (_usage_Input_sProgramWorkingDirectory != WebParamUsageType.Ignore)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (sProgramWorkingDirectory_param != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sProgramWorkingDirectory", typeof(string), sProgramWorkingDirectory_param));
                        }
                        else
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sProgramWorkingDirectory", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    sProgramWorkingDirectory_param = (string)webparamDefault;
                }
                // sEstimatedDiskSpace is kept as the resolved string; no conversion happens before
                // the call.
                var sEstimatedDiskSpace_param = (string)this.sEstimatedDiskSpace.GetValue(data);
                if (_usage_Input_sEstimatedDiskSpace != WebParamUsageType.Ignore)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (sEstimatedDiskSpace_param != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sEstimatedDiskSpace", typeof(string), sEstimatedDiskSpace_param));
                        }
                        else
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sEstimatedDiskSpace", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    sEstimatedDiskSpace_param = (string)webparamDefault;
                }
                // sEstimatedRunTime follows the same steps.
                var sEstimatedRunTime_param = (string)this.sEstimatedRunTime.GetValue(data);
                if (_usage_Input_sEstimatedRunTime != WebParamUsageType.Ignore)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (sEstimatedRunTime_param != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sEstimatedRunTime", typeof(string), sEstimatedRunTime_param));
                        }
                        else
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sEstimatedRunTime", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    sEstimatedRunTime_param = (string)webparamDefault;
                }
                // sTerminateAfter follows the same steps.
                var sTerminateAfter_param = (string)this.sTerminateAfter.GetValue(data);
                if (_usage_Input_sTerminateAfter != WebParamUsageType.Ignore)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (sTerminateAfter_param != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sTerminateAfter", typeof(string), sTerminateAfter_param));
                        }
                        else
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sTerminateAfter", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    sTerminateAfter_param = (string)webparamDefault;
                }
                // sSuccessCodes follows the same steps.
                var sSuccessCodes_param = (string)this.sSuccessCodes.GetValue(data);
                if (_usage_Input_sSuccessCodes != WebParamUsageType.Ignore)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (sSuccessCodes_param != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sSuccessCodes", typeof(string), sSuccessCodes_param));
                        }
                        else
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sSuccessCodes", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    sSuccessCodes_param = (string)webparamDefault;
                }
                // After this block, all ten locals hold either their resolved value or null, in
                // the order the service method takes them.
                var sFailureCodes_param = (string)this.sFailureCodes.GetValue(data);
                if (_usage_Input_sFailureCodes != WebParamUsageType.Ignore)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (sFailureCodes_param != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sFailureCodes", typeof(string), sFailureCodes_param));
                        }
                        else
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sFailureCodes", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    sFailureCodes_param = (string)webparamDefault;
                }

                // The as cast turns a non-string result into null instead of throwing. The name
                // only affects the address when OverrideDefaultUrl is false.
                var nsName = this.NotificationServerName.GetValue(data) as string;
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "nsName = " + nsName);
                }
                // Url is resolved whatever the override flag says, because both address branches
                // below use it.
                var Url_param = (string)this.Url.GetValue(data);
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Url = " + Url_param);
                }
                // Unboxes the resolved timeout; for a component left at its initial setting this
                // is 10000.
                var Timeout_param = (int)this.Timeout.GetValue(data);
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Timeout = " + Timeout_param.ToString());
                }
               
                // A missing token stops the run before any proxy is created. The exception then
                // goes through the catch below, which logs it and rethrows it.
                var token = this.GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                // A new proxy is built on every run, so the authentication, address and timeout
                // set here do not carry over between runs.
                SWDSolnProgramManagementLibService _serviceProxy_ = new SWDSolnProgramManagementLibService();
                // Authentication is applied before the URL and timeout are set; all three are in
                // place before the call.
                token.SetAuthentication(_serviceProxy_);
                // With the override, Url_param is the whole address. Without it, the address is
                // whatever ASDKServiceHelper.GetServiceUrl returns for Url_param and nsName.
                if (overrideDefaultUrl)
                {
                    _serviceProxy_.Url = Url_param;
                }
                else
                {
                    _serviceProxy_.Url = ASDKServiceHelper.GetServiceUrl(Url_param, nsName);
                }
                // Taken as resolved, with no range check here.
                _serviceProxy_.Timeout = Timeout_param;
                // Logs the address chosen by the branch above, which can differ from Url_param
                // when the override is off.
                if (IsDebugEnabled) this.LogDebug(data, "Actual Url = " + _serviceProxy_.Url);
                // Arguments follow the order of the ten inputs, and ignored ones arrive as null.
                var Result_param = _serviceProxy_.ModifyProgramExDetail(sProgramGuid_param, sProgramName_param, sCommandLine_param, sProgramDescription_param, sProgramWorkingDirectory_param, sEstimatedDiskSpace_param, sEstimatedRunTime_param, sTerminateAfter_param, sSuccessCodes_param, sFailureCodes_param);
                // Stores the answer under the variable named by Result, the same name GetAddedData
                // declares.
                data[Result] =
                    Result_param;
                if (IsDebugEnabled) this.LogDebug(data, "done!");
            }
            catch (Exception exc)
            {
                // Logs only the exception message, and only when error logging is enabled. The
                // bare throw then rethrows the same exception with its original stack trace, so
                // the caller sees the failure from the token check, the URL helper or the service
                // call.
                if (this.IsErrorEnabled)
                {
                    this.LogError(data, "Exception at Run method with message :" + exc.Message);
                }
                throw;
            }
       }
    }
}
