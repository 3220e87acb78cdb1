/*
 * Calls ModifyProgramExBasic on an SWDSolnProgramManagementLibService client with three string
 * inputs and stores the returned bool in a process variable. Design-time properties hold each
 * parameter's usage (Use, Set or Ignore), the input values, a URL override, a timeout and the name
 * of the output variable. RunValidation checks these settings, and WriteToStream and
 * ReadFromStream persist them under matching keys. GetAddedData declares the output variable to
 * later components. At run time Run resolves every value against the process data and requires a
 * security token from the base class. It then builds the client, sets its URL and timeout, invokes
 * the method and writes the result back, logging and rethrowing any exception.
 */
namespace Brareza.WebServices.SWD.Program {
    using System;
    using LogicBase.Framework;
    using Alvovio.Workflow.Core;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Framework;
    using System.ComponentModel;
    using System.Collections.Generic;
    using LogicBase.Core;
    using LogicBase.Core.Utilities;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.TypeEditors;
    using LogicBase.Components.Default.Security;
    using LogicBase.Brareza.ASDKGenerator;
    
    
    /// <summary>
    /// The modifyprogramexbasic component.
    /// </summary>
    [Serializable()]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Params Usage", new string[] {
            "input params",
            "output params"})]
    [PropertyPageOrder(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [ComponentCategory("Brareza.Web Services.SWD.Program")]
    [PropertyPageJoin("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    public class ModifyProgramExBasicComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {
        
        // When true, Run assigns the resolved Url to the client as it stands; when false, Url and
        // the notification server name are passed to ASDKServiceHelper.GetServiceUrl instead.
        // Starts as false.
        private bool overrideDefaultUrl;

        // Resolved in Run and cast to int before being set as the client timeout; it starts at
        // 10000, and the VariableOrValueNotEmptyRule on Timeout applies if it is cleared.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        // Every usage field starts as Set, so a new component with empty inputs gets only
        // non-critical validation reasons until a usage is switched to Use.
        private WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.Set;

        // Holds either a literal or a variable reference; Run turns it into a string with
        // GetValue(data).
        private VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_sProgramName = WebParamUsageType.Set;

        private VariableOrValueDataType _sProgramName = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_sCommandLine = WebParamUsageType.Set;

        private VariableOrValueDataType _sCommandLine = new VariableOrValueDataType(typeof(string));
        
        // Resolved on every Run whether or not the override is on, because the non-override path
        // still hands it to GetServiceUrl together with nsName.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // Becomes the last argument of the DataDefinition that GetAddedData builds for Result.
        private bool _canReturnNull = false;
        
        // Name of the process variable that receives the bool from the web method; Run uses it as
        // the key when writing the result into data.
        private string _Result = "ModifyProgramExBasicComponentResult";
        
        /// <summary>
        /// Initializes a new instance of the ModifyProgramExBasicComponent class.
        /// </summary>
        public ModifyProgramExBasicComponent() {
            // The default URL is assigned only in design mode; at run time Url keeps the value set
            // in the designer or read back by ReadFromStream.
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
            }
        }
        
        [LogicBase.Core.VariableTypeAttribute(typeof(int), false, false)]
        [Category("Others")]
        [VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                // Storing the field before calling IsValid(true) means any validation that call
                // triggers sees the new value; the input, usage, Url, CanReturnNull and Result
                // setters follow the same order.
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Usage for input parameter sProgramGuid
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sProgramGuid")]
        public WebParamUsageType Usage_Input_sProgramGuid {
            get {
                return this._usage_Input_sProgramGuid;
            }
            set {
                // Changing usage affects RunValidation: Use makes an empty sProgramGuid a reason
                // with no break level given, Set makes it NonCritical, and Ignore drops the check.
                this._usage_Input_sProgramGuid = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// The input variable: sProgramGuid
        /// </summary>
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sProgramGuid", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sProgramGuid {
            // The property sheet hides this input while Usage_Input_sProgramGuid is Ignore; Run
            // still calls GetValue on it but then leaves the argument null.
            get {
                return this._sProgramGuid;
            }
            set {
                this._sProgramGuid = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Usage for input parameter sProgramName
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sProgramName")]
        public WebParamUsageType Usage_Input_sProgramName {
            get {
                return this._usage_Input_sProgramName;
            }
            set {
                this._usage_Input_sProgramName = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// The input variable: sProgramName
        /// </summary>
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sProgramName", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sProgramName {
            // Hidden when Usage_Input_sProgramName is Ignore; otherwise its resolved value becomes
            // the second argument of ModifyProgramExBasic.
            get {
                return this._sProgramName;
            }
            set {
                this._sProgramName = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Usage for input parameter sCommandLine
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sCommandLine")]
        public WebParamUsageType Usage_Input_sCommandLine {
            get {
                return this._usage_Input_sCommandLine;
            }
            set {
                this._usage_Input_sCommandLine = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// The input variable: sCommandLine
        /// </summary>
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sCommandLine", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sCommandLine {
            // Hidden when Usage_Input_sCommandLine is Ignore; otherwise its resolved value becomes
            // the third argument of ModifyProgramExBasic.
            get {
                return this._sCommandLine;
            }
            set {
                this._sCommandLine = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Set to TRUE if you want to specify the web service url manually and  override the default behavior
        /// </summary>
        [DefaultValue(false)]
        [Category("relative url")]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                // Unlike the other validated setters, this one does not call IsValid(true), even
                // though RunValidation's Url check depends on this flag.
                this.overrideDefaultUrl = value;
            }
        }

        /// <summary>
        /// Web service complete Url. May contain variable parts
        /// </summary>
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType Url {
            // Shown in the property sheet only while OverrideDefaultUrl is true, which is also the
            // only case in which RunValidation requires it.
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Set to true if null value returned by web service method is allowed. If set to false and null value received the 
        /// Result variable will not be written and no data available for subsequence activities.
        /// </summary>
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull {
            // Only consulted by GetAddedData; Run writes whatever bool the client returns, without
            // checking this flag.
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// The output variable: boolean
        /// </summary>
        [LogicBase.Core.VariableTypeAttribute(typeof(bool), false, true)]
        [Category("outputs")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule()]
        public string Result {
            // StringNotEmptyRule flags an empty name during validation, and GetAddedData declares
            // nothing when the name is null or empty.
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Validates the component
        /// </summary>
        protected override InvalidReason[] RunValidation() {
            // Collects reasons in a list and returns them as an array; an empty array means no
            // problems were found.
            InvalidReasonsList reasons = new InvalidReasonsList();
            // Example: if sProgramGuid is empty and its usage is Use, the reason is added without
            // a BreakLevel; with Set it is added as NonCritical; with Ignore nothing is added. The
            // same pattern repeats for the other two inputs.
            if ((this._sProgramGuid.IsFilledIn() != true)) {
                if ((this._usage_Input_sProgramGuid == WebParamUsageType.Use)) {
                    reasons.Add(new InvalidReason(this, "\'sProgramGuid\' must be filled in", "sProgramGuid"));
                }
                else if ((this._usage_Input_sProgramGuid == WebParamUsageType.Set)) {
                    reasons.Add(new InvalidReason(this, "\'sProgramGuid\' is empty", BreakLevel.NonCritical, "sProgramGuid"));
                }
            }
            if ((this._sProgramName.IsFilledIn() != true)) {
                if ((this._usage_Input_sProgramName == WebParamUsageType.Use)) {
                    reasons.Add(new InvalidReason(this, "\'sProgramName\' must be filled in", "sProgramName"));
                }
                else if ((this._usage_Input_sProgramName == WebParamUsageType.Set)) {
                    reasons.Add(new InvalidReason(this, "\'sProgramName\' is empty", BreakLevel.NonCritical, "sProgramName"));
                }
            }
            if ((this._sCommandLine.IsFilledIn() != true)) {
                if ((this._usage_Input_sCommandLine == WebParamUsageType.Use)) {
                    reasons.Add(new InvalidReason(this, "\'sCommandLine\' must be filled in", "sCommandLine"));
                }
                else if ((this._usage_Input_sCommandLine == WebParamUsageType.Set)) {
                    reasons.Add(new InvalidReason(this, "\'sCommandLine\' is empty", BreakLevel.NonCritical, "sCommandLine"));
                }
            }
            // An empty Url matters only when the override is on, and even then it is reported as
            // NonCritical, so it does not take the severity that an empty Use input gets.
            if (((this.overrideDefaultUrl == true) 
                        && (this._Url.IsFilledIn() != true))) {
                reasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.NonCritical, "Url"));
            }
            return reasons.GetInvalidReasons();
        }

        /// <summary>
        /// Writes component data to storage stream
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream) {
            // The base data is written first, then this class's fields under keys that
            // ReadFromStream looks up by the same names.
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_sProgramGuid", this._usage_Input_sProgramGuid);
            stream.AddValue("_sProgramGuid", this._sProgramGuid);
            stream.AddValue("_usage_Input_sProgramName", this._usage_Input_sProgramName);
            stream.AddValue("_sProgramName", this._sProgramName);
            stream.AddValue("_usage_Input_sCommandLine", this._usage_Input_sCommandLine);
            stream.AddValue("_sCommandLine", this._sCommandLine);
        }

        /// <summary>
        /// Reads component data from storage stream
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream) {
            // The base is read first to mirror WriteToStream; reading by key rather than by
            // position makes the order of the values below irrelevant.
            base.ReadFromStream(stream);
            // Most keys are read only if present, so a stream that lacks one leaves that field at
            // its initializer value, for example usage Set or _canReturnNull false.
            if (stream.ContainsValue("_Url")) {
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a ContainsValue check, unlike the other keys.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_sProgramGuid")) {
                this._usage_Input_sProgramGuid = ((WebParamUsageType)(stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_sProgramGuid")) {
                this._sProgramGuid = ((VariableOrValueDataType)(stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_sProgramName")) {
                this._usage_Input_sProgramName = ((WebParamUsageType)(stream.GetValue("_usage_Input_sProgramName", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_sProgramName")) {
                this._sProgramName = ((VariableOrValueDataType)(stream.GetValue("_sProgramName", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_sCommandLine")) {
                this._usage_Input_sCommandLine = ((WebParamUsageType)(stream.GetValue("_usage_Input_sCommandLine", typeof(WebParamUsageType))));
            }
            if (stream.ContainsValue("_sCommandLine")) {
                this._sCommandLine = ((VariableOrValueDataType)(stream.GetValue("_sCommandLine", typeof(VariableOrValueDataType))));
            }
        }
 
        /// <summary>
        /// THIS COMPONENTS ADDs DATA TO THE COMPONENT FLOW
        /// Implmementation of IDataAdded for adding data to the component flow
        /// </summary>
        public LogicBase.Core.Data.DataDefinition[] GetAddedData() {
            // Declares at most one variable, so later components know the name and bool type of
            // the value Run will add to the process data.
            List<LogicBase.Core.Data.DataDefinition> data = new List<LogicBase.Core.Data.DataDefinition>();
            if (((Result != null) 
                        && (Result != ""))) {
				#region type mapping preparations
				
                // The DataDefinition carries the Result name, typeof(bool), false, and
                // CanReturnNull as its arguments.
                data.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(bool), false, CanReturnNull));
				
				#endregion  type mapping preparations
            }
            // Returns an empty array when Result is null or "", so no output variable is
            // advertised.
            return data.ToArray();
        }

        /// <summary>
        /// Web Service runtime code
        /// </summary>
        public override void Run(LogicBase.Core.Data.IData data) {
            try {
                #region get all inputs from process data
				
				// Each input starts as null and is assigned only when its usage is not Ignore, so
				// an ignored parameter reaches the web method as null.
				string _in_sProgramGuid = null;
                object __in_sProgramGuid = sProgramGuid.GetValue(data);
								
				if ( Usage_Input_sProgramGuid != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled) 
					{  
						if (__in_sProgramGuid != null) 
						{
							// Debug logging shows the raw resolved object before the cast; a null
							// value gets its own message because there is no value to format.
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramGuid", typeof(string), __in_sProgramGuid));
						} 
						else 
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramGuid", typeof(string)));
						}
					}
					// A direct cast, so a resolved value that is not a string throws
					// InvalidCastException, which the catch block logs and rethrows.
					_in_sProgramGuid = (string) __in_sProgramGuid;

				}
				else // if (Usage_Input_sProgramGuid != WebParamUsageType.Ignore)
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
				}
				
				
				string _in_sProgramName = null;
                object __in_sProgramName = sProgramName.GetValue(data);
								
				if ( Usage_Input_sProgramName != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled) 
					{  
						if (__in_sProgramName != null) 
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramName", typeof(string), __in_sProgramName));
						} 
						else 
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramName", typeof(string)));
						}
					}
					_in_sProgramName = (string) __in_sProgramName;

				}
				else // if (Usage_Input_sProgramName != WebParamUsageType.Ignore)
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
				}
				
				
				string _in_sCommandLine = null;
                object __in_sCommandLine = sCommandLine.GetValue(data);
								
				if ( Usage_Input_sCommandLine != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled) 
					{  
						if (__in_sCommandLine != null) 
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sCommandLine", typeof(string), __in_sCommandLine));
						} 
						else 
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sCommandLine", typeof(string)));
						}
					}
					_in_sCommandLine = (string) __in_sCommandLine;

				}
				else // if (Usage_Input_sCommandLine != WebParamUsageType.Ignore)
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
				}

                // The as cast yields null instead of throwing if the resolved server name is not a
                // string.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) 
                {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                // A hard cast, unlike nsName above, so a non-string Url value throws here even
                // when the override is off.
                string urlString = ((string)(this.Url.GetValue(data)));
                if (IsDebugEnabled) 
                {
                    base.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (IsDebugEnabled) 
                {
                    base.LogDebug(data, "Url = " + urlString);
                }
                // Unboxing the resolved object to int requires a boxed int; a null or any other
                // type throws before the client is created.
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if (IsDebugEnabled) 
                {
                    base.LogDebug(data, "Timeout = " + timeout.ToString());
                }

				#endregion get all inputs from process data
				
                // The token comes from the base class and must exist before any client is built;
                // without it Run stops with an exception telling the user to add a token-creating
                // component.
                ProxySecurityToken token = this.GetSecurityToken(data);
                if ((token == null)) {
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
                SWDSolnProgramManagementLibService client = new SWDSolnProgramManagementLibService();
                // The token applies its credentials to the new client before the URL and timeout
                // are set.
                token.SetAuthentication(client);
                if (this.overrideDefaultUrl) {
                    // With the override on, the resolved Url is used verbatim as the endpoint.
                    client.Url = urlString;
                }
                else {
                    // Without the override, the endpoint comes from GetServiceUrl, which is given
                    // both the Url value and the server name.
                    client.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(urlString, nsName);
                }
                client.Timeout = timeout;
                if (base.IsDebugEnabled) {
                    // Logs the endpoint after the choice above, so it shows the URL actually used
                    // rather than the configured one.
                    base.LogDebug(data, "Actual Url = " + client.Url);
                }
                
				#region invoke web service and set output data into process

// The three inputs are passed in declaration order, and the returned bool is written to data under
// the name held in Result.
bool __out = client.ModifyProgramExBasic(_in_sProgramGuid,_in_sProgramName,_in_sCommandLine);

				// Set the out variable ('__out')
                
                data[this.Result] = __out;
				
				#endregion invoke web service and set output dataprocess
				
                if (base.IsDebugEnabled) 
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (System.Exception ex) {
                // Every failure in Run, whether from a cast, the missing token or the web call,
                // ends here; the message is logged only if error logging is enabled.
                if (base.IsErrorEnabled) {
                    base.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // A bare throw rethrows the original exception with its stack trace, so the caller
                // still sees the failure after it is logged.
                throw;
            }
        }
    }
}
