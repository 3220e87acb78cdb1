/*
 * Calls EditContactField on a ContactManagementService proxy with four string arguments and stores
 * the returned long in the process data under the variable name held in Result. Each argument
 * pairs a value-or-variable property with a WebParamUsageType setting. RunValidation reports empty
 * arguments according to that setting, and Run resolves each argument from the data, logs it when
 * debug is on, and replaces it with null when the setting is Ignored. Url, OverrideDefaultUrl and
 * Timeout configure the proxy, and Run requires a token from GetSecurityToken before the call.
 * WriteToStream and ReadFromStream persist the configuration by field name, and GetAddedData
 * declares the output variable.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Drawing.Design;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using System.ComponentModel;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;

namespace Brareza.WebServices.Contact
{
    /// <summary>
    /// The page attributes merge the property categories used below into pages: "relative url",
    /// "headers", "inputs" and "outputs" join into Configuration, "Others" becomes Advanced, and
    /// the two params categories become Params Usage.
    /// </summary>
    [Serializable]
    [ComponentCategory("Brareza.Web Services.Contact")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
    [PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    public class EditContactFieldComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
    	
        // Field initializers run before this body, so _Url already exists when its DefaultValue is
        // set, and this happens only in design mode.
        public EditContactFieldComponent()
        {
            if (DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://192.168.20.239/brareza/asdk.helpdesk/ContactManagementService.asmx";
            }
        }
		// When false, Run builds the service address from Url and the notification server name
		// instead of using Url as it stands, and RunValidation does not demand a Url.
		private bool overrideDefaultUrl = false;
    	
				// Int value-or-variable defaulting to 10000. Run unboxes it with an (int) cast and
				// assigns it to the proxy's Timeout.
				private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout
							= new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
						
		    	
				// Usage setting for retrieve, Dynamic by default. If retrieve is empty,
				// RunValidation adds a plain reason for Normal, a MustFixNow reason for Dynamic
				// and no reason for Ignored. For Ignored, Run also replaces the argument with
				// null.
				private WebParamUsageType _usage_Input_retrieve = WebParamUsageType.Dynamic;
		        [PropertyEditor(typeof(RadioButtonGroup))]
		        [DisplayName("retrieve")]
		        [Category("input params")]
		        public WebParamUsageType Usage_Input_retrieve {
		            get { return _usage_Input_retrieve; }
		            set
		            {
		                // The value is stored before IsValid(true) runs, so any check it triggers
		                // sees the new setting.
		                _usage_Input_retrieve = value;
		                IsValid(true);
		            }
		        }
		    
				// String-typed value-or-variable. Run reads it with GetValue(data) and casts the
				// result to string.
				private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _retrieve
							= new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
						
		        // HideIfValueIs links this property to Usage_Input_retrieve being Ignored. In that
		        // case Run discards the value it reads.
		        [HideIfValueIs("Usage_Input_retrieve", WebParamUsageType.Ignored)]
		        [VariableType(typeof(string))]
		        [Category("inputs")]
		        public VariableOrValueDataType retrieve {
		            get { return _retrieve; }
		            set
		            {
		                _retrieve = value;
		                IsValid(true);
		            }
		        }
		    
				// retrieveBy, fieldName and newValue follow the same pattern as retrieve: a usage
				// setting that defaults to Dynamic, a string value-or-variable, and a property
				// tied to that usage being Ignored.
				private WebParamUsageType _usage_Input_retrieveBy = WebParamUsageType.Dynamic;
		        [DisplayName("retrieveBy")]
		        [PropertyEditor(typeof(RadioButtonGroup))]
		        [Category("input params")]
		        public WebParamUsageType Usage_Input_retrieveBy {
		            get { return _usage_Input_retrieveBy; }
		            set
		            {
		                _usage_Input_retrieveBy = value;
		                IsValid(true);
		            }
		        }
		    
				private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _retrieveBy
							= new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
						
		        [HideIfValueIs("Usage_Input_retrieveBy", WebParamUsageType.Ignored)]
		        [VariableType(typeof(string))]
		        [Category("inputs")]
		        public VariableOrValueDataType retrieveBy {
		            get { return _retrieveBy; }
		            set
		            {
		                _retrieveBy = value;
		                IsValid(true);
		            }
		        }
		    
				private WebParamUsageType _usage_Input_fieldName = WebParamUsageType.Dynamic;
		        [DisplayName("fieldName")]
		        [PropertyEditor(typeof(RadioButtonGroup))]
		        [Category("input params")]
		        public WebParamUsageType Usage_Input_fieldName {
		            get { return _usage_Input_fieldName; }
		            set
		            {
		                _usage_Input_fieldName = value;
		                IsValid(true);
		            }
		        }
		    
				private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _fieldName
							= new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
						
		        [HideIfValueIs("Usage_Input_fieldName", WebParamUsageType.Ignored)]
		        [VariableType(typeof(string))]
		        [Category("inputs")]
		        public VariableOrValueDataType fieldName {
		            get { return _fieldName; }
		            set
		            {
		                _fieldName = value;
		                IsValid(true);
		            }
		        }
		    
				private WebParamUsageType _usage_Input_newValue = WebParamUsageType.Dynamic;
		        [DisplayName("newValue")]
		        [PropertyEditor(typeof(RadioButtonGroup))]
		        [Category("input params")]
		        public WebParamUsageType Usage_Input_newValue {
		            get { return _usage_Input_newValue; }
		            set
		            {
		                _usage_Input_newValue = value;
		                IsValid(true);
		            }
		        }
		    
				private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _newValue
							= new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
						
		        [HideIfValueIs("Usage_Input_newValue", WebParamUsageType.Ignored)]
		        [VariableType(typeof(string))]
		        [Category("inputs")]
		        public VariableOrValueDataType newValue {
		            get { return _newValue; }
		            set
		            {
		                _newValue = value;
		                IsValid(true);
		            }
		        }
		
		// PropertyIndex 0 and 1 place this flag ahead of Url in the relative url category. Url is
		// linked by HideIfValueIs to this flag being false.
		[PropertyIndex(0)]
        [DefaultValue(false)]
        [Category("relative url")]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }
    	
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string))]
        [Category("relative url")]
		[PropertyIndex(1)]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url {
            get { return _Url; }
            set {
                _Url = value;
                IsValid(true);
            }
        }

        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url
                    = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
    	
        // VariableOrValueNotEmptyRule applies to this value. The Others category puts it on the
        // Advanced page.
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(int))]
        [Category("Others")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return _Timeout;
            }
            set {
                _Timeout = value;
                IsValid(true);
            }
        }

		#region output variables
    	// Passed as the fourth DataDefinition argument in GetAddedData, next to the Result name
    	// and the Int64 type.
    	private bool _canReturnNull = false;

        [Category("outputs")]
        [PropertyIndex(0)]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set 
            {
				_canReturnNull = value;
				IsValid(true);
			}
        }

        // Holds the name of the output variable, not its value. Run writes the service's long
        // result into data[Result], and GetAddedData declares that same name with type Int64.
        [StringNotEmptyRule()]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("outputs")]
        [VariableType(typeof(Int64), false, true)]
        public string Result {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
                IsValid(true);
            }
        }
    	
        // Default output name. GetAddedData declares a variable only while this is neither null
        // nor empty.
        private string _Result = "EditContactFieldComponentResult";
		#endregion 
    	
        // Collects reasons in an InvalidReasonsList and returns them as an array instead of
        // throwing. An input is checked only when IsFilledIn is false, so a filled input never
        // adds a reason, whatever its usage.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList ir = new InvalidReasonsList();
        	
			if (!_retrieve.IsFilledIn())
			{
			    if (_usage_Input_retrieve == WebParamUsageType.Normal)
			    {
			        // Example: with retrieve empty and usage Normal, one reason "'retrieve' must
			        // be filled in" is added with no BreakLevel argument. With Dynamic, the reason
			        // "'retrieve' is empty" is added with BreakLevel.MustFixNow. With Ignored,
			        // nothing is added.
			        ir.Add(new InvalidReason(this, "'retrieve' must be filled in", new string[] { "retrieve" }));
			    }
			    else if (_usage_Input_retrieve == WebParamUsageType.Dynamic)
			    {
			        ir.Add(new InvalidReason(this, "'retrieve' is empty", BreakLevel.MustFixNow, new string[] { "retrieve" }));
			    }
			}
			if (!_retrieveBy.IsFilledIn())
			{
			    if (_usage_Input_retrieveBy == WebParamUsageType.Normal)
			    {
			        ir.Add(new InvalidReason(this, "'retrieveBy' must be filled in", new string[] { "retrieveBy" }));
			    }
			    else if (_usage_Input_retrieveBy == WebParamUsageType.Dynamic)
			    {
			        ir.Add(new InvalidReason(this, "'retrieveBy' is empty", BreakLevel.MustFixNow, new string[] { "retrieveBy" }));
			    }
			}
			if (!_fieldName.IsFilledIn())
			{
			    if (_usage_Input_fieldName == WebParamUsageType.Normal)
			    {
			        ir.Add(new InvalidReason(this, "'fieldName' must be filled in", new string[] { "fieldName" }));
			    }
			    else if (_usage_Input_fieldName == WebParamUsageType.Dynamic)
			    {
			        ir.Add(new InvalidReason(this, "'fieldName' is empty", BreakLevel.MustFixNow, new string[] { "fieldName" }));
			    }
			}
			if (!_newValue.IsFilledIn())
			{
			    if (_usage_Input_newValue == WebParamUsageType.Normal)
			    {
			        ir.Add(new InvalidReason(this, "'newValue' must be filled in", new string[] { "newValue" }));
			    }
			    else if (_usage_Input_newValue == WebParamUsageType.Dynamic)
			    {
			        ir.Add(new InvalidReason(this, "'newValue' is empty", BreakLevel.MustFixNow, new string[] { "newValue" }));
			    }
			}
			
            // Url is required only when overriding. On the default path an empty Url passes
            // validation and is still handed to GetServiceUrl in Run.
            if (this.overrideDefaultUrl 
                && !_Url.IsFilledIn())
            {
                ir.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.MustFixNow, new string[] { "Url" }));
            }
            // Returns the collected reasons. With all four inputs filled in and no override, no
            // reasons are added.
            return ir.GetInvalidReasons();
		}
		
        #region Storage

        // Base state is written first, then each field under a key equal to its field name.
        // ReadFromStream looks up the same keys, so changing a key here means stored streams no
        // longer supply that field under the new name.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            
            stream.AddValue("_Timeout", _Timeout);
            
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            
            stream.AddValue("_usage_Input_retrieve", this._usage_Input_retrieve);
            stream.AddValue("_retrieve", _retrieve);
            
            stream.AddValue("_usage_Input_retrieveBy", this._usage_Input_retrieveBy);
            stream.AddValue("_retrieveBy", _retrieveBy);
            
            stream.AddValue("_usage_Input_fieldName", this._usage_Input_fieldName);
            stream.AddValue("_fieldName", _fieldName);
            
            stream.AddValue("_usage_Input_newValue", this._usage_Input_newValue);
            stream.AddValue("_newValue", _newValue);
            
        }

        // Base state is read first, as in WriteToStream. Most keys are read only when
        // ContainsValue reports them, so a missing key leaves that field at its initializer value.
        // For example, a stream without _usage_Input_fieldName keeps that usage at Dynamic.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            
            if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            // The generic GetValue<bool> form reads the flag. The following lines use the typed
            // GetValue and GetBoolean calls.
            if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl");
            
            // _Timeout is read without a ContainsValue check, so streams read here are expected to
            // hold this key.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            
            if (stream.ContainsValue("_canReturnNull")) _canReturnNull = (bool)stream.GetBoolean("_canReturnNull");
            // _Result is also read unconditionally, unlike the usage and input fields below.
            _Result = (string)stream.GetValue("_Result", typeof(string));
            
            if (stream.ContainsValue("_usage_Input_retrieve"))
            {
                this._usage_Input_retrieve = (WebParamUsageType)stream.GetValue("_usage_Input_retrieve", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_retrieve"))
            {
                _retrieve = (VariableOrValueDataType)stream.GetValue("_retrieve", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_retrieveBy"))
            {
                this._usage_Input_retrieveBy = (WebParamUsageType)stream.GetValue("_usage_Input_retrieveBy", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_retrieveBy"))
            {
                _retrieveBy = (VariableOrValueDataType)stream.GetValue("_retrieveBy", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_fieldName"))
            {
                this._usage_Input_fieldName = (WebParamUsageType)stream.GetValue("_usage_Input_fieldName", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_fieldName"))
            {
                _fieldName = (VariableOrValueDataType)stream.GetValue("_fieldName", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_newValue"))
            {
                this._usage_Input_newValue = (WebParamUsageType)stream.GetValue("_usage_Input_newValue", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_newValue"))
            {
                _newValue = (VariableOrValueDataType)stream.GetValue("_newValue", typeof(VariableOrValueDataType));
            }
        }
		#endregion
                
        #region ISinglePathDataAdded Members
        // Returns an empty array when Result is null or empty. Otherwise it returns one definition
        // built from the Result name, type Int64, false, and CanReturnNull. With the default
        // Result, the declared name is EditContactFieldComponentResult.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dds = new List<DataDefinition>();
            
            if (this.Result != null && this.Result != "")
            	dds.Add(new DataDefinition(this.Result, typeof(Int64), false, this.CanReturnNull));
        
            return dds.ToArray();
        }
        #endregion

        #region ISinglePathComponent Members

        // Resolves the four arguments, the server name, Url and Timeout from data, builds and
        // authenticates a proxy, calls EditContactField, and stores the long result. Any exception
        // inside the try is logged at error level when enabled and rethrown with a bare throw,
        // which keeps the original stack trace.
        public override void Run(IData data)
        {
            try
            {
            	// Stays null. It is the value substituted for each argument whose usage is
            	// Ignored.
            	object ignoredValue = null;
				// The value is read from data before the usage is checked, so GetValue runs even
				// for an Ignored argument.
				string retrieveArg = (string) retrieve.GetValue(data);
	            
	            // Debug logging is skipped for Ignored arguments, since their value is replaced
	            // just below. A null value gets its own "is NULL" message.
	            if (_usage_Input_retrieve != WebParamUsageType.Ignored)
	            	if (IsDebugEnabled)
	                {
	                    if (retrieveArg != null)
	                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "retrieve", typeof(string), retrieveArg));
	                    else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "retrieve", typeof(string)));
	                }
	            // typeof(string).IsValueType is false, so for Ignored the else branch runs and
	            // retrieveArg becomes null. The service then receives null for this argument.
	            if (_usage_Input_retrieve == WebParamUsageType.Ignored)
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
	                else retrieveArg = (string) ignoredValue;
				// The same read, log and Ignored steps repeat for retrieveBy, fieldName and
				// newValue, in the order of EditContactField's parameters.
				string retrieveByArg = (string) retrieveBy.GetValue(data);
	            
	            if (_usage_Input_retrieveBy != WebParamUsageType.Ignored)
	            	if (IsDebugEnabled)
	                {
	                    if (retrieveByArg != null)
	                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "retrieveBy", typeof(string), retrieveByArg));
	                    else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "retrieveBy", typeof(string)));
	                }
	            if (_usage_Input_retrieveBy == WebParamUsageType.Ignored)
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
	                else retrieveByArg = (string) ignoredValue;
				string fieldNameArg = (string) fieldName.GetValue(data);
	            
	            if (_usage_Input_fieldName != WebParamUsageType.Ignored)
	            	if (IsDebugEnabled)
	                {
	                    if (fieldNameArg != null)
	                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "fieldName", typeof(string), fieldNameArg));
	                    else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "fieldName", typeof(string)));
	                }
	            if (_usage_Input_fieldName == WebParamUsageType.Ignored)
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
	                else fieldNameArg = (string) ignoredValue;
				string newValueArg = (string) newValue.GetValue(data);
	            
	            if (_usage_Input_newValue != WebParamUsageType.Ignored)
	            	if (IsDebugEnabled)
	                {
	                    if (newValueArg != null)
	                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "newValue", typeof(string), newValueArg));
	                    else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "newValue", typeof(string)));
	                }
	            if (_usage_Input_newValue == WebParamUsageType.Ignored)
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
	                else newValueArg = (string) ignoredValue;

	            // The as cast yields null instead of throwing when the server name value is not a
	            // string.
	            string nsName = NotificationServerName.GetValue(data) as string;
	            if (IsDebugEnabled)
	            {
	                LogDebug(data, "nsName = " + nsName);
	            }

	            string url = (string)this.Url.GetValue(data);
	            if (IsDebugEnabled)
	            {
	                LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
	            }
	            
	            if (IsDebugEnabled)
	            {
	                LogDebug(data, "Url = " + url);
	            }

	            // The unboxing cast expects the resolved Timeout value to be an int.
	            int timeout = (int)Timeout.GetValue(data);
	            if (IsDebugEnabled)
	            {
	                LogDebug(data, "Timeout = " + timeout);
	            }

	            // A missing token stops Run before the proxy is created. The message tells the
	            // user to put a token-creating component earlier in the process.
	            ProxySecurityToken token = GetSecurityToken(data);
	            if (token == null)
	            {
	                throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
	            }
            
			ContactManagementService servcs = new ContactManagementService();
			    	
				// Authentication is applied to the new proxy before its Url and Timeout are set
				// and before the service call.
				token.SetAuthentication(servcs);
            // Example: with OverrideDefaultUrl true, the proxy uses the resolved Url unchanged.
            // With false, it uses whatever GetServiceUrl returns for that Url and nsName, and Url
            // may be empty.
            if (overrideDefaultUrl)
            {
                servcs.Url = url;
            }
            else
            {
                servcs.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
            }
            servcs.Timeout = timeout;
		
            if (IsDebugEnabled)
            {
                // Logs the address actually in use, which differs from the earlier logged Url
                // whenever GetServiceUrl rewrote it.
                LogDebug(data, "Actual Url = " + servcs.Url);
            }
				// Arguments are passed in declaration order. Any of them is null if its usage is
				// Ignored or if the resolved value was null.
				long retVal = servcs.EditContactField(
					retrieveArg,
					retrieveByArg,
					fieldNameArg,
					newValueArg
					);
				
                // Stored under the name held in Result, which GetAddedData declared as Int64.
                // retVal is a long, which matches that declaration.
                data[Result] = retVal;

                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
			catch (Exception ex)
			{
				// Only the message is logged, and only when error logging is on. The exception
				// itself still propagates to the caller through the rethrow.
				if (IsErrorEnabled)
				{
				    LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
        }

        #endregion
    }
}
