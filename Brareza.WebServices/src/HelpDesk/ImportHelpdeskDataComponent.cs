/*
 * Two workflow components call a help desk web service. One sends a single string parameter and
 * stores the boolean reply; the other sends a data type and a guid and stores an integer reply.
 * Each keeps its settings in designer-edited fields, checks them in RunValidation, saves and
 * restores them by key in WriteToStream and ReadFromStream, and declares its output variable
 * through GetAddedData. At run time, Run resolves each input against the process data, requires a
 * security token, builds the service proxy with a URL chosen by the override flag, calls the
 * service and stores the reply under the name held in Result.
 */
using LogicBase.Framework;using LogicBase.Core;using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default.Security;
using System;using System.Collections.Generic;using System.ComponentModel; using System.Threading;
using Alvovio.Workflow.Core;
    using Brareza.WebServices.HelpDesk;
namespace Brareza.WebServices.HelpDesk {
	/// <summary>
	/// Component that passes one string input to the service's ImportHelpdeskData call and stores
	/// the boolean it returns. The property-page attributes group the categories used on the
	/// properties below into the pages the designer shows.
	/// </summary>
	[Serializable]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	 [ComponentCategory("Brareza.Web Services.HelpDesk")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	public class ImportHelpdeskDataComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {

		/// <summary>
		/// The default URL is assigned only in design mode, so it only affects what the designer
		/// offers for the Url field.
		/// </summary>
		public ImportHelpdeskDataComponent() {
			if ( DesignMode.IsInDesignMode ) {
			Url.DefaultValue = "http://192.168.20.239/aexhd/webService.asmx";
			
			}
		}

		/// <summary>
		/// When false, Run builds the endpoint from the Url value and the notification server name
		/// instead of using Url verbatim.
		/// </summary>
		private bool overrideDefaultUrl = false;

		#region Properties

		/// <summary>
		/// Resolved to an int in Run and assigned to the proxy's Timeout; the default value is
		/// 10000.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType( typeof(int), 10000 );
		[Category("Others")]
		[VariableOrValueNotEmptyRule]
		[VariableType( typeof (int), false, false)]
		public VariableOrValueDataType Timeout{
			get { return this._Timeout; }
			set { this._Timeout = value; this.IsValid(true);}
		}

/// <summary>
/// Chooses how xmlHelpdeskData is supplied. CreateVariable, CreateValue and IgnoreParam each change
/// what RunValidation reports and what Run sends.
/// </summary>
private WebParamUsageType _usage_Input_xmlHelpdeskData = WebParamUsageType.CreateVariable;
private VariableOrValueDataType _xmlHelpdeskData 	= new VariableOrValueDataType(typeof(string));
	
[PropertyEditor( typeof(RadioButtonGroup) )]	
[Category("input params")]
[DisplayName("xmlHelpdeskData")]
public WebParamUsageType Usage_Input_xmlHelpdeskData{
get {
return _usage_Input_xmlHelpdeskData;
}
set {
_usage_Input_xmlHelpdeskData = value;
this.IsValid(true);
}
}

/// <summary>
/// Hidden in the designer while its usage is IgnoreParam, because Run then sends null whatever this
/// holds.
/// </summary>
[Category("inputs")]
[VariableType(typeof(string), false, false)]
[HideIfValueIs("Usage_Input_xmlHelpdeskData", WebParamUsageType.IgnoreParam)]
public VariableOrValueDataType xmlHelpdeskData {
get {
return _xmlHelpdeskData;
}
set {
_xmlHelpdeskData = value;
this.IsValid(true);
}
}

		/// <summary>
		/// This setter does not call IsValid, unlike the other setters here.
		/// </summary>
		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl {
			get { return this.overrideDefaultUrl; }
			set { this.overrideDefaultUrl = value;} 
		}
		
		
		/// <summary>
		/// Shown only when OverrideDefaultUrl is true. Run still reads it when the flag is false
		/// and passes it to the service URL helper.
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof(string) );
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[VariableType( typeof (string), false, false)]
		public VariableOrValueDataType Url {
			get { return this._Url; }
			set { this._Url = value; this.IsValid(true);}
		}

		/// <summary>
		/// Passed to GetAddedData as the nullability of the declared output variable.
		/// </summary>
		private bool _canReturnNull = false;
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull {
			get{return _canReturnNull;}
			set{_canReturnNull = value; this.IsValid(true);}
		}

		/// <summary>
		/// Names the process variable that Run writes the boolean reply into. StringNotEmptyRule
		/// flags an empty name.
		/// </summary>
		private string _Result = "ImportHelpdeskDataComponentResult";
		[Category("outputs")]
		[StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(bool), false, true)]
		public string Result {
			get{return this._Result;}
			set{this._Result = value; this.IsValid(true);}
		}
		#endregion


