/*
 * Two workflow components call an item management web service to list the items in a folder and
 * store the returned ItemDetails array in the process data under a variable name the designer
 * chooses. Each class pairs designer properties, most of whose setters re-run validation, with
 * RunValidation, stream persistence and GetAddedData, which declares the output variable to the
 * designer. At run time Run resolves the folder id, the notification server name, the URL and the
 * timeout from the process data. It then requires a security token from an earlier component,
 * builds and authenticates the proxy, and calls it. The two classes differ in how they pass the
 * folder id: the first as a Guid, the second as a string.
 */
namespace Brareza.WebServices.Item {
    using System;
    using LogicBase.Core;
    using System.ComponentModel;
    using LogicBase.Framework;
    using Alvovio.Workflow.Core;
    using System.Drawing.Design;
    using LogicBase.Core.Data;
    using System.Collections.Generic;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.Utilities;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Components.Default;
    using LogicBase.Components.Default.Security;
    using LogicBase.Brareza.ASDKGenerator;
    using Alvovio.Workflow.Core.ItemMgmtWS;
    using LogicBase.Core.Data.TypeEditors;
    using LogicBase.Core.Utilities.PropertySheets;
    
    /// <summary>
    /// Component that passes the folder id to the service as a System.Guid; the attributes group
    /// its categories into the Configuration, Advanced and Params Usage property pages and fix the
    /// page order.
    /// </summary>
    [Serializable()]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [PropertyPageJoin("Params Usage", new string[] {
            "input params",
            "output params"})]
    [ComponentCategory("Brareza.Web Services.Item")]
    [PropertyPageOrder(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetItemsInFolderComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded {
        
        // When true, Run uses the Url value as the full proxy endpoint; when false, Run passes the
        // Url value and the server name to ASDKServiceHelper.GetServiceUrl to build the endpoint.
        private bool overrideDefaultUrl;
        
        // Integer timeout that starts at 10000; Run reads it from the process data and assigns it
        // unchanged to proxy.Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        // Starts at OmitParam, so an empty folderGuid only yields a BreakLevel.None reason in
        // RunValidation, not the stricter UseParam reason.
        private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.OmitParam;
        
        // Typed as Guid; Run casts whatever this resolves to into System.Guid.
        private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        // Holds no default at run time; the constructor gives it a default value only when the
        // designer is active.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // When false, a null reply from the service makes Run throw instead of leaving the output
        // variable unset.
        private bool _canReturnNull = false;
        
        // Default name of the process-data variable that receives the ItemDetails array.
        private string _Result = "GetItemsInFolderComponentResult";
        
        public GetItemsInFolderComponent() {
            // Only the designer gets the prefilled service URL, so a component built at run time
            // keeps whatever was read from its stream.
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
            }
        }
        
        [VariableTypeAttribute(typeof(int), false, false)]
        [VariableOrValueNotEmptyRuleAttribute()]
        [Category("Others")]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                // Calling IsValid(true) after the assignment lets validation see the new timeout.
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        // Shown with a radio-button editor; the chosen usage decides both how RunValidation treats
        // an empty folderGuid and whether Run uses the supplied value.
        [DisplayName("folderGuid")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        public WebParamUsageType Usage_Input_folderGuid {
            get {
                return this._usage_Input_folderGuid;
            }
            set {
                this._usage_Input_folderGuid = value;
                this.IsValid(true);
            }
        }
        
        // Hidden when the usage is IgnoreParam, because Run then does not log the supplied value
        // and instead takes the ignore branch.
        [HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.IgnoreParam)]
        [VariableTypeAttribute(typeof(System.Guid), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType folderGuid {
            get {
                return this._folderGuid;
            }
            set {
                this._folderGuid = value;
                this.IsValid(true);
            }
        }
        
        // Property index 0 places this switch before Url within the "relative url" category.
        [Category("relative url")]
        [DefaultValue(false)]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        // Shown only when overriding, yet Run reads Url in both modes; without an override it is
        // the base passed to GetServiceUrl together with the server name.
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableTypeAttribute(typeof(string), false, false)]
        [PropertyIndex(1)]
        [Category("relative url")]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        // Also passed to the DataDefinition built in GetAddedData, so the declared output carries
        // the same nullability that Run enforces.
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        // Holds the name of the output variable, not its value; StringNotEmptyRule flags an empty
        // name, and GetAddedData then declares nothing.
        [VariableTypeAttribute(typeof(ItemDetails), true, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRuleAttribute()]
        [Category("outputs")]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                this.IsValid(true);
            }
        }
        
        // Collects the reasons into a list; an empty list means the component is valid.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            // An empty folderGuid is checked against the usage: UseParam gives a reason at the
            // default level, OmitParam gives a BreakLevel.None reason, and IgnoreParam gives none.
            if (!this._folderGuid.IsFilledIn()) {
                if ((this._usage_Input_folderGuid == WebParamUsageType.UseParam)) {
                    reasons.Add(new InvalidReason(this, "\'folderGuid\' must be filled in", new string[] {
                                "folderGuid"}));
                }
                else if ((this._usage_Input_folderGuid == WebParamUsageType.OmitParam)) {
                    reasons.Add(new InvalidReason(this, "\'folderGuid\' is empty", BreakLevel.None, new string[] {
                                "folderGuid"}));
                }
            }
            // With the override on and no Url, Run would assign an empty or null endpoint, so the
            // designer is told; the reason is raised at BreakLevel.None.
            if ((this.overrideDefaultUrl && !this._Url.IsFilledIn())) {
                reasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.None, new string[] {
                            "Url"}));
            }
            return reasons.GetInvalidReasons();
        }
        
        // The keys written here must match the keys ReadFromStream looks up, or the saved values
        // are lost on load.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
            stream.AddValue("_folderGuid", this._folderGuid);
        }
        
        // Most values are read only if their key exists, so a stream without them leaves the field
        // initializers' defaults in place.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a ContainsValue guard, unlike the other keys.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_folderGuid")) {
                this._usage_Input_folderGuid = ((WebParamUsageType)(stream.GetValue("_usage_Input_folderGuid", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_folderGuid")) {
                this._folderGuid = ((VariableOrValueDataType)(stream.GetValue("_folderGuid", typeof(VariableOrValueDataType))));
            }
        }
        
        // Tells the designer which variable Run will add: one ItemDetails entry named by Result,
        // or an empty array when Result is null or empty.
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> list = new List<DataDefinition>();
            if (((this.Result != null) 
                        && (this.Result != string.Empty))) {
                list.Add(new DataDefinition(this.Result, typeof(ItemDetails), true, this.CanReturnNull));
            }
            return list.ToArray();
        }
        
        // Order matters here: the parameters are resolved, a token is required before the proxy is
        // built, and the endpoint and timeout are set before the service call.
        public override void Run(IData data) {
            try {
                object defaultValue = null;
                // The value is resolved and cast before the usage is checked, so the cast runs
                // even when the usage is IgnoreParam.
                System.Guid input_folderGuid = ((System.Guid)(this.folderGuid.GetValue(data)));
                if ((this._usage_Input_folderGuid != WebParamUsageType.IgnoreParam)) {
                    if (IsDebugEnabled) {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(System.Guid), input_folderGuid));
                    }
                }
                else {
                    // Guid is a value type, so choosing IgnoreParam for this component fails every
                    // run here with this message.
                    if (typeof(System.Guid).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    input_folderGuid = ((System.Guid)(defaultValue));
                }
                // The "as" cast yields null when the server name does not resolve to a string, and
                // that null goes on to GetServiceUrl.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) {
                    LogDebug(data, ("nsName = " + nsName));
                }
                string url = ((string)(this.Url.GetValue(data)));
                if (IsDebugEnabled) {
                    LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (IsDebugEnabled) {
                    LogDebug(data, ("Url = " + url));
                }
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if (IsDebugEnabled) {
                    LogDebug(data, ("Timeout = " + timeout));
                }
                // The token comes from a credential component that ran earlier in the process;
                // without one the call cannot be authenticated, so Run stops here.
                ProxySecurityToken token = this.GetSecurityToken(data);
                if ((token == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService proxy = new ItemManagementService();
                // Authentication is applied to the fresh proxy before its endpoint and timeout are
                // set and before any call is made.
                token.SetAuthentication(proxy);
                if (this.overrideDefaultUrl) {
                    proxy.Url = url;
                }
                else {
                    // Example: with the override off, a Url value and a server name resolved from
                    // data are combined by GetServiceUrl, and "Actual Url" below logs the result.
                    proxy.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                proxy.Timeout = timeout;
                if (IsDebugEnabled) {
                    LogDebug(data, ("Actual Url = " + proxy.Url));
                }
                // A non-null array is stored under the Result name; a null reply with
                // CanReturnNull true stores nothing, so the variable keeps any earlier value.
                ItemDetails[] result = proxy.GetItemsInFolder(input_folderGuid);
                if ((result != null)) {
                    data[this.Result] = result;
                }
                else {
                    if ((this.CanReturnNull == false)) {
                        // The error is logged in full here and then logged again by message in the
                        // catch below before it reaches the caller.
                        System.Exception dataError = new System.Exception("Null return is not allowed");
                        if (IsErrorEnabled) {
                            LogError(data, dataError);
                        }
                        throw dataError;
                    }
                }
                if (IsDebugEnabled) {
                    LogDebug(data, "done!");
                }
            }
            catch (System.Exception exc) {
                if (IsErrorEnabled) {
                    // Every exception from the try block is logged by its message, then "throw;"
                    // rethrows it with its original stack trace.
                    LogError(data, ("Exception at Run method with message :" + exc.Message));
                }
                throw;
            }
        }
    }
    
    /// <summary>
    /// Same component as the Guid variant, but the folder id is a string, so it may be null and may
    /// be left out with IgnoreParam.
    /// </summary>
    [Serializable()]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [PropertyPageJoin("Params Usage", new string[] {
            "input params",
            "output params"})]
    [ComponentCategory("Brareza.Web Services.Item")]
    [PropertyPageOrder(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetItemsInFolderComponent1 : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded {
        
        private bool overrideDefaultUrl;
        
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.OmitParam;
        
        // The string type lets the folder id resolve to null, which Run logs and passes on to the
        // service as is.
        private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        private bool _canReturnNull = false;
        
        // A different default name from the Guid variant, so both components can sit in one
        // process without clashing output variables.
        private string _Result = "GetItemsInFolderComponent1Result";
        
        public GetItemsInFolderComponent1() {
            // As in the Guid variant, the prefilled URL is set only when the designer is active.
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
            }
        }
        
        [VariableTypeAttribute(typeof(int), false, false)]
        [VariableOrValueNotEmptyRuleAttribute()]
        [Category("Others")]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        [DisplayName("folderGuid")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        public WebParamUsageType Usage_Input_folderGuid {
            get {
                return this._usage_Input_folderGuid;
            }
            set {
                this._usage_Input_folderGuid = value;
                this.IsValid(true);
            }
        }
        
        // The designer checks the variable bound here against string instead of Guid.
        [HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.IgnoreParam)]
        [VariableTypeAttribute(typeof(string), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType folderGuid {
            get {
                return this._folderGuid;
            }
            set {
                this._folderGuid = value;
                this.IsValid(true);
            }
        }
        
        [Category("relative url")]
        [DefaultValue(false)]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableTypeAttribute(typeof(string), false, false)]
        [PropertyIndex(1)]
        [Category("relative url")]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        [VariableTypeAttribute(typeof(ItemDetails), true, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRuleAttribute()]
        [Category("outputs")]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                this.IsValid(true);
            }
        }
        
        // Uses the same rules as the Guid variant, but here IgnoreParam is usable at run time, so
        // skipping the empty check for it matters.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            if (!this._folderGuid.IsFilledIn()) {
                if ((this._usage_Input_folderGuid == WebParamUsageType.UseParam)) {
                    reasons.Add(new InvalidReason(this, "\'folderGuid\' must be filled in", new string[] {
                                "folderGuid"}));
                }
                else if ((this._usage_Input_folderGuid == WebParamUsageType.OmitParam)) {
                    reasons.Add(new InvalidReason(this, "\'folderGuid\' is empty", BreakLevel.None, new string[] {
                                "folderGuid"}));
                }
            }
            if ((this.overrideDefaultUrl && !this._Url.IsFilledIn())) {
                reasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.None, new string[] {
                            "Url"}));
            }
            return reasons.GetInvalidReasons();
        }
        
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
            stream.AddValue("_folderGuid", this._folderGuid);
        }
        
        // Streams saved before a key existed still load, because each guarded key falls back to
        // its field initializer.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_folderGuid")) {
                this._usage_Input_folderGuid = ((WebParamUsageType)(stream.GetValue("_usage_Input_folderGuid", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_folderGuid")) {
                this._folderGuid = ((VariableOrValueDataType)(stream.GetValue("_folderGuid", typeof(VariableOrValueDataType))));
            }
        }
        
        // Declares the same output type as the Guid variant; only the default variable name
        // differs.
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> list = new List<DataDefinition>();
            if (((this.Result != null) 
                        && (this.Result != string.Empty))) {
                list.Add(new DataDefinition(this.Result, typeof(ItemDetails), true, this.CanReturnNull));
            }
            return list.ToArray();
        }
        
        public override void Run(IData data) {
            try {
                object defaultValue = null;
                // A plain string cast, so a null value passes through without error.
                string input_folderGuid = ((string)(this.folderGuid.GetValue(data)));
                if ((this._usage_Input_folderGuid != WebParamUsageType.IgnoreParam)) {
                    if (IsDebugEnabled) {
                        // A null folder id gets its own debug message, since formatting it would
                        // print an empty value.
                        if ((input_folderGuid != null)) {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(string), input_folderGuid));
                        }
                        else {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(string)));
                        }
                    }
                }
                else {
                    // string is a reference type, so this check never throws and IgnoreParam leads
                    // to the null assignment below.
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    input_folderGuid = ((string)(defaultValue));
                }
                // A server name that does not resolve to a string becomes null here, as in the
                // Guid variant.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) {
                    LogDebug(data, ("nsName = " + nsName));
                }
                string url = ((string)(this.Url.GetValue(data)));
                if (IsDebugEnabled) {
                    LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (IsDebugEnabled) {
                    LogDebug(data, ("Url = " + url));
                }
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if (IsDebugEnabled) {
                    LogDebug(data, ("Timeout = " + timeout));
                }
                // Without a token Run throws before the proxy exists, so no unauthenticated
                // request is sent.
                ProxySecurityToken token = this.GetSecurityToken(data);
                if ((token == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService proxy = new ItemManagementService();
                token.SetAuthentication(proxy);
                if (this.overrideDefaultUrl) {
                    proxy.Url = url;
                }
                else {
                    // The base URL is resolved against the server name only when the override is
                    // off.
                    proxy.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                proxy.Timeout = timeout;
                if (IsDebugEnabled) {
                    LogDebug(data, ("Actual Url = " + proxy.Url));
                }
                // The string, or null when ignored, is passed to the service unchanged.
                ItemDetails[] result = proxy.GetItemsInFolder(input_folderGuid);
                if ((result != null)) {
                    data[this.Result] = result;
                }
                else {
                    // When CanReturnNull is false, a null reply becomes an error that is logged
                    // twice: once here in full and once by message in the catch.
                    if ((this.CanReturnNull == false)) {
                        System.Exception dataError = new System.Exception("Null return is not allowed");
                        if (IsErrorEnabled) {
                            LogError(data, dataError);
                        }
                        throw dataError;
                    }
                }
                if (IsDebugEnabled) {
                    LogDebug(data, "done!");
                }
            }
            catch (System.Exception exc) {
                if (IsErrorEnabled) {
                    // The handler logs the message, then rethrows with "throw;" so the original
                    // exception and stack trace reach the workflow engine.
                    LogError(data, ("Exception at Run method with message :" + exc.Message));
                }
                throw;
            }
        }
    }
}
