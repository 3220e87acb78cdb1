/*
 * Wraps one workflow step that calls the resource management web service's MergeResource with two
 * resource GUIDs and stores the returned ItemDetails in the process data under the name held in
 * Result. At design time the property grid edits the fields through the public properties, and
 * each setter re-runs RunValidation. ReadFromStream and WriteToStream persist those same fields by
 * key. At run time Run resolves every VariableOrValue against the process data, builds an
 * authenticated service proxy from the base class's security token, server name and URL settings,
 * and writes the result, or enforces CanReturnNull when the service returns nothing.
 */
namespace Brareza.WebServices.Resource
{
    using Brareza.WebServices.Resource;
    using LogicBase.Brareza;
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
    using Alvovio.Workflow.Core.ItemMgmtWS;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web.Services.Protocols;

    [Serializable, ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }), PropertyPageJoin("Params Usage", new string[] { "input params", "output params" }), PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }), ComponentCategory("Brareza.Web Services.Resource")]
    public class MergeResourceComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        // When true, Run uses the resolved Url as the complete service address; when false, it
        // treats Url as relative and combines it with the server name.
        private bool overrideDefaultUrl;
        // Resolved per run and cast to int; the value is in milliseconds, so the default of 10000
        // is ten seconds.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Usage modes decide how validation treats an empty GUID: Pass makes it an error, AsTicket
        // only a warning, and DontPass is not checked at all.
        private WebParamUsageType _usage_Input_fromGuid = WebParamUsageType.AsTicket;
        private VariableOrValueDataType _fromGuid = new VariableOrValueDataType(typeof(Guid));
        private WebParamUsageType _usage_Input_toGuid = WebParamUsageType.AsTicket;
        private VariableOrValueDataType _toGuid = new VariableOrValueDataType(typeof(Guid));
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        private bool _canReturnNull = false;
        // Default name of the process variable that receives the ItemDetails result, which
        // GetAddedData also declares.
        private string _Result = "MergeResourceComponentResult";

        public MergeResourceComponent()
        {
            // The default service address is assigned only in the designer, so components built
            // outside design mode start with whatever default the Url value object has.
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
            }
        }

        // Collects errors and warnings into one list; only the two GUIDs in Pass mode produce hard
        // errors, and every other check is a warning.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            if (!this._fromGuid.IsFilledIn())
            {
                if (this._usage_Input_fromGuid == WebParamUsageType.Pass)
                {
                    reasons.Add(new InvalidReason(this, "'fromGuid' must be filled in", new string[] { "fromGuid" }));
                }
                else if (this._usage_Input_fromGuid == WebParamUsageType.AsTicket)
                {
                    reasons.Add(new InvalidReason(this, "'fromGuid' is empty", BreakLevel.Warning, new string[] { "fromGuid" }));
                }
            }
            if (!this._toGuid.IsFilledIn())
            {
                if (this._usage_Input_toGuid == WebParamUsageType.Pass)
                {
                    reasons.Add(new InvalidReason(this, "'toGuid' must be filled in", new string[] { "toGuid" }));
                }
                else if (this._usage_Input_toGuid == WebParamUsageType.AsTicket)
                {
                    reasons.Add(new InvalidReason(this, "'toGuid' is empty", BreakLevel.Warning, new string[] { "toGuid" }));
                }
            }
            // The check applies only when the override is on, since the relative form may be
            // combined with the server name and need not be filled in.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Warning, new string[] { "Url" }));
            }
            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base state is written first, and ReadFromStream restores it first as well,
            // keeping the two methods symmetric.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_fromGuid", this._usage_Input_fromGuid);
            stream.AddValue("_fromGuid", this._fromGuid);
            stream.AddValue("_usage_Input_toGuid", this._usage_Input_toGuid);
            stream.AddValue("_toGuid", this._toGuid);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Each key is restored only if present, so a stream without it keeps the field
            // initializer's default, for example AsTicket for the usage modes.
            if (stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a ContainsValue guard, so the stream must
            // contain both keys.
            this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = (string) stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_fromGuid"))
            {
                this._usage_Input_fromGuid = (WebParamUsageType) stream.GetValue("_usage_Input_fromGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_fromGuid"))
            {
                this._fromGuid = (VariableOrValueDataType) stream.GetValue("_fromGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_toGuid"))
            {
                this._usage_Input_toGuid = (WebParamUsageType) stream.GetValue("_usage_Input_toGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_toGuid"))
            {
                this._toGuid = (VariableOrValueDataType) stream.GetValue("_toGuid", typeof(VariableOrValueDataType));
            }
        }

        // Declares the output variable so later workflow steps can see it; an empty or null Result
        // name declares nothing.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            if (!string.IsNullOrEmpty(this.Result))
            {
                definitions.Add(new DataDefinition(this.Result, typeof(ItemDetails), false, this.CanReturnNull));
            }
            return definitions.ToArray();
        }

        public override void Run(IData data)
        {
            try
            {
                // The GUID is resolved before its usage mode is checked, so the cast to Guid runs
                // even when the parameter is set to DontPass.
                Guid fromGuidValue = (Guid) this.fromGuid.GetValue(data);
                if (this._usage_Input_fromGuid != WebParamUsageType.DontPass)
                {
                    if (base.IsDebugEnabled)
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "fromGuid", typeof(Guid), fromGuidValue));
                    }
                }
                else if (typeof(Guid).IsValueType)
                {
                    throw new Exception("ValueType webparam cannot be ignored");
                }
                Guid toGuidValue = (Guid) this.toGuid.GetValue(data);
                if (this._usage_Input_toGuid != WebParamUsageType.DontPass)
                {
                    if (base.IsDebugEnabled)
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "toGuid", typeof(Guid), toGuidValue));
                    }
                }
                else if (typeof(Guid).IsValueType)
                {
                    throw new Exception("ValueType webparam cannot be ignored");
                }
                // The server name comes from the base class and is used only when the default URL
                // is not overridden.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                string relativeUrl = (string) this.Url.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Url = " + relativeUrl);
                }
                int timeOutMilliseconds = (int) this.Timeout.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Timeout = " + timeOutMilliseconds.ToString());
                }
                // The token must exist before the proxy is created, because it supplies the
                // credentials applied to the service on the next lines.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ResourceManagementService service = new ResourceManagementService();
                // Authentication is applied before the URL and timeout are set; all three must be
                // in place before MergeResource is called.
                securityToken.SetAuthentication(service);
                if (this.overrideDefaultUrl)
                {
                    service.Url = relativeUrl;
                }
                else
                {
                    // With the override off, the relative Url and the server name go to the
                    // helper, which builds the address that is actually called.
                    service.Url = ASDKServiceHelper.GetServiceUrl(relativeUrl, nsName);
                }
                service.Timeout = timeOutMilliseconds;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Actual Url = " + service.Url);
                }
                // The merge is a synchronous SOAP call, bounded by the timeout set above.
                ItemDetails details = service.MergeResource(fromGuidValue, toGuidValue);
                // A non-null result overwrites the variable named by Result. A null result with
                // CanReturnNull true leaves the process data unchanged, so the variable keeps any
                // earlier value.
                if (details != null)
                {
                    data[this.Result] = details;
                }
                else if (!this.CanReturnNull)
                {
                    // With CanReturnNull false, a null reply is treated as a failure: it is logged
                    // here and then logged again by the catch block below before being rethrown.
                    Exception exception = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled)
                    {
                        base.LogError(data, exception);
                    }
                    throw exception;
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception exception2)
            {
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, "Exception at Run method with message :" + exception2.Message);
                }
                throw;
            }
        }

        // VariableOrValueNotEmptyRule requires a timeout value to be set; the value is resolved
        // and cast to int in Run.
        [Category("Others"), VariableType(typeof(int), false, false), VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                // Each setter except OverrideDefaultUrl's calls IsValid(true), which refreshes the
                // designer's validation state after the edit.
                base.IsValid(true);
            }
        }

        // Shown as a radio-button group whose choice also hides the matching fromGuid input when
        // DontPass is selected.
        [DisplayName("fromGuid"), PropertyEditor(typeof(RadioButtonGroup)), Category("input params")]
        public WebParamUsageType Usage_Input_fromGuid
        {
            get
            {
                return this._usage_Input_fromGuid;
            }
            set
            {
                this._usage_Input_fromGuid = value;
                base.IsValid(true);
            }
        }

        // Hidden in the grid when its usage mode is DontPass, yet Run still resolves it in that
        // case.
        [HideIfValueIs("Usage_Input_fromGuid", WebParamUsageType.DontPass), VariableType(typeof(Guid), false, false), Category("inputs")]
        public VariableOrValueDataType fromGuid
        {
            get
            {
                return this._fromGuid;
            }
            set
            {
                this._fromGuid = value;
                base.IsValid(true);
            }
        }

        [Category("input params"), DisplayName("toGuid"), PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_toGuid
        {
            get
            {
                return this._usage_Input_toGuid;
            }
            set
            {
                this._usage_Input_toGuid = value;
                base.IsValid(true);
            }
        }

        [HideIfValueIs("Usage_Input_toGuid", WebParamUsageType.DontPass), Category("inputs"), VariableType(typeof(Guid), false, false)]
        public VariableOrValueDataType toGuid
        {
            get
            {
                return this._toGuid;
            }
            set
            {
                this._toGuid = value;
                base.IsValid(true);
            }
        }

        // This setter does not call IsValid, so the Url warning from RunValidation is refreshed
        // only by some other edit.
        [PropertyIndex(0), Category("relative url"), DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get
            {
                return this.overrideDefaultUrl;
            }
            set
            {
                this.overrideDefaultUrl = value;
            }
        }

        // Shown only while OverrideDefaultUrl is true, although Run reads and logs it in both
        // modes.
        [HideIfValueIs("OverrideDefaultUrl", false), VariableType(typeof(string), false, false), PropertyIndex(1), Category("relative url")]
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

        // Decides whether a null reply from MergeResource is accepted, and is passed into the
        // DataDefinition that GetAddedData declares.
        [PropertyIndex(0), Category("outputs")]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
                base.IsValid(true);
            }
        }

        // StringNotEmptyRule flags an empty name. GetAddedData also skips declaring an output for
        // it, while Run would still try to store a non-null result under that name.
        [Category("outputs"), StringNotEmptyRule, Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(ItemDetails), false, true)]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
                base.IsValid(true);
            }
        }
    }
}
