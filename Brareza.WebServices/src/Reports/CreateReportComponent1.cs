/*
 * Wraps one call to a report web service's CreateReport operation as a configurable workflow
 * component. Designers set three string inputs (reportName, folderGuid, SQLQuery), each with a
 * usage mode, plus the service address, a timeout and the name of the output variable.
 * RunValidation checks those settings, WriteToStream and ReadFromStream persist them under fixed
 * keys, and GetAddedData declares the output variable for later steps. At run time Run resolves
 * every setting against the current data, builds an authenticated proxy, calls CreateReport and
 * stores the returned ItemDetails under the configured Result name.
 */
namespace Brareza.WebServices.Reports {
    using LogicBase.Brareza.ASDKGenerator;
    using Alvovio.Workflow.Core.ItemMgmtWS;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web.Services;
    using LogicBase.Core;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.Data.TypeEditors;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Utilities;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Framework;
    using LogicBase.Components.Default.Security;
    using Alvovio.Workflow.Core;

    /// <summary>
    /// The PropertyPageJoin attributes group the property categories used below into pages, so a
    /// new property needs one of these category names to appear on a page.
    /// </summary>
    [LogicBase.Core.ComponentCategoryAttribute("Brareza.Web Services.Reports"), LogicBase.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {
                "input params",
                "output params"}), LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
                "relative url",
                "headers",
                "inputs",
                "outputs"}), LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
                "Others"}), LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
                "Configuration",
                "Advanced",
                "Params Usage",
                "Notification Server",
                "Settings"}), System.Serializable()]
    public class CreateReportComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
        
        // Chooses how Run sets the proxy address: true uses Url as given, false passes Url and the
        // server name through ASDKServiceHelper.GetServiceUrl.
        private bool overrideDefaultUrl;

        // An int setting with a default of 10000, copied unchanged onto the proxy's Timeout in
        // Run.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        // Each input has a usage mode like this one, and all three start as OptionalInput. Ignore
        // hides the matching value property in the editor and makes Run send null for it.
        private WebParamUsageType _usage_Input_reportName = WebParamUsageType.OptionalInput;

        private VariableOrValueDataType _reportName = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.OptionalInput;

        private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_SQLQuery = WebParamUsageType.OptionalInput;
        
        private VariableOrValueDataType _SQLQuery = new VariableOrValueDataType(typeof(string));

        // Starts with no value; the constructor fills in a default address only when running in
        // the designer.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        // When false, a null reply from CreateReport makes Run throw; when true, the null is
        // accepted and nothing is written.
        private bool _canReturnNull = false;

        // Name of the process variable that receives the ItemDetails reply; GetAddedData declares
        // it and Run writes to it.
        private string _Result = "CreateReportComponent1Result";
        
        // The default Url is only set when DesignMode.IsInDesignMode is true, so instances built
        // outside the designer keep an empty Url unless it is loaded from the stream.
        public CreateReportComponent1() {
            if (DesignMode.IsInDesignMode) {
                Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ReportManagementService.asmx";
            }
        }
        
        // Every setter in this class calls base.IsValid(true) after storing the value, except
        // OverrideDefaultUrl's, which only stores the flag.
        [VariableType(typeof(int), false, false), Category("Others"), VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                base.IsValid(true);
            }
        }
        
        [Category("input params"), PropertyEditor(typeof(RadioButtonGroup)), DisplayName("reportName")]
        public WebParamUsageType Usage_Input_reportName {
            get {
                return this._usage_Input_reportName;
            }
            set {
                this._usage_Input_reportName = value;
                base.IsValid(true);
            }
        }
        
        // HideIfValueIs ties this property's visibility to Usage_Input_reportName; the value is
        // still stored and persisted while hidden.
        [HideIfValueIs("Usage_Input_reportName", WebParamUsageType.Ignore), VariableType(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType reportName {
            get {
                return this._reportName;
            }
            set {
                this._reportName = value;
                base.IsValid(true);
            }
        }
        
        [Category("input params"), DisplayName("folderGuid"), PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_folderGuid {
            get {
                return this._usage_Input_folderGuid;
            }
            set {
                this._usage_Input_folderGuid = value;
                base.IsValid(true);
            }
        }
        
        [HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.Ignore), VariableType(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType folderGuid {
            get {
                return this._folderGuid;
            }
            set {
                this._folderGuid = value;
                base.IsValid(true);
            }
        }
        
        [Category("input params"), DisplayName("SQLQuery"), PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_SQLQuery {
            get {
                return this._usage_Input_SQLQuery;
            }
            set {
                this._usage_Input_SQLQuery = value;
                base.IsValid(true);
            }
        }
        
        [Category("inputs"), VariableType(typeof(string), false, false), HideIfValueIs("Usage_Input_SQLQuery", WebParamUsageType.Ignore)]
        public VariableOrValueDataType SQLQuery {
            get {
                return this._SQLQuery;
            }
            set {
                this._SQLQuery = value;
                base.IsValid(true);
            }
        }

        
        // PropertyIndex 0 and 1 put this flag ahead of Url on the "relative url" page, and Url is
        // hidden while the flag is false.
        [DefaultValue(false), PropertyIndex(0), Category("relative url")]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        [VariableType(typeof(string), false, false), PropertyIndex(1), HideIfValueIs("OverrideDefaultUrl", false), Category("relative url")]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                base.IsValid(true);
            }
        }
        
        [PropertyIndex(0), Category("outputs")]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                base.IsValid(true);
            }
        }
        
        // The VariableTypeEditor and VariableType attributes tie this name to the ItemDetails
        // type. StringNotEmptyRule rejects an empty name, which would otherwise leave GetAddedData
        // declaring nothing.
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(ItemDetails), false, true), Category("outputs"), StringNotEmptyRule()]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                base.IsValid(true);
            }
        }
        
        // Collects reasons for each input whose value is not filled in, graded by its usage mode,
        // then checks the Url rule.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();

            // Despite its name, _is_empty holds true when the value is filled in, so the nested
            // checks below run only for unfilled values.
            bool _is_empty = (bool)this._reportName.IsFilledIn();
            if (!(_is_empty)) {
                // An unfilled value under RequiredInput gives a reason at the default break level.
                // Under OptionalInput it gives an "is empty" reason at BreakLevel.Ok, and under
                // Ignore it gives nothing.
                _is_empty = (this._usage_Input_reportName != WebParamUsageType.RequiredInput);
                if (!(_is_empty)) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'reportName\' must be filled in", "reportName"));
                }
                else {
                    // Reached only when the mode is not RequiredInput. For example, an empty
                    // reportName with OptionalInput gives the "'reportName' is empty" reason at
                    // BreakLevel.Ok.
                    _is_empty = (this._usage_Input_reportName != WebParamUsageType.OptionalInput);
                    if (!(_is_empty)) {
                        reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'reportName\' is empty", LogicBase.Framework.BreakLevel.Ok, "reportName"));
                    }
                }
            }
            // Same three-way grading as reportName, applied to folderGuid and its usage mode.
            _is_empty = (bool)this._folderGuid.IsFilledIn();
            if (!(_is_empty)) {
                _is_empty = (this._usage_Input_folderGuid != WebParamUsageType.RequiredInput);
                if (!(_is_empty)) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'folderGuid\' must be filled in", "folderGuid"));
                }
                else {
                    _is_empty = (this._usage_Input_folderGuid != WebParamUsageType.OptionalInput);
                    if (!(_is_empty)) {
                        reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'folderGuid\' is empty", LogicBase.Framework.BreakLevel.Ok, "folderGuid"));
                    }
                }
            }
            // Same three-way grading again for SQLQuery.
            _is_empty = (bool)this._SQLQuery.IsFilledIn();
            if (!(_is_empty)) {
                _is_empty = (this._usage_Input_SQLQuery != WebParamUsageType.RequiredInput);
                if (!(_is_empty)) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'SQLQuery\' must be filled in", "SQLQuery"));
                }
                else {
                    _is_empty = (this._usage_Input_SQLQuery != WebParamUsageType.OptionalInput);
                    if (!(_is_empty)) {
                        reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'SQLQuery\' is empty", LogicBase.Framework.BreakLevel.Ok, "SQLQuery"));
                    }
                }
            }
            // An empty Url only matters when OverrideDefaultUrl is set, because then it becomes
            // the proxy address as given. That reason is also raised at BreakLevel.Ok.
            if ((overrideDefaultUrl && (!(this._Url.IsFilledIn())))) {
                reasons.Add(new LogicBase.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", LogicBase.Framework.BreakLevel.Ok, "Url"));
            }
            return reasons.GetInvalidReasons();
        }
        
        // Writes the base state first, then each field under its field name; ReadFromStream looks
        // up these same keys, so renaming one needs both methods changed.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_reportName", this._usage_Input_reportName);
            stream.AddValue("_reportName", this._reportName);
            stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
            stream.AddValue("_folderGuid", this._folderGuid);
            stream.AddValue("_usage_Input_SQLQuery", this._usage_Input_SQLQuery);
            stream.AddValue("_SQLQuery", this._SQLQuery);
        }
        
        // Reads the base state first, then restores fields by key. Most keys are checked with
        // ContainsValue, so a missing key leaves the field at its initializer value, such as
        // OptionalInput for the usage modes.
        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) this._Url = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // _Timeout and _Result are read without a ContainsValue check, unlike the other
            // fields.
            this._Timeout = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_reportName")) {
                this._usage_Input_reportName = ((LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_reportName", typeof(LogicBase.Framework.WebParamUsageType))));
            }
            if (stream.ContainsValue("_reportName")) {
                this._reportName = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_reportName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_folderGuid")) {
                this._usage_Input_folderGuid = ((LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_folderGuid", typeof(LogicBase.Framework.WebParamUsageType))));
            }
            if (stream.ContainsValue("_folderGuid")) {
                this._folderGuid = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_folderGuid", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_SQLQuery")) {
                this._usage_Input_SQLQuery = ((LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_SQLQuery", typeof(LogicBase.Framework.WebParamUsageType))));
            }
            if (stream.ContainsValue("_SQLQuery")) {
                this._SQLQuery = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_SQLQuery", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        // Declares at most one data item: the Result name typed as ItemDetails, marked nullable
        // exactly when CanReturnNull is true.
        public LogicBase.Core.Data.DataDefinition[] GetAddedData() {
            List<LogicBase.Core.Data.DataDefinition> reasons = new List<LogicBase.Core.Data.DataDefinition>();
            // A null or empty Result name yields an empty array, so no output variable is
            // declared.
            if (((this.Result != null) 
                        && (this.Result != ""))) {
                reasons.Add(new LogicBase.Core.Data.DataDefinition(this.Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, this.CanReturnNull));
            }
            return reasons.ToArray();
        }
        
        // Resolves each input, logs it when debug is on, builds and configures the proxy, calls
        // CreateReport, then stores or rejects the reply.
        public override void Run(LogicBase.Core.Data.IData data) {
            try {
                object obj = null;

                // The value is read from data before the usage check, so an ignored input is still
                // evaluated before being replaced by null.
                string reportName_value = ((string)(this.reportName.GetValue(data)));
                if ((this._usage_Input_reportName != WebParamUsageType.Ignore)) {
                    if (base.IsDebugEnabled) {
                        if ((reportName_value != null)) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "reportName", typeof(string), reportName_value));
                        }
                        else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "reportName", typeof(string)));
                        }
                    }
                }
                else {
                    // For string, typeof(string).IsValueType is false, so this check passes and
                    // the ignored value becomes null through obj.
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    reportName_value = ((string)(obj));
                }
                string folderGuid_value = ((string)(this.folderGuid.GetValue(data)));
                if ((this._usage_Input_folderGuid != WebParamUsageType.Ignore)) {
                    if (base.IsDebugEnabled) {
                        if ((folderGuid_value != null)) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(string), folderGuid_value));
                        }
                        else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    folderGuid_value = ((string)(obj));
                }
                string SQLQuery_value = ((string)(this.SQLQuery.GetValue(data)));
                if ((this._usage_Input_SQLQuery != WebParamUsageType.Ignore)) {
                    if (base.IsDebugEnabled) {
                        if ((SQLQuery_value != null)) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "SQLQuery", typeof(string), SQLQuery_value));
                        }
                        else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "SQLQuery", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    SQLQuery_value = ((string)(obj));
                }
                // The server name read here is only used when OverrideDefaultUrl is false, where
                // it goes to GetServiceUrl.
                string nsName = (this.NotificationServerName.GetValue(data) as string);
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("nsName = " + nsName));
                }
                string Url_value = ((string)(this.Url.GetValue(data)));
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("overrideDefaultUrl = " + overrideDefaultUrl));
                }
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("Url = " + Url_value));
                }
                // The cast expects Timeout to resolve to an int, in line with the
                // VariableType(typeof(int)) attribute on the property.
                int Timeout_value = ((int)(this.Timeout.GetValue(data)));
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("Timeout = " + Timeout_value.ToString()));
                }
                // The token comes from earlier components in the process; without one Run throws
                // here, before any proxy is created or any request is sent.
                LogicBase.Components.Default.Security.ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if ((securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                Brareza.WebServices.Reports.ReportManagementService WS_object_details = new Brareza.WebServices.Reports.ReportManagementService();
                // Credentials are attached before the Url and Timeout are set; the proxy is cast
                // to WebClientProtocol for SetAuthentication.
                securityToken.SetAuthentication(((System.Web.Services.Protocols.WebClientProtocol)(WS_object_details)));
                // With the override, Url_value becomes the address as given. Otherwise
                // GetServiceUrl derives it from Url_value and nsName.
                if (overrideDefaultUrl) {
                    WS_object_details.Url = Url_value;
                }
                else {
                    WS_object_details.Url = ASDKServiceHelper.GetServiceUrl(Url_value, nsName);
                }
                WS_object_details.Timeout = Timeout_value;
                if (base.IsDebugEnabled) {
                    // Logs the address that was finally chosen, which differs from the configured
                    // Url when the override is off.
                    base.LogDebug(data, ("Actual Url = " + WS_object_details.Url));
                }
                // The three values go to CreateReport in this order: reportName, folderGuid,
                // SQLQuery. Any of them is null when its usage mode is Ignore.
                Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails _result = WS_object_details.CreateReport(reportName_value, folderGuid_value, SQLQuery_value);
                // A non-null reply is stored under the Result name. A null reply with
                // CanReturnNull true writes nothing, so that variable keeps its earlier value or
                // stays unset.
                if ((_result != null)) {
                    data[this.Result] = _result;
                }
                else if ((!(this.CanReturnNull))) {
                    // A null reply with CanReturnNull false is logged here and thrown, so the
                    // catch block below logs it a second time with its message.
                    System.Exception ex = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled) base.LogError(data, ex);
                    throw ex;
                }
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "done!");
                }
            }
            catch (System.Exception ex) {
                // Every exception from the steps above, including the missing-token and null-reply
                // cases, is logged with its message here.
                if (base.IsErrorEnabled) {
                    base.LogError(data, ("Exception at Run method with message :" + ex.Message));
                }
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers still see the failure after it is logged.
                throw;
            }
        }
    }
}
