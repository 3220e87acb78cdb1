/*
 * Disables one policy item as a workflow step by calling DisablePolicyItem on an
 * ItemManagementService proxy. Run resolves policyItemGuid, Url and Timeout against the incoming
 * IData, checks for a security token from the base class, attaches those credentials to a new
 * proxy, picks the endpoint and then makes the remote call. RunValidation checks the same settings
 * in the designer, and most property setters call base.IsValid(true) after a change. WriteToStream
 * and ReadFromStream store the five fields under matching string keys, so renaming a key in one
 * method means renaming it in the other.
 */
namespace Brareza.WebServices.Item
{
    using LogicBase.Brareza.ASDKGenerator;
    using LogicBase.Components.Default.Security;
    using LogicBase.Core;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Framework;
    using Alvovio.Workflow.Core;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    [Serializable, ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), ComponentCategory("Brareza.Web Services.Item"), PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }), PropertyPageJoin("Params Usage", new string[] { "input params", "output params" }), PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }), PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class DisablePolicyItemComponent : BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable
    {
        // When true, Run uses the resolved Url string as the proxy endpoint as it is. When false,
        // which is the default, Url and the notification server name are passed to
        // ASDKServiceHelper.GetServiceUrl instead.
        private bool overrideDefaultUrl;
        // Typed to Guid to match the (Guid) cast in Run. Changing the type here also means
        // changing that cast and the VariableType attribute on the property.
        private VariableOrValueDataType _policyItemGuid = new VariableOrValueDataType(typeof(Guid));
        // The default 0x2710, which is 10000, is passed unchanged to the proxy's Timeout property
        // in Run.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 0x2710);
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // Usage mode for policyItemGuid. It starts as Variable, so a new component with an empty
        // value gets only a NeverBreak reason from RunValidation.
        private WebParamUsageType _usage_Input_policyItemGuid = WebParamUsageType.Variable;

        public DisablePolicyItemComponent()
        {
            // The default URL is set only in design mode. At run time, Url keeps whatever value
            // the stream or the designer stored.
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            // An unfilled policyItemGuid is judged by its usage mode. Normal adds a plain reason,
            // Variable adds a NeverBreak reason, and Ignore adds none. For example, usage Variable
            // with an empty value gives exactly one NeverBreak reason.
            if (!this._policyItemGuid.IsFilledIn())
            {
                if (this._usage_Input_policyItemGuid == WebParamUsageType.Normal)
                {
                    list.Add(new InvalidReason(this, "'policyItemGuid' must be filled in", new string[] { "policyItemGuid" }));
                }
                else if (this._usage_Input_policyItemGuid == WebParamUsageType.Variable)
                {
                    list.Add(new InvalidReason(this, "'policyItemGuid' is empty", BreakLevel.NeverBreak, new string[] { "policyItemGuid" }));
                }
            }
            // The URL is reported as missing only when the override is on, because only then is
            // Url used as the literal endpoint.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NeverBreak, new string[] { "Url" }));
            }
            return list.GetInvalidReasons();
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            // Base state is read first, matching the order in WriteToStream.
            base.ReadFromStream(stream);
            // Keys are read only when they are present. A stream written without one of them
            // leaves the field initializer default in place; for example, a stream without
            // overrideDefaultUrl keeps false.
            if (stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_policyItemGuid"))
            {
                this._usage_Input_policyItemGuid = (WebParamUsageType) stream.GetValue("_usage_Input_policyItemGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_policyItemGuid"))
            {
                this._policyItemGuid = (VariableOrValueDataType) stream.GetValue("_policyItemGuid", typeof(VariableOrValueDataType));
            }
        }

        public override void Run(IData data)
        {
            Guid policyItemGuid;
            try
            {
                object ignoredValue = null;
                // The value is cast to Guid at once, before the usage mode is checked.
                policyItemGuid = (Guid) this.policyItemGuid.GetValue(data);
                if (this._usage_Input_policyItemGuid != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(Guid), policyItemGuid));
                    }
                }
                else
                {
                    // Guid is a value type, so with usage Ignore this branch always throws, and
                    // DisablePolicyItem is never reached.
                    if (typeof(Guid).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    policyItemGuid = (Guid) ignoredValue;
                }
                // nsName is used only when the override is off, as the second argument to
                // GetServiceUrl.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                string url = (string) this.Url.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Url = " + url);
                }
                int timeout = (int) this.Timeout.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Timeout = " + timeout.ToString());
                }
                // Credentials are fetched from the base class on each run. Without a token, the
                // step stops here, before any proxy is created.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService service = new ItemManagementService();
                // Authentication is applied to the new proxy before its Url and Timeout are set
                // and before any remote call.
                securityToken.SetAuthentication(service);
                // For example, with the override on and Url resolving to a full address, that
                // string becomes the endpoint. With the override off, the same Url value and
                // nsName go to GetServiceUrl, and its result becomes the endpoint that is logged
                // as Actual Url.
                if (this.overrideDefaultUrl)
                {
                    service.Url = url;
                }
                else
                {
                    service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                service.Timeout = timeout;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Actual Url = " + service.Url);
                }
                // The result of the remote call is not used here. Any exception it raises reaches
                // the catch block below.
                service.DisablePolicyItem(policyItemGuid);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception exception)
            {
                // The exception is logged only when error logging is on, and throw; then rethrows
                // it with its original stack trace, so the failure still reaches the caller.
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, "Exception at Run method with message :" + exception.Message);
                }
                throw;
            }
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state is written before these keys, matching ReadFromStream, which reads base
            // state first.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_policyItemGuid", this._usage_Input_policyItemGuid);
            stream.AddValue("_policyItemGuid", this._policyItemGuid);
        }

        [Category("Others"), VariableOrValueNotEmptyRule, VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                // The new value is stored before base.IsValid(true) is called, so that call sees
                // the updated setting.
                this._Timeout = value;
                base.IsValid(true);
            }
        }

        [Category("input params"), PropertyEditor(typeof(RadioButtonGroup)), DisplayName("policyItemGuid")]
        public WebParamUsageType Usage_Input_policyItemGuid
        {
            get
            {
                return this._usage_Input_policyItemGuid;
            }
            set
            {
                this._usage_Input_policyItemGuid = value;
                base.IsValid(true);
            }
        }

        // The property is hidden in the property sheet when Usage_Input_policyItemGuid is Ignore.
        [VariableType(typeof(Guid), false, false), HideIfValueIs("Usage_Input_policyItemGuid", WebParamUsageType.Ignore), Category("inputs")]
        public VariableOrValueDataType policyItemGuid
        {
            get
            {
                return this._policyItemGuid;
            }
            set
            {
                this._policyItemGuid = value;
                base.IsValid(true);
            }
        }

        [PropertyIndex(0), DefaultValue(false), Category("relative url")]
        public bool OverrideDefaultUrl
        {
            get
            {
                return this.overrideDefaultUrl;
            }
            // Unlike the other setters, this one does not call base.IsValid. It only stores the
            // flag that Run and RunValidation read.
            set
            {
                this.overrideDefaultUrl = value;
            }
        }

        // The property is shown only when OverrideDefaultUrl is true. Run still reads it in both
        // cases and passes it to GetServiceUrl when the override is off.
        [Category("relative url"), PropertyIndex(1), VariableType(typeof(string), false, false), HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
                base.IsValid(true);
            }
        }
    }
}
