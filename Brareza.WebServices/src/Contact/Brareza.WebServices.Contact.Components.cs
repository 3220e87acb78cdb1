/*
 * Calls ViewContact on a SOAP contact management service as one workflow step and stores the
 * returned string in a process variable. Most property setters store the new value and then call
 * IsValid(true), so designer validation follows each edit; RunValidation checks the two string
 * inputs against their usage modes and checks the Url against OverrideDefaultUrl. WriteToStream
 * and ReadFromStream persist the fields under the same string keys, and GetAddedData declares the
 * output variable to the process. At run time, Run resolves every setting against the IData
 * instance, authenticates the generated service proxy with a security token, chooses the endpoint,
 * makes the call and writes the result under the name held in Result.
 */
namespace Brareza.WebServices.Contact
{
    /// <summary>
    /// The page names and the category strings listed in these attributes match the Category
    /// attributes on the properties below, so renaming a category on either side moves that
    /// property off its intended page.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
                "relative url",
                "headers",
                "inputs",
                "outputs"})]
    [global::LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
                "Others"})]
    [global::LogicBase.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {
                "input params",
                "output params"})]
    [global::LogicBase.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
                "Configuration",
                "Advanced",
                "Params Usage",
                "Notification Server",
                "Settings"})]
    [global::LogicBase.Core.ComponentCategoryAttribute("Brareza.Web Services.Contact")]
    [global::LogicBase.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    public class ViewContactComponent : global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, global::LogicBase.Framework.IStorable, global::LogicBase.Core.ISinglePathDataAdded, global::LogicBase.Core.ISinglePathComponent, global::LogicBase.Core.IOrchestrationComponent, global::LogicBase.Framework.IValidWithNofication, global::LogicBase.Framework.IValid {
        // When true, Run sends the request to Url exactly as resolved; when false, the resolved
        // Url and the notification server name are passed to GetServiceUrl, which builds the
        // endpoint.
        private bool overrideDefaultUrl;
        
        // Integer setting with a fixed default of 10000, which Run assigns to the proxy's Timeout;
        // that property is in milliseconds, so the default allows ten seconds.
        private global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
        
        // Usage mode for the retrieve input: REQUIRED makes an empty value a validation error,
        // VARIABLE makes it a Normal-level notice, and IGNORED makes Run send null.
        private global::LogicBase.Framework.WebParamUsageType _usage_Input_retrieve = global::LogicBase.Framework.WebParamUsageType.VARIABLE;
        
        private global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType _retrieve = new global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private global::LogicBase.Framework.WebParamUsageType _usage_Input_retrieveBy = global::LogicBase.Framework.WebParamUsageType.VARIABLE;
        
        private global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType _retrieveBy = new global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url = new global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private bool _canReturnNull = false;

        // Holds the name of the output variable, not its value; GetAddedData declares a variable
        // with this name and Run writes the service result under it.
        private string _Result = "ViewContactComponentResult";
        
        public ViewContactComponent() : 
                base() {
            // Only a component created inside the designer gets the default endpoint; with
            // OverrideDefaultUrl off, this value is still used, because Run passes it to
            // GetServiceUrl together with the server name.
            if (global::LogicBase.Core.Utilities.DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.helpdesk/ContactManagementService.asmx";
            }
        }
        [global::System.ComponentModel.Category("Others")]
        [global::LogicBase.Core.VariableTypeAttribute(typeof(int), false, false)]
        [global::LogicBase.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        public global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                // The value is stored before IsValid(true) is called, so any validation that call
                // triggers sees the new timeout.
                this.IsValid(true);
            }
        }
        
        [global::LogicBase.Core.PropertySheets.PropertyEditorAttribute(typeof(global::LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [global::System.ComponentModel.Category("input params")]
        [global::System.ComponentModel.DisplayName("retrieve")]
        public global::LogicBase.Framework.WebParamUsageType Usage_Input_retrieve {
            get {
                return this._usage_Input_retrieve;
            }
            set {
                this._usage_Input_retrieve = value;
                this.IsValid(true);
            }
        }
        
        // The input is hidden in the property sheet while its usage is IGNORED, which matches Run
        // replacing its value with null in that mode.
        [global::LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_retrieve", global::LogicBase.Framework.WebParamUsageType.IGNORED)]
        [global::System.ComponentModel.Category("inputs")]
        [global::LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        public global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType retrieve {
            get {
                return this._retrieve;
            }
            set {
                this._retrieve = value;
                this.IsValid(true);
            }
        }
        
        [global::LogicBase.Core.PropertySheets.PropertyEditorAttribute(typeof(global::LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [global::System.ComponentModel.Category("input params")]
        [global::System.ComponentModel.DisplayName("retrieveBy")]
        public global::LogicBase.Framework.WebParamUsageType Usage_Input_retrieveBy {
            get {
                return this._usage_Input_retrieveBy;
            }
            set {
                this._usage_Input_retrieveBy = value;
                this.IsValid(true);
            }
        }
        
        // Same pattern as retrieve: hidden when ignored, and replaced by null in Run when its
        // usage mode is IGNORED.
        [global::LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_retrieveBy", global::LogicBase.Framework.WebParamUsageType.IGNORED)]
        [global::System.ComponentModel.Category("inputs")]
        [global::LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        public global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType retrieveBy {
            get {
                return this._retrieveBy;
            }
            set {
                this._retrieveBy = value;
                this.IsValid(true);
            }
        }
        
        [global::System.ComponentModel.Category("relative url")]
        [global::System.ComponentModel.DefaultValue(false)]
        [global::LogicBase.Core.PropertySheets.PropertyIndexAttribute(0)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        [global::System.ComponentModel.Category("relative url")]
        [global::LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [global::LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl", false)]
        [global::LogicBase.Core.PropertySheets.PropertyIndexAttribute(1)]
        public global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        [global::System.ComponentModel.Category("outputs")]
        [global::LogicBase.Core.PropertySheets.PropertyIndexAttribute(0)]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        [global::LogicBase.Framework.StringNotEmptyRule()]
        [global::LogicBase.Core.VariableTypeAttribute(typeof(string), false, true)]
        [global::System.ComponentModel.Editor(typeof(global::LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Category("outputs")]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                this.IsValid(true);
            }
        }
        // Collects every problem instead of stopping at the first; the same local flag is reused
        // for different questions in each block, so read each assignment on its own.
        protected override global::LogicBase.Framework.InvalidReason[] RunValidation() {
            global::LogicBase.Framework.InvalidReasonsList list = new global::LogicBase.Framework.InvalidReasonsList();
            
            // Validation retrieve
            bool localIsFilledIn = this._retrieve.IsFilledIn();
            
            // For an empty retrieve value, the outcome depends on the usage mode: REQUIRED gives a
            // "must be filled in" reason, VARIABLE gives an "is empty" reason at
            // BreakLevel.Normal, and IGNORED adds nothing.
            if (!localIsFilledIn) {
                localIsFilledIn = !(this._usage_Input_retrieve == global::LogicBase.Framework.WebParamUsageType.REQUIRED);
                
                if (!localIsFilledIn) {
                    list.Add(new global::LogicBase.Framework.InvalidReason(this, "\'retrieve\' must be filled in", new string[] {
                                    "retrieve"}));
                }
                else {
                    // At this point the mode is known not to be REQUIRED, so this distinguishes
                    // VARIABLE from IGNORED.
                    localIsFilledIn = (this._usage_Input_retrieve == global::LogicBase.Framework.WebParamUsageType.VARIABLE);
                    
                    if (localIsFilledIn) {
                        list.Add(new global::LogicBase.Framework.InvalidReason(this, "\'retrieve\' is empty", global::LogicBase.Framework.BreakLevel.Normal, new string[] {
                                        "retrieve"}));
                    }
                }
            }
            
            // Validation retrieveBy
            localIsFilledIn = this._retrieveBy.IsFilledIn();
            
            // Same three-way check as retrieve, applied to retrieveBy and its own usage mode.
            if (!localIsFilledIn) {
                localIsFilledIn = !(this._usage_Input_retrieveBy == global::LogicBase.Framework.WebParamUsageType.REQUIRED);
                
                if (!localIsFilledIn) {
                    list.Add(new global::LogicBase.Framework.InvalidReason(this, "\'retrieveBy\' must be filled in", new string[] {
                                    "retrieveBy"}));
                }
                else {
                    localIsFilledIn = (this._usage_Input_retrieveBy == global::LogicBase.Framework.WebParamUsageType.VARIABLE);
                    
                    if (localIsFilledIn) {
                        list.Add(new global::LogicBase.Framework.InvalidReason(this, "\'retrieveBy\' is empty", global::LogicBase.Framework.BreakLevel.Normal, new string[] {
                                        "retrieveBy"}));
                    }
                }
            }
            
            // Validation Url
            localIsFilledIn = (!this.overrideDefaultUrl || this._Url.IsFilledIn());
            
            // The flag is false only when OverrideDefaultUrl is on and Url is not filled in; with
            // the override off, an empty Url is accepted here.
            if (!localIsFilledIn) {
                list.Add(new global::LogicBase.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", global::LogicBase.Framework.BreakLevel.Normal, new string[] {
                                "Url"}));
            }
            // Returns the accumulated reasons; when every check passed, the list holds none.
            return list.GetInvalidReasons();
        }
        
        // Each key here must match the key read in ReadFromStream; changing a key means saved
        // components no longer load that field.
        public override void WriteToStream(global::LogicBase.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_retrieve", this._usage_Input_retrieve);
            stream.AddValue("_retrieve", this._retrieve);
            stream.AddValue("_usage_Input_retrieveBy", this._usage_Input_retrieveBy);
            stream.AddValue("_retrieveBy", this._retrieveBy);
        }
        
        // Most keys are checked with ContainsValue first, so when a saved stream lacks one, the
        // field keeps its initializer default, for example VARIABLE for a usage mode or false for
        // _canReturnNull.
        public override void ReadFromStream(global::LogicBase.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            bool localContainsValue = stream.ContainsValue("_Url");
            
            if (localContainsValue) {
                this._Url = ((global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            localContainsValue = stream.ContainsValue("overrideDefaultUrl");
            
            if (localContainsValue) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Unlike the neighbouring fields, _Timeout is read without a ContainsValue check.
            this._Timeout = ((global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            localContainsValue = stream.ContainsValue("_canReturnNull");
            
            if (localContainsValue) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            // _Result is also read without a ContainsValue check.
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            localContainsValue = stream.ContainsValue("_usage_Input_retrieve");
            
            if (localContainsValue) {
                this._usage_Input_retrieve = ((global::LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_retrieve", typeof(global::LogicBase.Framework.WebParamUsageType))));
            }
            localContainsValue = stream.ContainsValue("_retrieve");
            
            if (localContainsValue) {
                this._retrieve = ((global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_retrieve", typeof(global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            localContainsValue = stream.ContainsValue("_usage_Input_retrieveBy");
            
            if (localContainsValue) {
                this._usage_Input_retrieveBy = ((global::LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_retrieveBy", typeof(global::LogicBase.Framework.WebParamUsageType))));
            }
            localContainsValue = stream.ContainsValue("_retrieveBy");
            
            if (localContainsValue) {
                this._retrieveBy = ((global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_retrieveBy", typeof(global::LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        // With the default Result "ViewContactComponentResult" and CanReturnNull false, this
        // returns one string-typed definition with that name that is not nullable; with Result
        // null or "", it returns an empty array.
        public global::LogicBase.Core.Data.DataDefinition[] GetAddedData() {
            global::System.Collections.Generic.List<global::LogicBase.Core.Data.DataDefinition> localList = new global::System.Collections.Generic.List<global::LogicBase.Core.Data.DataDefinition>();
            if (((this.Result != null) && (this.Result != ""))) {
                localList.Add(new global::LogicBase.Core.Data.DataDefinition(this.Result, typeof(string), false, this.CanReturnNull));
            }
            return localList.ToArray();
        }
        
        // Every input is resolved against data before the service is touched, so a missing
        // credential token or a bad setting fails before any request is made.
        public override void Run(global::LogicBase.Core.Data.IData data) {
            try {
                // Web Parameter with name "retrieve" of type "System.String"
                object param_retrieve_fixed_value_type = null;
                // The value is resolved even when the parameter is ignored; the usage check below
                // only decides whether it is logged or discarded.
                string param_retrieve = ((string)(this.retrieve.GetValue(data)));
                
                // In IGNORED mode the resolved value is replaced by null;
                // typeof(string).IsValueType is false, so for this string parameter the branch
                // never throws and always assigns null.
                if (this._usage_Input_retrieve != global::LogicBase.Framework.WebParamUsageType.IGNORED) {
                    if (base.IsDebugEnabled) {
                        if ((param_retrieve != null)) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "retrieve", typeof(string), param_retrieve));
                        }
                        else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "retrieve", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new global::System.Exception("ValueType webparam cannot be ignored");
                    }
                    param_retrieve = ((string)(param_retrieve_fixed_value_type));
                }
                // Web Parameter with name "retrieveBy" of type "System.String"
                object param_retrieveBy_fixed_value_type = null;
                // Resolved the same way as retrieve, and discarded in favour of null when its
                // usage is IGNORED.
                string param_retrieveBy = ((string)(this.retrieveBy.GetValue(data)));
                
                if (this._usage_Input_retrieveBy != global::LogicBase.Framework.WebParamUsageType.IGNORED) {
                    if (base.IsDebugEnabled) {
                        if ((param_retrieveBy != null)) {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "retrieveBy", typeof(string), param_retrieveBy));
                        }
                        else {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "retrieveBy", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new global::System.Exception("ValueType webparam cannot be ignored");
                    }
                    param_retrieveBy = ((string)(param_retrieveBy_fixed_value_type));
                }
                // The server name is read with "as string", so a value of any other type becomes
                // null rather than throwing here; it is only used when OverrideDefaultUrl is
                // false.
                string nsName = (base.NotificationServerName.GetValue(data) as string);
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("nsName = " + nsName));
                }
                string url = ((string)(this.Url.GetValue(data)));
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("Url = " + url));
                }
                // The direct cast to int assumes the resolved timeout is a boxed int, which the
                // VariableTypeAttribute on Timeout requires.
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("Timeout = " + timeout));
                }
                // Credentials come from the process context through the base class; without a
                // token the call cannot be authenticated, so Run stops with an explanatory
                // exception.
                global::LogicBase.Components.Default.Security.ProxySecurityToken securityToken = this.GetSecurityToken(data);
                
                if ((securityToken == null)) {
                    throw new global::System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification" +
                            " Server.");
                }
                ContactManagementService service = new ContactManagementService();
                // The token sets authentication on the proxy before the URL and timeout are
                // assigned and before any call is made.
                securityToken.SetAuthentication(((global::System.Web.Services.Protocols.WebClientProtocol)(service)));
                // With OverrideDefaultUrl on, the resolved Url is used as given; otherwise
                // GetServiceUrl combines the resolved Url with the server name to form the
                // endpoint.
                if (this.overrideDefaultUrl) {
                    service.Url = url;
                }
                else {
                    service.Url = global::LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                service.Timeout = timeout;
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, ("Actual Url = " + service.Url));
                }
                // Both arguments may be null here, either because their variables held null or
                // because their usage is IGNORED.
                string localViewContactResult = service.ViewContact(param_retrieve, param_retrieveBy);
                // A non-null reply is written under the variable named by Result. A null reply
                // with CanReturnNull true writes nothing, so the variable keeps whatever value it
                // had before.
                if ((localViewContactResult != null)) {
                    data[this.Result] = localViewContactResult;
                }
                else if (!this.CanReturnNull) {
                    // A null reply with CanReturnNull false is logged here and then logged again
                    // by the catch block below, which records only its message.
                    global::System.Exception ex = new global::System.Exception("Null return is not allowed");
                    
                    if (base.IsErrorEnabled) {
                        base.LogError(data, ex);
                    }
                    throw ex;
                }
                if (base.IsDebugEnabled) {
                    base.LogDebug(data, "done!");
                }
            }
            catch (global::System.Exception exception) {
                if (base.IsErrorEnabled) {
                    base.LogError(data, ("Exception at Run method with message :" + exception.Message));
                }
                throw;
            }
        }
    }
}
