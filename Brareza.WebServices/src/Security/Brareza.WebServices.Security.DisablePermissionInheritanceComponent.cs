/*
 * Wraps one remote security call as a single-path workflow component. At run time it resolves an
 * item GUID and an integer action flag from the workflow data, sends them to the
 * DisablePermissionInheritance operation of a SOAP security management service, and stores the
 * boolean reply in the variable named by Result. The design-time settings live in private fields
 * shown as editor properties: the inputs and their usage modes, the endpoint URL, the override
 * switch, the timeout and the output name. WriteToStream and ReadFromStream persist them under
 * matching keys, and RunValidation checks them. GetAddedData declares the output variable so later
 * steps can see it before Run fills it.
 */
namespace Brareza.WebServices.Security
{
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
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web.Services.Protocols;

    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), ComponentCategory("Brareza.Web Services.Security"), PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }), PropertyPageJoin("Params Usage", new string[] { "input params", "output params" }), PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }), PropertyPageJoin("Advanced", new string[] { "Others" }), Serializable]
    public class DisablePermissionInheritanceComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        // When true, Run sends the request to Url exactly as given. When false, Url and the server
        // name are combined through ASDKServiceHelper. Validation requires Url only when this is
        // true.
        private bool overrideDefaultUrl;
        // Name of the workflow variable that receives the boolean result. GetAddedData declares it
        // and Run writes to it.
        private string _Result = "DisablePermissionInheritanceComponentResult";
        // The default of 10000 is assigned to service.Timeout in Run, so the web call waits up to
        // 10000 milliseconds unless this is reconfigured.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // The usage modes decide how validation treats an empty input and whether Run sends the
        // configured value or null instead.
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Variable;
        private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_actionFlag = WebParamUsageType.Variable;
        private VariableOrValueDataType _actionFlag = new VariableOrValueDataType(typeof(int));
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // Passed to GetAddedData as the nullability flag of the declared output variable.
        private bool _canReturnNull = false;

        public DisablePermissionInheritanceComponent()
        {
            // The default URL is seeded only inside the designer. A persisted _Url read by
            // ReadFromStream replaces the whole field.
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/SecurityManagementService.asmx";
            }
        }

        // Collects reasons for the two inputs and the URL. Timeout and Result carry attribute
        // rules instead and are not checked here.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            // An unfilled input gives a plain reason when the user chose a fixed Value, and a
            // reason at BreakLevel.AllowingValueTypes when it is bound to a Variable. It gives no
            // reason at all when the usage is Ignored.
            if (!this._itemGuid.IsFilledIn())
            {
                if (this._usage_Input_itemGuid == WebParamUsageType.Value)
                {
                    list.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] { "itemGuid" }));
                }
                else if (this._usage_Input_itemGuid == WebParamUsageType.Variable)
                {
                    list.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.AllowingValueTypes, new string[] { "itemGuid" }));
                }
            }
            if (!this._actionFlag.IsFilledIn())
            {
                if (this._usage_Input_actionFlag == WebParamUsageType.Value)
                {
                    list.Add(new InvalidReason(this, "'actionFlag' must be filled in", new string[] { "actionFlag" }));
                }
                else if (this._usage_Input_actionFlag == WebParamUsageType.Variable)
                {
                    list.Add(new InvalidReason(this, "'actionFlag' is empty", BreakLevel.AllowingValueTypes, new string[] { "actionFlag" }));
                }
            }
            // An empty Url with the override off is accepted, and it is then passed to
            // ASDKServiceHelper unchanged.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.AllowingValueTypes, new string[] { "Url" }));
            }
            return list.GetInvalidReasons();
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Keys guarded by ContainsValue are optional, and a stream without them keeps the
            // field initializer's default. For example, overrideDefaultUrl stays false and both
            // usage modes stay Variable. _Timeout and _Result are read unconditionally, so the
            // stream must contain them. Key names must match WriteToStream.
            if (stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = (string) stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_itemGuid"))
            {
                this._usage_Input_itemGuid = (WebParamUsageType) stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_itemGuid"))
            {
                this._itemGuid = (VariableOrValueDataType) stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_actionFlag"))
            {
                this._usage_Input_actionFlag = (WebParamUsageType) stream.GetValue("_usage_Input_actionFlag", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_actionFlag"))
            {
                this._actionFlag = (VariableOrValueDataType) stream.GetValue("_actionFlag", typeof(VariableOrValueDataType));
            }
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Writes every field under the key ReadFromStream looks for. Renaming a key here
            // without changing the reader loses that setting when the component is loaded.
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_itemGuid", (object) this._usage_Input_itemGuid);
            stream.AddValue("_itemGuid", this._itemGuid);
            stream.AddValue("_usage_Input_actionFlag", (object) this._usage_Input_actionFlag);
            stream.AddValue("_actionFlag", this._actionFlag);
        }

        [DefaultValue(false), Category("relative url"), PropertyIndex(0)]
        public bool OverrideDefaultUrl
        {
            get => 
                this.overrideDefaultUrl;
            set => 
                this.overrideDefaultUrl = value;
        }

        // Hidden in the editor while OverrideDefaultUrl is false, although Run still resolves it
        // and uses it on both paths.
        [VariableType(typeof(string), false, false), HideIfValueIs("OverrideDefaultUrl", false), Category("relative url"), PropertyIndex(1)]
        public VariableOrValueDataType Url
        {
            get => 
                this._Url;
            set
            {
                this._Url = value;
                base.IsValid(true);
            }
        }

        [PropertyIndex(0), Category("outputs")]
        public bool CanReturnNull
        {
            get => 
                this._canReturnNull;
            set
            {
                this._canReturnNull = value;
                base.IsValid(true);
            }
        }

        [VariableOrValueNotEmptyRule, Category("Others"), VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout
        {
            get => 
                this._Timeout;
            set
            {
                this._Timeout = value;
                base.IsValid(true);
            }
        }

        [DisplayName("itemGuid"), PropertyEditor(typeof(RadioButtonGroup)), Category("input params")]
        public WebParamUsageType Usage_Input_itemGuid
        {
            get => 
                this._usage_Input_itemGuid;
            set
            {
                this._usage_Input_itemGuid = value;
                base.IsValid(true);
            }
        }

        // Hidden in the editor when its usage is Ignored, matching Run, which then sends null
        // instead.
        [HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.Ignored), VariableType(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType itemGuid
        {
            get => 
                this._itemGuid;
            set
            {
                this._itemGuid = value;
                base.IsValid(true);
            }
        }

        [PropertyEditor(typeof(RadioButtonGroup)), Category("input params"), DisplayName("actionFlag")]
        public WebParamUsageType Usage_Input_actionFlag
        {
            get => 
                this._usage_Input_actionFlag;
            set
            {
                this._usage_Input_actionFlag = value;
                base.IsValid(true);
            }
        }

        [Category("inputs"), HideIfValueIs("Usage_Input_actionFlag", WebParamUsageType.Ignored), VariableType(typeof(int), false, false)]
        public VariableOrValueDataType actionFlag
        {
            get => 
                this._actionFlag;
            set
            {
                this._actionFlag = value;
                base.IsValid(true);
            }
        }

        // Edited as the name of a bool variable and marked with StringNotEmptyRule. The stored
        // text is the key Run uses to write into the data.
        [Category("outputs"), VariableType(typeof(bool), false, true), StringNotEmptyRule, Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string Result
        {
            get => 
                this._Result;
            set
            {
                this._Result = value;
                base.IsValid(true);
            }
        }

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            // A null or empty name adds no definition, so the component then declares no output
            // variable.
            if ((this.Result != null) && (this.Result != ""))
            {
                list.Add(new DataDefinition(this.Result, typeof(bool), false, this.CanReturnNull));
            }
            return list.ToArray();
        }

        public override void Run(LogicBase.Core.Data.IData data)
        {
            try
            {
                string itemGuidValue;
                int actionFlagValue;
                object ignoredValue = null;
                // The value is resolved from data before the usage check. For Ignored it is
                // discarded and replaced by null, which is allowed only because string is a
                // reference type.
                itemGuidValue = (string) this.itemGuid.GetValue(data);
                if (this._usage_Input_itemGuid != WebParamUsageType.Ignored)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (itemGuidValue != null)
                        {
                            base.LogDebug(data, string.Format("Param itemGuid of type = {0} and value = {1}", typeof(string), itemGuidValue));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param itemGuid of type = {0} and value is NULL", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    itemGuidValue = (string) ignoredValue;
                }
                // Same pattern for the int flag. Because int is a value type, choosing Ignored for
                // actionFlag makes Run throw before any service call. The unboxing cast requires
                // the resolved value to be an int.
                actionFlagValue = (int) this.actionFlag.GetValue(data);
                if (this._usage_Input_actionFlag != WebParamUsageType.Ignored)
                {
                    if (base.IsDebugEnabled)
                    {
                        base.LogDebug(data, string.Format("Param actionFlag of type = {0} and value = {1}", typeof(int), actionFlagValue));
                    }
                }
                else
                {
                    if (typeof(int).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    actionFlagValue = (int) ignoredValue;
                }
                // Read with as, so a non-string value becomes null. It is used only when the URL
                // is not overridden.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                // Url is resolved and logged even with the override off, because the non-override
                // path still passes it to ASDKServiceHelper.
                string uriString = (string) this.Url.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Url = " + uriString);
                }
                // Unboxed to int, so the configured variable or value must hold an int. Example:
                // the default 10000 becomes service.Timeout = 10000.
                int millisecondsTimeout = (int) this.Timeout.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Timeout = " + millisecondsTimeout.ToString());
                }
                // The credentials must come from a token created earlier in the process. Without
                // one, Run fails before any service object is built.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                SecurityManagementService service = new SecurityManagementService();
                securityToken.SetAuthentication(service);
                // With the override on, Url must already be the full endpoint address. With it
                // off, Url and nsName go to ASDKServiceHelper.GetServiceUrl, which builds the
                // endpoint. The result is logged below as the actual URL.
                if (this.overrideDefaultUrl)
                {
                    service.Url = uriString;
                }
                else
                {
                    service.Url = ASDKServiceHelper.GetServiceUrl(uriString, nsName);
                }
                service.Timeout = millisecondsTimeout;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Actual Url = " + service.Url);
                }
                // The boolean reply is stored under the Result name, which GetAddedData declared
                // as a bool variable.
                bool result = service.DisablePermissionInheritance(itemGuidValue, actionFlagValue);
                data[this.Result] = result;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception exception)
            {
                // Any failure is logged with its message, including the configuration errors
                // thrown above. The bare throw rethrows the original exception, so callers see its
                // original type and stack trace.
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, "Exception at Run method with message :" + exception.Message);
                }
                throw;
            }
        }
    }
}
