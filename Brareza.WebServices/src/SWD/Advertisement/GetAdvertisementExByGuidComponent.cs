/*
 * Calls a SOAP advertisement management service's GetAdvertisementExByGuid operation from a
 * workflow process and stores the returned advertisement details in the process data. Settings
 * chosen in the designer are the input guid and its usage mode, an optional URL override, the
 * timeout, the output variable name and whether null is allowed. WriteToStream and ReadFromStream
 * persist these settings, RunValidation checks them, and Run resolves them against the live IData
 * when the process executes. Run needs a security token from an earlier token component, picks the
 * endpoint, calls the service and writes the result. GetAddedData tells the designer which
 * variable Run will add, so later components can use it.
 */
namespace Brareza.WebServices.SWD.Advertisement {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Resources;
    using System.Web;
    using System.Web.Services;
    using System.Web.Services.Protocols;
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

    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }), PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), ComponentCategory("Brareza.Web Services.SWD.Advertisement"), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Params Usage", new string[] { "input params", "output params" }), Serializable]
    public class GetAdvertisementExByGuidComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
        // When true, Url is used as the endpoint as it is; when false, Run passes Url together
        // with the server name to ASDKServiceHelper.GetServiceUrl to build the endpoint.
        private bool overrideDefaultUrl;
        // Run casts the resolved value to int and assigns it unchanged to the proxy's Timeout; the
        // default is 10000.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Optional is the default, so an empty guid gives a Standard-level warning rather than the
        // Mandatory error; Ignored skips the check and sends null.
        private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.Optional;
        private VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        private bool _canReturnNull = false;
        // Name of the data key Run writes the result under, and the name GetAddedData declares to
        // the designer.
        private string _Result = "GetAdvertisementExByGuidComponentResult";

        // The default endpoint is filled in only in design mode, so at runtime the deserialized or
        // configured Url value is used.
        public GetAdvertisementExByGuidComponent() {
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
            }
        }

        // Mandatory with an empty guid gives a reason with no explicit break level, Optional gives
        // a Standard-level one, and Ignored adds nothing.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList list = new InvalidReasonsList();
            if (!this._sAdvertisementExGuid.IsFilledIn()) {
                if (this._usage_Input_sAdvertisementExGuid == WebParamUsageType.Mandatory) {
                    list.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in", new string[] { "sAdvertisementExGuid" }));
                } else if (this._usage_Input_sAdvertisementExGuid == WebParamUsageType.Optional) {
                    list.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", BreakLevel.Standard, new string[] { "sAdvertisementExGuid" }));
                }
            }
            // An empty Url only matters when overriding, since otherwise the helper builds the
            // endpoint from the server name.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn()) {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Standard, new string[] { "Url" }));
            }
            return list.GetInvalidReasons();
        }

        // Keys checked with ContainsValue fall back to the field initializers when absent, but
        // _Timeout and _Result are read without a check, so the stream must contain them. Key
        // names must match those in WriteToStream.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = (string) stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_sAdvertisementExGuid")) {
                this._usage_Input_sAdvertisementExGuid = (WebParamUsageType) stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sAdvertisementExGuid")) {
                this._sAdvertisementExGuid = (VariableOrValueDataType) stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType));
            }
        }

        public override void Run(IData data) {
            try {
                object ignoredValue = null;
                // The guid is resolved even in Ignored mode; that branch then replaces it with
                // null.
                string advertisementExGuid = (string) this.sAdvertisementExGuid.GetValue(data);
                if (this._usage_Input_sAdvertisementExGuid != WebParamUsageType.Ignored) {
                    if (base.IsDebugEnabled) {
                        if (advertisementExGuid != null) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), advertisementExGuid));
                        } else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
                        }
                    }
                } else {
                    // string is a reference type, so this throw is not reached and an ignored guid
                    // is sent to the service as null.
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    advertisementExGuid = (string) ignoredValue;
                }
                // The 'as' cast gives null when the resolved server name is not a string; that
                // null then goes to the helper when not overriding.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                string url = (string) this.Url.GetValue(data);
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "Url = " + url);
                }
                // An unboxing cast, so a resolved value that is not a boxed int throws
                // InvalidCastException, which the catch block below logs and rethrows.
                int timeout = (int) this.Timeout.GetValue(data);
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "Timeout = " + timeout.ToString());
                }
                // The token comes from the process data, put there by an earlier component;
                // without it the call cannot authenticate, so Run stops here.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null) {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                SWDSolnAdvertisementManagementLibService service = new SWDSolnAdvertisementManagementLibService();
                securityToken.SetAuthentication(service);
                // For example, with OverrideDefaultUrl false, the relative Url and nsName both go
                // to the helper; with it true, Url must already be a full endpoint.
                if (this.overrideDefaultUrl) {
                    service.Url = url;
                } else {
                    service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                service.Timeout = timeout;
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "Actual Url = " + service.Url);
                }
                SWDSolnAdvertisementDetails advertisementExByGuid = service.GetAdvertisementExByGuid(advertisementExGuid);
                // A null result with CanReturnNull true writes nothing, so data keeps any earlier
                // value under the Result key. With CanReturnNull false it is logged here, then
                // logged again by the catch block before being rethrown.
                if (advertisementExByGuid != null) {
                    data[this.Result] = advertisementExByGuid;
                } else if (!this.CanReturnNull) {
                    Exception ex = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled) {
                        base.LogError(data, ex);
                    }
                    throw ex;
                }
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "done!");
                }
            } catch (Exception ex) {
                if (base.IsErrorEnabled) {
                    base.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                throw;
            }
        }

        // Key names here are the ones ReadFromStream looks up, so renaming one breaks loading of
        // stored components.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_sAdvertisementExGuid", this._usage_Input_sAdvertisementExGuid);
            stream.AddValue("_sAdvertisementExGuid", this._sAdvertisementExGuid);
        }

        // Like the other setters that call base.IsValid(true), this one makes the component
        // revalidate as soon as the designer changes the value.
        [Category("Others"), VariableOrValueNotEmptyRule, VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                base.IsValid(true);
            }
        }

        // The VariableType attribute gives the designer the stored type, which matches what
        // GetAddedData declares and what Run stores.
        [Category("outputs"), VariableType(typeof(SWDSolnAdvertisementDetails), false, true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), StringNotEmptyRule]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                base.IsValid(true);
            }
        }

        // Read by Run to choose between throwing and writing nothing, and by GetAddedData to mark
        // the output as nullable.
        [Category("outputs"), PropertyIndex(0)]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                base.IsValid(true);
            }
        }

        // Shown in the designer only while OverrideDefaultUrl is true, though Run reads Url in
        // both modes.
        [Category("relative url"), VariableType(typeof(string), false, false), HideIfValueIs("OverrideDefaultUrl", false), PropertyIndex(1)]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                base.IsValid(true);
            }
        }

        [Category("relative url"), DefaultValue(false), PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }

        // Edited as a radio group; the choice decides both the validation level in RunValidation
        // and whether Run sends the resolved guid or null.
        [DisplayName("sAdvertisementExGuid"), Category("input params"), PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sAdvertisementExGuid {
            get {
                return this._usage_Input_sAdvertisementExGuid;
            }
            set {
                this._usage_Input_sAdvertisementExGuid = value;
                base.IsValid(true);
            }
        }

        // Hidden in the designer when the usage is Ignored, since Run then sends null whatever
        // this holds.
        [VariableType(typeof(string), false, false), Category("inputs"), HideIfValueIs("Usage_Input_sAdvertisementExGuid", WebParamUsageType.Ignored)]
        public VariableOrValueDataType sAdvertisementExGuid {
            get {
                return this._sAdvertisementExGuid;
            }
            set {
                this._sAdvertisementExGuid = value;
                base.IsValid(true);
            }
        }

        // Returns an empty array when Result is null or empty; otherwise it returns one definition
        // whose nullability follows CanReturnNull.
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> list = new List<DataDefinition>();
            if ((this.Result != null) && !(this.Result == "")) {
                list.Add(new DataDefinition(this.Result, typeof(SWDSolnAdvertisementDetails), false, this.CanReturnNull));
            }
            return list.ToArray();
        }
    }
}
