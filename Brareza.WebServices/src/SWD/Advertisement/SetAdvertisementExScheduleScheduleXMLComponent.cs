/*
 * Exposes a single SOAP operation, SetAdvertisementExScheduleScheduleXML, as a workflow component
 * whose two string inputs, endpoint and timeout can each be a variable or a literal value. While
 * the component is being designed, most property setters call IsValid so that RunValidation can
 * report empty inputs according to each input's usage setting. WriteToStream and ReadFromStream
 * save and restore the same fields under matching keys. At run time, Run resolves every setting
 * against the supplied data, builds a SWDSolnAdvertisementManagementLibService proxy,
 * authenticates it with the base class token, picks the endpoint and stores the boolean reply in
 * data under the name held in Result. GetAddedData declares that same name and type, so the output
 * that Run writes matches the declared one.
 */
namespace Brareza.WebServices.SWD.Advertisement {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using LogicBase.Core;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Framework;
    using LogicBase.Components.Default.Security;
    using Alvovio.Workflow.Core;
    
    
    [Serializable]
    [PropertyPageJoinAttribute("Params Usage", new string[] { "input params", "output params" })]
    [PropertyPageOrderAttribute(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [ComponentCategoryAttribute("Brareza.Web Services.SWD.Advertisement")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoinAttribute("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    public class SetAdvertisementExScheduleScheduleXMLComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
        // When true, Run sends the resolved Url to the proxy unchanged; when false, the resolved
        // Url and the server name are passed to the service helper to build the endpoint.
        private bool overrideDefaultUrl;
        // Integer timeout given to the proxy's Timeout property, which SoapHttpClientProtocol
        // reads as milliseconds, so the default of 10000 is ten seconds.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Both inputs start as Optional, so leaving a value empty only raises a warning until the
        // usage is changed to Mandatory.
        private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.Optional;
        private VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sScheduleXML = WebParamUsageType.Optional;
        private VariableOrValueDataType _sScheduleXML = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        private bool _canReturnNull = false;
        // Name of the data entry that receives the boolean reply; GetAddedData declares it and Run
        // assigns to it.
        private string _Result = "SetAdvertisementExScheduleScheduleXMLComponentResult";

        // The default endpoint is filled in only in design mode, so at run time Url holds only
        // what was configured or read back from the stream.
        public SetAdvertisementExScheduleScheduleXMLComponent() {
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode) {
                Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
            }
        }

        [VariableTypeAttribute(typeof(int), false, false)]
        [VariableOrValueNotEmptyRuleAttribute]
        [Category("Others")]
        public VariableOrValueDataType Timeout {
            get { return _Timeout; }
            set {
                _Timeout = value;
                // Storing the value and then calling IsValid(true) refreshes the validation state
                // from the new value straight away.
                this.IsValid(true);
            }
        }

        [PropertyEditorAttribute(typeof(RadioButtonGroup))]
        [DisplayName("sAdvertisementExGuid")]
        [Category("input params")]
        public WebParamUsageType Usage_Input_sAdvertisementExGuid {
            get { return _usage_Input_sAdvertisementExGuid; }
            set {
                _usage_Input_sAdvertisementExGuid = value;
                this.IsValid(true);
            }
        }

        [HideIfValueIsAttribute("Usage_Input_sAdvertisementExGuid", WebParamUsageType.Ignore)]
        [Category("inputs")]
        [VariableTypeAttribute(typeof(string), false, false)]
        public VariableOrValueDataType sAdvertisementExGuid {
            get { return _sAdvertisementExGuid; }
            set {
                _sAdvertisementExGuid = value;
                this.IsValid(true);
            }
        }

        [PropertyEditorAttribute(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("sScheduleXML")]
        public WebParamUsageType Usage_Input_sScheduleXML {
            get { return _usage_Input_sScheduleXML; }
            set {
                _usage_Input_sScheduleXML = value;
                this.IsValid(true);
            }
        }

        [Category("inputs")]
        [VariableTypeAttribute(typeof(string), false, false)]
        [HideIfValueIsAttribute("Usage_Input_sScheduleXML", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sScheduleXML {
            get { return _sScheduleXML; }
            set {
                _sScheduleXML = value;
                this.IsValid(true);
            }
        }

        [Category("relative url")]
        [PropertyIndexAttribute(0)]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl {
            get { return overrideDefaultUrl; }
            // This setter stores the flag without calling IsValid, unlike the other setters in
            // this class.
            set { overrideDefaultUrl = value; }
        }

        [VariableTypeAttribute(typeof(string), false, false)]
        [PropertyIndexAttribute(1)]
        [Category("relative url")]
        [HideIfValueIsAttribute("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url {
            get { return _Url; }
            set {
                _Url = value;
                this.IsValid(true);
            }
        }

        [Category("outputs")]
        [PropertyIndexAttribute(0)]
        public bool CanReturnNull {
            get { return _canReturnNull; }
            set {
                _canReturnNull = value;
                this.IsValid(true);
            }
        }

        [VariableTypeAttribute(typeof(bool), false, true)]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule]
        [Category("outputs")]
        public string Result {
            get { return _Result; }
            set {
                _Result = value;
                this.IsValid(true);
            }
        }

        // Each input is checked by its usage setting: empty and Mandatory adds an error, empty and
        // Optional adds a warning, and Ignore adds nothing. For example, an empty sScheduleXML
        // marked Mandatory gives one error that names sScheduleXML, while the same input marked
        // Optional gives only a warning. An empty Url matters only while OverrideDefaultUrl is
        // set, and even then it is only a warning.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            if (!_sAdvertisementExGuid.IsFilledIn()) {
                if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.Mandatory) {
                    reasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in", new string[] { "sAdvertisementExGuid" }));
                } else if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.Optional) {
                    reasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", BreakLevel.Warning, new string[] { "sAdvertisementExGuid" }));
                }
            }
            if (!_sScheduleXML.IsFilledIn()) {
                if (_usage_Input_sScheduleXML == WebParamUsageType.Mandatory) {
                    reasons.Add(new InvalidReason(this, "'sScheduleXML' must be filled in", new string[] { "sScheduleXML" }));
                } else if (_usage_Input_sScheduleXML == WebParamUsageType.Optional) {
                    reasons.Add(new InvalidReason(this, "'sScheduleXML' is empty", BreakLevel.Warning, new string[] { "sScheduleXML" }));
                }
            }
            if (overrideDefaultUrl && !_Url.IsFilledIn()) {
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Warning, new string[] { "Url" }));
            }
            return reasons.GetInvalidReasons();
        }

