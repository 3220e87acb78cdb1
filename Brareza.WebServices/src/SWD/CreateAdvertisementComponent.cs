/*
 * Exposes one SOAP operation, CreateAdvertisement on a SoftwareManagementBasicService proxy, as a
 * configurable workflow component whose output is an SWDItemDetails. Each of the twelve call
 * arguments is held as a pair of fields: a VariableOrValueDataType with the literal value or
 * variable, and a WebParamUsageType that selects Normal, in-port or Ignore handling. RunValidation
 * checks each pair at design time, WriteToStream and ReadFromStream persist every pair under fixed
 * string keys, and GetAddedData declares the output variable that Run later fills. At run time Run
 * resolves each argument against the IData, sets up the proxy with the caller's security token, a
 * URL and a timeout, makes the call, and stores the result under the name held in Result.
 */
namespace Brareza.WebServices.SWD
{
    using LogicBase.Brareza.ASDKGenerator;
    using LogicBase.Components.Default.Security;
    using LogicBase.Core;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.Data.TypeEditors;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Utilities;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Framework;
    using Alvovio.Workflow.Core;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// CreateAdvertisement(String advertisementName, Guid folderGuid, Guid programGuid, String appliesToCollectionGuids, Boolean allowIndependentExecution, String clientScheduleXml, Boolean requiresUserActivation, Boolean notifyWhenAvailable, Boolean notifyBeforeExecution, Int32 maximumExecutionDeferral, String displayName, String displayDescription) : SWDItemDetails
    /// </summary>
    [Serializable()]
    [ComponentCategory("Brareza.Web Services.SWD")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [PropertyPageJoin("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Params Usage", new string[] {
            "input params",
            "output params"})]
    public class CreateAdvertisementComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
        
        // Chooses how Run builds the endpoint. When true, the resolved Url value is used exactly
        // as given. When false, the resolved Url and the notification server name are both passed
        // to ASDKServiceHelper.GetServiceUrl. RunValidation only requires Url to be filled in
        // while this flag is true.
        private bool overrideDefaultUrl;
        
        // Call timeout, typed int with a default of 10000. Run unboxes the resolved value with
        // (int) and assigns it to the proxy's Timeout unchanged. ReadFromStream reads this key
        // without the ContainsValue check that guards most other keys.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        // Each _usage_Input_ field goes with the value field declared after it and starts as
        // UsingInPortName. Under that setting an empty value passes RunValidation with no reason.
        // Normal turns emptiness into an error. Ignore makes Run pass null for string arguments
        // and throw for value-type arguments.
        private WebParamUsageType _usage_Input_advertisementName = WebParamUsageType.UsingInPortName;
        
        // Value or variable for the advertisementName argument. Run casts whatever GetValue(data)
        // returns to string and passes it to the service unchanged.
        private VariableOrValueDataType _advertisementName = new VariableOrValueDataType(typeof(string));
        
        // Usage mode for folderGuid. Because Guid is a value type, the Ignore setting always makes
        // Run throw before any service call is made.
        private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.UsingInPortName;
        
        // Typed as Guid, so Run unboxes the resolved object with (System.Guid). A null, or an
        // object of another type, fails at that cast and is handled by Run's catch block.
        private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        // Usage mode for programGuid. It follows the same value-type rule as folderGuid, so Ignore
        // is never runnable.
        private WebParamUsageType _usage_Input_programGuid = WebParamUsageType.UsingInPortName;
        
        // Value or variable for the programGuid argument. It is unboxed to Guid in Run just like
        // folderGuid.
        private VariableOrValueDataType _programGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        private WebParamUsageType _usage_Input_appliesToCollectionGuids = WebParamUsageType.UsingInPortName;
        
        // A single string argument. Run passes it through as-is and never parses or splits it, so
        // its format is left entirely to the service.
        private VariableOrValueDataType _appliesToCollectionGuids = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_allowIndependentExecution = WebParamUsageType.UsingInPortName;
        
        // Boolean argument. Run unboxes it with (bool), so the resolved value must actually be a
        // boxed bool, not a string such as "true".
        private VariableOrValueDataType _allowIndependentExecution = new VariableOrValueDataType(typeof(bool));
        
        private WebParamUsageType _usage_Input_clientScheduleXml = WebParamUsageType.UsingInPortName;
        
        // String argument passed to the service without any parsing or XML checking. A null is
        // only logged as NULL when debug logging is on.
        private VariableOrValueDataType _clientScheduleXml = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_requiresUserActivation = WebParamUsageType.UsingInPortName;
        
        // Boolean argument, handled the same way as allowIndependentExecution. It is unboxed in
        // Run, and Ignore throws.
        private VariableOrValueDataType _requiresUserActivation = new VariableOrValueDataType(typeof(bool));
        
        private WebParamUsageType _usage_Input_notifyWhenAvailable = WebParamUsageType.UsingInPortName;
        
        // Boolean argument, unboxed with (bool) in Run. Choosing Ignore for it throws at run time.
        private VariableOrValueDataType _notifyWhenAvailable = new VariableOrValueDataType(typeof(bool));
        
        private WebParamUsageType _usage_Input_notifyBeforeExecution = WebParamUsageType.UsingInPortName;
        
        // Boolean argument, handled exactly like the other bool inputs in both RunValidation and
        // Run.
        private VariableOrValueDataType _notifyBeforeExecution = new VariableOrValueDataType(typeof(bool));
        
        private WebParamUsageType _usage_Input_maximumExecutionDeferral = WebParamUsageType.UsingInPortName;
        
        // Integer argument, unboxed with (int) in Run. A value resolved as a long or a string
        // fails at that cast rather than being converted.
        private VariableOrValueDataType _maximumExecutionDeferral = new VariableOrValueDataType(typeof(int));
        
        private WebParamUsageType _usage_Input_displayName = WebParamUsageType.UsingInPortName;
        
        // String argument. Ignore turns it into null before the call, and debug logging records
        // null values explicitly.
        private VariableOrValueDataType _displayName = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_displayDescription = WebParamUsageType.UsingInPortName;
        
        // Last string argument of the call. It is resolved and handled exactly like displayName.
        private VariableOrValueDataType _displayDescription = new VariableOrValueDataType(typeof(string));
        
        // Resolved in every Run, whatever the override flag says. With the override on it becomes
        // the endpoint directly; with it off it is the first argument to
        // ASDKServiceHelper.GetServiceUrl.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // When false, a null service result is treated as an error in Run. The same flag is passed
        // as the nullability argument of the DataDefinition built in GetAddedData.
        private bool _canReturnNull = false;
        
        // Name of the output variable. Run stores the result under this name, and GetAddedData
        // declares a variable with this name only when it is neither null nor empty.
        private string _Result = "CreateAdvertisementComponentResult";
        
        // Only does work in design mode. Outside it, Url stays as its field initializer built it,
        // with no default value set here.
        public CreateAdvertisementComponent()
        {
            #region Default Values
            // The default endpoint is seeded only when DesignMode reports design mode, so a
            // component built at run time keeps an empty default.
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://ns-server.example/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
            }
            #endregion
        }
        
