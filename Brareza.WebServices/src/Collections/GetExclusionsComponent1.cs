/*
 * Defines a workflow component that calls the collection management service's GetExclusions with a
 * collectionItemGuid string and a type string. It stores the returned ItemDetails in the process
 * data under the variable name held in Result. GetAddedData declares that output variable to the
 * process, and CanReturnNull states whether it may be null. Setters rerun validation,
 * RunValidation checks both inputs and the override URL, and WriteToStream and ReadFromStream
 * persist the fields under matching keys. Run resolves the inputs, builds an authenticated service
 * client with the chosen URL and timeout, calls it, and enforces the null rule on the result.
 */
#pragma warning disable 1591

namespace Brareza.WebServices.Collections {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using LogicBase.Core.Utilities;
    using System.Collections.Generic;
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
    ///<para>Retrievies information about all previously added exclusions to a specified collection.</para>
    ///<para>Summary of GetExclusions Method: Returns a collection of items that have been excluded from the specified collection.</para>
    ///</summary>
    [System.SerializableAttribute()]
    [PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
    [PropertyPageJoinAttribute("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"})]
    [PropertyPageOrderAttribute(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
    [LogicBase.Core.ComponentCategoryAttribute("Brareza.Web Services.Collections")]
    public class GetExclusionsComponent1 : BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded, LogicBase.Core.ISinglePathComponent, LogicBase.Core.IOrchestrationComponent, LogicBase.Framework.IValidWithNofication, LogicBase.Framework.IValid {
        
        // When true, Run uses the resolved Url verbatim; when false, the URL comes from
        // ASDKServiceHelper.GetServiceUrl applied to Url and the Notification Server name.
        private bool overrideDefaultUrl;
        
        // Starts at 10000 and is copied to the client's Timeout in Run; the attribute rule on
        // Timeout flags an empty value.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        // Because collectionItemGuid is a string here, choosing Ignore does not throw in Run: the
        // service simply receives null.
        private LogicBase.Framework.WebParamUsageType _usage_Input_collectionItemGuid = LogicBase.Framework.WebParamUsageType.VariableOrValue;

        // Unlike the Guid-typed input of AddInclusionsComponent, this holds the collection
        // identifier as a string and passes it to the service unchanged.
        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(System.String));

        // Same rules as the collectionItemGuid mode: Required gives an error, VariableOrValue a
        // Normal-level reason, and Ignore replaces the value with null in Run.
        private LogicBase.Framework.WebParamUsageType _usage_Input_type = LogicBase.Framework.WebParamUsageType.VariableOrValue;

        private VariableOrValueDataType _type = new VariableOrValueDataType(typeof(System.String));
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        // False by default, so a null reply from GetExclusions makes Run throw unless the user
        // allows it.
        private bool _canReturnNull = false;

        // Holds the name of the output variable, not the result itself; GetAddedData declares it
        // and Run stores the reply under it.
        private string _Result = "GetExclusionsComponent1Result";

        // The default service URL is filled in only in design mode; at run time the persisted or
        // assigned Url is used as is.
        public GetExclusionsComponent1() {
            if (DesignMode.IsInDesignMode) {
                Url.DefaultValue = @"http://ns.example/brareza/asdk.ns/CollectionManagementService.asmx";
            }
        }

        [VariableType(typeof(int))]
        [Category("Others")]
        [VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout {
            get {
                return _Timeout;
            }
            set {
                _Timeout = value;
                
                // Every setter except OverrideDefaultUrl calls IsValid(true) so the invalid
                // reasons are recomputed right away.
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
        [VariableType(typeof(string))]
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
        [DisplayName("type")]
        public LogicBase.Framework.WebParamUsageType Usage_Input_type {
            get {
                return _usage_Input_type;
            }
            set {
                _usage_Input_type = value;
                
                this.IsValid(true);
            }
        }

        [Category("inputs")]
        [HideIfValueIs("Usage_Input_type", LogicBase.Framework.WebParamUsageType.Ignore)]
        [VariableType(typeof(string))]
        public VariableOrValueDataType type {
            get {
                return _type;
            }
            set {
                _type = value;
                
                this.IsValid(true);
            }
        }

        [Category("relative url")]
        [PropertyIndexAttribute(0)]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }

        [Category("relative url")]
        [PropertyIndexAttribute(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [LogicBase.Core.VariableType(typeof(string))]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }

        // Feeds both GetAddedData, which marks the declared output as nullable or not, and Run,
        // which throws on a null reply when this is false.
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                IsValid(true);
            }
        }

        // The string rule and the variable editor make this a required, non-empty variable name
        // whose declared type is ItemDetails.
        [VariableType(typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), true, true)]
        [StringNotEmptyRule]
        [Category("outputs")]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                // Revalidating here also lets the process re-read the output declaration produced
                // by GetAddedData.
                IsValid(true);
            }
        }

