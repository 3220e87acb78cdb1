/*
 * Wraps one remote call, AssignPolicyToCollections on an ItemManagementService proxy, as a
 * single-path workflow component that sends a policy item GUID and a string of collection item
 * GUIDs. The designer edits the inputs, the timeout and an optional explicit URL through the
 * public properties, and most setters re-run validation through IsValid(true). RunValidation
 * reports empty inputs according to each input's usage setting. WriteToStream and ReadFromStream
 * persist the same fields under matching keys. At run time Run resolves each value against the
 * process data, requires a ProxySecurityToken, configures the proxy and calls it; the call returns
 * nothing and no process data is written.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace Brareza.WebServices.Item
{
    /// <summary>
    /// The Category strings on the properties below match the names these attributes join into
    /// pages; for example, "input params" appears under "Params Usage" and "inputs" under
    /// "Configuration".
    /// </summary>
    [Serializable()]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Web Services.Item")]
    public class AssignPolicyToCollectionsComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
    {
        #region Private Variables
        /// <summary>
        /// When false, Run builds the endpoint from Url and the Notification Server name through
        /// ASDKServiceHelper.GetServiceUrl. When true, Url is used unchanged and RunValidation
        /// requires it to be filled in.
        /// </summary>
        private bool overrideDefaultUrl = false;
        //from WebMethodAttribute
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);
        //from interface IGetDynamicWebParamData:
        //input WebParam definition
        private WebParamUsageType _usage_Input_policyItemGuid = WebParamUsageType.Ignore;
        /// <summary>
        /// Holds the policy GUID as a string-typed variable or literal; Run resolves it to a string
        /// and passes that on without parsing it as a Guid.
        /// </summary>
        private VariableOrValueDataType _policyItemGuid = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// Starts as Ignore, under which an empty value raises only an OverrideOnly reason.
        /// Variable turns an empty value into a plain validation reason, and Attribute makes Run
        /// send null instead of the value.
        /// </summary>
        private WebParamUsageType _usage_Input_collectionItemGuids = WebParamUsageType.Ignore;
        /// <summary>
        /// Passed to the service as one string; this code neither splits nor checks it.
        /// </summary>
        private VariableOrValueDataType _collectionItemGuids = new VariableOrValueDataType(typeof(string));
        //from WebServiceAttribute:
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        #endregion

        #region Public Properties

        #region from WebMethodAttribute
        [Category("Others")]
        [LogicBase.Core.VariableTypeAttribute(typeof(int), false, false)]
        [VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            // IsValid(true) re-runs validation after each change, as the input and Url setters
            // below also do.
            set { _Timeout = value; IsValid(true); }
        }
        #endregion

        #region from IGetDynamicWebParamData
        #region input WebParam definition
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("policyItemGuid")]
        public WebParamUsageType Usage_Input_policyItemGuid
        {
            get { return _usage_Input_policyItemGuid; }
            set { _usage_Input_policyItemGuid = value; IsValid(true); }
        }
        /// <summary>
        /// HideIfValueIs hides this editor when usage is Attribute, which matches Run discarding
        /// the value in that case.
        /// </summary>
        [Category("inputs")]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_policyItemGuid", WebParamUsageType.Attribute)]
        public VariableOrValueDataType policyItemGuid
        {
            get { return _policyItemGuid; }
            set { _policyItemGuid = value; IsValid(true); }
        }
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("collectionItemGuids")]
        public WebParamUsageType Usage_Input_collectionItemGuids
        {
            get { return _usage_Input_collectionItemGuids; }
            set { _usage_Input_collectionItemGuids = value; IsValid(true); }
        }
        [Category("inputs")]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_collectionItemGuids", WebParamUsageType.Attribute)]
        public VariableOrValueDataType collectionItemGuids
        {
            get { return _collectionItemGuids; }
            set { _collectionItemGuids = value; IsValid(true); }
        }
        #endregion

        #region output WebParam definition
        #endregion
        #endregion

        #region from WebServiceAttribute
        [DefaultValue(false)]
        [Category("relative url")]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }
        /// <summary>
        /// Shown only when OverrideDefaultUrl is true. Run still reads it either way: it is used
        /// as-is when overriding, or handed to GetServiceUrl otherwise.
        /// </summary>
        [Category("relative url")]
        [PropertyIndex(1)]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { _Url = value; IsValid(true); }
        }
        #endregion
        #endregion

        #region Designer Setup
        /// <summary>
        /// The default URL is assigned only in design mode. A stored _Url loaded later by
        /// ReadFromStream replaces this object anyway.
        /// </summary>
        public AssignPolicyToCollectionsComponent1()
        {
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Reasons are collected per input. An unfilled value with Variable usage adds a plain
        /// reason, with Ignore usage an OverrideOnly reason, and with Attribute usage none, since
        /// Run then sends null. Example: usage Ignore with an empty policyItemGuid yields the
        /// single reason "'policyItemGuid' is empty" at OverrideOnly.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            if (!_policyItemGuid.IsFilledIn())
            {
                if (_usage_Input_policyItemGuid == WebParamUsageType.Variable)
                    reasons.Add(new InvalidReason(this, "'policyItemGuid' must be filled in", new string[]{"policyItemGuid"}));
                else if (_usage_Input_policyItemGuid == WebParamUsageType.Ignore)
                    reasons.Add(new InvalidReason(this, "'policyItemGuid' is empty", BreakLevel.OverrideOnly, new string[]{"policyItemGuid"}));
            }

            if (!_collectionItemGuids.IsFilledIn())
            {
                if (_usage_Input_collectionItemGuids == WebParamUsageType.Variable)
                    reasons.Add(new InvalidReason(this, "'collectionItemGuids' must be filled in", new string[]{"collectionItemGuids"}));
                else if (_usage_Input_collectionItemGuids == WebParamUsageType.Ignore)
                    reasons.Add(new InvalidReason(this, "'collectionItemGuids' is empty", BreakLevel.OverrideOnly, new string[]{"collectionItemGuids"}));
            }

            // Url is checked only when the override is on, because otherwise it is just one input
            // to GetServiceUrl.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.OverrideOnly, new string[]{"Url"}));

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Interface IStorable
        /// <summary>
        /// The key strings must stay identical to those in ReadFromStream; a renamed key makes the
        /// loader keep the field's initial value.
        /// </summary>
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);	//store the base class

            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_usage_Input_policyItemGuid", _usage_Input_policyItemGuid);
            stream.AddValue("_policyItemGuid", _policyItemGuid);
            stream.AddValue("_usage_Input_collectionItemGuids", _usage_Input_collectionItemGuids);
            stream.AddValue("_collectionItemGuids", _collectionItemGuids);
        }

        /// <summary>
        /// Each guarded key is read only if present, so a stream without it keeps the initializer
        /// default: Ignore usage, an empty string-typed value, or the override switched off.
        /// </summary>
        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);	//load the base class

            if(stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if(stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // Unlike the other keys, _Timeout is read without a ContainsValue check.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_policyItemGuid"))
                _usage_Input_policyItemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_policyItemGuid", typeof(WebParamUsageType));
            if (stream.ContainsValue("_policyItemGuid"))
                _policyItemGuid = (VariableOrValueDataType)stream.GetValue("_policyItemGuid", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_collectionItemGuids"))
                _usage_Input_collectionItemGuids = (WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuids", typeof(WebParamUsageType));
            if (stream.ContainsValue("_collectionItemGuids"))
                _collectionItemGuids = (VariableOrValueDataType)stream.GetValue("_collectionItemGuids", typeof(VariableOrValueDataType));
        }
        #endregion

        #region Run
        /// <summary>
        /// Run method
        /// </summary>
        public override void Run(IData data)
        {
            // Any exception from resolving values, from the token check or from the service call
            // is logged with its message. The bare throw then rethrows it with its original stack
            // trace.
            try
            {
                // This is the value sent for any input whose usage is Attribute. Being null, it
                // only fits reference-typed parameters, which is what the IsValueType checks below
                // test.
                object valueIfIgnored = null;
                #region Call Web Method: AssignPolicyToCollections
                #region InputParams
                // From here on, the local _policyItemGuid shadows the field of the same name, so
                // it holds the resolved string, not the VariableOrValueDataType. The value is
                // resolved even when usage is Attribute and is then replaced by null.
                string _policyItemGuid = (string)(policyItemGuid.GetValue(data));
                if (!_usage_Input_policyItemGuid.Equals(WebParamUsageType.Attribute))
                {
                    if (IsDebugEnabled)
                    {
                        if (_policyItemGuid != null)
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(string), _policyItemGuid));
                        else
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "policyItemGuid", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _policyItemGuid = (string)valueIfIgnored;
                }
                string _collectionItemGuids = (string)(collectionItemGuids.GetValue(data));
                if (!_usage_Input_collectionItemGuids.Equals(WebParamUsageType.Attribute))
                {
                    if (IsDebugEnabled)
                    {
                        if (_collectionItemGuids != null)
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuids", typeof(string), _collectionItemGuids));
                        else
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuids", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _collectionItemGuids = (string)valueIfIgnored;
                }
                #endregion

                #region Call Service Method and Return Value
                // The "as" cast yields null if the resolved value is not a string. The name
                // matters only when the URL is not overridden.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }
                // url is resolved before the override decision because both branches use it.
                string url = (string)(Url.GetValue(data));
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + url);
                }
                // The cast unboxes the resolved Timeout as an int. A null or non-int result throws
                // here, and the catch below logs and rethrows it.
                int timeout = (int)(Timeout.GetValue(data));
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + timeout.ToString());
                }
                // The token must come from an earlier component in the process; without one, Run
                // stops before any proxy is created.
                ProxySecurityToken token = GetSecurityToken(data) as ProxySecurityToken;
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService service = new ItemManagementService();
                // The proxy's authentication, Url and Timeout are all set before the web method is
                // called.
                token.SetAuthentication((WebClientProtocol)service);
                if (overrideDefaultUrl)
                {
                    service.Url = url;
                }
                else
                {
                    // Example: with the override off, the design-time default URL and the
                    // process's Notification Server name both go to GetServiceUrl. The "Actual
                    // Url" debug line below shows the result.
                    service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                service.Timeout = timeout;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + service.Url);
                }
                // The call has no return value, so nothing is written to the process data; a
                // failure surfaces as an exception handled by the catch.
                service.AssignPolicyToCollections(_policyItemGuid, _collectionItemGuids);

                #endregion

                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
                #endregion
            }
            catch (Exception exp)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + exp.Message);
                }
                throw;
            }
        }
        #endregion
    }
}
