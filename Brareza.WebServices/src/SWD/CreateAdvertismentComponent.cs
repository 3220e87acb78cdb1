/*
 * Creates an advertisement through a remote software-management web service and stores the
 * returned SWDItemDetails in a process variable, as a configurable workflow component. The
 * designer sets twelve call inputs, each held as a pair: a usage setting and a variable-or-value
 * holder. It also sets the endpoint URL, a timeout, the result variable name and null handling,
 * and every setter except OverrideDefaultUrl's re-runs validation through IsValid(true).
 * WriteToStream and ReadFromStream persist all of these under string keys. RunValidation turns
 * empty inputs into reasons according to their usage, and GetAddedData declares the result
 * variable to later steps. Run resolves each input against the process data, gets a security
 * token, points a service proxy at an explicit or derived URL, makes the call and writes the
 * result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services.Protocols;

using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using LogicBase.Components.Default.Security;

using Alvovio.Workflow.Core;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.SWD {
	/// <summary>
	/// The PropertyPageJoin attributes gather the Category names used on the properties below into
	/// tabs. 'relative url', 'headers', 'inputs' and 'outputs' go to Configuration, the usage radio
	/// groups ('input params') go to Params Usage, and 'Others', which holds Timeout, goes to
	/// Advanced. PropertyPageOrder fixes the order in which those tabs appear.
	/// </summary>
	[Serializable]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Advanced", "Others")]

	[ComponentCategory("Brareza.Web Services.SWD")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class CreateAdvertismentComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded {
		/// <summary>
		/// The URL default is set only when the component is built inside the designer. Instances
		/// created at run time keep the field initializer or whatever ReadFromStream later loads.
		/// </summary>
		public CreateAdvertismentComponent() {
			if (DesignMode.IsInDesignMode) {
				this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
			}
		}

		#region generate properties

		/// <summary>
		/// Defaults to the int 10000 and is passed unchanged to the proxy's Timeout in Run.
		/// VariableOrValueNotEmptyRule makes it a required setting. ReadFromStream reads this key
		/// without a ContainsValue check.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		[VariableType(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule]
		[Category("Others")]
		public VariableOrValueDataType Timeout {
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}

		/// <summary>
		/// Each input has a usage field like this one, starting at default_value. The usage picks
		/// the validation severity in RunValidation and the ignore branch in Run. For example,
		/// value makes an empty advertisementName a hard validation reason, and ignore hides the
		/// input and passes null to the service.
		/// </summary>
		private WebParamUsageType _usage_Input_advertisementName = WebParamUsageType.default_value;
		[DisplayName("advertisementName")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_advertisementName {
			get { return _usage_Input_advertisementName; }
			set { _usage_Input_advertisementName = value; IsValid(true); }
		}

		/// <summary>
		/// Holds either a literal string or a process variable reference, and is resolved per run
		/// through GetValue(data). HideIfValueIs hides it in the editor while its usage is ignore.
		/// </summary>
		private VariableOrValueDataType _advertisementName = new VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_advertisementName", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType advertisementName {
			get { return _advertisementName; }
			set { _advertisementName = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.default_value;
		[DisplayName("folderGuid")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_folderGuid {
			get { return _usage_Input_folderGuid; }
			set { _usage_Input_folderGuid = value; IsValid(true); }
		}

		/// <summary>
		/// Typed as Guid, so Run casts whatever GetValue returns straight to Guid before checking
		/// the usage.
		/// </summary>
		private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(Guid));
		[VariableType(typeof(Guid), false, false)]
		[HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType folderGuid {
			get { return _folderGuid; }
			set { _folderGuid = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_programGuid = WebParamUsageType.default_value;
		[DisplayName("programGuid")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_programGuid {
			get { return _usage_Input_programGuid; }
			set { _usage_Input_programGuid = value; IsValid(true); }
		}

		/// <summary>
		/// Same Guid handling as folderGuid. It is the third positional argument of the service
		/// call.
		/// </summary>
		private VariableOrValueDataType _programGuid = new VariableOrValueDataType(typeof(Guid));
		[VariableType(typeof(Guid), false, false)]
		[HideIfValueIs("Usage_Input_programGuid", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType programGuid {
			get { return _programGuid; }
			set { _programGuid = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_appliesToCollectionGuids = WebParamUsageType.default_value;
		[DisplayName("appliesToCollectionGuids")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_appliesToCollectionGuids {
			get { return _usage_Input_appliesToCollectionGuids; }
			set { _usage_Input_appliesToCollectionGuids = value; IsValid(true); }
		}

		/// <summary>
		/// This is a single string, not a collection. Run hands it to the service exactly as
		/// resolved, with no splitting or parsing here.
		/// </summary>
		private VariableOrValueDataType _appliesToCollectionGuids = new VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_appliesToCollectionGuids", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType appliesToCollectionGuids {
			get { return _appliesToCollectionGuids; }
			set { _appliesToCollectionGuids = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_allowIndependentExecution = WebParamUsageType.default_value;
		[DisplayName("allowIndependentExecution")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_allowIndependentExecution {
			get { return _usage_Input_allowIndependentExecution; }
			set { _usage_Input_allowIndependentExecution = value; IsValid(true); }
		}

		/// <summary>
		/// One of three bool inputs (with requiresUserActivation and notifyWhenAvailable, plus
		/// notifyBeforeExecution). Their positions in the service call are their only distinction,
		/// so keep the argument order in Run in step with them.
		/// </summary>
		private VariableOrValueDataType _allowIndependentExecution = new VariableOrValueDataType(typeof(bool));
		[VariableType(typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_allowIndependentExecution", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType allowIndependentExecution {
			get { return _allowIndependentExecution; }
			set { _allowIndependentExecution = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_clientScheduleXml = WebParamUsageType.default_value;
		[DisplayName("clientScheduleXml")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_clientScheduleXml {
			get { return _usage_Input_clientScheduleXml; }
			set { _usage_Input_clientScheduleXml = value; IsValid(true); }
		}

		/// <summary>
		/// Passed to the service as a raw string. This component does no XML parsing or checking of
		/// it.
		/// </summary>
		private VariableOrValueDataType _clientScheduleXml = new VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_clientScheduleXml", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType clientScheduleXml {
			get { return _clientScheduleXml; }
			set { _clientScheduleXml = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_requiresUserActivation = WebParamUsageType.default_value;
		[DisplayName("requiresUserActivation")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_requiresUserActivation {
			get { return _usage_Input_requiresUserActivation; }
			set { _usage_Input_requiresUserActivation = value; IsValid(true); }
		}

		private VariableOrValueDataType _requiresUserActivation = new VariableOrValueDataType(typeof(bool));
		[VariableType(typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_requiresUserActivation", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType requiresUserActivation {
			get { return _requiresUserActivation; }
			set { _requiresUserActivation = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_notifyWhenAvailable = WebParamUsageType.default_value;
		[DisplayName("notifyWhenAvailable")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_notifyWhenAvailable {
			get { return _usage_Input_notifyWhenAvailable; }
			set { _usage_Input_notifyWhenAvailable = value; IsValid(true); }
		}

		private VariableOrValueDataType _notifyWhenAvailable = new VariableOrValueDataType(typeof(bool));
		[VariableType(typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_notifyWhenAvailable", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType notifyWhenAvailable {
			get { return _notifyWhenAvailable; }
			set { _notifyWhenAvailable = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_notifyBeforeExecution = WebParamUsageType.default_value;
		[DisplayName("notifyBeforeExecution")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_notifyBeforeExecution {
			get { return _usage_Input_notifyBeforeExecution; }
			set { _usage_Input_notifyBeforeExecution = value; IsValid(true); }
		}

		private VariableOrValueDataType _notifyBeforeExecution = new VariableOrValueDataType(typeof(bool));
		[VariableType(typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_notifyBeforeExecution", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType notifyBeforeExecution {
			get { return _notifyBeforeExecution; }
			set { _notifyBeforeExecution = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_maximumExecutionDeferral = WebParamUsageType.default_value;
		[DisplayName("maximumExecutionDeferral")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_maximumExecutionDeferral {
			get { return _usage_Input_maximumExecutionDeferral; }
			set { _usage_Input_maximumExecutionDeferral = value; IsValid(true); }
		}

		/// <summary>
		/// Resolved as an int in Run and passed as the tenth argument of the service call.
		/// </summary>
		private VariableOrValueDataType _maximumExecutionDeferral = new VariableOrValueDataType(typeof(int));
		[VariableType(typeof(int), false, false)]
		[HideIfValueIs("Usage_Input_maximumExecutionDeferral", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType maximumExecutionDeferral {
			get { return _maximumExecutionDeferral; }
			set { _maximumExecutionDeferral = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_displayName = WebParamUsageType.default_value;
		[DisplayName("displayName")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_displayName {
			get { return _usage_Input_displayName; }
			set { _usage_Input_displayName = value; IsValid(true); }
		}

		/// <summary>
		/// This displayName is a service input. It is separate from the DisplayName attributes,
		/// which label the usage radio groups in the editor.
		/// </summary>
		private VariableOrValueDataType _displayName = new VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_displayName", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType displayName {
			get { return _displayName; }
			set { _displayName = value; IsValid(true); }
		}

		private WebParamUsageType _usage_Input_displayDescription = WebParamUsageType.default_value;
		[DisplayName("displayDescription")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_displayDescription {
			get { return _usage_Input_displayDescription; }
			set { _usage_Input_displayDescription = value; IsValid(true); }
		}

		private VariableOrValueDataType _displayDescription = new VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_displayDescription", WebParamUsageType.ignore)]
		[Category("inputs")]
		public VariableOrValueDataType displayDescription {
			get { return _displayDescription; }
			set { _displayDescription = value; IsValid(true); }
		}


		/// <summary>
		/// Writes base state first, then each field under a fixed key. The keys form the contract
		/// with ReadFromStream: renaming one here without changing the matching read leaves that
		/// field at its initializer when saved components are loaded. Each input's usage is written
		/// next to its value holder so that both restore together.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream) {
			base.WriteToStream(stream);
			// Url and overrideDefaultUrl are written here too, though their properties sit outside
			// the generated region, so a new persisted field must be added both here and in
			// ReadFromStream.
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_advertisementName", _usage_Input_advertisementName);
			stream.AddValue("_advertisementName", _advertisementName);
			stream.AddValue("_usage_Input_folderGuid", _usage_Input_folderGuid);
			stream.AddValue("_folderGuid", _folderGuid);
			stream.AddValue("_usage_Input_programGuid", _usage_Input_programGuid);
			stream.AddValue("_programGuid", _programGuid);
			stream.AddValue("_usage_Input_appliesToCollectionGuids", _usage_Input_appliesToCollectionGuids);
			stream.AddValue("_appliesToCollectionGuids", _appliesToCollectionGuids);
			stream.AddValue("_usage_Input_allowIndependentExecution", _usage_Input_allowIndependentExecution);
			stream.AddValue("_allowIndependentExecution", _allowIndependentExecution);
			stream.AddValue("_usage_Input_clientScheduleXml", _usage_Input_clientScheduleXml);
			stream.AddValue("_clientScheduleXml", _clientScheduleXml);
			stream.AddValue("_usage_Input_requiresUserActivation", _usage_Input_requiresUserActivation);
			stream.AddValue("_requiresUserActivation", _requiresUserActivation);
			stream.AddValue("_usage_Input_notifyWhenAvailable", _usage_Input_notifyWhenAvailable);
			stream.AddValue("_notifyWhenAvailable", _notifyWhenAvailable);
			stream.AddValue("_usage_Input_notifyBeforeExecution", _usage_Input_notifyBeforeExecution);
			stream.AddValue("_notifyBeforeExecution", _notifyBeforeExecution);
			stream.AddValue("_usage_Input_maximumExecutionDeferral", _usage_Input_maximumExecutionDeferral);
			stream.AddValue("_maximumExecutionDeferral", _maximumExecutionDeferral);
			stream.AddValue("_usage_Input_displayName", _usage_Input_displayName);
			stream.AddValue("_displayName", _displayName);
			stream.AddValue("_usage_Input_displayDescription", _usage_Input_displayDescription);
			stream.AddValue("_displayDescription", _displayDescription);
		}

		/// <summary>
		/// Reads base state first, mirroring WriteToStream. Most keys are guarded by ContainsValue,
		/// so a stream without a key leaves that field at its declared initializer. For example, a
		/// stream with no _usage_Input_folderGuid keeps default_value.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout and _Result are read without a ContainsValue guard, so every stream this
			// method reads is expected to carry both keys.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			// Each usage and value pair is restored independently, so a stream can restore the
			// value while the usage keeps its default, or the reverse.
			if (stream.ContainsValue("_usage_Input_advertisementName")) {
				_usage_Input_advertisementName = (WebParamUsageType)stream.GetValue("_usage_Input_advertisementName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_advertisementName")) {
				_advertisementName = (VariableOrValueDataType)stream.GetValue("_advertisementName", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_folderGuid")) {
				_usage_Input_folderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_folderGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_folderGuid")) {
				_folderGuid = (VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_programGuid")) {
				_usage_Input_programGuid = (WebParamUsageType)stream.GetValue("_usage_Input_programGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_programGuid")) {
				_programGuid = (VariableOrValueDataType)stream.GetValue("_programGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_appliesToCollectionGuids")) {
				_usage_Input_appliesToCollectionGuids = (WebParamUsageType)stream.GetValue("_usage_Input_appliesToCollectionGuids", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_appliesToCollectionGuids")) {
				_appliesToCollectionGuids = (VariableOrValueDataType)stream.GetValue("_appliesToCollectionGuids", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_allowIndependentExecution")) {
				_usage_Input_allowIndependentExecution = (WebParamUsageType)stream.GetValue("_usage_Input_allowIndependentExecution", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_allowIndependentExecution")) {
				_allowIndependentExecution = (VariableOrValueDataType)stream.GetValue("_allowIndependentExecution", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_clientScheduleXml")) {
				_usage_Input_clientScheduleXml = (WebParamUsageType)stream.GetValue("_usage_Input_clientScheduleXml", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_clientScheduleXml")) {
				_clientScheduleXml = (VariableOrValueDataType)stream.GetValue("_clientScheduleXml", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_requiresUserActivation")) {
				_usage_Input_requiresUserActivation = (WebParamUsageType)stream.GetValue("_usage_Input_requiresUserActivation", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_requiresUserActivation")) {
				_requiresUserActivation = (VariableOrValueDataType)stream.GetValue("_requiresUserActivation", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_notifyWhenAvailable")) {
				_usage_Input_notifyWhenAvailable = (WebParamUsageType)stream.GetValue("_usage_Input_notifyWhenAvailable", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_notifyWhenAvailable")) {
				_notifyWhenAvailable = (VariableOrValueDataType)stream.GetValue("_notifyWhenAvailable", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_notifyBeforeExecution")) {
				_usage_Input_notifyBeforeExecution = (WebParamUsageType)stream.GetValue("_usage_Input_notifyBeforeExecution", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_notifyBeforeExecution")) {
				_notifyBeforeExecution = (VariableOrValueDataType)stream.GetValue("_notifyBeforeExecution", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_maximumExecutionDeferral")) {
				_usage_Input_maximumExecutionDeferral = (WebParamUsageType)stream.GetValue("_usage_Input_maximumExecutionDeferral", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_maximumExecutionDeferral")) {
				_maximumExecutionDeferral = (VariableOrValueDataType)stream.GetValue("_maximumExecutionDeferral", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_displayName")) {
				_usage_Input_displayName = (WebParamUsageType)stream.GetValue("_usage_Input_displayName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_displayName")) {
				_displayName = (VariableOrValueDataType)stream.GetValue("_displayName", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_displayDescription")) {
				_usage_Input_displayDescription = (WebParamUsageType)stream.GetValue("_usage_Input_displayDescription", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_displayDescription")) {
				_displayDescription = (VariableOrValueDataType)stream.GetValue("_displayDescription", typeof(VariableOrValueDataType));
			}

		}
		#endregion

		/// <summary>
		/// Chooses how Run builds the endpoint. When true, the resolved Url is used verbatim. When
		/// false, Url and the notification server name go to ASDKServiceHelper.GetServiceUrl.
		/// </summary>
		bool overrideDefaultUrl = false;
		[DefaultValue(false)]
		[PropertyIndex(0)]
		[Category("relative url")]
		public bool OverrideDefaultUrl {
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

		/// <summary>
		/// Hidden in the editor while OverrideDefaultUrl is false. Run still resolves it in both
		/// modes and passes it to ASDKServiceHelper.GetServiceUrl when not overriding.
		/// </summary>
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string), false, false)]
		[PropertyIndex(1)]
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url {
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}

		/// <summary>
		/// Affects two places: GetAddedData declares the result variable with this nullability
		/// flag, and Run throws on a null service result unless it is true.
		/// </summary>
		bool _canReturnNull = false;
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull {
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}

		/// <summary>
		/// Name of the process variable that receives the SWDItemDetails result. StringNotEmptyRule
		/// requires a name, and GetAddedData declares nothing when it is null or empty.
		/// </summary>
		string _Result = @"CreateAdvertismentComponentResult";
		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(SWDItemDetails), false, true)]
		[StringNotEmptyRule]
		public string Result {
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}

		/// <summary>
		/// Checks every input with the same three-way rule when it is not filled in. Usage value
		/// adds a reason with no explicit break level, default_value adds one with BreakLevel.None,
		/// and ignore adds nothing. Filled-in inputs never produce a reason, whatever their usage.
		/// A last check covers Url only when overriding.
		/// </summary>
		protected override InvalidReason [] RunValidation() {
			InvalidReasonsList reasons = new InvalidReasonsList();
			// Example: an empty advertisementName with usage value yields "'advertisementName'
			// must be filled in". The same empty input with default_value yields
			// "'advertisementName' is empty" at BreakLevel.None.
			if(!_advertisementName.IsFilledIn()) {
					if(_usage_Input_advertisementName == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'advertisementName' must be filled in", "advertisementName" ));
					} else if(_usage_Input_advertisementName == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'advertisementName' is empty", BreakLevel.None, "advertisementName" ));
					}
			}
			if(!_folderGuid.IsFilledIn()) {
					if(_usage_Input_folderGuid == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'folderGuid' must be filled in", "folderGuid" ));
					} else if(_usage_Input_folderGuid == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.None, "folderGuid" ));
					}
			}
			if(!_programGuid.IsFilledIn()) {
					if(_usage_Input_programGuid == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'programGuid' must be filled in", "programGuid" ));
					} else if(_usage_Input_programGuid == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'programGuid' is empty", BreakLevel.None, "programGuid" ));
					}
			}
			if(!_appliesToCollectionGuids.IsFilledIn()) {
					if(_usage_Input_appliesToCollectionGuids == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'appliesToCollectionGuids' must be filled in", "appliesToCollectionGuids" ));
					} else if(_usage_Input_appliesToCollectionGuids == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'appliesToCollectionGuids' is empty", BreakLevel.None, "appliesToCollectionGuids" ));
					}
			}
			if(!_allowIndependentExecution.IsFilledIn()) {
					if(_usage_Input_allowIndependentExecution == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'allowIndependentExecution' must be filled in", "allowIndependentExecution" ));
					} else if(_usage_Input_allowIndependentExecution == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'allowIndependentExecution' is empty", BreakLevel.None, "allowIndependentExecution" ));
					}
			}
			if(!_clientScheduleXml.IsFilledIn()) {
					if(_usage_Input_clientScheduleXml == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'clientScheduleXml' must be filled in", "clientScheduleXml" ));
					} else if(_usage_Input_clientScheduleXml == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'clientScheduleXml' is empty", BreakLevel.None, "clientScheduleXml" ));
					}
			}
			if(!_requiresUserActivation.IsFilledIn()) {
					if(_usage_Input_requiresUserActivation == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'requiresUserActivation' must be filled in", "requiresUserActivation" ));
					} else if(_usage_Input_requiresUserActivation == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'requiresUserActivation' is empty", BreakLevel.None, "requiresUserActivation" ));
					}
			}
			if(!_notifyWhenAvailable.IsFilledIn()) {
					if(_usage_Input_notifyWhenAvailable == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'notifyWhenAvailable' must be filled in", "notifyWhenAvailable" ));
					} else if(_usage_Input_notifyWhenAvailable == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'notifyWhenAvailable' is empty", BreakLevel.None, "notifyWhenAvailable" ));
					}
			}
			if(!_notifyBeforeExecution.IsFilledIn()) {
					if(_usage_Input_notifyBeforeExecution == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'notifyBeforeExecution' must be filled in", "notifyBeforeExecution" ));
					} else if(_usage_Input_notifyBeforeExecution == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'notifyBeforeExecution' is empty", BreakLevel.None, "notifyBeforeExecution" ));
					}
			}
			if(!_maximumExecutionDeferral.IsFilledIn()) {
					if(_usage_Input_maximumExecutionDeferral == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'maximumExecutionDeferral' must be filled in", "maximumExecutionDeferral" ));
					} else if(_usage_Input_maximumExecutionDeferral == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'maximumExecutionDeferral' is empty", BreakLevel.None, "maximumExecutionDeferral" ));
					}
			}
			if(!_displayName.IsFilledIn()) {
					if(_usage_Input_displayName == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'displayName' must be filled in", "displayName" ));
					} else if(_usage_Input_displayName == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'displayName' is empty", BreakLevel.None, "displayName" ));
					}
			}
			if(!_displayDescription.IsFilledIn()) {
					if(_usage_Input_displayDescription == WebParamUsageType.value) {
						reasons.Add(new InvalidReason(this, "'displayDescription' must be filled in", "displayDescription" ));
					} else if(_usage_Input_displayDescription == WebParamUsageType.default_value) {
						reasons.Add(new InvalidReason(this, "'displayDescription' is empty", BreakLevel.None, "displayDescription" ));
					}
			}
			// Url is checked only when OverrideDefaultUrl is true, because in the other mode it
			// only feeds the URL helper. This reason is raised at BreakLevel.None.
			if(overrideDefaultUrl && !_Url.IsFilledIn() ) {
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url" ));
			}
			// Returns all collected reasons, so one validation run can report several inputs at
			// once.
			return reasons.GetInvalidReasons();
		}

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Tells the workflow which variable this component adds: one DataDefinition named by
		/// Result, typed SWDItemDetails, nullable per CanReturnNull. A null or empty Result returns
		/// an empty array.
		/// </summary>
		public DataDefinition[] GetAddedData() {
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();
			if(Result != null && Result != "" ) {
				dataDefinitions.Add(new DataDefinition(Result, typeof(SWDItemDetails), false, CanReturnNull));
			}
			return dataDefinitions.ToArray();
		}

		#endregion

		/// <summary>
		/// Resolves the inputs in a fixed order, applying each one's usage setting, then resolves
		/// the server name, URL and timeout. It needs a security token to authenticate the proxy,
		/// then calls CreateAdvertisment and stores or rejects the result. Any exception is logged
		/// and rethrown, so the workflow sees the original failure.
		/// </summary>
		public override void Run(IData data) {
			try {
				// Shared null source for inputs whose usage is ignore. Only the string inputs can
				// actually receive it, because the value-typed inputs throw first.
				object unspecified = null;
				// GetValue runs before the usage check, so even an ignored input is resolved
				// against the process data.
				string advertisementName = (string)this.advertisementName.GetValue(data);
				// The ignore rule depends on the parameter's type. For string, IsValueType is
				// false and the argument becomes null. For Guid, bool and int it is true, so
				// choosing ignore for those inputs makes Run throw "ValueType webparam cannot be
				// ignored".
				if(_usage_Input_advertisementName == WebParamUsageType.ignore) {
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					advertisementName = (string)unspecified;
				} else {
					// Debug logging for string inputs branches on null so that a null value is
					// reported as NULL rather than as an empty formatted value.
					if (IsDebugEnabled) {
						if( advertisementName != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "advertisementName", typeof(string), advertisementName));
						} else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "advertisementName", typeof(string)));
						}
					}
				}
				// Guid, bool and int inputs are logged without a null branch, because their locals
				// are value types.
				Guid folderGuid = (Guid)this.folderGuid.GetValue(data);
				if(_usage_Input_folderGuid == WebParamUsageType.ignore) {
					if(typeof(Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					folderGuid = (Guid)unspecified;
				} else {
					if (IsDebugEnabled) {
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(Guid), folderGuid));
					}
				}
				Guid programGuid = (Guid)this.programGuid.GetValue(data);
				if(_usage_Input_programGuid == WebParamUsageType.ignore) {
					if(typeof(Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					programGuid = (Guid)unspecified;
				} else {
					if (IsDebugEnabled) {
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "programGuid", typeof(Guid), programGuid));
					}
				}
				string appliesToCollectionGuids = (string)this.appliesToCollectionGuids.GetValue(data);
				if(_usage_Input_appliesToCollectionGuids == WebParamUsageType.ignore) {
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					appliesToCollectionGuids = (string)unspecified;
				} else {
					if (IsDebugEnabled) {
						if( appliesToCollectionGuids != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "appliesToCollectionGuids", typeof(string), appliesToCollectionGuids));
						} else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "appliesToCollectionGuids", typeof(string)));
						}
					}
				}
				bool allowIndependentExecution = (bool)this.allowIndependentExecution.GetValue(data);
				if(_usage_Input_allowIndependentExecution == WebParamUsageType.ignore) {
					if(typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					allowIndependentExecution = (bool)unspecified;
				} else {
					if (IsDebugEnabled) {
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "allowIndependentExecution", typeof(bool), allowIndependentExecution));
					}
				}
				string clientScheduleXml = (string)this.clientScheduleXml.GetValue(data);
				if(_usage_Input_clientScheduleXml == WebParamUsageType.ignore) {
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					clientScheduleXml = (string)unspecified;
				} else {
					if (IsDebugEnabled) {
						if( clientScheduleXml != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "clientScheduleXml", typeof(string), clientScheduleXml));
						} else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "clientScheduleXml", typeof(string)));
						}
					}
				}
				bool requiresUserActivation = (bool)this.requiresUserActivation.GetValue(data);
				if(_usage_Input_requiresUserActivation == WebParamUsageType.ignore) {
					if(typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					requiresUserActivation = (bool)unspecified;
				} else {
					if (IsDebugEnabled) {
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "requiresUserActivation", typeof(bool), requiresUserActivation));
					}
				}
				bool notifyWhenAvailable = (bool)this.notifyWhenAvailable.GetValue(data);
				if(_usage_Input_notifyWhenAvailable == WebParamUsageType.ignore) {
					if(typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					notifyWhenAvailable = (bool)unspecified;
				} else {
					if (IsDebugEnabled) {
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "notifyWhenAvailable", typeof(bool), notifyWhenAvailable));
					}
				}
				bool notifyBeforeExecution = (bool)this.notifyBeforeExecution.GetValue(data);
				if(_usage_Input_notifyBeforeExecution == WebParamUsageType.ignore) {
					if(typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					notifyBeforeExecution = (bool)unspecified;
				} else {
					if (IsDebugEnabled) {
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "notifyBeforeExecution", typeof(bool), notifyBeforeExecution));
					}
				}
				// Unbox to int, matching the VariableType(typeof(int)) on the holder.
				int maximumExecutionDeferral = (int)this.maximumExecutionDeferral.GetValue(data);
				if(_usage_Input_maximumExecutionDeferral == WebParamUsageType.ignore) {
					if(typeof(int).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					maximumExecutionDeferral = (int)unspecified;
				} else {
					if (IsDebugEnabled) {
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "maximumExecutionDeferral", typeof(int), maximumExecutionDeferral));
					}
				}
				string displayName = (string)this.displayName.GetValue(data);
				if(_usage_Input_displayName == WebParamUsageType.ignore) {
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					displayName = (string)unspecified;
				} else {
					if (IsDebugEnabled) {
						if( displayName != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "displayName", typeof(string), displayName));
						} else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "displayName", typeof(string)));
						}
					}
				}
				string displayDescription = (string)this.displayDescription.GetValue(data);
				if(_usage_Input_displayDescription == WebParamUsageType.ignore) {
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					displayDescription = (string)unspecified;
				} else {
					if (IsDebugEnabled) {
						if( displayDescription != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "displayDescription", typeof(string), displayDescription));
						} else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "displayDescription", typeof(string)));
						}
					}
				}
				// The as cast yields null rather than throwing when the resolved server name is
				// not a string. That null is then passed to the URL helper in non-override mode.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled) {
					LogDebug(data,  "nsName = " + nsName);
				}
				// Resolved in both modes: as the full endpoint when overriding, or as input to
				// ASDKServiceHelper.GetServiceUrl otherwise.
				string url = (string)Url.GetValue(data);
				if (IsDebugEnabled) {
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled) {
					LogDebug(data, "Url = " + url);
				}
				// Unboxed straight to int, relying on Timeout's int type and its not-empty rule.
				int timeout = (int)Timeout.GetValue(data);
				if (IsDebugEnabled) {
					LogDebug(data, "Timeout = " + timeout);
				}
				// The token comes from process data supplied by an earlier component. Without it,
				// Run throws before any proxy is created.
				ProxySecurityToken token = GetSecurityToken(data);
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				// A new proxy is built on every run, so the credentials, URL and timeout set below
				// apply to this call only.
				SoftwareManagementBasicService ws = new SoftwareManagementBasicService();
				token.SetAuthentication(ws);
				// Example: with override on, a resolved Url is used as is. With it off, the same
				// Url and nsName are combined by ASDKServiceHelper.GetServiceUrl, and the final
				// address is logged below as Actual Url.
				if(overrideDefaultUrl)
				{
					ws.Url = url;
				} else
				{
					ws.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				ws.Timeout = timeout;
				if (IsDebugEnabled) {
					LogDebug(data,  "Actual Url = " + ws.Url );
				}
				// The arguments are positional. Several neighbouring ones share a type (strings,
				// and the bool and Guid groups), so swapping two of them would still compile but
				// send values to the wrong service parameters.
				SWDItemDetails result = ws.CreateAdvertisment(advertisementName, folderGuid, programGuid, appliesToCollectionGuids, allowIndependentExecution, clientScheduleXml, requiresUserActivation, notifyWhenAvailable, notifyBeforeExecution, maximumExecutionDeferral, displayName, displayDescription);
				// A non-null result is stored under the Result name. A null result with
				// CanReturnNull set leaves that variable unwritten rather than assigning null.
				if(result != null) {
					data[Result] = result;
				} else {
					// A null result without CanReturnNull is logged here and then again by the
					// catch below, before it is rethrown.
					if(!CanReturnNull) {
						Exception e = new Exception("Null return is not allowed");
						if (IsErrorEnabled) LogError(data, e);
						throw e;
					}
				}
				if (IsDebugEnabled) {
					LogDebug(data, "done!");
				}
			} catch(Exception ex) {
				if (IsErrorEnabled) {
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				// A bare throw rethrows the caught exception with its stack trace intact, after
				// the message has been logged.
				throw;
			}
		}
	}
}