        // Timeout is guarded by VariableOrValueNotEmptyRule rather than by a check in
        // RunValidation. Whatever it resolves to must be a boxed int for the cast in Run to
        // succeed.
        [VariableType(typeof(int), false, false)]
        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                // Every setter in this class except OverrideDefaultUrl's stores the value first
                // and then calls IsValid(true). Any check triggered by that call therefore sees
                // the new value.
                IsValid(true);
            }
        }
        
        // The value chosen here picks which branch RunValidation takes when advertisementName is
        // empty. In Run, Ignore replaces the resolved string with null.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("advertisementName")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_advertisementName
        {
            get
            {
                return this._usage_Input_advertisementName;
            }
            set
            {
                this._usage_Input_advertisementName = value;
                IsValid(true);
            }
        }
        
        // The HideIfValueIs attribute ties this input to Usage_Input_advertisementName being
        // Ignore. The value is still resolved in Run, and then discarded if the usage is Ignore.
        [VariableType(typeof(string), false, false)]
        [HideIfValueIs("Usage_Input_advertisementName", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType advertisementName
        {
            get
            {
                return this._advertisementName;
            }
            set
            {
                this._advertisementName = value;
                IsValid(true);
            }
        }
        
        // For this Guid argument, Ignore leads either to a NoRun reason in RunValidation (when the
        // value is empty) or to an exception in Run (when it is filled in). Either way, no service
        // call is made.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("folderGuid")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_folderGuid
        {
            get
            {
                return this._usage_Input_folderGuid;
            }
            set
            {
                this._usage_Input_folderGuid = value;
                IsValid(true);
            }
        }
        
        // The attribute VariableType(typeof(System.Guid)) matches the (System.Guid) unboxing in
        // Run. A variable of a different type would fail at that cast.
        [VariableType(typeof(System.Guid), false, false)]
        [HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType folderGuid
        {
            get
            {
                return this._folderGuid;
            }
            set
            {
                this._folderGuid = value;
                IsValid(true);
            }
        }
        
        // Same rules as Usage_Input_folderGuid: because the argument is a Guid, only Normal and
        // UsingInPortName lead to a service call.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("programGuid")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_programGuid
        {
            get
            {
                return this._usage_Input_programGuid;
            }
            set
            {
                this._usage_Input_programGuid = value;
                IsValid(true);
            }
        }
        
        // Resolved and unboxed to Guid in Run, then logged whenever debug logging is on.
        [VariableType(typeof(System.Guid), false, false)]
        [HideIfValueIs("Usage_Input_programGuid", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType programGuid
        {
            get
            {
                return this._programGuid;
            }
            set
            {
                this._programGuid = value;
                IsValid(true);
            }
        }
        
        // For this string argument, Ignore is accepted at run time and sends null to the service.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("appliesToCollectionGuids")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_appliesToCollectionGuids
        {
            get
            {
                return this._usage_Input_appliesToCollectionGuids;
            }
            set
            {
                this._usage_Input_appliesToCollectionGuids = value;
                IsValid(true);
            }
        }
        
        // Passed to CreateAdvertisement as one string. No splitting or validation of its contents
        // happens in this class.
        [VariableType(typeof(string), false, false)]
        [HideIfValueIs("Usage_Input_appliesToCollectionGuids", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType appliesToCollectionGuids
        {
            get
            {
                return this._appliesToCollectionGuids;
            }
            set
            {
                this._appliesToCollectionGuids = value;
                IsValid(true);
            }
        }
        
        // Because bool is a value type, choosing Ignore here makes Run throw "ValueType webparam
        // cannot be ignored".
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("allowIndependentExecution")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_allowIndependentExecution
        {
            get
            {
                return this._usage_Input_allowIndependentExecution;
            }
            set
            {
                this._usage_Input_allowIndependentExecution = value;
                IsValid(true);
            }
        }
        
        // The resolved object must be a boxed bool. The null comparison in Run's debug branch
        // compares a non-nullable bool, so the value is logged whenever debug logging is on.
        [VariableType(typeof(bool), false, false)]
        [HideIfValueIs("Usage_Input_allowIndependentExecution", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType allowIndependentExecution
        {
            get
            {
                return this._allowIndependentExecution;
            }
            set
            {
                this._allowIndependentExecution = value;
                IsValid(true);
            }
        }
        
        // For this string argument, Ignore is allowed and results in a null argument to the
        // service.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("clientScheduleXml")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_clientScheduleXml
        {
            get
            {
                return this._usage_Input_clientScheduleXml;
            }
            set
            {
                this._usage_Input_clientScheduleXml = value;
                IsValid(true);
            }
        }
        
        // The schedule text is passed through unchanged. Empty or malformed content is only
        // rejected, if at all, by the service.
        [VariableType(typeof(string), false, false)]
        [HideIfValueIs("Usage_Input_clientScheduleXml", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType clientScheduleXml
        {
            get
            {
                return this._clientScheduleXml;
            }
            set
            {
                this._clientScheduleXml = value;
                IsValid(true);
            }
        }
        
        // Value-type usage: Ignore throws in Run, so the only settings that lead to a call are
        // ones that supply a bool.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("requiresUserActivation")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_requiresUserActivation
        {
            get
            {
                return this._usage_Input_requiresUserActivation;
            }
            set
            {
                this._usage_Input_requiresUserActivation = value;
                IsValid(true);
            }
        }
        
        // Unboxed with (bool) in Run and logged whenever debug logging is enabled.
        [VariableType(typeof(bool), false, false)]
        [HideIfValueIs("Usage_Input_requiresUserActivation", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType requiresUserActivation
        {
            get
            {
                return this._requiresUserActivation;
            }
            set
            {
                this._requiresUserActivation = value;
                IsValid(true);
            }
        }
        
        // Ignore throws in Run for this bool argument, just as it does for the other bool
        // arguments.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("notifyWhenAvailable")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_notifyWhenAvailable
        {
            get
            {
                return this._usage_Input_notifyWhenAvailable;
            }
            set
            {
                this._usage_Input_notifyWhenAvailable = value;
                IsValid(true);
            }
        }
        
        // The resolved value goes directly into the CreateAdvertisement call as a bool.
        [VariableType(typeof(bool), false, false)]
        [HideIfValueIs("Usage_Input_notifyWhenAvailable", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType notifyWhenAvailable
        {
            get
            {
                return this._notifyWhenAvailable;
            }
            set
            {
                this._notifyWhenAvailable = value;
                IsValid(true);
            }
        }
        
        // Bool usage setting. Ignore always throws at run time.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("notifyBeforeExecution")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_notifyBeforeExecution
        {
            get
            {
                return this._usage_Input_notifyBeforeExecution;
            }
            set
            {
                this._usage_Input_notifyBeforeExecution = value;
                IsValid(true);
            }
        }
        
        // Unboxed with (bool) in Run. A variable holding a string fails at that cast.
        [VariableType(typeof(bool), false, false)]
        [HideIfValueIs("Usage_Input_notifyBeforeExecution", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType notifyBeforeExecution
        {
            get
            {
                return this._notifyBeforeExecution;
            }
            set
            {
                this._notifyBeforeExecution = value;
                IsValid(true);
            }
        }
        
        // Because int is a value type, Ignore is rejected in Run before the service is reached.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("maximumExecutionDeferral")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_maximumExecutionDeferral
        {
            get
            {
                return this._usage_Input_maximumExecutionDeferral;
            }
            set
            {
                this._usage_Input_maximumExecutionDeferral = value;
                IsValid(true);
            }
        }
        
        // Unboxed with (int) in Run. No range check is made here, so negative values go to the
        // service unchanged.
        [VariableType(typeof(int), false, false)]
        [HideIfValueIs("Usage_Input_maximumExecutionDeferral", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType maximumExecutionDeferral
        {
            get
            {
                return this._maximumExecutionDeferral;
            }
            set
            {
                this._maximumExecutionDeferral = value;
                IsValid(true);
            }
        }
        
        // String usage setting: Ignore sends null in place of the resolved display name.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("displayName")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_displayName
        {
            get
            {
                return this._usage_Input_displayName;
            }
            set
            {
                this._usage_Input_displayName = value;
                IsValid(true);
            }
        }
        
        // Resolved as a string. When debug logging is on, Run logs either the value or an explicit
        // NULL line.
        [VariableType(typeof(string), false, false)]
        [HideIfValueIs("Usage_Input_displayName", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType displayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                this._displayName = value;
                IsValid(true);
            }
        }
        
        // String usage setting: Ignore sends null in place of the resolved description.
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("displayDescription")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_displayDescription
        {
            get
            {
                return this._usage_Input_displayDescription;
            }
            set
            {
                this._usage_Input_displayDescription = value;
                IsValid(true);
            }
        }
        
        // This is the last argument resolved in Run's input region before the endpoint settings
        // are read.
        [VariableType(typeof(string), false, false)]
        [HideIfValueIs("Usage_Input_displayDescription", WebParamUsageType.Ignore)]
        [Category("inputs")]
        public VariableOrValueDataType displayDescription
        {
            get
            {
                return this._displayDescription;
            }
            set
            {
                this._displayDescription = value;
                IsValid(true);
            }
        }
        
        // PropertyIndex 0 places this flag ahead of Url in the relative url category. Its value is
        // written to the stream and read back only when present.
        [DefaultValue(false)]
        [PropertyIndex(0)]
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
        
        // Hidden while OverrideDefaultUrl is false, yet still resolved in Run, because the
        // non-override path passes it to ASDKServiceHelper.GetServiceUrl.
        [VariableType(typeof(string), false, false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        [Category("relative url")]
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
        
        // Controls two things: whether Run accepts a null result from the service, and the
        // nullability flag of the output DataDefinition built in GetAddedData.
        [PropertyIndex(0)]
        [Category("outputs")]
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
        
        // The output variable's name, declared as SWDItemDetails through VariableType and required
        // to be non-empty by StringNotEmptyRule. Run writes the service result under this exact
        // name.
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(SWDItemDetails), false, true)]
        [StringNotEmptyRule()]
        [Category("outputs")]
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
        
        // Collects reasons in an InvalidReasonsList and checks each of the twelve inputs in turn,
        // then checks Url. A filled-in value always passes. An empty value with Normal usage adds
        // "must be filled in" with the default break level. An empty value with any usage other
        // than Normal and UsingInPortName (Ignore, for example) adds "is empty" at
        // BreakLevel.NoRun. An empty value with UsingInPortName adds nothing.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();
            // The same requirementsMet variable is reused for every input. Each block overwrites
            // it with IsFilledIn() first, so one input's result never carries over to the next.
            bool requirementsMet = this._advertisementName.IsFilledIn();
            if ((requirementsMet == false))
            {
                // Worked example: if advertisementName is empty and its usage is Normal, this line
                // gives false and the "must be filled in" reason is added.
                requirementsMet = (this._usage_Input_advertisementName != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'advertisementName\' must be filled in", new string[] {
                                    "advertisementName"}));
                }
                else
                {
                    // Reached only when the value is empty and the usage is not Normal. If the
                    // usage is UsingInPortName, no reason is added; if it is Ignore, the NoRun
                    // reason below is added.
                    requirementsMet = (this._usage_Input_advertisementName == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'advertisementName\' is empty", BreakLevel.NoRun, new string[] {
                                        "advertisementName"}));
                    }
                }
            }
            // The folderGuid check follows the same three-way pattern. An empty Guid with Ignore
            // usage gets a NoRun reason, and a filled-in one with Ignore throws later in Run.
            requirementsMet = this._folderGuid.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_folderGuid != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'folderGuid\' must be filled in", new string[] {
                                    "folderGuid"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_folderGuid == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'folderGuid\' is empty", BreakLevel.NoRun, new string[] {
                                        "folderGuid"}));
                    }
                }
            }
            // programGuid gets the same empty-value check as folderGuid, with the identical
            // pattern.
            requirementsMet = this._programGuid.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_programGuid != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'programGuid\' must be filled in", new string[] {
                                    "programGuid"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_programGuid == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'programGuid\' is empty", BreakLevel.NoRun, new string[] {
                                        "programGuid"}));
                    }
                }
            }
            // The collection string passes this check once IsFilledIn reports a value. Its content
            // is not examined here.
            requirementsMet = this._appliesToCollectionGuids.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_appliesToCollectionGuids != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'appliesToCollectionGuids\' must be filled in", new string[] {
                                    "appliesToCollectionGuids"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_appliesToCollectionGuids == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'appliesToCollectionGuids\' is empty", BreakLevel.NoRun, new string[] {
                                        "appliesToCollectionGuids"}));
                    }
                }
            }
            // Bool inputs use the same pattern. Whether a false value counts as filled in depends
            // on VariableOrValueDataType.IsFilledIn.
            requirementsMet = this._allowIndependentExecution.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_allowIndependentExecution != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'allowIndependentExecution\' must be filled in", new string[] {
                                    "allowIndependentExecution"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_allowIndependentExecution == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'allowIndependentExecution\' is empty", BreakLevel.NoRun, new string[] {
                                        "allowIndependentExecution"}));
                    }
                }
            }
            // The schedule string is checked only for being filled in, not for well-formed XML.
            requirementsMet = this._clientScheduleXml.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_clientScheduleXml != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'clientScheduleXml\' must be filled in", new string[] {
                                    "clientScheduleXml"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_clientScheduleXml == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'clientScheduleXml\' is empty", BreakLevel.NoRun, new string[] {
                                        "clientScheduleXml"}));
                    }
                }
            }
            // The same empty-value pattern is applied to requiresUserActivation.
            requirementsMet = this._requiresUserActivation.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_requiresUserActivation != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'requiresUserActivation\' must be filled in", new string[] {
                                    "requiresUserActivation"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_requiresUserActivation == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'requiresUserActivation\' is empty", BreakLevel.NoRun, new string[] {
                                        "requiresUserActivation"}));
                    }
                }
            }
            // The same empty-value pattern is applied to notifyWhenAvailable.
            requirementsMet = this._notifyWhenAvailable.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_notifyWhenAvailable != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'notifyWhenAvailable\' must be filled in", new string[] {
                                    "notifyWhenAvailable"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_notifyWhenAvailable == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'notifyWhenAvailable\' is empty", BreakLevel.NoRun, new string[] {
                                        "notifyWhenAvailable"}));
                    }
                }
            }
            // The same empty-value pattern is applied to notifyBeforeExecution.
            requirementsMet = this._notifyBeforeExecution.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_notifyBeforeExecution != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'notifyBeforeExecution\' must be filled in", new string[] {
                                    "notifyBeforeExecution"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_notifyBeforeExecution == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'notifyBeforeExecution\' is empty", BreakLevel.NoRun, new string[] {
                                        "notifyBeforeExecution"}));
                    }
                }
            }
            // The deferral value is checked only for being filled in. No range is enforced here or
            // in Run.
            requirementsMet = this._maximumExecutionDeferral.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_maximumExecutionDeferral != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'maximumExecutionDeferral\' must be filled in", new string[] {
                                    "maximumExecutionDeferral"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_maximumExecutionDeferral == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'maximumExecutionDeferral\' is empty", BreakLevel.NoRun, new string[] {
                                        "maximumExecutionDeferral"}));
                    }
                }
            }
            // The same empty-value pattern is applied to displayName.
            requirementsMet = this._displayName.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_displayName != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'displayName\' must be filled in", new string[] {
                                    "displayName"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_displayName == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'displayName\' is empty", BreakLevel.NoRun, new string[] {
                                        "displayName"}));
                    }
                }
            }
            // displayDescription is the last of the twelve parameter checks, using the same
            // pattern as the rest.
            requirementsMet = this._displayDescription.IsFilledIn();
            if ((requirementsMet == false))
            {
                requirementsMet = (this._usage_Input_displayDescription != WebParamUsageType.Normal);
                if ((requirementsMet == false))
                {
                    reasonsList.Add(new InvalidReason(this, "\'displayDescription\' must be filled in", new string[] {
                                    "displayDescription"}));
                }
                else
                {
                    requirementsMet = (this._usage_Input_displayDescription == WebParamUsageType.UsingInPortName);
                    if ((requirementsMet == false))
                    {
                        reasonsList.Add(new InvalidReason(this, "\'displayDescription\' is empty", BreakLevel.NoRun, new string[] {
                                        "displayDescription"}));
                    }
                }
            }
            // Worked example: with overrideDefaultUrl false, the expression is true whatever Url
            // holds. With it true and Url empty, the result is false and a NoRun reason naming Url
            // is added.
            requirementsMet = ((this.overrideDefaultUrl == false) 
                        || this._Url.IsFilledIn());
            if ((requirementsMet == false))
            {
                reasonsList.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.NoRun, new string[] {
                                "Url"}));
            }
            // Returns every collected reason. If all checks pass, the list contains no entries.
            return reasonsList.GetInvalidReasons();
        }
        
        // Calls the base class first and then writes each field under a string key. The keys must
        // match the ones ReadFromStream looks up, so renaming a key here without also renaming it
        // there loses that setting on reload.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base state goes first, matching the order in ReadFromStream, which also calls
            // the base before reading this class's keys.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            // Each usage mode is written immediately before its value, following the order of the
            // call's parameters.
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
        
        // Restores fields written by WriteToStream. Most keys are guarded by ContainsValue, so a
        // stream missing one leaves that field at its initializer value; a missing usage key, for
        // example, leaves the mode at UsingInPortName.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Url and the override flag are read only when present, so a stream without them keeps
            // an empty Url and overrideDefaultUrl false.
            if (stream.ContainsValue("_Url"))
            {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Unlike most keys, _Timeout is read without a ContainsValue check.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull"))
            {
                // Read with GetBoolean, while overrideDefaultUrl uses the generic GetValue<bool>.
                // Both are guarded by ContainsValue.
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            // _Result is also read without a presence check. Its value decides both the declared
            // output variable and the key Run writes to.
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            // From here on, each usage/value pair is restored only when its key is present. The
            // order of these reads does not matter, because each assignment touches only its own
            // field.
            if (stream.ContainsValue("_usage_Input_advertisementName"))
            {
                this._usage_Input_advertisementName = ((WebParamUsageType)(stream.GetValue("_usage_Input_advertisementName", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_advertisementName"))
            {
                this._advertisementName = ((VariableOrValueDataType)(stream.GetValue("_advertisementName", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_folderGuid"))
            {
                this._usage_Input_folderGuid = ((WebParamUsageType)(stream.GetValue("_usage_Input_folderGuid", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_folderGuid"))
            {
                this._folderGuid = ((VariableOrValueDataType)(stream.GetValue("_folderGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_programGuid"))
            {
                this._usage_Input_programGuid = ((WebParamUsageType)(stream.GetValue("_usage_Input_programGuid", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_programGuid"))
            {
                this._programGuid = ((VariableOrValueDataType)(stream.GetValue("_programGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_appliesToCollectionGuids"))
            {
                this._usage_Input_appliesToCollectionGuids = ((WebParamUsageType)(stream.GetValue("_usage_Input_appliesToCollectionGuids", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_appliesToCollectionGuids"))
            {
                this._appliesToCollectionGuids = ((VariableOrValueDataType)(stream.GetValue("_appliesToCollectionGuids", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_allowIndependentExecution"))
            {
                this._usage_Input_allowIndependentExecution = ((WebParamUsageType)(stream.GetValue("_usage_Input_allowIndependentExecution", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_allowIndependentExecution"))
            {
                this._allowIndependentExecution = ((VariableOrValueDataType)(stream.GetValue("_allowIndependentExecution", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_clientScheduleXml"))
            {
                this._usage_Input_clientScheduleXml = ((WebParamUsageType)(stream.GetValue("_usage_Input_clientScheduleXml", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_clientScheduleXml"))
            {
                this._clientScheduleXml = ((VariableOrValueDataType)(stream.GetValue("_clientScheduleXml", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_requiresUserActivation"))
            {
                this._usage_Input_requiresUserActivation = ((WebParamUsageType)(stream.GetValue("_usage_Input_requiresUserActivation", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_requiresUserActivation"))
            {
                this._requiresUserActivation = ((VariableOrValueDataType)(stream.GetValue("_requiresUserActivation", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_notifyWhenAvailable"))
            {
                this._usage_Input_notifyWhenAvailable = ((WebParamUsageType)(stream.GetValue("_usage_Input_notifyWhenAvailable", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_notifyWhenAvailable"))
            {
                this._notifyWhenAvailable = ((VariableOrValueDataType)(stream.GetValue("_notifyWhenAvailable", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_notifyBeforeExecution"))
            {
                this._usage_Input_notifyBeforeExecution = ((WebParamUsageType)(stream.GetValue("_usage_Input_notifyBeforeExecution", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_notifyBeforeExecution"))
            {
                this._notifyBeforeExecution = ((VariableOrValueDataType)(stream.GetValue("_notifyBeforeExecution", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_maximumExecutionDeferral"))
            {
                this._usage_Input_maximumExecutionDeferral = ((WebParamUsageType)(stream.GetValue("_usage_Input_maximumExecutionDeferral", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_maximumExecutionDeferral"))
            {
                this._maximumExecutionDeferral = ((VariableOrValueDataType)(stream.GetValue("_maximumExecutionDeferral", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_displayName"))
            {
                this._usage_Input_displayName = ((WebParamUsageType)(stream.GetValue("_usage_Input_displayName", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_displayName"))
            {
                this._displayName = ((VariableOrValueDataType)(stream.GetValue("_displayName", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_displayDescription"))
            {
                this._usage_Input_displayDescription = ((WebParamUsageType)(stream.GetValue("_usage_Input_displayDescription", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_displayDescription"))
            {
                this._displayDescription = ((VariableOrValueDataType)(stream.GetValue("_displayDescription", typeof(VariableOrValueDataType))));
            }
        }
        
        // Tells the workflow which variable this component adds: one DataDefinition of type
        // SWDItemDetails named after Result, or none at all. Run depends on this, since it writes
        // its result under the same name.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
            // Worked example: with Result "CreateAdvertisementComponentResult" one definition is
            // returned; with Result null or "" an empty array is returned.
            if (((this.Result != null) 
                        && (this.Result != "")))
            {
                // The third argument is false and the fourth is CanReturnNull, so the declared
                // nullability follows the same flag that decides whether Run accepts a null
                // service result.
                addedData.Add(new DataDefinition(this.Result, typeof(SWDItemDetails), false, this.CanReturnNull));
            }
            return addedData.ToArray();
        }
        
        /// <summary>
        /// Executes the CreateAdvertisementComponent
        /// </summary>
        /// <param name="data">data in which will the Component pic dataneeded for gettingexecuted</param>
        public override void Run(IData data)
        {
            // Everything from reading inputs to storing the result runs inside this try, so any
            // failure, including the cast failures and the Ignore checks, goes through the catch
            // below.
            try
            {
                // Always null. It is the value given to string arguments whose usage is Ignore.
                object _ignoredObject = null;
                #region Read Inputs
                // Each input is resolved with GetValue(data) and cast before its usage is checked.
                // An ignored input is therefore still resolved, and a failed cast shows up before
                // the Ignore check can run.
                string _advertisementName = ((string)(this.advertisementName.GetValue(data)));
                // Example: for a string argument with Ignore usage, IsValueType is false, so no
                // exception is thrown and _advertisementName becomes null.
                if ((this._usage_Input_advertisementName == WebParamUsageType.Ignore))
                {
                    // The test depends only on the declared argument type. It is false for string
                    // and true for Guid, bool and int, so only the string arguments can be ignored
                    // without an exception.
                    if ((typeof(string).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _advertisementName = ((string)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_advertisementName != null))
                    {
                        // The value is written into the debug message in full, so long strings go
                        // into the log in full.
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "advertisementName", typeof(string), _advertisementName));
                    }
                    else
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "advertisementName", typeof(string)));
                    }
                }
                // Guid arguments go through the same steps, but with Ignore the IsValueType test
                // is true and the exception is thrown before any assignment happens.
                System.Guid _folderGuid = ((System.Guid)(this.folderGuid.GetValue(data)));
                if ((this._usage_Input_folderGuid == WebParamUsageType.Ignore))
                {
                    if ((typeof(System.Guid).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _folderGuid = ((System.Guid)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    // This compares a non-nullable Guid with null, so the value is logged whenever
                    // debug logging is enabled.
                    if ((_folderGuid != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(System.Guid), _folderGuid));
                    }
                }
                // programGuid is resolved and unboxed to Guid in the same way as folderGuid.
                System.Guid _programGuid = ((System.Guid)(this.programGuid.GetValue(data)));
                if ((this._usage_Input_programGuid == WebParamUsageType.Ignore))
                {
                    if ((typeof(System.Guid).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _programGuid = ((System.Guid)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_programGuid != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "programGuid", typeof(System.Guid), _programGuid));
                    }
                }
                // String argument: with Ignore usage it becomes null; otherwise it is logged, or
                // reported as NULL when debug logging is on.
                string _appliesToCollectionGuids = ((string)(this.appliesToCollectionGuids.GetValue(data)));
                if ((this._usage_Input_appliesToCollectionGuids == WebParamUsageType.Ignore))
                {
                    if ((typeof(string).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _appliesToCollectionGuids = ((string)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_appliesToCollectionGuids != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "appliesToCollectionGuids", typeof(string), _appliesToCollectionGuids));
                    }
                    else
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "appliesToCollectionGuids", typeof(string)));
                    }
                }
                // The unboxing cast requires the resolved object to be a bool. A null here fails
                // at the cast and is handled by the catch block.
                bool _allowIndependentExecution = ((bool)(this.allowIndependentExecution.GetValue(data)));
                if ((this._usage_Input_allowIndependentExecution == WebParamUsageType.Ignore))
                {
                    if ((typeof(bool).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _allowIndependentExecution = ((bool)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_allowIndependentExecution != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "allowIndependentExecution", typeof(bool), _allowIndependentExecution));
                    }
                }
                // The schedule text is resolved and handled like the other string arguments.
                string _clientScheduleXml = ((string)(this.clientScheduleXml.GetValue(data)));
                if ((this._usage_Input_clientScheduleXml == WebParamUsageType.Ignore))
                {
                    if ((typeof(string).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _clientScheduleXml = ((string)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_clientScheduleXml != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "clientScheduleXml", typeof(string), _clientScheduleXml));
                    }
                    else
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "clientScheduleXml", typeof(string)));
                    }
                }
                // Bool argument, handled like allowIndependentExecution.
                bool _requiresUserActivation = ((bool)(this.requiresUserActivation.GetValue(data)));
                if ((this._usage_Input_requiresUserActivation == WebParamUsageType.Ignore))
                {
                    if ((typeof(bool).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _requiresUserActivation = ((bool)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_requiresUserActivation != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "requiresUserActivation", typeof(bool), _requiresUserActivation));
                    }
                }
                // Bool argument, handled like allowIndependentExecution.
                bool _notifyWhenAvailable = ((bool)(this.notifyWhenAvailable.GetValue(data)));
                if ((this._usage_Input_notifyWhenAvailable == WebParamUsageType.Ignore))
                {
                    if ((typeof(bool).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _notifyWhenAvailable = ((bool)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_notifyWhenAvailable != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "notifyWhenAvailable", typeof(bool), _notifyWhenAvailable));
                    }
                }
                // Bool argument, handled like allowIndependentExecution.
                bool _notifyBeforeExecution = ((bool)(this.notifyBeforeExecution.GetValue(data)));
                if ((this._usage_Input_notifyBeforeExecution == WebParamUsageType.Ignore))
                {
                    if ((typeof(bool).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _notifyBeforeExecution = ((bool)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_notifyBeforeExecution != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "notifyBeforeExecution", typeof(bool), _notifyBeforeExecution));
                    }
                }
                // The resolved object must be a boxed int for this cast to succeed. For example, a
                // boxed long fails even when its value would fit.
                int _maximumExecutionDeferral = ((int)(this.maximumExecutionDeferral.GetValue(data)));
                if ((this._usage_Input_maximumExecutionDeferral == WebParamUsageType.Ignore))
                {
                    if ((typeof(int).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _maximumExecutionDeferral = ((int)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_maximumExecutionDeferral != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "maximumExecutionDeferral", typeof(int), _maximumExecutionDeferral));
                    }
                }
                // String argument: with Ignore usage it becomes null; otherwise it is logged when
                // debug logging is enabled.
                string _displayName = ((string)(this.displayName.GetValue(data)));
                if ((this._usage_Input_displayName == WebParamUsageType.Ignore))
                {
                    if ((typeof(string).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _displayName = ((string)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_displayName != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "displayName", typeof(string), _displayName));
                    }
                    else
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "displayName", typeof(string)));
                    }
                }
                // The last argument to be resolved. After this point, only the endpoint, the
                // timeout and the credentials remain.
                string _displayDescription = ((string)(this.displayDescription.GetValue(data)));
                if ((this._usage_Input_displayDescription == WebParamUsageType.Ignore))
                {
                    if ((typeof(string).IsValueType == true))
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _displayDescription = ((string)(_ignoredObject));
                }
                else if (base.IsDebugEnabled)
                {
                    if ((_displayDescription != null))
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "displayDescription", typeof(string), _displayDescription));
                    }
                    else
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "displayDescription", typeof(string)));
                    }
                }
                #endregion
                // The as cast gives null if the resolved server name is not a string. That null is
                // then passed on to GetServiceUrl on the non-override path.
                string nsName = (base.NotificationServerName.GetValue(data) as string);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, ("nsName = " + nsName));
                }
                // Url is resolved on both paths, because GetServiceUrl takes it as its first
                // argument even when the override flag is false.
                string strDynUrl = ((string)(this.Url.GetValue(data)));
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, ("Url = " + strDynUrl));
                }
                // Unboxed with (int), so a Timeout variable holding any other type fails at this
                // cast.
                int timeout = ((int)(this.Timeout.GetValue(data)) );
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, ("Timeout = " + timeout.ToString()));
                }
                // Credentials come from the base class for this data. Without a token, Run stops
                // before creating the proxy.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if ((securityToken == null))
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                // A new proxy is created for every Run. Nothing from one call is kept on this
                // component.
                SoftwareManagementBasicService webService = new SoftwareManagementBasicService();
                // Authentication is applied before the URL and timeout are set. Neither of those
                // later assignments replaces the proxy object.
                securityToken.SetAuthentication(webService);
                // Example: with the override flag on and Url resolving to a full endpoint, that
                // string becomes webService.Url unchanged. With the flag off, the endpoint is
                // whatever GetServiceUrl builds from the Url value and nsName.
                if (this.overrideDefaultUrl)
                {
                    webService.Url = strDynUrl;
                }
                else
                {
                    webService.Url = ASDKServiceHelper.GetServiceUrl(strDynUrl, nsName);
                }
                // The resolved timeout is assigned directly to the proxy, with no unit conversion.
                webService.Timeout = timeout;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, ("Actual Url = " + webService.Url));
                }
                // The arguments are passed in the order of the service method's parameters.
                // Ignored string arguments go in as null.
                SWDItemDetails result = webService.CreateAdvertisement(_advertisementName, _folderGuid, _programGuid, _appliesToCollectionGuids, _allowIndependentExecution, _clientScheduleXml, _requiresUserActivation, _notifyWhenAvailable, _notifyBeforeExecution, _maximumExecutionDeferral, _displayName, _displayDescription);
                // A non-null result is stored under the Result name declared by GetAddedData.
                if ((result != null))
                {
                    data[this.Result] = result;
                }
                else if ((this.CanReturnNull == false))
                {
                    // Reached only when the service returned null and CanReturnNull is false. When
                    // CanReturnNull is true, a null result is accepted and nothing is written to
                    // data.
                    Exception exception = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled)
                    {
                        base.LogError(data, exception);
                    }
                    // This exception is caught by the catch below, so with error logging on it is
                    // logged twice: once with the exception object here, and once by its message
                    // in the catch.
                    throw exception;
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged here. The exception itself is rethrown, so callers
                // still see the failure.
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, ("Exception at Run method with message :" + ex.Message));
                }
                // A bare throw rethrows the same exception object with its original stack trace,
                // rather than wrapping it.
                throw;
            }
        }
    }
}
