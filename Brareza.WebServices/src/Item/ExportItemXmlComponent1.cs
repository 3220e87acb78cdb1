/*
 * Wraps one call to ItemManagementService.ExportItemXml as a workflow component whose item
 * identifier and output file name are both strings. Design-time properties hold each input with a
 * usage mode, and their setters call IsValid(true) so that RunValidation's reasons stay current.
 * WriteToStream and ReadFromStream save and restore seven fields under keys equal to the field
 * names. Run resolves the inputs against the IData, replaces any ignored input with null, and logs
 * each step when debug is on. It then builds an authenticated proxy, sets its endpoint and
 * timeout, and calls the web method, logging and rethrowing on failure.
 */
namespace Brareza.WebServices.Item
{
    using System;
    using System.Web.Services;
    using Alvovio.Workflow.Core;
    using LogicBase.Components.Default.Security;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Utilities;
    using LogicBase.Brareza.ASDKGenerator;
    using LogicBase.Core;
    using LogicBase.Framework;
    
    /// <summary>
    /// The page order and joins decide where the categories used below appear: 'relative url' and
    /// 'inputs' under Configuration, 'input params' under Params Usage, and 'Others' under
    /// Advanced.
    /// </summary>
    [PropertyPageOrder(new String[] {
            "Configuration", 
            "Advanced", 
            "Params Usage", 
            "Notification Server", 
            "Settings"})]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new String[] {
            "relative url",
            "headers", 
            "inputs", 
            "outputs"})]
    [ComponentCategoryAttribute("Brareza.Web Services.Item")]
    [PropertyPageJoin("Params Usage", new String[] {
            "input params", 
            "output params"})]
    [PropertyPageJoin("Advanced", new String[] {
            "Others"})]
    [Serializable()]
    public class ExportItemXmlComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
    {
        
        // Sent directly as the endpoint only when overrideDefaultUrl is true; otherwise Run gives
        // it to ASDKServiceHelper.GetServiceUrl together with the server name.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));

        // Defaults to false, which makes Run derive the endpoint through the helper.
        private bool overrideDefaultUrl;

        // Starts at 10000; Run copies the resolved value into service.Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), (object) 10000);

        // Constant by default, so an empty itemGuid produces a BreakLevel.Low reason, and with
        // Ignore Run sends null instead.
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Constant;
        
        // Typed as a string, so Run passes the identifier to the web method as text and a null
        // value is accepted.
        private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.String));
        
        // Constant by default; Ignore replaces the file name with null in Run.
        private WebParamUsageType _usage_Input_outputFile = WebParamUsageType.Constant;
        
        // Resolved as a string in Run; null is allowed and logged as NULL.
        private VariableOrValueDataType _outputFile = new VariableOrValueDataType(typeof(System.String));
        
        // Only in design mode is Url given a default value, so a new component shows a filled-in
        // override address; at run time it keeps the constructed or stored value.
        public ExportItemXmlComponent1()
        {
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
            }
        }

        // The setter only stores the flag and does not call IsValid, so changing it does not by
        // itself re-check the Url rule.
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("relative url")]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl
        {
            get { return this.overrideDefaultUrl; }
            set { this.overrideDefaultUrl = value; }
        }

        // Hidden while OverrideDefaultUrl is false; the setter re-validates since RunValidation's
        // URL check reads this field.
        [PropertyIndex(1)]
        [System.ComponentModel.Category("relative url")]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof (String), false, false)]
        public VariableOrValueDataType Url
        {
            get { return this._Url; }
            set
            {
                this._Url = value;
                IsValid(true);
            }
        }

        // The not-empty rule keeps a value present, because Run unboxes it to Int32 without a null
        // check.
        [VariableType(typeof (Int32), false, false)]
        [System.ComponentModel.Category("Others")]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get { return this._Timeout; }
            set
            {
                this._Timeout = value;
                IsValid(true);
            }
        }
        
        // Picks how itemGuid is supplied; Ignore hides the itemGuid field and makes Run send null.
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [System.ComponentModel.DisplayName("itemGuid")]
        [System.ComponentModel.Category("input params")]
        public WebParamUsageType Usage_Input_itemGuid
        {
            get
            {
                return this._usage_Input_itemGuid;
            }
            set
            {
                this._usage_Input_itemGuid = value;
                this.IsValid(true);
            }
        }
        
        // Hidden when its usage mode is Ignore; re-validates on set because the empty-value checks
        // depend on it.
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(System.String), false, false)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.Ignore)]
        public VariableOrValueDataType itemGuid
        {
            get
            {
                return this._itemGuid;
            }
            set
            {
                this._itemGuid = value;
                this.IsValid(true);
            }
        }
        
        // Picks how outputFile is supplied; Ignore hides the field and makes Run send null.
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [System.ComponentModel.Category("input params")]
        [System.ComponentModel.DisplayName("outputFile")]
        public WebParamUsageType Usage_Input_outputFile
        {
            get
            {
                return this._usage_Input_outputFile;
            }
            set
            {
                this._usage_Input_outputFile = value;
                this.IsValid(true);
            }
        }
        
        // Hidden when its usage mode is Ignore; re-validates on set for the same reason as
        // itemGuid.
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(System.String), false, false)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_outputFile", WebParamUsageType.Ignore)]
        public VariableOrValueDataType outputFile
        {
            get
            {
                return this._outputFile;
            }
            set
            {
                this._outputFile = value;
                this.IsValid(true);
            }
        }
        
        // Starts an empty reason list on every call. For an input that is not filled in, FromInput
        // adds a default-level reason, Constant adds a BreakLevel.Low reason, and Ignore adds
        // none. For example, an empty itemGuid with mode FromInput gives "'itemGuid' must be
        // filled in".
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            if ((this._itemGuid.IsFilledIn() == false))
            {
                if ((this._usage_Input_itemGuid == WebParamUsageType.FromInput))
                {
                    reasons.Add(new InvalidReason(this, "\'itemGuid\' must be filled in", new string[] {
                                "itemGuid"}));
                }
                else
                    if ((this._usage_Input_itemGuid == WebParamUsageType.Constant))
                    {
                        reasons.Add(new InvalidReason(this, "\'itemGuid\' is empty", BreakLevel.Low, new string[] {
                                    "itemGuid"}));
                    }
            }
            if ((this._outputFile.IsFilledIn() == false))
            {
                if ((this._usage_Input_outputFile == WebParamUsageType.FromInput))
                {
                    reasons.Add(new InvalidReason(this, "\'outputFile\' must be filled in", new string[] {
                                "outputFile"}));
                }
                else
                    if ((this._usage_Input_outputFile == WebParamUsageType.Constant))
                    {
                        reasons.Add(new InvalidReason(this, "\'outputFile\' is empty", BreakLevel.Low, new string[] {
                                    "outputFile"}));
                    }
            }
            // The URL is required only when the override flag is on; with it off, an empty Url is
            // accepted and the helper supplies the endpoint.
            if (((this.overrideDefaultUrl
                        && (this._Url.IsFilledIn() == false))
                        == true))
            {
                reasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.Low, new string[] {
                            "Url"}));
            }
            return reasons.GetInvalidReasons();
        }
        
        // Base state goes first, then each field under a key equal to its name; ReadFromStream
        // uses the same keys, so the two methods must change together.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Save properties
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
            stream.AddValue("_itemGuid", this._itemGuid);
            stream.AddValue("_usage_Input_outputFile", this._usage_Input_outputFile);
            stream.AddValue("_outputFile", this._outputFile);
        }
        
        // Reads base state first to mirror WriteToStream. Most fields are guarded by
        // ContainsValue, so a stream lacking a key keeps the field's initializer value.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
            {
                this._Url = ((VariableOrValueDataType) (stream.GetValue("_Url", typeof (VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<Boolean>("overrideDefaultUrl");
            }
            this._Timeout = ((VariableOrValueDataType) (stream.GetValue("_Timeout", typeof (VariableOrValueDataType))));
            if (stream.ContainsValue("_usage_Input_itemGuid"))
            {
                this._usage_Input_itemGuid = ((WebParamUsageType) (stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_itemGuid"))
            {
                this._itemGuid = ((VariableOrValueDataType) (stream.GetValue("_itemGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_outputFile"))
            {
                this._usage_Input_outputFile = ((WebParamUsageType) (stream.GetValue("_usage_Input_outputFile", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_outputFile"))
            {
                this._outputFile = ((VariableOrValueDataType) (stream.GetValue("_outputFile", typeof(VariableOrValueDataType))));
            }
        }
        
        // Resolves the inputs, configures a fresh proxy and calls ExportItemXml once. Any
        // exception along the way is logged at error level and rethrown.
        public override void Run(IData data)
        {
            try
            {
                // Load all params
    
                System.String __itemGuid = ((System.String)(this.itemGuid.GetValue(data)));
                // When not ignored, the identifier is only logged, with a separate message when it
                // is null so the format call never gets a null value.
                if ((this._usage_Input_itemGuid != WebParamUsageType.Ignore))
                {
                    if (IsDebugEnabled)
                    {
                        if (__itemGuid != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.String), __itemGuid));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    // Pass null value to WS method
                    if (typeof(System.String).IsValueType)
                    {
                        // this will never happen at run-time because
                        // the design-time validation prevents this
                        // but just to be safe
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    // Under Ignore, the resolved identifier is dropped and null is sent to the web
                    // method.
                    __itemGuid = null;
                }
    
                // The cast accepts null, which the debug branch reports as NULL.
                System.String __outputFile = ((System.String)(this.outputFile.GetValue(data)));
                if ((this._usage_Input_outputFile != WebParamUsageType.Ignore))
                {
                    if (IsDebugEnabled)
                    {
                        if (__outputFile != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "outputFile", typeof(System.String), __outputFile));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "outputFile", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    // Pass null value to WS method
                    if( typeof (System.String).IsValueType )
                    {
                        // this will never happen at run-time because
                        // the design-time validation prevents this
                        // but just to be safe
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    // Under Ignore, the resolved file name is dropped and the web method gets
                    // null.
                    __outputFile = null;
                }
    
                // The as cast turns a non-string server name into null, and that null is what
                // reaches GetServiceUrl.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }
                // Resolved even without the override, because the default branch also hands it to
                // GetServiceUrl.
                string urlValue = ((String) (this.Url.GetValue(data)));
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + urlValue);
                }
                // Unboxing cast that throws unless Timeout resolves to an Int32; the catch below
                // logs and rethrows it.
                int timeout = ((Int32) (this.Timeout.GetValue(data)));
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + timeout);
                }

                // Get Security Token
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                // Without a token from the base class the run stops before a proxy exists, and the
                // exception passes through the catch and is logged.
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                // A new proxy is made per run, with credentials applied before the endpoint and
                // timeout are set.
                ItemManagementService service = new ItemManagementService();
                // Set the Net.Credential from SecurityToken
                securityToken.SetAuthentication(service);

                // True uses urlValue as the complete endpoint; otherwise the helper builds it from
                // urlValue and nsName, and the log below shows the final address.
                if (this.overrideDefaultUrl)
                {
                    // Use explicit URL
                    service.Url = urlValue;
                }
                else
                {
                    // Use default URL
                    service.Url = ASDKServiceHelper.GetServiceUrl(urlValue, nsName);
                }
                service.Timeout = timeout;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + service.Url);
                }
    
                // The call returns nothing that is used here; reaching the next line is the only
                // success signal and is logged as done.
                service.ExportItemXml(__itemGuid, __outputFile);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch(System.Exception ex)
            {
                // Logs only the exception message; the bare throw rethrows the same exception,
                // keeping its stack trace for the caller.
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                throw;
            }
		}
    }
}