        // The base state is written first and each key matches the one ReadFromStream looks up, so
        // a field saved here comes back into the same field.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_sAdvertisementExGuid", _usage_Input_sAdvertisementExGuid);
            stream.AddValue("_sAdvertisementExGuid", _sAdvertisementExGuid);
            stream.AddValue("_usage_Input_sScheduleXML", _usage_Input_sScheduleXML);
            stream.AddValue("_sScheduleXML", _sScheduleXML);
        }

        // Most keys are read only when ContainsValue finds them, so a stream without them leaves
        // the field initializer defaults (Optional usage, false flags) in place. _Timeout and
        // _Result are read without that check, so both keys must be present.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) {
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            _Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_sAdvertisementExGuid")) {
                _usage_Input_sAdvertisementExGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sAdvertisementExGuid")) {
                _sAdvertisementExGuid = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sScheduleXML")) {
                _usage_Input_sScheduleXML = (WebParamUsageType)stream.GetValue("_usage_Input_sScheduleXML", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sScheduleXML")) {
                _sScheduleXML = (VariableOrValueDataType)stream.GetValue("_sScheduleXML", typeof(VariableOrValueDataType));
            }
        }

        // Gives no definitions when Result is null or empty; otherwise gives exactly one bool
        // definition, whose nullability comes from CanReturnNull.
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> definitions = new List<DataDefinition>();
            if (Result != null && Result != "") {
                definitions.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
            }
            return definitions.ToArray();
        }

        // Each setting is resolved against data in turn, then the proxy is set up and called. Any
        // exception, including the missing-token one, reaches the catch block below.
        public override void Run(IData data) {
            try {
                // The value is resolved even when the usage is Ignore; in that case it is replaced
                // by null before the call.
                string advertisementExGuid = (string)sAdvertisementExGuid.GetValue(data);
                if (_usage_Input_sAdvertisementExGuid != WebParamUsageType.Ignore) {
                    if (base.IsDebugEnabled) {
                        if (advertisementExGuid != null) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), advertisementExGuid));
                        } else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
                        }
                    }
                } else {
                    // With Ignore, the service receives null no matter what value was configured.
                    advertisementExGuid = null;
                }

                string scheduleXml = (string)sScheduleXML.GetValue(data);
                if (_usage_Input_sScheduleXML != WebParamUsageType.Ignore) {
                    if (base.IsDebugEnabled) {
                        if (scheduleXml != null) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sScheduleXML", typeof(string), scheduleXml));
                        } else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sScheduleXML", typeof(string)));
                        }
                    }
                } else {
                    scheduleXml = null;
                }

                // The "as string" cast yields null instead of throwing if the resolved value is
                // not a string.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                // Url is resolved in both cases, because the service helper also receives it when
                // OverrideDefaultUrl is false.
                string url = (string)Url.GetValue(data);
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "Url = " + url);
                }
                // The cast assumes the resolved value is an int, which the int variable type on
                // Timeout requires.
                int timeout = (int)Timeout.GetValue(data);
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "Timeout = " + timeout.ToString());
                }

                // Without a token the proxy has no credentials, so the run stops here before any
                // request is made.
                ProxySecurityToken token = base.GetSecurityToken(data);
                if (token == null) {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                SWDSolnAdvertisementManagementLibService service = new SWDSolnAdvertisementManagementLibService();
                // Authentication is applied to the proxy before its Url and Timeout are set and
                // before the call is made.
                token.SetAuthentication(service);
                if (overrideDefaultUrl) {
                    service.Url = url;
                } else {
                    // When OverrideDefaultUrl is false, the endpoint comes from the service
                    // helper, built from the resolved Url and server name.
                    service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                // A timeout of 10000 makes the proxy give up on the request after ten seconds.
                service.Timeout = timeout;
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "Actual Url = " + service.Url);
                }

                // The proxy's Invoke returns a results array, and its first element is cast to
                // bool and returned here.
                bool result = service.SetAdvertisementExScheduleScheduleXML(advertisementExGuid, scheduleXml);
                // The reply is written under the current Result name, the same name that
                // GetAddedData declared.
                data[Result] = result;
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "done!");
                }
            } catch (Exception ex) {
                // The message is logged only when error logging is enabled, and "throw;" rethrows
                // the same exception with its original stack trace, so the caller still sees the
                // failure.
                if (base.IsErrorEnabled) {
                    base.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                throw;
            }
        }
    }
}