		/// <summary>
		/// Builds the designer's list of problems. A missing literal value is a hard error, while a
		/// missing variable or URL is reported at BreakLevel.Ignore.
		/// </summary>
		protected override InvalidReason[] RunValidation() {
			InvalidReasonsList vResult = new InvalidReasonsList();
		
	  bool checkNotEmpty;
			// If the input is empty, the usage decides the outcome. CreateValue gives an error,
			// CreateVariable gives an ignorable warning, and IgnoreParam adds nothing.
			checkNotEmpty = this._xmlHelpdeskData.IsFilledIn();
			if ( !checkNotEmpty ) {
			checkNotEmpty = this._usage_Input_xmlHelpdeskData != WebParamUsageType.CreateValue;
			if ( !checkNotEmpty ) {
			vResult.Add(new InvalidReason(this, "'xmlHelpdeskData' must be filled in", new string[]{"xmlHelpdeskData"}));
			}
			else {
			checkNotEmpty = this._usage_Input_xmlHelpdeskData != WebParamUsageType.CreateVariable;
			if ( !checkNotEmpty ) {
			vResult.Add(new InvalidReason(this, "'xmlHelpdeskData' is empty", BreakLevel.Ignore, new string[]{"xmlHelpdeskData"}));
			}
			}
			} //end of if !checkNotEmpty
			
			// Only fails when the override is on and Url is empty. For example, override=false
			// with an empty Url passes, but override=true with an empty Url adds a reason.
			checkNotEmpty = !(overrideDefaultUrl) || this._Url.IsFilledIn();
			if ( !checkNotEmpty ) {
				vResult.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Ignore, new string[]{"Url"}));
			}
