/*
 * Wraps one remote call that creates an advertisement as a configurable workflow component.
 * Designers set twelve inputs, each paired with a usage mode, plus a URL override, a timeout and
 * the name of an output variable. RunValidation uses those usage modes to decide which empty
 * inputs block a run and which only warn, and GetAddedData declares the output variable to the
 * workflow. WriteToStream and ReadFromStream persist the configured fields under matching string
 * keys. At run time Run resolves each input against the workflow data, builds and authenticates a
 * service proxy, makes the call and stores the result under the configured output name.
 */
using System;
using System.Web.Services;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Alvovio.Workflow.Core;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Utilities;

using Brareza.WebServices.SWD;

namespace Brareza.WebServices.SWD
{
    /// <summary>
    /// The PropertyPageJoin lists name the Category strings used on the properties below, and
    /// PropertyPageOrder names the resulting pages, so a Category string changed on a property has
    /// to be changed in these lists too.
    /// </summary>
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoin("Advanced", new string[] { "Others"})]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [ComponentCategory("Brareza.Web Services.SWD")]
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class CreateAdvertismentComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
        // Chooses how Run sets the service address: when true, Url is used verbatim; when false,
        // Url and the server name go through the service helper. It also decides whether
        // RunValidation checks Url at all.
        bool overrideDefaultUrl = false;
        // Preset to the literal 10000 and typed as int; Run casts the resolved value with (int)
        // and assigns it to the proxy's Timeout without any range check.
        VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Every input is a pair of fields: a usage mode and a value. The usage defaults to Use,
        // where an empty value gives only an AllowRun reason in RunValidation. Set makes an empty
        // value a reason with no explicit break level, and Ignore makes Run discard the resolved
        // value.
        WebParamUsageType _usage_Input_advertisementName = WebParamUsageType.Use;
        // Holds either a literal or a reference to a workflow variable; Run resolves it through
        // GetValue(data) and casts the result to String.
        VariableOrValueDataType _advertisementName = new VariableOrValueDataType(typeof(string));
        WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.Use;
        VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(string));
        WebParamUsageType _usage_Input_programGuid = WebParamUsageType.Use;
        VariableOrValueDataType _programGuid = new VariableOrValueDataType(typeof(string));
        WebParamUsageType _usage_Input_appliesToCollectionGuids = WebParamUsageType.Use;
        VariableOrValueDataType _appliesToCollectionGuids = new VariableOrValueDataType(typeof(string));
        WebParamUsageType _usage_Input_allowIndependentExecution = WebParamUsageType.Use;
        // Typed as bool, so Run unboxes its resolved value with (bool); its usage must stay Use or
        // Set, because Run throws when a value-typed input is set to Ignore.
        VariableOrValueDataType _allowIndependentExecution = new VariableOrValueDataType(typeof(bool));
        WebParamUsageType _usage_Input_clientScheduleXml = WebParamUsageType.Use;
        VariableOrValueDataType _clientScheduleXml = new VariableOrValueDataType(typeof(string));
        WebParamUsageType _usage_Input_requiresUserActivation = WebParamUsageType.Use;
        VariableOrValueDataType _requiresUserActivation = new VariableOrValueDataType(typeof(bool));
        WebParamUsageType _usage_Input_notifyWhenAvailable = WebParamUsageType.Use;
        VariableOrValueDataType _notifyWhenAvailable = new VariableOrValueDataType(typeof(bool));
        WebParamUsageType _usage_Input_notifyBeforeExecution = WebParamUsageType.Use;
        VariableOrValueDataType _notifyBeforeExecution = new VariableOrValueDataType(typeof(bool));
        WebParamUsageType _usage_Input_maximumExecutionDeferral = WebParamUsageType.Use;
        // Typed as int and unboxed with (int) in Run; like the bool inputs, it cannot be run with
        // usage Ignore.
        VariableOrValueDataType _maximumExecutionDeferral = new VariableOrValueDataType(typeof(int));
        WebParamUsageType _usage_Input_displayName = WebParamUsageType.Use;
        VariableOrValueDataType _displayName = new VariableOrValueDataType(typeof(string));
        WebParamUsageType _usage_Input_displayDescription = WebParamUsageType.Use;
        VariableOrValueDataType _displayDescription = new VariableOrValueDataType(typeof(string));
        // Either the full service address (when overrideDefaultUrl is true) or the value handed to
        // the service helper together with the server name. In design mode the constructor gives
        // it a default.
        VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // Consulted twice: GetAddedData marks the output variable as nullable with it, and Run
        // throws on a null result only while it is false.
        bool _canReturnNull = false;
        // Key under which Run stores the result in the workflow data. The default is the class
        // name followed by "Result"; if it is empty, GetAddedData declares nothing.
        String _Result = "CreateAdvertismentComponent1Result";
        
        public CreateAdvertismentComponent1()
            : base()
        {
            // The default Url is set only when the designer is running, so a component built
            // outside design mode keeps whatever its VariableOrValueDataType constructor gave it
            // until ReadFromStream restores a saved value.
            if (DesignMode.IsInDesignMode)
            {
                // Run uses this value directly only when OverrideDefaultUrl is true; otherwise it
                // is the first argument to the service helper.
                this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
            }
        }
        
        // VariableOrValueNotEmptyRule requires a value here, and the int VariableType matches the
        // (int) cast in Run; a variable bound here must resolve to an int, or that cast throws.
        [VariableOrValueNotEmptyRule()]
        [VariableType(typeof(int), false, false)]
        [Category("Others")]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                _Timeout = value;
                // The setters in this class call IsValid(true) after storing the new value, so
                // validation state follows edits made in the property sheet; the
                // OverrideDefaultUrl setter is the exception.
                IsValid(true);
            }
        }
        
        // Hidden in the "inputs" page while its usage is Ignore, since Run discards the resolved
        // value in that mode.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_advertisementName", WebParamUsageType.Ignore)]
        public VariableOrValueDataType advertisementName
        {
            get
            {
                return _advertisementName;
            }
            set
            {
                _advertisementName = value;
                IsValid(true);
            }
        }
        
        // Shown as a radio group under "input params" with the bare input name as its label. Use,
        // Set and Ignore here drive both RunValidation and the Ignore branch in Run.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("advertisementName")]
        public WebParamUsageType Usage_Input_advertisementName
        {
            get
            {
                return _usage_Input_advertisementName;
            }
            set
            {
                _usage_Input_advertisementName = value;
                IsValid(true);
            }
        }
        
        // Same pattern as advertisementName: a string input hidden while its usage is Ignore, and
        // revalidated on every change.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.Ignore)]
        public VariableOrValueDataType folderGuid
        {
            get
            {
                return _folderGuid;
            }
            set
            {
                _folderGuid = value;
                IsValid(true);
            }
        }
        
        // Usage mode for folderGuid; RunValidation reads the backing field, not the value, to
        // decide how an empty folderGuid is reported.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("folderGuid")]
        public WebParamUsageType Usage_Input_folderGuid
        {
            get
            {
                return _usage_Input_folderGuid;
            }
            set
            {
                _usage_Input_folderGuid = value;
                IsValid(true);
            }
        }
        
        // String input resolved in Run and passed as the third argument of the service call.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_programGuid", WebParamUsageType.Ignore)]
        public VariableOrValueDataType programGuid
        {
            get
            {
                return _programGuid;
            }
            set
            {
                _programGuid = value;
                IsValid(true);
            }
        }
        
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("programGuid")]
        public WebParamUsageType Usage_Input_programGuid
        {
            get
            {
                return _usage_Input_programGuid;
            }
            set
            {
                _usage_Input_programGuid = value;
                IsValid(true);
            }
        }
        
        // String input passed unchanged as the fourth argument of the service call; any splitting
        // of its contents is left to the service.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_appliesToCollectionGuids", WebParamUsageType.Ignore)]
        public VariableOrValueDataType appliesToCollectionGuids
        {
            get
            {
                return _appliesToCollectionGuids;
            }
            set
            {
                _appliesToCollectionGuids = value;
                IsValid(true);
            }
        }
        
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("appliesToCollectionGuids")]
        public WebParamUsageType Usage_Input_appliesToCollectionGuids
        {
            get
            {
                return _usage_Input_appliesToCollectionGuids;
            }
            set
            {
                _usage_Input_appliesToCollectionGuids = value;
                IsValid(true);
            }
        }
        
        // Declared as bool in VariableType, matching the (bool) unboxing in Run; a variable bound
        // here that holds another type makes that cast throw inside Run's try block.
        [VariableType(typeof(bool), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_allowIndependentExecution", WebParamUsageType.Ignore)]
        public VariableOrValueDataType allowIndependentExecution
        {
            get
            {
                return _allowIndependentExecution;
            }
            set
            {
                _allowIndependentExecution = value;
                IsValid(true);
            }
        }
        
        // Choosing Ignore here lets the component pass RunValidation, but Run then throws
        // "ValueType webparam cannot be ignored" for this bool input.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("allowIndependentExecution")]
        public WebParamUsageType Usage_Input_allowIndependentExecution
        {
            get
            {
                return _usage_Input_allowIndependentExecution;
            }
            set
            {
                _usage_Input_allowIndependentExecution = value;
                IsValid(true);
            }
        }
        
        // String input passed unchanged to the service; this component does not parse or check its
        // contents.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_clientScheduleXml", WebParamUsageType.Ignore)]
        public VariableOrValueDataType clientScheduleXml
        {
            get
            {
                return _clientScheduleXml;
            }
            set
            {
                _clientScheduleXml = value;
                IsValid(true);
            }
        }
        
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("clientScheduleXml")]
        public WebParamUsageType Usage_Input_clientScheduleXml
        {
            get
            {
                return _usage_Input_clientScheduleXml;
            }
            set
            {
                _usage_Input_clientScheduleXml = value;
                IsValid(true);
            }
        }
        
        // Bool input; unboxed with (bool) in Run and passed as the seventh argument of the service
        // call.
        [VariableType(typeof(bool), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_requiresUserActivation", WebParamUsageType.Ignore)]
        public VariableOrValueDataType requiresUserActivation
        {
            get
            {
                return _requiresUserActivation;
            }
            set
            {
                _requiresUserActivation = value;
                IsValid(true);
            }
        }
        
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("requiresUserActivation")]
        public WebParamUsageType Usage_Input_requiresUserActivation
        {
            get
            {
                return _usage_Input_requiresUserActivation;
            }
            set
            {
                _usage_Input_requiresUserActivation = value;
                IsValid(true);
            }
        }
        
        // Bool input; like the other bool inputs, it is logged in Run without a null branch
        // because the unboxed value cannot be null.
        [VariableType(typeof(bool), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_notifyWhenAvailable", WebParamUsageType.Ignore)]
        public VariableOrValueDataType notifyWhenAvailable
        {
            get
            {
                return _notifyWhenAvailable;
            }
            set
            {
                _notifyWhenAvailable = value;
                IsValid(true);
            }
        }
        
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("notifyWhenAvailable")]
        public WebParamUsageType Usage_Input_notifyWhenAvailable
        {
            get
            {
                return _usage_Input_notifyWhenAvailable;
            }
            set
            {
                _usage_Input_notifyWhenAvailable = value;
                IsValid(true);
            }
        }
        
        // Bool input passed as the ninth argument of the service call.
        [VariableType(typeof(bool), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_notifyBeforeExecution", WebParamUsageType.Ignore)]
        public VariableOrValueDataType notifyBeforeExecution
        {
            get
            {
                return _notifyBeforeExecution;
            }
            set
            {
                _notifyBeforeExecution = value;
                IsValid(true);
            }
        }
        
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("notifyBeforeExecution")]
        public WebParamUsageType Usage_Input_notifyBeforeExecution
        {
            get
            {
                return _usage_Input_notifyBeforeExecution;
            }
            set
            {
                _usage_Input_notifyBeforeExecution = value;
                IsValid(true);
            }
        }
        
        // Declared as int to match the (int) unboxing in Run; it is passed as the tenth argument
        // of the service call.
        [VariableType(typeof(int), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_maximumExecutionDeferral", WebParamUsageType.Ignore)]
        public VariableOrValueDataType maximumExecutionDeferral
        {
            get
            {
                return _maximumExecutionDeferral;
            }
            set
            {
                _maximumExecutionDeferral = value;
                IsValid(true);
            }
        }
        
        // As with the bool inputs, Ignore on this int input is rejected at run time, not in
        // RunValidation.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("maximumExecutionDeferral")]
        public WebParamUsageType Usage_Input_maximumExecutionDeferral
        {
            get
            {
                return _usage_Input_maximumExecutionDeferral;
            }
            set
            {
                _usage_Input_maximumExecutionDeferral = value;
                IsValid(true);
            }
        }
        
        // String input passed as the eleventh argument of the service call.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_displayName", WebParamUsageType.Ignore)]
        public VariableOrValueDataType displayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                IsValid(true);
            }
        }
        
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("displayName")]
        public WebParamUsageType Usage_Input_displayName
        {
            get
            {
                return _usage_Input_displayName;
            }
            set
            {
                _usage_Input_displayName = value;
                IsValid(true);
            }
        }
        
        // String input passed as the last argument of the service call.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_displayDescription", WebParamUsageType.Ignore)]
        public VariableOrValueDataType displayDescription
        {
            get
            {
                return _displayDescription;
            }
            set
            {
                _displayDescription = value;
                IsValid(true);
            }
        }
        
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("displayDescription")]
        public WebParamUsageType Usage_Input_displayDescription
        {
            get
            {
                return _usage_Input_displayDescription;
            }
            set
            {
                _usage_Input_displayDescription = value;
                IsValid(true);
            }
        }
        
        // PropertyIndex 0 places it before Url in the "relative url" page. Its setter stores the
        // flag without calling IsValid, unlike the other setters.
        [PropertyIndex(0)]
        [DefaultValue(false)]
        [Category("relative url")]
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

        // Hidden while OverrideDefaultUrl is false, although Run still resolves and logs it and
        // passes it to the service helper in that case.
        [PropertyIndex(1)]
        [VariableType(typeof(string), false, false)]
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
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
        
        // Listed first in the "outputs" page; changing it affects the nullability GetAddedData
        // declares and whether Run accepts a null result.
        [PropertyIndex(0)]
        [Category("outputs")]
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
        
        // The property value is the name of a workflow variable, and VariableType declares
        // SWDItemDetails as the type stored there. StringNotEmptyRule requires a non-empty name,
        // and the VariableTypeEditor is used to edit it.
        [Category("outputs")]
        [VariableType(typeof(SWDItemDetails), false, true)]
        [StringNotEmptyRule]
        [Editor(typeof(VariableTypeEditor),typeof(UITypeEditor))]
        public String Result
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
        
        // Collects one InvalidReason per input whose value is not filled in, with severity chosen
        // by its usage mode, then adds one for Url when the override is on. An input with usage
        // Ignore never adds a reason. Reasons made without a BreakLevel use the constructor's
        // default severity, while those with BreakLevel.AllowRun only warn.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            // isFilled is reused for every input in turn; each block overwrites it before testing,
            // so the order of the blocks does not matter.
            bool isFilled = _advertisementName.IsFilledIn();
            if (!isFilled)
            {
                // Example: usage Set and an empty advertisementName add "'advertisementName' must
                // be filled in"; usage Use adds the AllowRun reason "'advertisementName' is
                // empty"; usage Ignore adds nothing.
                if (this._usage_Input_advertisementName == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'advertisementName' must be filled in", new string[] { "advertisementName" }));
                }
                else if(this._usage_Input_advertisementName == WebParamUsageType.Use)
                {
                    // AllowRun lets the process run even though the value is empty; Run then
                    // passes whatever GetValue returns for the empty input.
                    invalidReasons.Add(new InvalidReason(this, "'advertisementName' is empty", BreakLevel.AllowRun, new string[] { "advertisementName" }));
                }
            }
            isFilled = _folderGuid.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_folderGuid == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'folderGuid' must be filled in", new string[] { "folderGuid" }));
                }
                else if(this._usage_Input_folderGuid == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.AllowRun, new string[] { "folderGuid" }));
                }
            }
            isFilled = _programGuid.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_programGuid == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'programGuid' must be filled in", new string[] { "programGuid" }));
                }
                else if(this._usage_Input_programGuid == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'programGuid' is empty", BreakLevel.AllowRun, new string[] { "programGuid" }));
                }
            }
            isFilled = _appliesToCollectionGuids.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_appliesToCollectionGuids == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'appliesToCollectionGuids' must be filled in", new string[] { "appliesToCollectionGuids" }));
                }
                else if(this._usage_Input_appliesToCollectionGuids == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'appliesToCollectionGuids' is empty", BreakLevel.AllowRun, new string[] { "appliesToCollectionGuids" }));
                }
            }
            // Bool inputs go through the same IsFilledIn check as strings, so an unset bool with
            // usage Use only warns, and the (bool) cast in Run then has to cope with whatever
            // GetValue returns.
            isFilled = _allowIndependentExecution.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_allowIndependentExecution == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'allowIndependentExecution' must be filled in", new string[] { "allowIndependentExecution" }));
                }
                else if(this._usage_Input_allowIndependentExecution == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'allowIndependentExecution' is empty", BreakLevel.AllowRun, new string[] { "allowIndependentExecution" }));
                }
            }
            isFilled = _clientScheduleXml.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_clientScheduleXml == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'clientScheduleXml' must be filled in", new string[] { "clientScheduleXml" }));
                }
                else if(this._usage_Input_clientScheduleXml == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'clientScheduleXml' is empty", BreakLevel.AllowRun, new string[] { "clientScheduleXml" }));
                }
            }
            isFilled = _requiresUserActivation.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_requiresUserActivation == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'requiresUserActivation' must be filled in", new string[] { "requiresUserActivation" }));
                }
                else if(this._usage_Input_requiresUserActivation == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'requiresUserActivation' is empty", BreakLevel.AllowRun, new string[] { "requiresUserActivation" }));
                }
            }
            isFilled = _notifyWhenAvailable.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_notifyWhenAvailable == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'notifyWhenAvailable' must be filled in", new string[] { "notifyWhenAvailable" }));
                }
                else if(this._usage_Input_notifyWhenAvailable == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'notifyWhenAvailable' is empty", BreakLevel.AllowRun, new string[] { "notifyWhenAvailable" }));
                }
            }
            isFilled = _notifyBeforeExecution.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_notifyBeforeExecution == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'notifyBeforeExecution' must be filled in", new string[] { "notifyBeforeExecution" }));
                }
                else if(this._usage_Input_notifyBeforeExecution == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'notifyBeforeExecution' is empty", BreakLevel.AllowRun, new string[] { "notifyBeforeExecution" }));
                }
            }
            // An empty int with usage Use only warns here; the (int) unboxing in Run decides what
            // happens at run time.
            isFilled = _maximumExecutionDeferral.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_maximumExecutionDeferral == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'maximumExecutionDeferral' must be filled in", new string[] { "maximumExecutionDeferral" }));
                }
                else if(this._usage_Input_maximumExecutionDeferral == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'maximumExecutionDeferral' is empty", BreakLevel.AllowRun, new string[] { "maximumExecutionDeferral" }));
                }
            }
            isFilled = _displayName.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_displayName == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'displayName' must be filled in", new string[] { "displayName" }));
                }
                else if(this._usage_Input_displayName == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'displayName' is empty", BreakLevel.AllowRun, new string[] { "displayName" }));
                }
            }
            isFilled = _displayDescription.IsFilledIn();
            if (!isFilled)
            {
                if (this._usage_Input_displayDescription == WebParamUsageType.Set)
                {
                    invalidReasons.Add(new InvalidReason(this, "'displayDescription' must be filled in", new string[] { "displayDescription" }));
                }
                else if(this._usage_Input_displayDescription == WebParamUsageType.Use)
                {
                    invalidReasons.Add(new InvalidReason(this, "'displayDescription' is empty", BreakLevel.AllowRun, new string[] { "displayDescription" }));
                }
            }
            // When the override is off, the left operand is true and Url is never checked.
            // Example: OverrideDefaultUrl true and an empty Url give isFilled = false and add the
            // reason below.
            isFilled = !overrideDefaultUrl || _Url.IsFilledIn();
            if (!isFilled)
            {
                // Even an empty override URL only warns (AllowRun), so a run can go ahead and
                // assign the empty address to the proxy.
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.AllowRun, new string[] { "Url" }));
            }
            // Returns the accumulated reasons; an array with no entries means every input passed.
            return invalidReasons.GetInvalidReasons();
        }
        
        // Calls the base first so inherited fields are saved too, then writes each field under a
        // key equal to its field name. ReadFromStream looks values up by these same keys, so
        // renaming a key here without renaming it there loses the saved value.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Whole VariableOrValueDataType objects are written, so a value bound to a workflow
            // variable keeps that binding across save and load.
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull",_canReturnNull);
            stream.AddValue("_Result",_Result);
            stream.AddValue("_usage_Input_advertisementName", this._usage_Input_advertisementName);
            stream.AddValue("_advertisementName", this._advertisementName);            
            stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
            stream.AddValue("_folderGuid", this._folderGuid);            
            stream.AddValue("_usage_Input_programGuid", this._usage_Input_programGuid);
            stream.AddValue("_programGuid", this._programGuid);            
            stream.AddValue("_usage_Input_appliesToCollectionGuids", this._usage_Input_appliesToCollectionGuids);
            stream.AddValue("_appliesToCollectionGuids", this._appliesToCollectionGuids);            
            stream.AddValue("_usage_Input_allowIndependentExecution", this._usage_Input_allowIndependentExecution);
            stream.AddValue("_allowIndependentExecution", this._allowIndependentExecution);            
            stream.AddValue("_usage_Input_clientScheduleXml", this._usage_Input_clientScheduleXml);
            stream.AddValue("_clientScheduleXml", this._clientScheduleXml);            
            stream.AddValue("_usage_Input_requiresUserActivation", this._usage_Input_requiresUserActivation);
            stream.AddValue("_requiresUserActivation", this._requiresUserActivation);            
            stream.AddValue("_usage_Input_notifyWhenAvailable", this._usage_Input_notifyWhenAvailable);
            stream.AddValue("_notifyWhenAvailable", this._notifyWhenAvailable);            
            stream.AddValue("_usage_Input_notifyBeforeExecution", this._usage_Input_notifyBeforeExecution);
            stream.AddValue("_notifyBeforeExecution", this._notifyBeforeExecution);            
            stream.AddValue("_usage_Input_maximumExecutionDeferral", this._usage_Input_maximumExecutionDeferral);
            stream.AddValue("_maximumExecutionDeferral", this._maximumExecutionDeferral);            
            stream.AddValue("_usage_Input_displayName", this._usage_Input_displayName);
            stream.AddValue("_displayName", this._displayName);            
            stream.AddValue("_usage_Input_displayDescription", this._usage_Input_displayDescription);
            stream.AddValue("_displayDescription", this._displayDescription);            
        }
        
        // Restores what WriteToStream saved, base fields first. Most keys are read only if
        // present, so a stream without a given key leaves that field at its initializer value; for
        // example, a missing usage key keeps Use.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Overwrites the Url default the constructor may have set in design mode, so a saved
            // URL takes precedence.
            if (stream.ContainsValue("_Url")) this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // Read without a ContainsValue check, unlike most fields here, so this key is expected
            // in every stream this component reads.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            // When the key is absent, _canReturnNull keeps its initializer value of false, so null
            // results are rejected.
            if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = ((bool)(stream.GetBoolean("_canReturnNull")));
            // Also read without a ContainsValue check; the value is cast directly to String.
            this._Result = (String)(stream.GetValue("_Result", typeof(String)));
            // Usage and value are restored separately, so a stream holding only one of them keeps
            // the other's initializer.
            if (stream.ContainsValue("_usage_Input_advertisementName"))
            {
                this._usage_Input_advertisementName = ((WebParamUsageType)(stream.GetValue("_usage_Input_advertisementName", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_advertisementName"))
            {
                this._advertisementName = ((VariableOrValueDataType)(stream.GetValue("_advertisementName", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_folderGuid"))
            {
                this._usage_Input_folderGuid = ((WebParamUsageType)(stream.GetValue("_usage_Input_folderGuid", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_folderGuid"))
            {
                this._folderGuid = ((VariableOrValueDataType)(stream.GetValue("_folderGuid", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_programGuid"))
            {
                this._usage_Input_programGuid = ((WebParamUsageType)(stream.GetValue("_usage_Input_programGuid", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_programGuid"))
            {
                this._programGuid = ((VariableOrValueDataType)(stream.GetValue("_programGuid", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_appliesToCollectionGuids"))
            {
                this._usage_Input_appliesToCollectionGuids = ((WebParamUsageType)(stream.GetValue("_usage_Input_appliesToCollectionGuids", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_appliesToCollectionGuids"))
            {
                this._appliesToCollectionGuids = ((VariableOrValueDataType)(stream.GetValue("_appliesToCollectionGuids", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_allowIndependentExecution"))
            {
                this._usage_Input_allowIndependentExecution = ((WebParamUsageType)(stream.GetValue("_usage_Input_allowIndependentExecution", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_allowIndependentExecution"))
            {
                this._allowIndependentExecution = ((VariableOrValueDataType)(stream.GetValue("_allowIndependentExecution", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_clientScheduleXml"))
            {
                this._usage_Input_clientScheduleXml = ((WebParamUsageType)(stream.GetValue("_usage_Input_clientScheduleXml", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_clientScheduleXml"))
            {
                this._clientScheduleXml = ((VariableOrValueDataType)(stream.GetValue("_clientScheduleXml", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_requiresUserActivation"))
            {
                this._usage_Input_requiresUserActivation = ((WebParamUsageType)(stream.GetValue("_usage_Input_requiresUserActivation", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_requiresUserActivation"))
            {
                this._requiresUserActivation = ((VariableOrValueDataType)(stream.GetValue("_requiresUserActivation", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_notifyWhenAvailable"))
            {
                this._usage_Input_notifyWhenAvailable = ((WebParamUsageType)(stream.GetValue("_usage_Input_notifyWhenAvailable", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_notifyWhenAvailable"))
            {
                this._notifyWhenAvailable = ((VariableOrValueDataType)(stream.GetValue("_notifyWhenAvailable", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_notifyBeforeExecution"))
            {
                this._usage_Input_notifyBeforeExecution = ((WebParamUsageType)(stream.GetValue("_usage_Input_notifyBeforeExecution", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_notifyBeforeExecution"))
            {
                this._notifyBeforeExecution = ((VariableOrValueDataType)(stream.GetValue("_notifyBeforeExecution", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_maximumExecutionDeferral"))
            {
                this._usage_Input_maximumExecutionDeferral = ((WebParamUsageType)(stream.GetValue("_usage_Input_maximumExecutionDeferral", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_maximumExecutionDeferral"))
            {
                this._maximumExecutionDeferral = ((VariableOrValueDataType)(stream.GetValue("_maximumExecutionDeferral", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_displayName"))
            {
                this._usage_Input_displayName = ((WebParamUsageType)(stream.GetValue("_usage_Input_displayName", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_displayName"))
            {
                this._displayName = ((VariableOrValueDataType)(stream.GetValue("_displayName", typeof(VariableOrValueDataType))));            }
            if (stream.ContainsValue("_usage_Input_displayDescription"))
            {
                this._usage_Input_displayDescription = ((WebParamUsageType)(stream.GetValue("_usage_Input_displayDescription", typeof(WebParamUsageType))));            }
            if (stream.ContainsValue("_displayDescription"))
            {
                this._displayDescription = ((VariableOrValueDataType)(stream.GetValue("_displayDescription", typeof(VariableOrValueDataType))));            }
        }
        
        // Declares the single output this component adds to the workflow: a variable named by
        // Result, of type SWDItemDetails, marked nullable according to CanReturnNull. For example,
        // Result "adv" with CanReturnNull false gives one definition ("adv", SWDItemDetails,
        // false, false).
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefs = new List<DataDefinition>();
            // A null or empty Result gives an empty array, so no output variable is declared,
            // while Run still writes data[Result] when the call returns a value.
            if(Result != null && Result != "")
            {
                // The third argument is the literal false; the fourth ties the declared
                // nullability to the same flag Run checks after the call.
                dataDefs.Add(new DataDefinition(Result, typeof(SWDItemDetails), false, CanReturnNull));
            }
            return dataDefs.ToArray();
        }
        
        // Resolves each input in order, builds the service proxy, calls it once and stores the
        // result. Every failure, whether from a cast, a rejected Ignore, a missing token, the
        // remote call or a null result, is logged in the catch block and rethrown to the caller.
        public override void Run(IData data)
        {
            try
            {
                // Never assigned after this line, so it stays null; each Ignore branch below
                // copies it into the input's local, which makes ignored string inputs null.
                object localForVarSettingValue = null;

                // The value is resolved before the usage is checked, so even an ignored input is
                // evaluated against the data first.
                String localadvertisementName = (String)advertisementName.GetValue(data);
                // For Use and Set the resolved value is kept as is; the only difference between
                // those two modes is in RunValidation.
                if (_usage_Input_advertisementName != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        // The null branch is needed because string.Format would render a null
                        // value as an empty string, and a separate message makes null
                        // distinguishable from empty in the log.
                        if (localadvertisementName != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "advertisementName", typeof(String), localadvertisementName));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "advertisementName", typeof(String)));
                        }
                    }
                }
                else
                {
                    // typeof(String).IsValueType is false, so this check never throws and the next
                    // line sets the local to null.
                    if(typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    // Casting a null object to String gives null, so an ignored string input
                    // reaches the service as null.
                    localadvertisementName = (String)localForVarSettingValue;
                }

                String localfolderGuid = (String)folderGuid.GetValue(data);
                if (_usage_Input_folderGuid != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        if (localfolderGuid != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(String), localfolderGuid));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(String)));
                        }
                    }
                }
                else
                {
                    if(typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localfolderGuid = (String)localForVarSettingValue;
                }

                String localprogramGuid = (String)programGuid.GetValue(data);
                if (_usage_Input_programGuid != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        if (localprogramGuid != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "programGuid", typeof(String), localprogramGuid));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "programGuid", typeof(String)));
                        }
                    }
                }
                else
                {
                    if(typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localprogramGuid = (String)localForVarSettingValue;
                }

                String localappliesToCollectionGuids = (String)appliesToCollectionGuids.GetValue(data);
                if (_usage_Input_appliesToCollectionGuids != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        if (localappliesToCollectionGuids != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "appliesToCollectionGuids", typeof(String), localappliesToCollectionGuids));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "appliesToCollectionGuids", typeof(String)));
                        }
                    }
                }
                else
                {
                    if(typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localappliesToCollectionGuids = (String)localForVarSettingValue;
                }

                // The (bool) unboxing runs before the usage check, so it must succeed even when
                // the usage is Ignore.
                bool localallowIndependentExecution = (bool)allowIndependentExecution.GetValue(data);
                if (_usage_Input_allowIndependentExecution != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        // No null branch is needed, since an unboxed bool always has a value.
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "allowIndependentExecution", typeof(bool), localallowIndependentExecution));
                    }
                }
                else
                {
                    // typeof(bool).IsValueType is true, so with usage Ignore this always throws,
                    // and the assignment after it is never reached.
                    if(typeof(bool).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localallowIndependentExecution = (bool)localForVarSettingValue;
                }

                String localclientScheduleXml = (String)clientScheduleXml.GetValue(data);
                if (_usage_Input_clientScheduleXml != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        if (localclientScheduleXml != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "clientScheduleXml", typeof(String), localclientScheduleXml));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "clientScheduleXml", typeof(String)));
                        }
                    }
                }
                else
                {
                    if(typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localclientScheduleXml = (String)localForVarSettingValue;
                }

                bool localrequiresUserActivation = (bool)requiresUserActivation.GetValue(data);
                if (_usage_Input_requiresUserActivation != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "requiresUserActivation", typeof(bool), localrequiresUserActivation));
                    }
                }
                else
                {
                    if(typeof(bool).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localrequiresUserActivation = (bool)localForVarSettingValue;
                }

                bool localnotifyWhenAvailable = (bool)notifyWhenAvailable.GetValue(data);
                if (_usage_Input_notifyWhenAvailable != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "notifyWhenAvailable", typeof(bool), localnotifyWhenAvailable));
                    }
                }
                else
                {
                    if(typeof(bool).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localnotifyWhenAvailable = (bool)localForVarSettingValue;
                }

                bool localnotifyBeforeExecution = (bool)notifyBeforeExecution.GetValue(data);
                if (_usage_Input_notifyBeforeExecution != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "notifyBeforeExecution", typeof(bool), localnotifyBeforeExecution));
                    }
                }
                else
                {
                    if(typeof(bool).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localnotifyBeforeExecution = (bool)localForVarSettingValue;
                }

                // Unboxed with (int) before the usage is checked; a resolved value of another type
                // throws InvalidCastException here.
                int localmaximumExecutionDeferral = (int)maximumExecutionDeferral.GetValue(data);
                if (_usage_Input_maximumExecutionDeferral != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "maximumExecutionDeferral", typeof(int), localmaximumExecutionDeferral));
                    }
                }
                else
                {
                    // typeof(int).IsValueType is true, so choosing Ignore for this input always
                    // ends Run with this exception.
                    if(typeof(int).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localmaximumExecutionDeferral = (int)localForVarSettingValue;
                }

                String localdisplayName = (String)displayName.GetValue(data);
                if (_usage_Input_displayName != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        if (localdisplayName != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "displayName", typeof(String), localdisplayName));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "displayName", typeof(String)));
                        }
                    }
                }
                else
                {
                    if(typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localdisplayName = (String)localForVarSettingValue;
                }

                String localdisplayDescription = (String)displayDescription.GetValue(data);
                if (_usage_Input_displayDescription != WebParamUsageType.Ignore)
                {
                    if(IsDebugEnabled)
                    {
                        if (localdisplayDescription != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "displayDescription", typeof(String), localdisplayDescription));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "displayDescription", typeof(String)));
                        }
                    }
                }
                else
                {
                    if(typeof(String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    localdisplayDescription = (String)localForVarSettingValue;
                }

                // Uses as String rather than a cast, so a non-string value becomes null instead of
                // throwing; nsName only matters when the URL is not overridden.
                String nsName = NotificationServerName.GetValue(data) as String;
                if(IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }


                // Resolved whatever the override setting is, because the non-override path also
                // passes it to the service helper.
                String componentUrl = (String)Url.GetValue(data);
                if(IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if(IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + componentUrl);
                }

                // An unboxing cast; Timeout must resolve to an int, which its VariableType and
                // VariableOrValueNotEmptyRule ask for at design time.
                int timeOut = (int)Timeout.GetValue(data);
                if(IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + timeOut.ToString());
                }

                // All inputs are resolved and logged before this check, so a missing token is
                // reported only after those steps.
                LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
                if(securityToken == null)
                {
                    // Run needs a token from an earlier component in the process; without one no
                    // proxy is created.
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                
                // A new proxy is built on every run, so address, timeout and credentials are never
                // shared between runs.
                SoftwareManagementBasicService service = new SoftwareManagementBasicService();
                // Credentials are applied before the address is set; the proxy is not contacted
                // until the CreateAdvertisment call below.
                securityToken.SetAuthentication(service);
                
                // Example: with the override on and Url resolving to a full address, the proxy
                // uses that string unchanged; with it off, the helper combines Url and nsName into
                // the address.
                if (overrideDefaultUrl)
                {
                    service.Url = componentUrl;
                }
                else
                {
                    // The helper receives the resolved Url and the server name, which may be null
                    // if the server name did not resolve to a string.
                    service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(componentUrl, nsName);
                }
                
                // Set after the address so all proxy settings are in place before the call.
                service.Timeout = timeOut;

                if(IsDebugEnabled)
                {
                    // Logs the address actually assigned, which with the override off can differ
                    // from the Url logged above.
                    LogDebug(data, "Actual Url = " + service.Url);
                }
                
                // The arguments follow the service method's parameter order exactly; they are
                // positional, so reordering the locals here would send values to the wrong
                // parameters without any compile error when the types match, as the neighbouring
                // strings and bools do.
                SWDItemDetails localResult = service.CreateAdvertisment(localadvertisementName,localfolderGuid,localprogramGuid,localappliesToCollectionGuids,localallowIndependentExecution,localclientScheduleXml,localrequiresUserActivation,localnotifyWhenAvailable,localnotifyBeforeExecution,localmaximumExecutionDeferral,localdisplayName,localdisplayDescription);

                // Only a non-null result is written to the data; a null result with CanReturnNull
                // true leaves any earlier value under that key as it was.
                if(localResult != null)
                {
                    data[Result] = localResult;
                }
                else if(!CanReturnNull)
                {
                    // Logged here and thrown; the catch block below then logs it again under its
                    // own message before rethrowing.
                    Exception exception = new Exception("Null return is not allowed");
                    if(IsErrorEnabled)
                        LogError(data, exception);
                    throw exception;
                }
                
                if(IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
             catch (Exception ex)
            {
                // Logs only the exception message; the exception itself is rethrown below for the
                // caller to handle.
                if(IsErrorEnabled)
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the failure point inside the try block.
                throw;
            }
        }
    }
}
