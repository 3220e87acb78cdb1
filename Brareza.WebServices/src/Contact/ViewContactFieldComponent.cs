/*
 * Calls the ViewContactField operation of a ContactManagementService web proxy with three string
 * inputs and stores the string reply in a process variable. Each input is kept as a
 * VariableOrValueDataType paired with a WebParamUsageType mode, and most setters call
 * IsValid(true) so the designer re-runs RunValidation after edits. WriteToStream and
 * ReadFromStream persist the same fields under matching string keys, and GetAddedData declares the
 * output variable to the process. At run time Run resolves the inputs, URL and timeout against the
 * process data, needs a security token, makes the call and writes the reply into data[Result].
 */
namespace Brareza.WebServices.Contact {
	using System.Xml.Serialization;
	using System;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using System.ComponentModel;
	using Alvovio.Workflow.Core;
	using LogicBase.Core;
	using LogicBase.Core.Utilities;
	using LogicBase.Core.Utilities.PropertySheets;
	using LogicBase.Core.Data;
	using LogicBase.Core.Data.TypeEditors;
	using LogicBase.Core.PropertySheets;
	using LogicBase.Framework;
	using LogicBase.Brareza.ASDKGenerator;
	using LogicBase.Components.Default.Security;
	using System.Collections.Generic;
	using System.Drawing.Design;
	using LogicBase.Core.Data.DataTypes;
	
	
	/// <summary>
	/// View requested contact field
	/// </summary>
	[ComponentCategoryAttribute("Brareza.Web Services.Contact")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", new string[] {
			"Others"})]
	[PropertyPageJoin("Params Usage", new string[] {
			"input params",
			"output params"})]
	[PropertyPageOrder(new string[] {
			"Configuration",
			"Advanced",
			"Params Usage",
			"Notification Server",
			"Settings"})]
	[PropertyPageJoin("Configuration", new string[] {
			"relative url",
			"headers",
			"inputs",
			"outputs"})]
	[Serializable()]
	public class ViewContactFieldComponent : BaseBrarezaSinglePathWSComponent, IStorable, LogicBase.Core.ISinglePathDataAdded {

		// When true, Run sends the request straight to the resolved Url; when false, the resolved
		// Url and the notification server name both go to ASDKServiceHelper.GetServiceUrl to build
		// the address.
		private bool overrideDefaultUrl;

		// Holds the reply wait in milliseconds; the default of 10000 is ten seconds and is copied
		// to the proxy Timeout in Run.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

		// Usage mode for retrieve, defaulting to HardCoded; IgnoreValue makes Run send null for
		// this input and makes RunValidation skip its emptiness check.
		private WebParamUsageType _usage_Input_retrieve = WebParamUsageType.HardCoded;

		/// <summary>Stored value of <see cref="retrieve" /></summary>
		private VariableOrValueDataType _retrieve = new VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_retrieveBy = WebParamUsageType.HardCoded;

		/// <summary>Stored value of <see cref="retrieveBy" /></summary>
		private VariableOrValueDataType _retrieveBy = new VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_fieldName = WebParamUsageType.HardCoded;

		/// <summary>Stored value of <see cref="fieldName" /></summary>
		private VariableOrValueDataType _fieldName = new VariableOrValueDataType(typeof(string));

		// Starts with no default value; the constructor fills in the service address only in
		// design mode.
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		private bool _canReturnNull = false;

		// Name of the process variable that receives the reply; the StringNotEmptyRule on Result
		// and GetAddedData both depend on it being non-empty.
		private string _Result = "ViewContactFieldComponentResult";
		
		// The default URL is applied only in design mode, so a component created outside the
		// designer keeps whatever Url it was given or read from storage.
		public ViewContactFieldComponent() {
			if (DesignMode.IsInDesignMode) {
				this.Url.DefaultValue = "http://ns.example/brareza/asdk.helpdesk/ContactManagementService.asmx";
			}
		}
		
		/// <summary>Time (in miliseconds) to wait for reply.</summary>
		[CategoryAttribute("Others")]
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(int), false, false)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout {
			get {
				return this._Timeout;
			}
			set {
				this._Timeout = value;
				this.IsValid(true);
			}
		}

		/// <summary>Stored parameter usage of <see cref="retrieve" /></summary>
		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[DisplayName("retrieve")]
		[CategoryAttribute("input params")]
		public LogicBase.Framework.WebParamUsageType Usage_Input_retrieve {
			get {
				return this._usage_Input_retrieve;
			}
			set {
				this._usage_Input_retrieve = value;
				this.IsValid(true);
			}
		}

		/// <summary>Parameter</summary>
		[CategoryAttribute("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_retrieve", WebParamUsageType.IgnoreValue)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType retrieve {
			get {
				return this._retrieve;
			}
			set {
				this._retrieve = value;
				this.IsValid(true);
			}
		}

		/// <summary>Stored parameter usage of <see cref="retrieveBy" /></summary>
		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[CategoryAttribute("input params")]
		[DisplayName("retrieveBy")]
		public LogicBase.Framework.WebParamUsageType Usage_Input_retrieveBy {
			get {
				return this._usage_Input_retrieveBy;
			}
			set {
				this._usage_Input_retrieveBy = value;
				this.IsValid(true);
			}
		}

		/// <summary>Parameter</summary>
		[CategoryAttribute("inputs")]
		[HideIfValueIs("Usage_Input_retrieveBy", WebParamUsageType.IgnoreValue)]
		[VariableType(typeof(string), false, false)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType retrieveBy {
			get {
				return this._retrieveBy;
			}
			set {
				this._retrieveBy = value;
				this.IsValid(true);
			}
		}

		/// <summary>Stored parameter usage of <see cref="fieldName" /></summary>
		[PropertyEditorAttribute(typeof(RadioButtonGroup))]
		[CategoryAttribute("input params")]
		[DisplayName("fieldName")]
		public LogicBase.Framework.WebParamUsageType Usage_Input_fieldName {
			get {
				return this._usage_Input_fieldName;
			}
			set {
				this._usage_Input_fieldName = value;
				this.IsValid(true);
			}
		}

		/// <summary>Parameter</summary>
		[CategoryAttribute("inputs")]
		[HideIfValueIs("Usage_Input_fieldName", WebParamUsageType.IgnoreValue)]
		[VariableType(typeof(string), false, false)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType fieldName {
			get {
				return this._fieldName;
			}
			set {
				this._fieldName = value;
				this.IsValid(true);
			}
		}

		// PropertyIndex 0 places this flag above Url in the "relative url" page, and Url is hidden
		// while the flag is false.
		[PropertyIndex(0)]
		[DefaultValue(false)]
		[CategoryAttribute("relative url")]
		public bool OverrideDefaultUrl {
			get {
				return this.overrideDefaultUrl;
			}
			set {
				this.overrideDefaultUrl = value;
			}
		}
		
		// Hidden when OverrideDefaultUrl is false, but Run still resolves and passes its value to
		// GetServiceUrl in that case.
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		[CategoryAttribute("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url {
			get {
				return this._Url;
			}
			set {
				this._Url = value;
				this.IsValid(true);
			}
		}

		// When false, a null reply from the service makes Run throw; the same flag is passed to
		// the DataDefinition built in GetAddedData.
		[PropertyIndex(0)]
		[CategoryAttribute("outputs")]
		public bool CanReturnNull {
			get {
				return this._canReturnNull;
			}
			set {
				this._canReturnNull = value;
				this.IsValid(true);
			}
		}

		/// <summary>Store variable for output parameter</summary>
		[StringNotEmptyRule()]
		[CategoryAttribute("outputs")]
		[VariableType(typeof(string), false, true)]
		[EditorAttribute(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string Result {
			get {
				return this._Result;
			}
			set {
				this._Result = value;
				this.IsValid(true);
			}
		}
		
		// Each input is checked the same way: a filled-in value passes; an empty one is an error
		// under FromVariable, a warning under HardCoded, and no reason at all under IgnoreValue.
		// For example, an empty retrieveBy with FromVariable adds "'retrieveBy' must be filled in"
		// without a break level, while the same empty value with HardCoded adds only a warning.
		protected override InvalidReason[] RunValidation() {
			InvalidReasonsList invalid_list = new InvalidReasonsList();
			#region validation of Usage of Properties
			// Reused for each check in turn, first for the value test and then for the usage-mode
			// comparisons.
			bool isFilledIn;
			isFilledIn = this._retrieve.IsFilledIn();
			if (isFilledIn == false) {
				isFilledIn = (this._usage_Input_retrieve == WebParamUsageType.FromVariable);
				if (isFilledIn != false) {
					invalid_list.Add(new InvalidReason(this, "\'retrieve\' must be filled in", new string[] {
									"retrieve"}));
				}
				else {
					isFilledIn = (this._usage_Input_retrieve == WebParamUsageType.HardCoded);
					if (isFilledIn != false) {
						invalid_list.Add(new InvalidReason(this, "\'retrieve\' is empty", BreakLevel.Warning, new string[] {
										"retrieve"}));
					}
				}
			}
			isFilledIn = this._retrieveBy.IsFilledIn();
			if (isFilledIn == false) {
				isFilledIn = (this._usage_Input_retrieveBy == WebParamUsageType.FromVariable);
				if (isFilledIn != false) {
					invalid_list.Add(new InvalidReason(this, "\'retrieveBy\' must be filled in", new string[] {
									"retrieveBy"}));
				}
				else {
					isFilledIn = (this._usage_Input_retrieveBy == WebParamUsageType.HardCoded);
					if (isFilledIn != false) {
						invalid_list.Add(new InvalidReason(this, "\'retrieveBy\' is empty", BreakLevel.Warning, new string[] {
										"retrieveBy"}));
					}
				}
			}
			isFilledIn = this._fieldName.IsFilledIn();
			if (isFilledIn == false) {
				isFilledIn = (this._usage_Input_fieldName == WebParamUsageType.FromVariable);
				if (isFilledIn != false) {
					invalid_list.Add(new InvalidReason(this, "\'fieldName\' must be filled in", new string[] {
									"fieldName"}));
				}
				else {
					isFilledIn = (this._usage_Input_fieldName == WebParamUsageType.HardCoded);
					if (isFilledIn != false) {
						invalid_list.Add(new InvalidReason(this, "\'fieldName\' is empty", BreakLevel.Warning, new string[] {
										"fieldName"}));
					}
				}
			}
			// True when OverrideDefaultUrl is off or Url has a value, so with override on and Url
			// empty the result is false and a warning is added; with override off an empty Url is
			// accepted.
			isFilledIn = ((this.overrideDefaultUrl == false) || this._Url.IsFilledIn());
			if (isFilledIn == false) {
				invalid_list.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.Warning, new string[] {
								"Url"}));
			}
			#endregion
			// An empty array means the component has no validation reasons.
			return invalid_list.GetInvalidReasons();
		}
		
		#region Storing Methods
		// The base state is written first, then each field under a key; these keys must match the
		// names ReadFromStream looks up, or stored values will not be restored.
		public override void WriteToStream(ObjectWriteStream stream) {
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			// WebParam-s
			stream.AddValue("_usage_Input_retrieve", this._usage_Input_retrieve);
			stream.AddValue("_retrieve", this._retrieve);
			stream.AddValue("_usage_Input_retrieveBy", this._usage_Input_retrieveBy);
			stream.AddValue("_retrieveBy", this._retrieveBy);
			stream.AddValue("_usage_Input_fieldName", this._usage_Input_fieldName);
			stream.AddValue("_fieldName", this._fieldName);
		}
		
		// Reads the base state first, then each field; most reads are guarded by ContainsValue so
		// that a stream without a key leaves the field at its initializer value.
		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);
			bool stored;
			stored = stream.ContainsValue("_Url");
			if (stored != false) {
				this._Url = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
			}
			// Others
			stored = stream.ContainsValue("overrideDefaultUrl");
			if (stored != false) {
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			// Unlike most fields, _Timeout and _Result are read without a ContainsValue check, so
			// the stream is expected to carry both keys.
			this._Timeout = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
			stored = stream.ContainsValue("_canReturnNull");
			if (stored != false) {
				// Uses GetBoolean, while overrideDefaultUrl above is read through GetValue<bool>.
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
			// WebParam-s
			stored = stream.ContainsValue("_usage_Input_retrieve");
			if (stored != false) {
				this._usage_Input_retrieve = ((WebParamUsageType)(stream.GetValue("_usage_Input_retrieve", typeof(WebParamUsageType))));
			}
			stored = stream.ContainsValue("_retrieve");
			if (stored != false) {
				this._retrieve = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_retrieve", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
			}
			stored = stream.ContainsValue("_usage_Input_retrieveBy");
			if (stored != false) {
				this._usage_Input_retrieveBy = ((WebParamUsageType)(stream.GetValue("_usage_Input_retrieveBy", typeof(WebParamUsageType))));
			}
			stored = stream.ContainsValue("_retrieveBy");
			if (stored != false) {
				this._retrieveBy = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_retrieveBy", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
			}
			stored = stream.ContainsValue("_usage_Input_fieldName");
			if (stored != false) {
				this._usage_Input_fieldName = ((WebParamUsageType)(stream.GetValue("_usage_Input_fieldName", typeof(WebParamUsageType))));
			}
			stored = stream.ContainsValue("_fieldName");
			if (stored != false) {
				this._fieldName = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_fieldName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
			}
		}
		#endregion
		
		// Declares the output variable named by Result as a string, nullable according to
		// CanReturnNull; when Result is null or empty the returned array is empty, so no variable
		// is added.
		public DataDefinition[] GetAddedData() {
			List<DataDefinition> dataDef = new List<DataDefinition>();
			if (((Result != null) 
						&& (Result != ""))) {
				dataDef.Add(new DataDefinition(Result, typeof(string), false, CanReturnNull));
			}
			return dataDef.ToArray();
		}
		
		#region Run Methods
		// Any exception thrown inside is logged by the catch block below and then rethrown to the
		// caller.
		public override void Run(LogicBase.Core.Data.IData data) {
			try  {
				object nullObj = null;
				// The value is resolved from the process data before the usage mode is checked, so
				// resolution happens even when the input is later ignored.
				string paramRetrieve = ((string)(this.retrieve.GetValue(data)));
				// In any mode other than IgnoreValue the resolved value is kept and, with debug
				// logging on, written to the log with an explicit message when it is null.
				if ((_usage_Input_retrieve != WebParamUsageType.IgnoreValue)) {
					if (IsDebugEnabled) {
						if ((paramRetrieve != null)) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "retrieve", typeof(string), paramRetrieve));
						}
						else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "retrieve", typeof(string)));
						}
					}
				}
				else {
					// simply force WebMethodParam value to null whatever is there
					if (typeof(string).IsValueType) {
						throw new Exception("ValueType webparam cannot be ignored");
					}
					// Because string is a reference type, the value-type check above is false and
					// this null assignment is what runs for an ignored input.
					paramRetrieve = ((string)(nullObj));
				}
				// Same resolve, log or null-out sequence as retrieve, using the retrieveBy usage
				// mode.
				string paramRetrieveBy = ((string)(this.retrieveBy.GetValue(data)));
				if ((_usage_Input_retrieveBy != WebParamUsageType.IgnoreValue)) {
					if (IsDebugEnabled) {
						if ((paramRetrieveBy != null)) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "retrieveBy", typeof(string), paramRetrieveBy));
						}
						else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "retrieveBy", typeof(string)));
						}
					}
				}
				else {
					// simply force WebMethodParam value to null whatever is there
					if (typeof(string).IsValueType) {
						throw new Exception("ValueType webparam cannot be ignored");
					}
					paramRetrieveBy = ((string)(nullObj));
				}
				// Same sequence again for fieldName and its own usage mode.
				string paramFieldName = ((string)(this.fieldName.GetValue(data)));
				if ((_usage_Input_fieldName != WebParamUsageType.IgnoreValue)) {
					if (IsDebugEnabled) {
						if ((paramFieldName != null)) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "fieldName", typeof(string), paramFieldName));
						}
						else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "fieldName", typeof(string)));
						}
					}
				}
				else {
					// simply force WebMethodParam value to null whatever is there
					if (typeof(string).IsValueType) {
						throw new Exception("ValueType webparam cannot be ignored");
					}
					paramFieldName = ((string)(nullObj));
				}
				// The as cast yields null when the resolved value is not a string, and that null
				// is then passed to GetServiceUrl when the URL is not overridden.
				string nsName = (this.NotificationServerName.GetValue(data) as string);
				if (IsDebugEnabled) {
					LogDebug(data, ("nsName = " + nsName));
				}
				// Resolved in both URL modes; it is either used directly or combined with nsName
				// below.
				string urlLocationAtThisBE = ((string)(this.Url.GetValue(data)));
				if (IsDebugEnabled) {
					LogDebug(data, ("overrideDefaultUrl = " + overrideDefaultUrl));
				}
				if (IsDebugEnabled) {
					LogDebug(data, ("Url = " + urlLocationAtThisBE));
				}
				// A direct cast, so a resolved value that is not a boxed int throws here and
				// reaches the catch block.
				int timeout = ((int)(this.Timeout.GetValue(data)));
				if (IsDebugEnabled) {
					LogDebug(data, ("Timeout = " + timeout));
				}
				// The token comes from the process data; without one the call cannot be
				// authenticated, so Run throws before creating the proxy.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if ((securityToken == null)) {
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notifica" +
							"tion Server.");
				}
				// Authentication is applied right after the proxy is created, and the URL and
				// timeout are set next, all before ViewContactField is invoked.
				ContactManagementService webMethodObj = new ContactManagementService();
				securityToken.SetAuthentication(webMethodObj);
				// Override on uses the resolved Url as the final address; override off builds it
				// from Url and the notification server name.
				if (overrideDefaultUrl) {
					webMethodObj.Url = urlLocationAtThisBE;
				}
				else {
					webMethodObj.Url = ASDKServiceHelper.GetServiceUrl(urlLocationAtThisBE, nsName);
				}
				webMethodObj.Timeout = timeout;
				if (IsDebugEnabled) {
					LogDebug(data, ("Actual Url = " + webMethodObj.Url));
				}
				// All three inputs are passed positionally, and any of them is null when its usage
				// mode is IgnoreValue.
				string impliedResultObj = webMethodObj.ViewContactField(paramRetrieve, paramRetrieveBy, paramFieldName);
				// A non-null reply is stored under the variable named by Result; a null reply is
				// either rejected or, when CanReturnNull is true, leaves that variable unchanged.
				if ((impliedResultObj != null)) {
					data[this.Result] = impliedResultObj;
				}
				else {
					if ((this.CanReturnNull == false)) {
						// The error is logged here and again by the outer catch, since it is
						// thrown inside the same try block.
						Exception ex = new System.Exception("Null return is not allowed");
						if (IsErrorEnabled) {
							LogError(data, ex);
						}
						throw ex;
					}
				}
				if (IsDebugEnabled) {
					LogDebug(data, "done!");
				}
			}
			catch (Exception ex) {
				if (IsErrorEnabled) {
					LogError(data, ("Exception at Run method with message :" + ex.Message));
				}
				// A bare throw rethrows the original exception with its stack trace, so callers
				// see the real failure after it is logged.
				throw;
			}
		}
		#endregion
	}
}