        // IsFilledIn decides emptiness here, and each input's mode picks the outcome: Required
        // adds "must be filled in", VariableOrValue adds "is empty" at BreakLevel.Normal, and
        // Ignore adds nothing. For example, an empty type with mode Ignore yields no reason at
        // all.
        protected override LogicBase.Framework.InvalidReason[] RunValidation() {
            LogicBase.Framework.InvalidReasonsList reasons = new LogicBase.Framework.InvalidReasonsList();
            if (!_collectionItemGuid.IsFilledIn()) {
                if (_usage_Input_collectionItemGuid == WebParamUsageType.Required) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "'collectionItemGuid' must be filled in", new string[] {"collectionItemGuid"}));
                }
                else if (_usage_Input_collectionItemGuid == WebParamUsageType.VariableOrValue) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "'collectionItemGuid' is empty", LogicBase.Framework.BreakLevel.Normal, new string[] {"collectionItemGuid"}));
                }
            }

            if (!_type.IsFilledIn()) {
                if (_usage_Input_type == WebParamUsageType.Required) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "'type' must be filled in", new string[] {"type"}));
                }
                else if (_usage_Input_type == WebParamUsageType.VariableOrValue) {
                    reasons.Add(new LogicBase.Framework.InvalidReason(this, "'type' is empty", LogicBase.Framework.BreakLevel.Normal, new string[] {"type"}));
                }
            }

            // The Url check applies only with the override on, since otherwise Url is just one
            // argument to GetServiceUrl.
            if (overrideDefaultUrl && (Url.IsFilledIn() == false))
                reasons.Add(new LogicBase.Framework.InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.Normal, new string[] { "Url" }));
            return reasons.GetInvalidReasons();
        }

        // The base fields are written first, then one key per field; the key strings here must
        // match those read back in ReadFromStream.
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
            stream.AddValue("_usage_Input_type", this._usage_Input_type);
            stream.AddValue("_type", this._type);
        }

        // Keys checked with ContainsValue keep their field defaults when a stream lacks them, for
        // example CanReturnNull staying false. _Timeout and _Result are read without that check.
        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) _Url = ((VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType)));
            if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            this._Timeout = ((VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType)));
            if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._Result = ((string)stream.GetValue("_Result", typeof(string)));
            if (stream.ContainsValue("_usage_Input_collectionItemGuid")) {
                this._usage_Input_collectionItemGuid = ((LogicBase.Framework.WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuid", typeof(LogicBase.Framework.WebParamUsageType)));
            }
            if (stream.ContainsValue("_collectionItemGuid")) {
                this._collectionItemGuid = ((VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType)));
            }
            if (stream.ContainsValue("_usage_Input_type")) {
                this._usage_Input_type = ((LogicBase.Framework.WebParamUsageType)stream.GetValue("_usage_Input_type", typeof(LogicBase.Framework.WebParamUsageType)));
            }
            if (stream.ContainsValue("_type")) {
                this._type = ((VariableOrValueDataType)stream.GetValue("_type", typeof(VariableOrValueDataType)));
            }
        }

        #region ISinglePathDataAdded Members

        // Declares at most one output variable. When Result is null or empty the array is empty,
        // so downstream components see no output from this component.
        public LogicBase.Core.Data.DataDefinition[] GetAddedData() {
            List<DataDefinition> datas = new List<DataDefinition>();
            if (Result != null && Result != "")
            {
                // The declared type matches what Run writes into data[Result], and CanReturnNull
                // is passed through as the nullability of the declaration.
                datas.Add(new DataDefinition(Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails),true,CanReturnNull));
            }
            return datas.ToArray();
        }

        #endregion

        public override void Run(LogicBase.Core.Data.IData data) {
            try {
                object nullWebParam = null;
                System.String collectionItemGuidValue;
                System.String typeValue;
                // The input is resolved from the data before its mode is checked, so it is read
                // even when it ends up ignored.
                collectionItemGuidValue = ((System.String)collectionItemGuid.GetValue(data));
                if(_usage_Input_collectionItemGuid != WebParamUsageType.Ignore) {
                    if(IsDebugEnabled) {
                        if (collectionItemGuidValue != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.String), collectionItemGuidValue));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(System.String)));
                    }
                }
                else {
                    // String is not a value type, so this never throws; an ignored input just
                    // becomes null.
                    if (typeof(System.String).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    collectionItemGuidValue = ((System.String)nullWebParam);
                }
                // The type input follows the same path: resolve, log the value or "is NULL" when
                // debugging, and become null when ignored.
                typeValue = ((System.String)type.GetValue(data));
                if(_usage_Input_type != WebParamUsageType.Ignore) {
                    if(IsDebugEnabled) {
                        if (typeValue != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "type", typeof(System.String), typeValue));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "type", typeof(System.String)));
                    }
                }
                else {
                    if (typeof(System.String).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
                    typeValue = ((System.String)nullWebParam);
                }
                var nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
                var updatedUrl = (String)Url.GetValue(data);
                if(IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                if(IsDebugEnabled) LogDebug(data, "Url = " + updatedUrl);
                var updatedTimeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled) LogDebug(data, "Timeout = " + updatedTimeout.ToString());
                var securityToken = GetSecurityToken(data);
                // No client is built without credentials; this exception is logged and rethrown by
                // the catch below.
                if (securityToken == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

                CollectionManagementService webService = new CollectionManagementService();
                securityToken.SetAuthentication(webService);
                // For example, with the override off the resolved Url and nsName go through
                // GetServiceUrl, and the resulting address is logged as the actual URL just below.
                if (this.overrideDefaultUrl) {
                    webService.Url = updatedUrl;
                }
                else {
                    webService.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(updatedUrl, nsName);
                }
                webService.Timeout = updatedTimeout;
				if(IsDebugEnabled) LogDebug(data, "Actual Url = " + webService.Url);

                // The service's reply is held locally so the null rule can be applied before
                // anything reaches the process data.
                var asdkReturn = webService.GetExclusions(collectionItemGuidValue, typeValue);
                // A non-null reply is stored under the variable named by Result. A null reply with
                // CanReturnNull true leaves data[Result] unset rather than writing null.
                if (asdkReturn != null)
                data[Result] = asdkReturn;
                else if(!CanReturnNull)
                {
                    // This exception is logged here and then logged again by the catch below
                    // before being rethrown.
                    var ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }
                if(IsDebugEnabled) LogDebug(data, "done!");
            }

            catch (Exception argumentNotValidException) {
                // Only the message is logged. The bare throw keeps the original exception and
                // stack trace for the caller, including the null-return case above.
                if (IsErrorEnabled) LogError(data,
                    "Exception at Run method with message :" + argumentNotValidException.Message);
                throw;
            }
        }
    }
}
#pragma warning restore 1591