return vResult.GetInvalidReasons();
		}

		
		/// <summary>
		/// Each field is stored under its own field name. ReadFromStream must look up the same
		/// keys.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream) {
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_usage_Input_xmlHelpdeskData", this._usage_Input_xmlHelpdeskData);
			stream.AddValue("_xmlHelpdeskData", this._xmlHelpdeskData);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
		}

		/// <summary>
		/// Keys checked with ContainsValue keep the field's initializer value when they are absent
		/// from the stream.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);
			
			if ( stream.ContainsValue("_Url") ) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if ( stream.ContainsValue("overrideDefaultUrl") ) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout and _Result are read without a ContainsValue check, unlike the other keys.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if ( stream.ContainsValue("_usage_Input_xmlHelpdeskData") ){
				this._usage_Input_xmlHelpdeskData = (WebParamUsageType)stream.GetValue("_usage_Input_xmlHelpdeskData", typeof(WebParamUsageType));
			}
			if ( stream.ContainsValue("_xmlHelpdeskData") ){
				this._xmlHelpdeskData = (VariableOrValueDataType)stream.GetValue("_xmlHelpdeskData", typeof(VariableOrValueDataType));
			}
			if ( stream.ContainsValue("_canReturnNull") ) this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string)stream.GetValue("_Result", typeof(string));
		}

		/// <summary>
		/// Declares the single bool output variable named by Result, or nothing when Result is null
		/// or empty.
		/// </summary>
		public DataDefinition[] GetAddedData() {
			List<DataDefinition> vResult = new List<DataDefinition>();
			if ( (object)Result != null && Result != "" ) {
				vResult.Add(new DataDefinition(Result, typeof(bool), false, this.CanReturnNull));
			}
			return vResult.ToArray();
		}

		/// <summary>
		/// Resolves inputs, logs them when debug is on, authenticates, picks the endpoint, calls
		/// the service and stores the reply. Any exception is logged and rethrown.
		/// </summary>
		public override void Run(IData data) {
			try {
				object dataObj;
				string xmlHelpdeskDataStr;
				dataObj = null;
				// The value is resolved before the usage check, so it is fetched even when the
				// parameter is ignored.
				xmlHelpdeskDataStr =  (string)xmlHelpdeskData.GetValue(data) ;
				// For any usage other than IgnoreParam, the resolved value is kept and only
				// logged, with a separate message when it is null.
				if (this._usage_Input_xmlHelpdeskData != WebParamUsageType.IgnoreParam) {
				 if (this.IsDebugEnabled) {
				if (( (object)xmlHelpdeskDataStr != null )) {
				this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "xmlHelpdeskData", typeof(string), xmlHelpdeskDataStr));
				} else {
				this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "xmlHelpdeskData", typeof(string)));
				}
								}//end of if(this.IsDebugEnabled)
								} else {
				if (typeof(string).IsValueType) {
				throw new Exception("ValueType webparam cannot be ignored");
				}
				// With IgnoreParam, the resolved value is replaced by null (dataObj is never
				// assigned), so the service receives null.
				xmlHelpdeskDataStr = (string)dataObj;
				}
				// Using as makes nsName null rather than throwing when the resolved value is not a
				// string.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) {
					this.LogDebug(data, "nsName = " + nsName);
				}
				string urlStr = (string)Url.GetValue(data);
				if (this.IsDebugEnabled) {
					this.LogDebug(data, "overrideDefaultUrl = "+overrideDefaultUrl);
				}
				if (this.IsDebugEnabled) {
					this.LogDebug(data, "Url = " + urlStr);
				}
				// Unboxing to int throws InvalidCastException if the Timeout variable does not
				// hold a boxed int.
				int TimeoutInt = (int)Timeout.GetValue(data);
				if (this.IsDebugEnabled) {
					this.LogDebug(data, "Timeout = " + TimeoutInt.ToString());
				}

				// A missing token stops the run before any proxy is created.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if (securityToken == null) {
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				WebService vWebService = new WebService();
				// Credentials go onto the proxy before its URL and timeout are set and before the
				// call is made.
				securityToken.SetAuthentication(vWebService);

				// With the override on, Url is used as given. Otherwise the helper combines the
				// Url value with the notification server name, and the debug line below logs the
				// result.
				if (overrideDefaultUrl) {
					vWebService.Url = urlStr;
				} else {
					vWebService.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(urlStr, nsName);
				}

				vWebService.Timeout = TimeoutInt;
				
				if (this.IsDebugEnabled) {
					this.LogDebug(data, "Actual Url = " + vWebService.Url);
				}
				
				// The call blocks until the service answers or the timeout elapses.
				bool result = vWebService.ImportHelpdeskData(xmlHelpdeskDataStr);
				// The reply is stored under the variable name in Result, matching the bool
				// definition from GetAddedData.
				data[this.Result] = result;

				if (this.IsDebugEnabled) {
					this.LogDebug(data, "done!");
				}}
			catch ( Exception e ) {
				// Only the message is logged. The bare throw then rethrows the original exception
				// with its stack trace intact.
				if (this.IsErrorEnabled) {
					this.LogError(data, "Exception at Run method with message :" + e.Message);}
					throw;}}}
		/// <summary>
		/// Component that sends two string inputs, dataType and dataGuid, to the service's
		/// CheckHelpdeskDataVersion call and stores the integer it returns. Its settings,
		/// validation, persistence and run sequence follow the import component above.
		/// </summary>
		[Serializable]
		[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
		[PropertyPageJoin("Params Usage", "input params", "output params")]
		 [ComponentCategory("Brareza.Web Services.HelpDesk")]
		[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
		[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
		[PropertyPageJoin("Advanced", "Others")]
		public class CheckHelpdeskDataVersionComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {

		/// <summary>
		/// As in the import component, the default URL is set only when running inside the
		/// designer.
		/// </summary>
		public CheckHelpdeskDataVersionComponent() {
			if ( DesignMode.IsInDesignMode ) {
			Url.DefaultValue = "http://192.168.20.239/aexhd/webService.asmx";
			
			}
		}

		private bool overrideDefaultUrl = false;

		#region Properties

			/// <summary>
			/// Default usage is CreateVariable. An empty dataType then yields only an ignorable
			/// warning, not an error.
			/// </summary>
			private WebParamUsageType _usage_Input_dataType = WebParamUsageType.CreateVariable;
private VariableOrValueDataType _dataType 	= new VariableOrValueDataType(typeof(string));
	[PropertyEditor( typeof(RadioButtonGroup) )]	
[Category("input params")]
[DisplayName("dataType")]
public WebParamUsageType Usage_Input_dataType{
get {
return _usage_Input_dataType;
}
set {
_usage_Input_dataType = value;
this.IsValid(true);
}
}

[Category("inputs")]
[VariableType(typeof(string), false, false)]
[HideIfValueIs("Usage_Input_dataType", WebParamUsageType.IgnoreParam)]
public VariableOrValueDataType dataType {
get {
return _dataType;
}
set {
_dataType = value;
this.IsValid(true);
}
}

/// <summary>
/// dataGuid has its own usage setting, so each input can be supplied or ignored on its own.
/// </summary>
private WebParamUsageType _usage_Input_dataGuid = WebParamUsageType.CreateVariable;
private VariableOrValueDataType _dataGuid 	= new VariableOrValueDataType(typeof(string));
	[PropertyEditor( typeof(RadioButtonGroup) )]	
[Category("input params")]
[DisplayName("dataGuid")]
public WebParamUsageType Usage_Input_dataGuid{
get {
return _usage_Input_dataGuid;
}
set {
_usage_Input_dataGuid = value;
this.IsValid(true);
}
}

[Category("inputs")]
[VariableType(typeof(string), false, false)]
[HideIfValueIs("Usage_Input_dataGuid", WebParamUsageType.IgnoreParam)]
public VariableOrValueDataType dataGuid {
get {
return _dataGuid;
}
set {
_dataGuid = value;
this.IsValid(true);
}
}

/// <summary>
/// Same int timeout as the import component, defaulting to 10000 and resolved in Run.
/// </summary>
private VariableOrValueDataType _Timeout = new VariableOrValueDataType( typeof(int), 10000 );
		[Category("Others")]
		[VariableOrValueNotEmptyRule]
		[VariableType( typeof (int), false, false)]
		public VariableOrValueDataType Timeout{
			get { return this._Timeout; }
			set { this._Timeout = value; this.IsValid(true);}
		}

		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl {
			get { return this.overrideDefaultUrl; }
			set { this.overrideDefaultUrl = value;} 
		}
		
		
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof(string) );
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[VariableType( typeof (string), false, false)]
		public VariableOrValueDataType Url {
			get { return this._Url; }
			set { this._Url = value; this.IsValid(true);}
		}

		private bool _canReturnNull = false;
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull {
			get{return _canReturnNull;}
			set{_canReturnNull = value; this.IsValid(true);}
		}

		/// <summary>
		/// The output variable is typed int here, matching the integer reply and the definition in
		/// GetAddedData.
		/// </summary>
		private string _Result = "CheckHelpdeskDataVersionComponentResult";
		[Category("outputs")]
		[StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(int), false, true)]
		public string Result {
			get{return this._Result;}
			set{this._Result = value; this.IsValid(true);}
		}
		#endregion


		/// <summary>
		/// Applies the same empty-value rules to each input in turn, then the URL rule. A single
		/// call can therefore return several reasons.
		/// </summary>
		protected override InvalidReason[] RunValidation() {
			InvalidReasonsList vResult = new InvalidReasonsList();
		
	  bool checkNotEmpty;
			checkNotEmpty = this._dataType.IsFilledIn();
			if ( !checkNotEmpty ) {
			checkNotEmpty = this._usage_Input_dataType != WebParamUsageType.CreateValue;
			if ( !checkNotEmpty ) {
			vResult.Add(new InvalidReason(this, "'dataType' must be filled in", new string[]{"dataType"}));
			}
			else {
			checkNotEmpty = this._usage_Input_dataType != WebParamUsageType.CreateVariable;
			if ( !checkNotEmpty ) {
			vResult.Add(new InvalidReason(this, "'dataType' is empty", BreakLevel.Ignore, new string[]{"dataType"}));
			}
			}
			} //end of if !checkNotEmpty
			// Checked independently of dataType. For example, an empty dataType with CreateValue
			// and an empty dataGuid with CreateVariable give one error and one warning.
			checkNotEmpty = this._dataGuid.IsFilledIn();
			if ( !checkNotEmpty ) {
			checkNotEmpty = this._usage_Input_dataGuid != WebParamUsageType.CreateValue;
			if ( !checkNotEmpty ) {
			vResult.Add(new InvalidReason(this, "'dataGuid' must be filled in", new string[]{"dataGuid"}));
			}
			else {
			checkNotEmpty = this._usage_Input_dataGuid != WebParamUsageType.CreateVariable;
			if ( !checkNotEmpty ) {
			vResult.Add(new InvalidReason(this, "'dataGuid' is empty", BreakLevel.Ignore, new string[]{"dataGuid"}));
			}
			}
			} //end of if !checkNotEmpty
			
			// As in the import component, an empty Url matters only while OverrideDefaultUrl is
			// true.
			checkNotEmpty = !(overrideDefaultUrl) || this._Url.IsFilledIn();
			if ( !checkNotEmpty ) {
				vResult.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Ignore, new string[]{"Url"}));
			}
return vResult.GetInvalidReasons();
		}

		
		/// <summary>
		/// The keys are the field names. Both usage keys and both input keys must match those read
		/// in ReadFromStream.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream) {
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
						stream.AddValue("_usage_Input_dataType", this._usage_Input_dataType);
			stream.AddValue("_dataType", this._dataType);
			stream.AddValue("_usage_Input_dataGuid", this._usage_Input_dataGuid);
			stream.AddValue("_dataGuid", this._dataGuid);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
		}

		/// <summary>
		/// Optional keys fall back to field defaults, so a stream saved without dataGuid entries
		/// restores it as CreateVariable with an empty value.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);
			
			if ( stream.ContainsValue("_Url") ) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if ( stream.ContainsValue("overrideDefaultUrl") ) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout and _Result, like in the import component, are read without a presence
			// check.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
						if ( stream.ContainsValue("_usage_Input_dataType") ){
				this._usage_Input_dataType = (WebParamUsageType)stream.GetValue("_usage_Input_dataType", typeof(WebParamUsageType));
			}
			if ( stream.ContainsValue("_dataType") ){
				this._dataType = (VariableOrValueDataType)stream.GetValue("_dataType", typeof(VariableOrValueDataType));
			}
			if ( stream.ContainsValue("_usage_Input_dataGuid") ){
				this._usage_Input_dataGuid = (WebParamUsageType)stream.GetValue("_usage_Input_dataGuid", typeof(WebParamUsageType));
			}
			if ( stream.ContainsValue("_dataGuid") ){
				this._dataGuid = (VariableOrValueDataType)stream.GetValue("_dataGuid", typeof(VariableOrValueDataType));
			}
			if ( stream.ContainsValue("_canReturnNull") ) this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string)stream.GetValue("_Result", typeof(string));
		}

		/// <summary>
		/// Declares one int variable named by Result, nullable when CanReturnNull is set. An empty
		/// name declares nothing.
		/// </summary>
		public DataDefinition[] GetAddedData() {
			List<DataDefinition> vResult = new List<DataDefinition>();
			if ( (object)Result != null && Result != "" ) {
				vResult.Add(new DataDefinition(Result, typeof(int), false, this.CanReturnNull));
			}
			return vResult.ToArray();
		}

		/// <summary>
		/// Resolves both inputs in order, then follows the same credential, URL and timeout steps
		/// as the import component before calling the service.
		/// </summary>
		public override void Run(IData data) {
			try {
				object dataObj;
				string dataTypeStr;
				string dataGuidStr;
				dataObj = null;
				// Resolved before its usage is checked, like the import component's input.
				dataTypeStr = (string)dataType.GetValue(data) ;
				if (this._usage_Input_dataType != WebParamUsageType.IgnoreParam) {
				 if (this.IsDebugEnabled) {
				if (( (object)dataTypeStr != null )) {
				this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "dataType", typeof(string), dataTypeStr));
				} else {
				this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "dataType", typeof(string)));
				}
								}//end of if(this.IsDebugEnabled)
								} else {
				if (typeof(string).IsValueType) {
				throw new Exception("ValueType webparam cannot be ignored");
				}
				dataTypeStr = (string)dataObj;
				}
				// Handled exactly like dataType. With IgnoreParam, the resolved value is discarded
				// and null is sent.
				dataGuidStr = (string)dataGuid.GetValue(data) ;
				if (this._usage_Input_dataGuid != WebParamUsageType.IgnoreParam) {
				 if (this.IsDebugEnabled) {
				if (( (object)dataGuidStr != null )) {
				this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "dataGuid", typeof(string), dataGuidStr));
				} else {
				this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "dataGuid", typeof(string)));
				}
								}//end of if(this.IsDebugEnabled)
								} else {
				if (typeof(string).IsValueType) {
				throw new Exception("ValueType webparam cannot be ignored");
				}
				// dataObj is still null here, so an ignored dataGuid reaches the service as null.
				dataGuidStr = (string)dataObj;
				}
				// A non-string notification server value becomes null through as instead of
				// throwing.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) {
					this.LogDebug(data, "nsName = " + nsName);
				}
				string urlStr = (string)Url.GetValue(data);
				if (this.IsDebugEnabled) {
					this.LogDebug(data, "overrideDefaultUrl = "+overrideDefaultUrl);
				}
				if (this.IsDebugEnabled) {
					this.LogDebug(data, "Url = " + urlStr);
				}
				int TimeoutInt = (int)Timeout.GetValue(data);
				if (this.IsDebugEnabled) {
					this.LogDebug(data, "Timeout = " + TimeoutInt.ToString());
				}

				// The run cannot proceed without credentials from the token. The exception here
				// goes to the catch block, which logs and rethrows it.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if (securityToken == null) {
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				WebService vWebService = new WebService();
				securityToken.SetAuthentication(vWebService);

				// Same endpoint choice as the import component: a verbatim Url when the override
				// is on, otherwise the helper-built URL.
				if (overrideDefaultUrl) {
					vWebService.Url = urlStr;
				} else {
					vWebService.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(urlStr, nsName);
				}

				vWebService.Timeout = TimeoutInt;
				
				if (this.IsDebugEnabled) {
					this.LogDebug(data, "Actual Url = " + vWebService.Url);
				}
				
				// The arguments are passed in dataType, dataGuid order.
				int result = vWebService.CheckHelpdeskDataVersion(dataTypeStr, dataGuidStr);
				// Stores the int reply under the name in Result, matching the declared variable
				// type.
				data[this.Result] = result;

				if (this.IsDebugEnabled) {
					this.LogDebug(data, "done!");
				}}
			catch ( Exception e ) {
				// Logs the message when error logging is on, then rethrows the same exception
				// unchanged.
				if (this.IsErrorEnabled) {
					this.LogError(data, "Exception at Run method with message :" + e.Message);}
					throw;}}}
}
