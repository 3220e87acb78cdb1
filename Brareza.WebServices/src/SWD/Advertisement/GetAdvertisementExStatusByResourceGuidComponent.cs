/*
 * Calls the web method GetAdvertisementExStatusByResourceGuid on a
 * SWDSolnAdvertisementManagementLibService instance and stores its string reply in a process
 * variable, as a single-path workflow component. The designer edits the public properties, and
 * each setter except OverrideDefaultUrl calls IsValid(true), which leads to RunValidation
 * reporting problems based on each parameter's usage mode. WriteToStream and ReadFromStream save
 * and load the fields under matching string keys, and GetAddedData declares the output variable to
 * the process. At run time, Run resolves every configured value against the process data, builds
 * the service object, applies credentials, URL and timeout, invokes the method and writes the
 * reply under the Result name.
 */
namespace Brareza.WebServices.SWD.Advertisement {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using LogicBase.Framework;
    using LogicBase.Core;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Utilities;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Components.Default.Security;
    using Alvovio.Workflow.Core;
    using LogicBase.Brareza.ASDKGenerator;

    /// <summary>
    /// This component executes web service method 'Brareza.WebServices.SWD.Advertisement.SWDSolnAdvertisementManagementLibService.GetAdvertisementExStatusByResourceGuid'. 
    /// </summary>

    [LogicBase.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [LogicBase.Core.ComponentCategoryAttribute("Brareza.Web Services.SWD.Advertisement")]
    [Serializable]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new String[] {
                "relative url", 
                "headers", 
                "inputs", 
                "outputs"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new String[] {
                "input params", 
                "output params"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new String[] {
                "Others"})]
    [LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new String[] {
                "Configuration", 
                "Advanced", 
                "Params Usage", 
                "Notification Server", 
                "Settings"})]
    public class GetAdvertisementExStatusByResourceGuidComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded, LogicBase.Core.ISinglePathComponent, LogicBase.Core.IOrchestrationComponent, LogicBase.Framework.IValidWithNofication, LogicBase.Framework.IValid {

        // When true, Run assigns the resolved Url value to the service directly; when false, that
        // value and the Notification Server name are passed to ASDKServiceHelper.GetServiceUrl to
        // build the address.
        private bool overrideDefaultUrl;

        // Holds an int variable or literal, 10000 unless configured; Run resolves it and assigns
        // it unchanged to the service object's Timeout.
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);

        // With the default UseInputVariableIfSpecified, an empty sAdvertisementExGuid gives only a
        // BreakLevel.None reason in RunValidation, not the error that UseInputVariable gives.
        private LogicBase.Framework.WebParamUsageType _usage_Input_sAdvertisementExGuid = LogicBase.Framework.WebParamUsageType.UseInputVariableIfSpecified;

        // Holds either a variable reference or a literal string; Run resolves it against the
        // process data with GetValue.
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sAdvertisementExGuid = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        private LogicBase.Framework.WebParamUsageType _usage_Input_sResourceGuid = LogicBase.Framework.WebParamUsageType.UseInputVariableIfSpecified;

        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sResourceGuid = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        // Outside design mode the constructor leaves this without a default, so its value comes
        // from configuration or from ReadFromStream.
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        // When false, a null reply makes Run throw; the same flag marks the declared output
        // variable as nullable in GetAddedData.
        private bool _canReturnNull = false;

        // Name of the process variable that receives the reply; GetAddedData declares it and Run
        // writes to it.
        private string _Result = "GetAdvertisementExStatusByResourceGuidComponentResult";

