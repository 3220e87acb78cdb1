/*
 * Defines a workflow component that sends a collection item identifier and a string of item Guids
 * to the AddInclusions method of a CollectionManagementService proxy. Here both inputs are
 * strings. Each input is held as a VariableOrValueDataType with a usage mode, and RunValidation
 * reports empty inputs. WriteToStream and ReadFromStream persist seven keyed values. Run resolves
 * every value from the process data and requires a security token supplied by the base class. It
 * then picks either the configured Url or an address derived from the Notification Server name,
 * calls the service, and logs and rethrows any exception.
 */
using System;
using System.ComponentModel;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Core.Data;
using Alvovio.Workflow.Core;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Utilities;
namespace Brareza.WebServices.Collections {
    /// <summary>
    ///This is a generated component. Extend this class to provide additional logic, or manually modify this source to provide your own logic. 
    /// </summary>
    [Serializable]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Web Services.Collections")]
    public class AddInclusionsComponent1 : BaseBrarezaSinglePathWSComponent, IStorable {


        /// <summary>
        /// The default endpoint is written into Url only while in design mode. At run time Url
        /// holds the configured or restored value.
        /// </summary>
        public AddInclusionsComponent1()
            : base() {
            if (DesignMode.IsInDesignMode) {
                Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
            }
        }

        /// <summary>
        /// Required by VariableOrValueNotEmptyRule and defaulting to 10000. Run casts the resolved
        /// value to int and copies it to proxy.Timeout.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
        [VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout {
            get { return _Timeout; }
            set { _Timeout = value; this.IsValid(true); }
        }

        /// <summary>
        /// Usage mode for collectionItemGuid, defaulting to Variable. Changing it re-runs
        /// IsValid(true), and Static hides the input and makes Run send null.
        /// </summary>
        private LogicBase.Framework.WebParamUsageType _usage_Input_collectionItemGuid = LogicBase.Framework.WebParamUsageType.Variable;
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("collectionItemGuid")]
        public LogicBase.Framework.WebParamUsageType Usage_Input_collectionItemGuid
        {
            get { return _usage_Input_collectionItemGuid; }
            set { _usage_Input_collectionItemGuid = value; this.IsValid(true); }
        }
        /// <summary>
        /// Declared as string rather than Guid, so Run passes the resolved text to AddInclusions as
        /// is, and Static usage is allowed instead of throwing.
        /// </summary>
        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(string));
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_collectionItemGuid", WebParamUsageType.Static)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType collectionItemGuid
        {
            get { return _collectionItemGuid; }
            set { _collectionItemGuid = value; this.IsValid(true); }
        }

