/*
 * Defines a workflow component that sends one collection GUID and one string of item GUIDs to the
 * collection management web service's AddInclusions call. Each input is held as a
 * variable-or-value paired with a usage mode. Every setter except OverrideDefaultUrl reruns
 * validation, so RunValidation's reasons stay current while the component is edited. WriteToStream
 * and ReadFromStream persist the same fields under matching string keys, so a key renamed in one
 * must be renamed in the other. At run time Run resolves the inputs against the process data,
 * takes credentials from GetSecurityToken, picks the service URL and timeout, and calls the
 * service without writing anything back to the data.
 */
#pragma warning disable 1591

namespace Brareza.WebServices.Collections {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using LogicBase.Core.Utilities;
    using System.Xml.Serialization;
    using System.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.Data;
    using LogicBase.Core;
    using LogicBase.Framework;
    using LogicBase.Components;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Components.Default;
    using LogicBase.Components.Default.Security;
    using Brareza.WebServices.Collections;
    using Alvovio.Workflow.Core;
    using LogicBase.Brareza.ASDKGenerator;

    /// <summary>
    ///<para>Designates specific machines as being inclusions to the specified collection.</para>
    ///<para>Summary of AddInclusions Method: Adds machines to the inclusion list of the collection so they will not be removed during a subsequent re-evaluation.</para>
    ///</summary>
    [PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
    [PropertyPageJoinAttribute("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"})]
    [PropertyPageOrderAttribute(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
    [LogicBase.Core.ComponentCategoryAttribute("Brareza.Web Services.Collections")]
    [Serializable()]
    public class AddInclusionsComponent : BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable {
        
        // When true, Run sends the request to the resolved Url as given; when false, Url and the
        // Notification Server name are combined by ASDKServiceHelper.GetServiceUrl instead.
        private bool overrideDefaultUrl;
        
        // Starts at 10000, which Run copies to the service client's Timeout unless a different
        // value or variable is configured; the attribute rule on Timeout flags it when left empty.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        // Required turns an empty collectionItemGuid into a validation error and VariableOrValue
        // into a Normal-level reason. Ignore skips validation, but Run then throws, because Guid
        // is a value type.
        private LogicBase.Framework.WebParamUsageType _usage_Input_collectionItemGuid = LogicBase.Framework.WebParamUsageType.VariableOrValue;

        // Typed as Guid, so Run casts the resolved value directly to System.Guid.
        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(System.Guid));

        private LogicBase.Framework.WebParamUsageType _usage_Input_itemGuids = LogicBase.Framework.WebParamUsageType.VariableOrValue;

        // The item GUIDs travel as a single string and are passed to AddInclusions without being
        // parsed or split here.
        private VariableOrValueDataType _itemGuids = new VariableOrValueDataType(typeof(System.String));
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        // The default service URL is assigned only in design mode, so at run time Url keeps
        // whatever value was persisted or set.
        public AddInclusionsComponent() {
            if (DesignMode.IsInDesignMode) {
                Url.DefaultValue = @"http://ns.example/brareza/asdk.ns/CollectionManagementService.asmx";
            }
        }

        [Category("Others")]
        [VariableType(typeof(int))]
        [VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout {
            get {
                return _Timeout;
            }
            set {
                _Timeout = value;
                
                // Revalidating on every assignment refreshes the component's invalid reasons as
                // soon as a property changes.
                this.IsValid(true);
            }
        }

        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("collectionItemGuid")]
        public LogicBase.Framework.WebParamUsageType Usage_Input_collectionItemGuid {
            get {
                return _usage_Input_collectionItemGuid;
            }
            set {
                _usage_Input_collectionItemGuid = value;
                
                this.IsValid(true);
            }
        }

        [Category("inputs")]
        [HideIfValueIs("Usage_Input_collectionItemGuid", LogicBase.Framework.WebParamUsageType.Ignore)]
        [VariableType(typeof(System.Guid))]
        public VariableOrValueDataType collectionItemGuid {
            get {
                return _collectionItemGuid;
            }
            set {
                _collectionItemGuid = value;
                
                this.IsValid(true);
            }
        }

        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("itemGuids")]
        public LogicBase.Framework.WebParamUsageType Usage_Input_itemGuids {
            get {
                return _usage_Input_itemGuids;
            }
            set {
                _usage_Input_itemGuids = value;
                
                this.IsValid(true);
            }
        }

        [Category("inputs")]
        [HideIfValueIs("Usage_Input_itemGuids", LogicBase.Framework.WebParamUsageType.Ignore)]
        [VariableType(typeof(string))]
        public VariableOrValueDataType itemGuids {
            get {
                return _itemGuids;
            }
            set {
                _itemGuids = value;
                
                this.IsValid(true);
            }
        }

        [PropertyIndexAttribute(0)]
        [Category("relative url")]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }

        [LogicBase.Core.VariableType(typeof(string))]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndexAttribute(1)]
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

        // Each input adds a reason when its holder is null, or when it has neither a Value nor a
        // VariableName and its mode is not Ignore. For example, with mode Required and both fields
        // null the result is "must be filled in". With mode VariableOrValue it is "is empty" at
        // BreakLevel.Normal. A null holder with mode Ignore enters the outer branch but matches
        // neither inner check, so nothing is added.
        protected override LogicBase.Framework.InvalidReason[] RunValidation() {
            LogicBase.Framework.InvalidReasonsList reasons = new LogicBase.Framework.InvalidReasonsList();
            if ((_collectionItemGuid == null)
            || ((_collectionItemGuid.Value == null)
            && (_collectionItemGuid.VariableName == null)
            && (this._usage_Input_collectionItemGuid != WebParamUsageType.Ignore))) {
                if (_usage_Input_collectionItemGuid == WebParamUsageType.Required) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "'collectionItemGuid' must be filled in", new string[] {"collectionItemGuid"}));
                }
                else if (_usage_Input_collectionItemGuid == WebParamUsageType.VariableOrValue) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "'collectionItemGuid' is empty", LogicBase.Framework.BreakLevel.Normal, new string[] {"collectionItemGuid"}));
                }
            }

            if ((_itemGuids == null)
            || ((_itemGuids.Value == null)
            && (_itemGuids.VariableName == null)
            && (this._usage_Input_itemGuids != WebParamUsageType.Ignore))) {
                if (_usage_Input_itemGuids == WebParamUsageType.Required) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "'itemGuids' must be filled in", new string[] {"itemGuids"}));
                }
                else if (_usage_Input_itemGuids == WebParamUsageType.VariableOrValue) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "'itemGuids' is empty", LogicBase.Framework.BreakLevel.Normal, new string[] {"itemGuids"}));
                }
            }

            // Url is only demanded when the override is on; otherwise an empty Url is still handed
            // to GetServiceUrl in Run.
            if (overrideDefaultUrl && (Url.IsFilledIn() == false))
                reasons.Add(new LogicBase.Framework.InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.Normal, new string[] { "Url" }));
            return reasons.GetInvalidReasons();
        }

        // Base state is written first, then one key per field; ReadFromStream must look these
        // fields up under exactly the same key strings.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
            stream.AddValue("_usage_Input_itemGuids", this._usage_Input_itemGuids);
            stream.AddValue("_itemGuids", this._itemGuids);
        }

        // Fields guarded by ContainsValue keep their initializer values when a stream lacks the
        // key, while _Timeout is read without such a check.
        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) _Url = ((VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType)));
            if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            this._Timeout = ((VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType)));
            if (stream.ContainsValue("_usage_Input_collectionItemGuid")) {
                this._usage_Input_collectionItemGuid = ((LogicBase.Framework.WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuid", typeof(LogicBase.Framework.WebParamUsageType)));
            }
            if (stream.ContainsValue("_collectionItemGuid")) {
                this._collectionItemGuid = ((VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType)));
            }
            if (stream.ContainsValue("_usage_Input_itemGuids")) {
                this._usage_Input_itemGuids = ((LogicBase.Framework.WebParamUsageType)stream.GetValue("_usage_Input_itemGuids", typeof(LogicBase.Framework.WebParamUsageType)));
            }
            if (stream.ContainsValue("_itemGuids")) {
                this._itemGuids = ((VariableOrValueDataType)stream.GetValue("_itemGuids", typeof(VariableOrValueDataType)));
            }
        }

        public override void Run(LogicBase.Core.Data.IData data) {
            try {
                object nullWebParam = null;
                System.Guid collectionItemGuidValue;
                System.String itemGuidsValue;
                // The value is resolved and cast before the usage mode is consulted, so it is read
                // from the data even when the input is set to Ignore.
                collectionItemGuidValue = ((System.Guid)collectionItemGuid.GetValue(data));
                if(_usage_Input_collectionItemGuid != WebParamUsageType.Ignore) {
                    if(IsDebugEnabled) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.Guid), collectionItemGuidValue));
                }
                else {
                    // Guid is a value type, so this test is always true: choosing Ignore for
                    // collectionItemGuid always ends Run with this exception, which the catch
                    // below logs and rethrows.
                    if (typeof(System.Guid).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    collectionItemGuidValue = ((System.Guid)nullWebParam);
                }
                // String is a reference type, so an ignored itemGuids skips the throw and becomes
                // null, and the service receives null for it.
                itemGuidsValue = ((System.String)itemGuids.GetValue(data));
                if(_usage_Input_itemGuids != WebParamUsageType.Ignore) {
                    if(IsDebugEnabled) {
                        if (itemGuidsValue != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(System.String), itemGuidsValue));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(System.String)));
                    }
                }
                else {
                    if (typeof(System.String).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    itemGuidsValue = ((System.String)nullWebParam);
                }
                // The Notification Server name is only used to build the URL when
                // OverrideDefaultUrl is false, but it is resolved and logged in every case.
                var nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
                var updatedUrl = (String)Url.GetValue(data);
                if(IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                if(IsDebugEnabled) LogDebug(data, "Url = " + updatedUrl);
                var updatedTimeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled) LogDebug(data, "Timeout = " + updatedTimeout.ToString());
                var securityToken = GetSecurityToken(data);
                // Without a token no client is created; this exception goes through the catch
                // below like any other failure.
                if (securityToken == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

                CollectionManagementService webService = new CollectionManagementService();
                // Credentials are attached to the client before its URL and timeout are set, and
                // before any call is made.
                securityToken.SetAuthentication(webService);
                // For example, with the override off the resolved Url and nsName both go to
                // GetServiceUrl, and its result is what gets logged below as the actual URL.
                if (this.overrideDefaultUrl) {
                    webService.Url = updatedUrl;
                }
                else {
                    webService.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(updatedUrl, nsName);
                }
                webService.Timeout = updatedTimeout;
				if(IsDebugEnabled) LogDebug(data, "Actual Url = " + webService.Url);

                // On success the method only logs; any service error propagates to the catch.
                webService.AddInclusions(collectionItemGuidValue, itemGuidsValue);
                if(IsDebugEnabled) LogDebug(data, "done!");
            }

            catch (Exception argumentNotValidException) {
                // Only the message is logged. The bare throw rethrows the same exception object
                // with its stack trace, so the caller still sees the failure.
                if (IsErrorEnabled) LogError(data,
                    "Exception at Run method with message :" + argumentNotValidException.Message);
                throw;
            }
        }
    }
}
#pragma warning restore 1591