        public GetAdvertisementExStatusByResourceGuidComponent()         
        {
            // The default service address is set only while the designer is running, so components
            // created there start with a URL value to edit.
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
            }
        }

        #region "Component parameter attribute"

        /// <summary>
        /// Configuration:Externally configurable parameter 'Timeout' of service 'Service'. Default value = '10000'.
        /// </summary>
        [Category("Others")]
        [LogicBase.Core.VariableTypeAttribute(typeof(int), false, false)]
        [LogicBase.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return _Timeout;
            }
            set {
                this._Timeout = value;
                // Calling IsValid(true) after the assignment makes RunValidation run again, so
                // designer errors follow the new Timeout value.
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Configuration:Defines whether the method's parameter is passed from an input parameter or from an string argument / hardcoded value.
        /// </summary>
        [Category("input params")]
        [DisplayName("sAdvertisementExGuid")]
        [LogicBase.Core.PropertySheets.PropertyEditorAttribute(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        public LogicBase.Framework.WebParamUsageType Usage_Input_sAdvertisementExGuid {
            get {
                return this._usage_Input_sAdvertisementExGuid;
            }
            set {
                this._usage_Input_sAdvertisementExGuid = value;
                // Changing the usage mode can change which reason RunValidation gives for an empty
                // value, so validation runs again here.
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Configuration:Required parameter 'sAdvertisementExGuid' of method 'GetAdvertisementExStatusByResourceGuid' of class 'Brareza.WebServices.SWD.Advertisement.SWDSolnAdvertisementManagementLibService'. Type = System.String.
        /// </summary>
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_sAdvertisementExGuid", LogicBase.Framework.WebParamUsageType.IgnoreAndUseDefaultValue)]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType sAdvertisementExGuid {
            get {
                return this._sAdvertisementExGuid;
            }
            set {
                this._sAdvertisementExGuid = value;
                // Revalidating here clears or raises the empty-value reason for
                // sAdvertisementExGuid as soon as the value changes.
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Configuration:Defines whether the method's parameter is passed from an input parameter or from an string argument / hardcoded value.
        /// </summary>
        [Category("input params")]
        [DisplayName("sResourceGuid")]
        [LogicBase.Core.PropertySheets.PropertyEditorAttribute(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        public LogicBase.Framework.WebParamUsageType Usage_Input_sResourceGuid {
            get {
                return this._usage_Input_sResourceGuid;
            }
            set {
                this._usage_Input_sResourceGuid = value;
                // Same revalidation as for the other usage mode; the mode picks between an error,
                // a warning or no reason for an empty sResourceGuid.
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Configuration:Required parameter 'sResourceGuid' of method 'GetAdvertisementExStatusByResourceGuid' of class 'Brareza.WebServices.SWD.Advertisement.SWDSolnAdvertisementManagementLibService'. Type = System.String.
        /// </summary>
        [Category("inputs")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_sResourceGuid", LogicBase.Framework.WebParamUsageType.IgnoreAndUseDefaultValue)]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType sResourceGuid {
            get {
                return this._sResourceGuid;
            }
            set {
                this._sResourceGuid = value;
                // Revalidation keeps the sResourceGuid reasons up to date with the edited value.
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Configuration:If true, then specify a url below which overrides the url retrieved from the webservice definition.
        /// </summary>
        [Category("relative url")]
        [DefaultValue(false)]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(0)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                // Unlike the other setters, this one does not call IsValid(true); the Url rule in
                // RunValidation that depends on this flag is checked when validation next runs.
                this.overrideDefaultUrl = value;
            }
        }

        /// <summary>
        /// Configurable property 'Url' of service 'Service'.
        /// </summary>
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl", false)]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [Category("relative url")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                // Revalidation updates the rule that requires Url whenever OverrideDefaultUrl is
                // true.
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Result: Yes or No to whether webservice is allowed to return null result.
        /// </summary>
        [Category("outputs")]
        [LogicBase.Core.PropertySheets.PropertyIndexAttribute(0)]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                // Revalidation runs even though no rule in RunValidation reads this flag.
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Result: Property for storing result of the webservice execution.
        /// </summary>
        [Category("outputs")]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, true)]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule()]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                // Revalidation rechecks the StringNotEmptyRule attached to this property.
                this.IsValid(true);
            }
        }

        #endregion
        

        /// <summary>
        /// Validate the component
        /// </summary>
        protected override InvalidReason[] RunValidation() {
            // Reasons are collected in order: sAdvertisementExGuid first, then sResourceGuid, then
            // the Url override rule.
            InvalidReasonsList reasons = new InvalidReasonsList();
            bool condition;

            // *** REQUIRED *** Check that 'Usage_Input_sAdvertisementExGuid' is not True before using in an expression
            condition = this._sAdvertisementExGuid.IsFilledIn();
            // Only an empty value is checked further. For UseInputVariable the reason is built
            // without a BreakLevel argument, for UseInputVariableIfSpecified with BreakLevel.None,
            // and IgnoreAndUseDefaultValue adds nothing because Run passes null anyway.
            if ((condition == false)) {
                // Example: an empty value with UseInputVariable adds "'sAdvertisementExGuid' must
                // be filled in", tied to the sAdvertisementExGuid property.
                condition = (this._usage_Input_sAdvertisementExGuid == WebParamUsageType.UseInputVariable);
                if ((condition == true)) {
                    reasons.Add(new InvalidReason(this, "\'sAdvertisementExGuid\' must be filled in", new String[] {
                                    "sAdvertisementExGuid"}));
                }
                else {
                    condition = (this._usage_Input_sAdvertisementExGuid == WebParamUsageType.UseInputVariableIfSpecified);
                    if ((condition == true)) {
                        reasons.Add(new InvalidReason(this, "\'sAdvertisementExGuid\' is empty", BreakLevel.None, new String[] {
                                        "sAdvertisementExGuid"}));
                    }
                }
            }
            // *** REQUIRED *** Check that 'Usage_Input_sResourceGuid' is not True before using in an expression
            condition = this._sResourceGuid.IsFilledIn();
            // Same three-way rule as for sAdvertisementExGuid: an empty sResourceGuid gives an
            // error-style reason, a BreakLevel.None reason, or none, depending on its usage mode.
            if ((condition == false)) {
                condition = (this._usage_Input_sResourceGuid == WebParamUsageType.UseInputVariable);
                if ((condition == true)) {
                    reasons.Add(new InvalidReason(this, "\'sResourceGuid\' must be filled in", new String[] {
                                    "sResourceGuid"}));
                }
                else {
                    condition = (this._usage_Input_sResourceGuid == WebParamUsageType.UseInputVariableIfSpecified);
                    if ((condition == true)) {
                        reasons.Add(new InvalidReason(this, "\'sResourceGuid\' is empty", BreakLevel.None, new String[] {
                                        "sResourceGuid"}));
                    }
                }
            }

            // *** OPTIONAL *** HTTP Client Parameters & Http 'Url' Override

            // value 'Url' is required to be not null/empty if 'OverrideDefaultUrl' is true
            condition = ((this.overrideDefaultUrl == false) 
                        || this._Url.IsFilledIn());
            // The condition fails only when OverrideDefaultUrl is true and Url is empty, for
            // example an override with no address, which adds a BreakLevel.None reason on Url.
            if ((condition == false)) {
                reasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.None, new String[] {
                                "Url"}));
            }

            // Gives back every reason added above as an array for the framework's validity check.
            return reasons.GetInvalidReasons();
        }

        /// <summary>
        /// Serialize the component's state down to the specified stream
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream) {
            // The base state is written first, then each field under a string key; these keys must
            // match the ones ReadFromStream looks up, or saved values are lost on load.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_sAdvertisementExGuid", this._usage_Input_sAdvertisementExGuid);
            stream.AddValue("_sAdvertisementExGuid", this._sAdvertisementExGuid);
            stream.AddValue("_usage_Input_sResourceGuid", this._usage_Input_sResourceGuid);
            stream.AddValue("_sResourceGuid", this._sResourceGuid);
        }

        /// <summary>
        /// Deserialize the component's state from the specified stream
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream) {
            // The base state is read first, mirroring WriteToStream. Keys guarded by ContainsValue
            // keep their field initializer defaults when absent, for example a stream without
            // _canReturnNull leaves it false.
            base.ReadFromStream(stream);
            // check if Url was saved into xoml
            if ((stream.ContainsValue("_Url") == true)) {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            // check if overrideDefaultUrl was saved into xoml
            if ((stream.ContainsValue("overrideDefaultUrl") == true)) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Read without a ContainsValue check, so the stream is expected to contain _Timeout.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            // check if _canReturnNull was saved into xoml
            if ((stream.ContainsValue("_canReturnNull") == true)) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            // Also read without a presence check, so a stream that lacks _Result would not fall
            // back to the default variable name.
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            // check if _usage_Input_sAdvertisementExGuid was saved into xoml
            if ((stream.ContainsValue("_usage_Input_sAdvertisementExGuid") == true)) {
                this._usage_Input_sAdvertisementExGuid = ((WebParamUsageType)(stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType))));
            }
            // check if _sAdvertisementExGuid was saved into xoml
            if ((stream.ContainsValue("_sAdvertisementExGuid") == true)) {
                this._sAdvertisementExGuid = ((VariableOrValueDataType)(stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType))));
            }
            // check if _usage_Input_sResourceGuid was saved into xoml
            if ((stream.ContainsValue("_usage_Input_sResourceGuid") == true)) {
                this._usage_Input_sResourceGuid = ((WebParamUsageType)(stream.GetValue("_usage_Input_sResourceGuid", typeof(WebParamUsageType))));
            }
            // check if _sResourceGuid was saved into xoml
            if ((stream.ContainsValue("_sResourceGuid") == true)) {
                this._sResourceGuid = ((VariableOrValueDataType)(stream.GetValue("_sResourceGuid", typeof(VariableOrValueDataType))));
            }
        }

        /// <summary>
        /// Return all DataDefinitions specified to be added to the process by this component.
        /// </summary>
        public LogicBase.Core.Data.DataDefinition[] GetAddedData() {
            // Adds at most one definition. A null or empty Result yields an empty array, so no
            // output variable is added to the process.
            List<DataDefinition> ret = new List<DataDefinition>();
            
            // Result variable is specified
            if (((this.Result == null) 
                        || (this.Result == "")) == false) {
                // The variable is typed string and is nullable exactly when CanReturnNull is true,
                // matching Run, which leaves it unset on a null reply only in that case.
                ret.Add(new DataDefinition(this.Result, typeof(string), false, this.CanReturnNull));
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Hook in workflow to execute web service
        /// </summary>
        public override void Run(LogicBase.Core.Data.IData data) {
            // The whole run is wrapped so any failure is logged with its message when error
            // logging is enabled and then rethrown.
            try
            {
                // A typed null used to replace a parameter whose usage mode says to ignore it.
                object nullValue = null;
                // The value is resolved before the usage check, so GetValue runs even when the
                // result is then replaced by null.
                string sAdvertisementExGuidValue = ((string)(this.sAdvertisementExGuid.GetValue(data)));
                // If usage is "Ignore and use default value", then use default value. Otherwise, at this point, we're retrieving a guaranteed valid input variable.
                if ((this._usage_Input_sAdvertisementExGuid == WebParamUsageType.IgnoreAndUseDefaultValue))
                {
                    // typeof(string).IsValueType is false, so for this string parameter the throw
                    // branch is not taken and the parameter becomes null.
                    if (typeof(string).IsValueType)
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    else
                        sAdvertisementExGuidValue = ((string)(nullValue));
                }
                else if ((this.IsDebugEnabled == true))
                {
                    // Debug logging happens only for parameters that are not ignored, and it tells
                    // a null value apart from a real one.
                    if ((sAdvertisementExGuidValue != null))
                    {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), sAdvertisementExGuidValue));
                    }
                    else
                    {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
                    }
                }
                // Resolved the same way as sAdvertisementExGuid: read from data first, then
                // replaced by null if its usage mode ignores it.
                string sResourceGuidValue = ((string)(this.sResourceGuid.GetValue(data)));
                // If usage is "Ignore and use default value", then use default value. Otherwise, at this point, we're retrieving a guaranteed valid input variable.
                if ((this._usage_Input_sResourceGuid == WebParamUsageType.IgnoreAndUseDefaultValue))
                {
                    // As above, string is not a value type, so an ignored sResourceGuid is sent as
                    // null rather than throwing.
                    if (typeof(string).IsValueType)
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    else
                        sResourceGuidValue = ((string)(nullValue));
                }
                else if ((this.IsDebugEnabled == true))
                {
                    if ((sResourceGuidValue != null))
                    {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sResourceGuid", typeof(string), sResourceGuidValue));
                    }
                    else
                    {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sResourceGuid", typeof(string)));
                    }
                }

                // NotificationServerName
                string nsName = this.NotificationServerName.GetValue(data) as string;
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("nsName = " + nsName));
                }

                // Url
                string urlValue = ((string)(this.Url.GetValue(data)));
                // retrieve overrideDefaultUrl
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                // retrieve Url
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("Url = " + urlValue));
                }

                // Timeout
                int timeoutValue = ((int)(this.Timeout.GetValue(data)));
                // retrieve Timeout
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("Timeout = " + timeoutValue));
                }

                // Credentials
                ProxySecurityToken securityToken = this.GetSecurityToken(data);
                if ((securityToken == null))
                {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                // WebService definition
                SWDSolnAdvertisementManagementLibService serviceSWDSolnAdvertisementManagementLibService;
                // A new service object is created on each run, so credentials, URL and timeout
                // never carry over between runs.
                serviceSWDSolnAdvertisementManagementLibService = new SWDSolnAdvertisementManagementLibService();

                // Set credentials
                securityToken.SetAuthentication(serviceSWDSolnAdvertisementManagementLibService);
                
                // Set url
                if (this.overrideDefaultUrl)
                    serviceSWDSolnAdvertisementManagementLibService.Url = urlValue;
                else
                    serviceSWDSolnAdvertisementManagementLibService.Url = ASDKServiceHelper.GetServiceUrl(urlValue, nsName);

                // Set timeout
                serviceSWDSolnAdvertisementManagementLibService.Timeout = timeoutValue;
                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, ("Actual Url = " + serviceSWDSolnAdvertisementManagementLibService.Url));
                }

                // *** Invoke the web service method and assign the return result to the output variable
                string responseService = serviceSWDSolnAdvertisementManagementLibService.GetAdvertisementExStatusByResourceGuid(sAdvertisementExGuidValue, sResourceGuidValue);

                // Parsing response and verifications
                if ((responseService != null))
                {
                    // The reply is stored under the variable named by Result, which GetAddedData
                    // declared as a string.
                    data[this.Result] = responseService;
                }
                else
                {
                    // A null reply with CanReturnNull true leaves the output variable unset and
                    // the run completes; with it false the error is logged here and then logged
                    // again by the catch block.
                    if ((this.CanReturnNull == false))
                    {
                        System.Exception exc = new System.Exception("Null return is not allowed");
                        if ((this.IsErrorEnabled == true))
                            this.LogError(data, exc);
                        throw exc;
                    }
                }

                if ((this.IsDebugEnabled == true))
                {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception exc)
            {
                // Only the message is logged here, and the bare throw rethrows the original
                // exception with its stack trace.
                if ((this.IsErrorEnabled == true))
                {
                    this.LogError(data, ("Exception at Run method with message :" + exc.Message));
                }
                throw;
            }
        }
    }
}