        /// <summary>
        /// Usage mode for itemGuids. It works like the one above: Static hides the input and blanks
        /// the value in Run.
        /// </summary>
        private LogicBase.Framework.WebParamUsageType _usage_Input_itemGuids = LogicBase.Framework.WebParamUsageType.Variable;
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("itemGuids")]
        public LogicBase.Framework.WebParamUsageType Usage_Input_itemGuids
        {
            get { return _usage_Input_itemGuids; }
            set { _usage_Input_itemGuids = value; this.IsValid(true); }
        }
        /// <summary>
        /// Item Guids travel as one string and are forwarded without parsing.
        /// </summary>
        private VariableOrValueDataType _itemGuids = new VariableOrValueDataType(typeof(string));
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_itemGuids", WebParamUsageType.Static)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType itemGuids
        {
            get { return _itemGuids; }
            set { _itemGuids = value; this.IsValid(true); }
        }


        /// <summary>
        /// When true, Run uses Url as the full endpoint. When false, it passes Url and the server
        /// name to ASDKServiceHelper.GetServiceUrl.
        /// </summary>
        private bool overrideDefaultUrl = false;
        [DefaultValue(false)]
        [Category("relative url")]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return overrideDefaultUrl;
            }
            set {
                overrideDefaultUrl = value;
            }
        }
        /// <summary>
        /// Visible only when OverrideDefaultUrl is true. Run reads it in both cases, since
        /// GetServiceUrl also receives it.
        /// </summary>
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { _Url = value; this.IsValid(true); }
        }

        /// <summary>
        /// Each input that is not filled in yields one reason: the default break level in Variable
        /// mode, BreakLevel.None in Static mode, and nothing for other usage values. Url is checked
        /// only when the override is on; for example, override true and Url empty gives one
        /// BreakLevel.None reason.
        /// </summary>
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            if (!_collectionItemGuid.IsFilledIn()) {
                if (_usage_Input_collectionItemGuid == LogicBase.Framework.WebParamUsageType.Variable)
                    reasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", @"collectionItemGuid"));
                else if (_usage_Input_collectionItemGuid == LogicBase.Framework.WebParamUsageType.Static)
                    reasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", LogicBase.Framework.BreakLevel.None, @"collectionItemGuid"));
            }

            if (!_itemGuids.IsFilledIn()) {
                if (_usage_Input_itemGuids == LogicBase.Framework.WebParamUsageType.Variable)
                    reasons.Add(new InvalidReason(this, "'itemGuids' must be filled in", @"itemGuids"));
                else if (_usage_Input_itemGuids == LogicBase.Framework.WebParamUsageType.Static)
                    reasons.Add(new InvalidReason(this, "'itemGuids' is empty", LogicBase.Framework.BreakLevel.None, @"itemGuids"));
            }

            if (overrideDefaultUrl && !_Url.IsFilledIn()) {
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.None, @"Url"));
            }
            return reasons.GetInvalidReasons();
        }

        #region IStorable Members

        /// <summary>
        /// Base state is written first, then seven named values. The key strings are the contract
        /// with ReadFromStream and must change together.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue(@"_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
            stream.AddValue(@"_collectionItemGuid", _collectionItemGuid);
            stream.AddValue(@"_usage_Input_itemGuids", _usage_Input_itemGuids);
            stream.AddValue(@"_itemGuids", _itemGuids);
        }

        /// <summary>
        /// Optional keys are read only when present, so an absent key keeps the field's initial
        /// value. _Timeout alone is read without a ContainsValue check.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_collectionItemGuid")) {
                _usage_Input_collectionItemGuid = (LogicBase.Framework.WebParamUsageType)stream.GetValue(@"_usage_Input_collectionItemGuid", typeof(LogicBase.Framework.WebParamUsageType));
            }
            if (stream.ContainsValue(@"_collectionItemGuid")) {
                _collectionItemGuid = (VariableOrValueDataType)stream.GetValue(@"_collectionItemGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_itemGuids")) {
                _usage_Input_itemGuids = (LogicBase.Framework.WebParamUsageType)stream.GetValue(@"_usage_Input_itemGuids", typeof(LogicBase.Framework.WebParamUsageType));
            }
            if (stream.ContainsValue(@"_itemGuids")) {
                _itemGuids = (VariableOrValueDataType)stream.GetValue(@"_itemGuids", typeof(VariableOrValueDataType));
            }
        }

        #endregion

        /// <summary>
        /// Resolves the inputs, configures the proxy and calls AddInclusions. No output is written
        /// back to data.
        /// </summary>
        public override void Run(IData data)
        {            
            try
            {
                // Typed null used to blank a parameter whose usage is Static.
                object nullValue = null;

                // The value is resolved before the usage mode is checked, so GetValue runs even
                // when the result is discarded.
                System.String _tmp_collectionItemGuid_1 = (string)collectionItemGuid.GetValue(data);
                if (_usage_Input_collectionItemGuid != LogicBase.Framework.WebParamUsageType.Static)
                {
                    if (IsDebugEnabled)
                    {
                        // The debug log reports a null value with its own message instead of
                        // formatting it.
                        if (_tmp_collectionItemGuid_1 != null)
                        {
                            LogDebug(data, string.Format(@"Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.String), _tmp_collectionItemGuid_1));
                        }
                        else
                        {
                            LogDebug(data, string.Format(@"Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    // String is a reference type, so this check never throws here, and Static
                    // usage simply replaces the value with null.
                    if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _tmp_collectionItemGuid_1 = (System.String)nullValue;
                }
                // Resolved as a string, like collectionItemGuid above.
                System.String _tmp_itemGuids_2 = (string)itemGuids.GetValue(data);
                if (_usage_Input_itemGuids != LogicBase.Framework.WebParamUsageType.Static)
                {
                    if (IsDebugEnabled)
                    {
                        if (_tmp_itemGuids_2 != null)
                        {
                            LogDebug(data, string.Format(@"Param {0} of type = {1} and value = {2}", "itemGuids", typeof(System.String), _tmp_itemGuids_2));
                        }
                        else
                        {
                            LogDebug(data, string.Format(@"Param {0} of type = {1} and value is NULL", "itemGuids", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    // In Static mode the service receives null for itemGuids, whatever the
                    // configured value.
                    _tmp_itemGuids_2 = (System.String)nullValue;
                }
                // The 'as string' cast yields null for a non-string result instead of throwing.
                string nsName = NotificationServerName.GetValue(data) as string;
                
                if (IsDebugEnabled)
                {
                LogDebug(data, "nsName = " + nsName);
                }
                // This local shadows the Url property, which is why this.Url is needed to read the
                // configured value.
                string Url = (string)this.Url.GetValue(data);
                
                if (IsDebugEnabled)
                {
                LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                
                if (IsDebugEnabled)
                {
                LogDebug(data, "Url = " + Url);
                }
                int tmpTimeout = (int)Timeout.GetValue(data);
                
                if (IsDebugEnabled)
                {
                LogDebug(data, "Timeout = " + tmpTimeout.ToString());
                }
                // Credentials come from the base class. If no token is present the run stops with
                // an explanatory exception before the proxy exists.
                LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);

                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                
                CollectionManagementService proxy = new CollectionManagementService();
                // Authentication is applied to the new proxy before the endpoint and timeout are
                // set.
                securityToken.SetAuthentication(proxy);
                // With the override on, Url is the whole endpoint. Otherwise GetServiceUrl derives
                // it from Url and nsName.
                if (overrideDefaultUrl)
                {
                    proxy.Url = Url;
                }
                else
                {
                    proxy.Url = ASDKServiceHelper.GetServiceUrl(Url, nsName);
                }

                proxy.Timeout = tmpTimeout;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + proxy.Url);
                }

                // The single remote call, taking the two resolved strings. A failure here goes to
                // the catch block.
                proxy.AddInclusions(_tmp_collectionItemGuid_1, _tmp_itemGuids_2);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // A bare throw rethrows the original exception with its stack trace, after the
                // message has been logged.
                throw;
            }
        }
    }
}
