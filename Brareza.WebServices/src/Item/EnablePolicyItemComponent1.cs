/*
 * Enables one policy item as a workflow step by calling EnablePolicyItem on an
 * ItemManagementService proxy. The policy item identifier is a string parameter that can be null.
 * Run resolves policyItemGuid, Url and Timeout against the incoming IData, requires a security
 * token from the base class, applies those credentials to a new proxy, chooses the endpoint and
 * then makes the remote call. RunValidation reports missing settings by usage mode, and
 * WriteToStream and ReadFromStream keep the five fields under the same string keys.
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
    public class EnablePolicyItemComponent1 : BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable
    {
        // When true, the resolved Url is the proxy endpoint as it is. When false, the default, the
        // endpoint comes from ASDKServiceHelper.GetServiceUrl.
        private bool overrideDefaultUrl;
        // Typed to string, unlike the Guid-typed parameter in DisablePolicyItemComponent. This
        // lets Run pass null when the parameter is ignored.
        private VariableOrValueDataType _policyItemGuid = new VariableOrValueDataType(typeof(string));
        // The default 0x2710, which is 10000, reaches the proxy's Timeout unchanged unless the
        // stored or bound value replaces it.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 0x2710);
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // Starts as Variable, so an empty identifier is only a NeverBreak reason until the mode is
        // switched to Normal.
        private WebParamUsageType _usage_Input_policyItemGuid = WebParamUsageType.Variable;

        public EnablePolicyItemComponent1()
        {
            // The designer default URL is set only in design mode. Runtime instances rely on the
            // value restored by ReadFromStream.
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            // Normal usage with no value adds a plain reason, Variable adds a NeverBreak reason,
            // and Ignore adds nothing. For example, switching usage to Ignore removes the
            // identifier reason entirely.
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
            // An empty Url matters only when the override makes it the literal endpoint, and then
            // it is reported at NeverBreak level.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NeverBreak, new string[] { "Url" }));
            }
            return list.GetInvalidReasons();
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Each guarded key is read only when present. A stream without it keeps the field
            // initializer value; for example, a stream without _usage_Input_policyItemGuid keeps
            // Variable.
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
            try
            {
                object ignoredValue = null;
                // Resolved before the usage mode is checked. A binding that yields null simply
                // gives a null string here.
                string policyItemGuid = (string) this.policyItemGuid.GetValue(data);
                if (this._usage_Input_policyItemGuid != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        // Null is logged with its own message instead of an empty value, so the
                        // debug log shows when no identifier was supplied.
                        if (policyItemGuid != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(string), policyItemGuid));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "policyItemGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    // string is a reference type, so this check is false. With usage Ignore, the
                    // identifier is replaced by null and the call below still runs.
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    policyItemGuid = (string) ignoredValue;
                }
                // Used only when the override is off, as the second argument to GetServiceUrl.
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
                // Without a token, Run throws before any proxy is created or any remote call is
                // attempted.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService service = new ItemManagementService();
                // Credentials are applied to the new proxy before its endpoint and timeout are
                // set.
                securityToken.SetAuthentication(service);
                // For example, with the override off, the Url value and nsName are passed to
                // GetServiceUrl, and its result is the endpoint that is logged as Actual Url. With
                // the override on, the Url value is used directly.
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
                // Receives whatever string was resolved above, or null when usage is Ignore.
                service.EnablePolicyItem(policyItemGuid);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception exception)
            {
                // Error logging is optional, but throw; always rethrows the original exception
                // with its stack trace, so the step fails even when nothing is logged.
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, "Exception at Run method with message :" + exception.Message);
                }
                throw;
            }
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state goes first, and the keys that follow must match those read in
            // ReadFromStream.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_policyItemGuid", this._usage_Input_policyItemGuid);
            stream.AddValue("_policyItemGuid", this._policyItemGuid);
        }

        [Category("Others"), VariableType(typeof(int), false, false), VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                // base.IsValid(true) runs only after the new value is stored, so it works with the
                // updated setting.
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

        // Hidden in the property sheet when usage is Ignore. In that case Run passes null to the
        // service, whatever value is bound here.
        [Category("inputs"), VariableType(typeof(string), false, false), HideIfValueIs("Usage_Input_policyItemGuid", WebParamUsageType.Ignore)]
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

        [PropertyIndex(0), Category("relative url"), DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get
            {
                return this.overrideDefaultUrl;
            }
            // No IsValid call follows this assignment, unlike the other setters in this class.
            set
            {
                this.overrideDefaultUrl = value;
            }
        }

        // Visible only with the override on. Run reads it in both modes and passes it to
        // GetServiceUrl when the override is off.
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
