/*
 * Wraps one remote call, SetPackageExPackageServerOptions, as a workflow component with four
 * inputs (a package GUID, an all-or-specific flag, a package-server GUID string and a location
 * string), a timeout, an optional URL override and one bool output. Each input has a usage mode
 * that drives three things: whether the designer shows it, how RunValidation reports it when
 * empty, and whether Run keeps the value it read or replaces it with null. WriteToStream and
 * ReadFromStream persist the same set of fields under matching keys. At run time Run resolves
 * every value against the workflow data, requires a security token, builds the service proxy and
 * sets its URL and timeout. It then writes the call's result into the data under the variable name
 * held in Result.
 */
namespace Brareza.WebServices.SWD.Package {
    using LogicBase.Core;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Utilities;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Framework;
    using LogicBase.Brareza.ASDKGenerator;
    using Alvovio.Workflow.Core;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Configuration;
    using System.Xml.Serialization;

    
    /// <summary>
    /// These attributes arrange the property sheet: the joins merge the named categories into the
    /// pages "Configuration", "Params Usage" and "Advanced", and PropertyPageOrder fixes the tab
    /// order. The "inputs" page shows the values and the "input params" page shows their usage
    /// radio buttons.
    /// </summary>
    [LogicBase.Core.ComponentCategory("Brareza.Web Services.SWD.Package")]
    [LogicBase.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
                "relative url",
                "headers",
                "inputs",
                "outputs"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Params Usage", new string[] {
                "input params",
                "output params"})]
    [LogicBase.Core.PropertySheets.PropertyPageOrder(new string[] {
                "Configuration",
                "Advanced",
                "Params Usage",
                "Notification Server",
                "Settings"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
                "Others"})]
    [Serializable()]
    public class SetPackageExPackageServerOptionsComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded, LogicBase.Core.ISinglePathComponent, LogicBase.Core.IOrchestrationComponent, LogicBase.Framework.IValidWithNofication, LogicBase.Framework.IValid {
        
        // When true, Run uses the Url value as given; when false, Run passes it with the
        // Notification Server name to ASDKServiceHelper.GetServiceUrl. RunValidation requires Url
        // only when this is true.
        private bool overrideDefaultUrl;

        // The default timeout is the int 10000, which Run passes unchanged to service.Timeout. The
        // VariableOrValueNotEmptyRule on the Timeout property applies to it.
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), ((object)(10000)));

        // Each input defaults to TakeFromData. Under that mode an empty value is reported by
        // RunValidation with BreakLevel.Full.
        private LogicBase.Framework.WebParamUsageType _usage_Input_sPackageGuid = LogicBase.Framework.WebParamUsageType.TakeFromData;

        // Holds either a literal string or a reference to a workflow variable. Run resolves it
        // with GetValue(data).
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sPackageGuid = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        private LogicBase.Framework.WebParamUsageType _usage_Input_bAllOrSpecificPackageServers = LogicBase.Framework.WebParamUsageType.TakeFromData;

        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _bAllOrSpecificPackageServers = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

        private LogicBase.Framework.WebParamUsageType _usage_Input_sPackageServerGuids = LogicBase.Framework.WebParamUsageType.TakeFromData;

        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sPackageServerGuids = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        private LogicBase.Framework.WebParamUsageType _usage_Input_sLocationOnPackageServer = LogicBase.Framework.WebParamUsageType.TakeFromData;

        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sLocationOnPackageServer = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        // Its default is set only in the constructor and only at design time. In every other case
        // it starts with no default value.
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        // Passed as the nullable flag of the output DataDefinition that GetAddedData declares.
        private bool _canReturnNull = false;

        // This is the name of the workflow variable that receives the call's bool result, not the
        // result itself. Run writes data[this.Result] and GetAddedData declares a variable under
        // this name.
        private string _Result = "SetPackageExPackageServerOptionsComponentResult";

        // Only the Url default is set here. The other fields keep their initializer values, and
        // ReadFromStream may replace them.
        public SetPackageExPackageServerOptionsComponent() {
            // Outside the designer this step is skipped, so Url gets no default value at run time.
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = ((object)("http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnpackagemanagementlibservice.asmx"));
            }
        }
        
        // Like the other value setters, this setter calls IsValid(true) after storing the new
        // value, so validation reasons are refreshed as soon as the designer changes it.
        [LogicBase.Core.VariableType(typeof(int), false, false)]
        [LogicBase.Core.Data.DataTypes.VariableOrValueNotEmptyRule]
        [System.ComponentModel.Category("Others")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        // Picks how sPackageGuid is used: Value, TakeFromData or Ignore. Ignore hides the input in
        // the designer, skips its empty check in RunValidation and makes Run send null for it.
        [LogicBase.Core.PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [System.ComponentModel.Category("input params")]
        [System.ComponentModel.DisplayName("sPackageGuid")]
        public LogicBase.Framework.WebParamUsageType Usage_Input_sPackageGuid {
            get {
                return this._usage_Input_sPackageGuid;
            }
            set {
                this._usage_Input_sPackageGuid = value;
                this.IsValid(true);
            }
        }
        
        // HideIfValueIs hides this input when its usage is Ignore. The VariableType attribute
        // restricts it to string variables.
        [LogicBase.Core.VariableType(typeof(string), false, false)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_sPackageGuid", ((object)(LogicBase.Framework.WebParamUsageType.Ignore)))]
        [System.ComponentModel.Category("inputs")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType sPackageGuid {
            get {
                return this._sPackageGuid;
            }
            set {
                this._sPackageGuid = value;
                this.IsValid(true);
            }
        }
        
        // The usage modes act the same way here as for sPackageGuid, with one exception. Because
        // bool is a value type, Ignore makes Run throw "ValueType webparam cannot be ignored"
        // instead of sending a default value.
        [System.ComponentModel.DisplayName("bAllOrSpecificPackageServers")]
        [System.ComponentModel.Category("input params")]
        [LogicBase.Core.PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        public LogicBase.Framework.WebParamUsageType Usage_Input_bAllOrSpecificPackageServers {
            get {
                return this._usage_Input_bAllOrSpecificPackageServers;
            }
            set {
                this._usage_Input_bAllOrSpecificPackageServers = value;
                this.IsValid(true);
            }
        }
        
        // Resolved and unboxed to bool in Run. The value is read and cast even when the usage is
        // Ignore, before the Ignore check runs.
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_bAllOrSpecificPackageServers", ((object)(LogicBase.Framework.WebParamUsageType.Ignore)))]
        [LogicBase.Core.VariableType(typeof(bool), false, false)]
        [System.ComponentModel.Category("inputs")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType bAllOrSpecificPackageServers {
            get {
                return this._bAllOrSpecificPackageServers;
            }
            set {
                this._bAllOrSpecificPackageServers = value;
                this.IsValid(true);
            }
        }
        
        // Controls the sPackageServerGuids input. With Ignore, Run sends null for it.
        [LogicBase.Core.PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [System.ComponentModel.Category("input params")]
        [System.ComponentModel.DisplayName("sPackageServerGuids")]
        public LogicBase.Framework.WebParamUsageType Usage_Input_sPackageServerGuids {
            get {
                return this._usage_Input_sPackageServerGuids;
            }
            set {
                this._usage_Input_sPackageServerGuids = value;
                this.IsValid(true);
            }
        }
        
        // It is a single string in this component. Run passes it unchanged to the web method.
        [LogicBase.Core.VariableType(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_sPackageServerGuids", ((object)(LogicBase.Framework.WebParamUsageType.Ignore)))]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType sPackageServerGuids {
            get {
                return this._sPackageServerGuids;
            }
            set {
                this._sPackageServerGuids = value;
                this.IsValid(true);
            }
        }
        
        // Controls the sLocationOnPackageServer input. With Ignore, Run sends null for it.
        [LogicBase.Core.PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [System.ComponentModel.DisplayName("sLocationOnPackageServer")]
        [System.ComponentModel.Category("input params")]
        public LogicBase.Framework.WebParamUsageType Usage_Input_sLocationOnPackageServer {
            get {
                return this._usage_Input_sLocationOnPackageServer;
            }
            set {
                this._usage_Input_sLocationOnPackageServer = value;
                this.IsValid(true);
            }
        }
        
        [LogicBase.Core.VariableType(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_sLocationOnPackageServer", ((object)(LogicBase.Framework.WebParamUsageType.Ignore)))]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType sLocationOnPackageServer {
            get {
                return this._sLocationOnPackageServer;
            }
            set {
                this._sLocationOnPackageServer = value;
                this.IsValid(true);
            }
        }

        // Shown first on the "relative url" page. HideIfValueIs on Url uses this value to decide
        // whether the Url field is visible.
        [LogicBase.Core.PropertySheets.PropertyIndex(0)]
        [System.ComponentModel.Category("relative url")]
        [System.ComponentModel.DefaultValue(false)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }

        // Hidden while OverrideDefaultUrl is false. Run still resolves this value and passes it to
        // GetServiceUrl in that case, so its value matters either way.
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", ((object)(false)))]
        [LogicBase.Core.VariableType(typeof(string), false, false)]
        [LogicBase.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.Category("relative url")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }

        // Appears first on the outputs page. Changing it re-runs validation, and it affects the
        // nullable flag of the declared output variable.
        [LogicBase.Core.PropertySheets.PropertyIndex(0)]
        [System.ComponentModel.Category("outputs")]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        // VariableType(typeof(bool), false, true) and the type editor let the designer choose a
        // bool variable for this name, and StringNotEmptyRule checks that the name is not empty.
        [LogicBase.Core.VariableType(typeof(bool), false, true)]
        [System.ComponentModel.Category("outputs")]
        [System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [LogicBase.Framework.StringNotEmptyRule]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                this.IsValid(true);
            }
        }

        // IValid ==========================================================================
        protected override LogicBase.Framework.InvalidReason[] RunValidation() {
            // Collects reasons for every input. Example: an empty sPackageGuid under Value gets
            // "must be filled in" with no break level, under TakeFromData it gets "is empty" at
            // BreakLevel.Full, and under Ignore it gets nothing.
            LogicBase.Framework.InvalidReasonsList reasons = new LogicBase.Framework.InvalidReasonsList();
            // check sPackageGuid Value
            if (!this._sPackageGuid.IsFilledIn()) {
                // With Value, the literal itself is missing, so the reason is built without a
                // break level argument.
                if ((this._usage_Input_sPackageGuid == LogicBase.Framework.WebParamUsageType.Value)) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'sPackageGuid\' must be filled in", new string[] {
                                    "sPackageGuid"}));
                }
                else {
                    // With TakeFromData, the reason carries BreakLevel.Full. Ignore falls through
                    // both branches and adds no reason.
                    if ((this._usage_Input_sPackageGuid == LogicBase.Framework.WebParamUsageType.TakeFromData)) {
                        reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'sPackageGuid\' is empty", LogicBase.Framework.BreakLevel.Full, new string[] {
                                        "sPackageGuid"}));
                    }
                }
            }
            // check bAllOrSpecificPackageServers Value
            if (!this._bAllOrSpecificPackageServers.IsFilledIn()) {
                if ((this._usage_Input_bAllOrSpecificPackageServers == LogicBase.Framework.WebParamUsageType.Value)) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'bAllOrSpecificPackageServers\' must be filled in", new string[] {
                                    "bAllOrSpecificPackageServers"}));
                }
                else {
                    if ((this._usage_Input_bAllOrSpecificPackageServers == LogicBase.Framework.WebParamUsageType.TakeFromData)) {
                        reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'bAllOrSpecificPackageServers\' is empty", LogicBase.Framework.BreakLevel.Full, new string[] {
                                        "bAllOrSpecificPackageServers"}));
                    }
                }
            }
            // check sPackageServerGuids Value
            if (!this._sPackageServerGuids.IsFilledIn()) {
                if ((this._usage_Input_sPackageServerGuids == LogicBase.Framework.WebParamUsageType.Value)) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'sPackageServerGuids\' must be filled in", new string[] {
                                    "sPackageServerGuids"}));
                }
                else {
                    if ((this._usage_Input_sPackageServerGuids == LogicBase.Framework.WebParamUsageType.TakeFromData)) {
                        reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'sPackageServerGuids\' is empty", LogicBase.Framework.BreakLevel.Full, new string[] {
                                        "sPackageServerGuids"}));
                    }
                }
            }
            // check sLocationOnPackageServer Value
            if (!this._sLocationOnPackageServer.IsFilledIn()) {
                if ((this._usage_Input_sLocationOnPackageServer == LogicBase.Framework.WebParamUsageType.Value)) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'sLocationOnPackageServer\' must be filled in", new string[] {
                                    "sLocationOnPackageServer"}));
                }
                else {
                    if ((this._usage_Input_sLocationOnPackageServer == LogicBase.Framework.WebParamUsageType.TakeFromData)) {
                        reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'sLocationOnPackageServer\' is empty", LogicBase.Framework.BreakLevel.Full, new string[] {
                                        "sLocationOnPackageServer"}));
                    }
                }
            }
            // check Url value
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn()) {
                // Url is only checked when the override is on. Otherwise its value goes through
                // GetServiceUrl and no check applies to it here.
                reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", LogicBase.Framework.BreakLevel.Full, new string[] {
                                "Url"}));
            }
            
            // An empty array means the component is valid.
            return reasons.GetInvalidReasons();
        }
        
        // Stores each field under a key equal to its field name. ReadFromStream looks them up by
        // the same keys, so renaming a key breaks loading of previously saved components.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream) {
            // The base class writes its own state first. ReadFromStream reads in the same order.
            base.WriteToStream(stream);
            stream.AddValue("_Url", ((object)(this._Url)));
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", ((object)(this._Timeout)));
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_sPackageGuid", ((object)(this._usage_Input_sPackageGuid)));
            stream.AddValue("_sPackageGuid", ((object)(this._sPackageGuid)));
            stream.AddValue("_usage_Input_bAllOrSpecificPackageServers", ((object)(this._usage_Input_bAllOrSpecificPackageServers)));
            stream.AddValue("_bAllOrSpecificPackageServers", ((object)(this._bAllOrSpecificPackageServers)));
            stream.AddValue("_usage_Input_sPackageServerGuids", ((object)(this._usage_Input_sPackageServerGuids)));
            stream.AddValue("_sPackageServerGuids", ((object)(this._sPackageServerGuids)));
            stream.AddValue("_usage_Input_sLocationOnPackageServer", ((object)(this._usage_Input_sLocationOnPackageServer)));
            stream.AddValue("_sLocationOnPackageServer", ((object)(this._sLocationOnPackageServer)));
        }

        // Most fields are restored only if their key is present, and any missing key keeps the
        // field's initializer value.
        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // Without this guard, older streams that lack _Url would fail to load. With it, they
            // keep the empty default.
            if (stream.ContainsValue("_Url")) this._Url = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // _Timeout and _Result are read without a ContainsValue check, unlike the other
            // fields.
            this._Timeout = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            // The value is cast with (string), so a stored null gives a null Result. GetAddedData
            // then declares no output.
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_sPackageGuid")) {
                this._usage_Input_sPackageGuid = ((LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_sPackageGuid", typeof(LogicBase.Framework.WebParamUsageType))));
            }
            if (stream.ContainsValue("_sPackageGuid")) {
                this._sPackageGuid = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_sPackageGuid", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_bAllOrSpecificPackageServers")) {
                this._usage_Input_bAllOrSpecificPackageServers = ((LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_bAllOrSpecificPackageServers", typeof(LogicBase.Framework.WebParamUsageType))));
            }
            if (stream.ContainsValue("_bAllOrSpecificPackageServers")) {
                this._bAllOrSpecificPackageServers = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_bAllOrSpecificPackageServers", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_sPackageServerGuids")) {
                this._usage_Input_sPackageServerGuids = ((LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_sPackageServerGuids", typeof(LogicBase.Framework.WebParamUsageType))));
            }
            if (stream.ContainsValue("_sPackageServerGuids")) {
                this._sPackageServerGuids = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_sPackageServerGuids", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_sLocationOnPackageServer")) {
                this._usage_Input_sLocationOnPackageServer = ((LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_sLocationOnPackageServer", typeof(LogicBase.Framework.WebParamUsageType))));
            }
            if (stream.ContainsValue("_sLocationOnPackageServer")) {
                this._sLocationOnPackageServer = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_sLocationOnPackageServer", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        // IOrchestrationComponent (Generator Version) ===================================================
        public LogicBase.Core.Data.DataDefinition[] GetAddedData() {
            // Declares the one output variable this component adds to the workflow data, so later
            // components can see it at design time.
            System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition> arrlist = new System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition>();
            // A null or empty Result name adds nothing, so the returned array is empty. Otherwise
            // it holds exactly one bool definition.
            if (!((((this.Result == null) 
                        || (this.Result == "")) == true))) {
                // The nullable flag comes from CanReturnNull. For example, with Result "Done" and
                // CanReturnNull false, this declares a non-nullable bool named "Done".
                arrlist.Add(new LogicBase.Core.Data.DataDefinition(this.Result, typeof(bool), false, this.CanReturnNull));
            }
            return arrlist.ToArray();
        }

        // Run resolves the inputs, the Notification Server name, the URL and the timeout, checks
        // the security token, configures the proxy, calls the web method and stores its result.
        // Any exception is logged if error logging is enabled and then rethrown unchanged.
        public override void Run(LogicBase.Core.Data.IData data) {
            try {
                // This stays null. It is the value each ignored reference-type parameter is
                // replaced with.
                object objTemp = null;
                // get the webserver parameters
                string ssPackageGuid = ((string)(sPackageGuid.GetValue(data)));
                // For a used parameter, the resolved value is only logged, and null gets its own
                // message. For an ignored one, the value read above is discarded.
                if ((this._usage_Input_sPackageGuid != LogicBase.Framework.WebParamUsageType.Ignore)) {
                    if (base.IsDebugEnabled) {
                        if ((ssPackageGuid != null)) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageGuid", typeof(string), ssPackageGuid));
                        }
                        else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageGuid", typeof(string)));
                        }
                    }
                }
                else {
                    // typeof(string).IsValueType is false, so this never throws. The branch goes
                    // on to set the parameter to null.
                    if ((typeof(string).IsValueType == true)) throw new System.Exception("ValueType webparam cannot be ignored");
                    // Casting null to string gives null, so with Ignore the web method receives
                    // null for sPackageGuid.
                    ssPackageGuid = ((string)(objTemp));
                }
                // Unboxing with (bool) requires GetValue to return a boxed bool. The cast runs
                // before the usage check.
                bool bbAllOrSpecificPackageServers = ((bool)(bAllOrSpecificPackageServers.GetValue(data)));
                if ((this._usage_Input_bAllOrSpecificPackageServers != LogicBase.Framework.WebParamUsageType.Ignore)) {
                    if (base.IsDebugEnabled) {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bAllOrSpecificPackageServers", typeof(bool), bbAllOrSpecificPackageServers));
                    }
                }
                else {
                    // typeof(bool).IsValueType is true, so Ignore on this input always ends Run
                    // here. The exception reaches the catch block below, is logged and rethrown.
                    if ((typeof(bool).IsValueType == true)) throw new System.Exception("ValueType webparam cannot be ignored");
                    bbAllOrSpecificPackageServers = ((bool)(objTemp));
                }
                string ssPackageServerGuids = ((string)(sPackageServerGuids.GetValue(data)));
                if ((this._usage_Input_sPackageServerGuids != LogicBase.Framework.WebParamUsageType.Ignore)) {
                    if (base.IsDebugEnabled) {
                        if ((ssPackageServerGuids != null)) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageServerGuids", typeof(string), ssPackageServerGuids));
                        }
                        else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageServerGuids", typeof(string)));
                        }
                    }
                }
                else {
                    if ((typeof(string).IsValueType == true)) throw new System.Exception("ValueType webparam cannot be ignored");
                    ssPackageServerGuids = ((string)(objTemp));
                }
                string ssLocationOnPackageServer = ((string)(sLocationOnPackageServer.GetValue(data)));
                if ((this._usage_Input_sLocationOnPackageServer != LogicBase.Framework.WebParamUsageType.Ignore)) {
                    if (base.IsDebugEnabled) {
                        if ((ssLocationOnPackageServer != null)) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sLocationOnPackageServer", typeof(string), ssLocationOnPackageServer));
                        }
                        else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sLocationOnPackageServer", typeof(string)));
                        }
                    }
                }
                else {
                    if ((typeof(string).IsValueType == true)) throw new System.Exception("ValueType webparam cannot be ignored");
                    ssLocationOnPackageServer = ((string)(objTemp));
                }
                
                // Notification Server Name
                string nsName = this.NotificationServerName.GetValue(data) as string;
                // Logging of every value is guarded by IsDebugEnabled, so the string building only
                // happens when debug logging is on.
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("nsName = " + nsName));
                }
                
                // get service url
                string serviceUrl = ((string)(this.Url.GetValue(data)));

                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }

                // get url
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("Url = " + serviceUrl));
                }

                // timeout
                int iTimeout = ((int)(this.Timeout.GetValue(data)));
                // The resolved value is unboxed with (int), so it must resolve to an int. The
                // default of 10000 does.
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("Timeout = " + iTimeout.ToString()));
                }
                
                // add credentials
                LogicBase.Components.Default.Security.ProxySecurityToken securitytoken = base.GetSecurityToken(data);
                // The component refuses to call the service without credentials, and it throws
                // before the proxy is created.
                if ((securitytoken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                // A new proxy is created on every Run, so URL, timeout and credentials set below
                // do not carry over between runs.
                Brareza.WebServices.SWD.Package.SWDSolnPackageManagementLibService service = new Brareza.WebServices.SWD.Package.SWDSolnPackageManagementLibService();
                // Credentials from the token are applied to the proxy before the URL and timeout
                // are set and before the call.
                securitytoken.SetAuthentication(service);
                // Example: with the override on, service.Url is exactly the resolved Url. With it
                // off, the same Url and nsName are combined by GetServiceUrl.
                if (this.overrideDefaultUrl) {
                    service.Url = serviceUrl;
                }
                else {
                    // This path is taken whenever the override is off. serviceUrl may hold the
                    // design-time default or whatever value was stored with the component.
                    service.Url = ASDKServiceHelper.GetServiceUrl(serviceUrl, nsName);
                }
                // The resolved Timeout value is passed through without any conversion.
                service.Timeout = iTimeout;
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("Actual Url = " + service.Url));
                }

                // call webmethod
                bool Result = service.SetPackageExPackageServerOptions(ssPackageGuid, bbAllOrSpecificPackageServers, ssPackageServerGuids, ssLocationOnPackageServer);
                // The local Result holds the bool returned by the call. this.Result is the
                // variable name, so the value is stored in the workflow data under the name chosen
                // in the designer.
                data[this.Result] = Result;
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "done!");
                }
            }
            catch(System.Exception ex) {
                // Error logging depends only on IsErrorEnabled. Whether or not it is enabled, the
                // exception is still rethrown below.
                if (base.IsErrorEnabled) {
                    base.LogError(data, ("Exception at Run method with message :" + ex.Message));
                }
                // A bare throw keeps the original exception and stack trace for the workflow
                // engine, and no output value is written on failure.
                throw;
            }
        }
    }
}
