/*
 * Configures and runs a workflow component that calls CreatePackage on a
 * SoftwareManagementBasicService proxy and stores the returned SWDItemDetails in the process data
 * under a configurable variable name. Each of the seven inputs pairs a VariableOrValueDataType
 * with a WebParamUsageType. That usage decides whether the property sheet shows the input, how
 * RunValidation treats it when empty, and whether Run passes the resolved value or null. Every
 * property setter calls IsValid(true), so each edit triggers revalidation. WriteToStream and
 * ReadFromStream persist the same fields under matching keys, and GetAddedData announces the
 * output variable to the designer. Run resolves inputs, endpoint, timeout and credentials from the
 * IData, calls the service, and logs then rethrows any failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Brareza.WebServices.SWD;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;

namespace Brareza.WebServices.SWD
{
	/// <summary>
	/// The join attributes gather property categories onto named pages, and the order attribute
	/// fixes the page sequence; the category strings here must match the Category attributes on the
	/// properties below, or those properties will not land on these pages.
	/// </summary>
	[PropertyPageJoin("Configuration", new String[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Advanced", new String[] {"Others"})]
	[PropertyPageJoin("Params Usage", new String[] {"input params", "output params"})]
	[PropertyPageOrder(new String[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[ComponentCategory("Brareza.Web Services.SWD")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable]
	public class CreatePackageComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		// When false, Run does not use Url as given and instead passes Url and the notification
		// server name to the URL helper.
		bool overrideDefaultUrl = false;
		// Starts at 10000 and is copied unchanged to the proxy's Timeout in Run; the not-empty
		// rule on the Timeout property keeps it from being left blank.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Each usage field starts as FilledInOrEmpty, so an empty input on a new component yields
		// the NoRun-level 'is empty' reason rather than the 'must be filled in' reason used under
		// Provide.
		WebParamUsageType _usage_Input_packageName = WebParamUsageType.FilledInOrEmpty;
		// These VariableOrValueDataType fields hold either a literal or a variable reference of
		// the declared type; Run resolves them against the IData at execution time.
		VariableOrValueDataType _packageName = new VariableOrValueDataType(typeof(String));
		WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.FilledInOrEmpty;
		VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(Guid));
		WebParamUsageType _usage_Input_sourceLocationUNC = WebParamUsageType.FilledInOrEmpty;
		VariableOrValueDataType _sourceLocationUNC = new VariableOrValueDataType(typeof(String));
		WebParamUsageType _usage_Input_priority = WebParamUsageType.FilledInOrEmpty;
		VariableOrValueDataType _priority = new VariableOrValueDataType(typeof(Int32));
		WebParamUsageType _usage_Input_packageType = WebParamUsageType.FilledInOrEmpty;
		VariableOrValueDataType _packageType = new VariableOrValueDataType(typeof(String));
		WebParamUsageType _usage_Input_displayName = WebParamUsageType.FilledInOrEmpty;
		VariableOrValueDataType _displayName = new VariableOrValueDataType(typeof(String));
		WebParamUsageType _usage_Input_displayDescription = WebParamUsageType.FilledInOrEmpty;
		VariableOrValueDataType _displayDescription = new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
		// Controls both the nullability declared in GetAddedData and whether Run throws when the
		// service returns null.
		bool _canReturnNull = false;
		// Name of the process variable that receives the result; GetAddedData and Run both key on
		// it, so changing it changes where later steps must read the output.
		String _Result = "CreatePackageComponentResult";
		// The constructor seeds a default endpoint on Url only in design mode, giving a newly
		// placed component a starting address; outside design mode Url keeps its configured or
		// stored value.
		public CreatePackageComponent() {
			if(DesignMode.IsInDesignMode) {
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
			}
		}
		#region Properties
		#region relative url
		// Toggles both whether the Url field is shown and whether Run uses Url verbatim as the
		// endpoint.
		[DefaultValue(false)]
		[PropertyIndex(0)]
		[Category("relative url")]
		public bool OverrideDefaultUrl { get { return this.overrideDefaultUrl; } set { this.overrideDefaultUrl = value; } }
		// Hidden while OverrideDefaultUrl is false, but Run still reads it in that case and hands
		// it to the URL helper.
		[LogicBase.Core.VariableType(typeof(System.String))]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		[Category("relative url")]
		public VariableOrValueDataType Url { get { return this._Url; } set { this._Url = value; this.IsValid(true);} }
		#endregion
		#region Params Usage
		#region input params
		// Each usage property is a radio-button choice that hides or shows the matching input and
		// steers RunValidation and Run; the same pattern repeats for all seven parameters.
		[Category("input params")]
		[DisplayName("packageName")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_packageName { get { return this._usage_Input_packageName; } set { this._usage_Input_packageName = value; this.IsValid(true); } }
		[Category("input params")]
		[DisplayName("folderGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_folderGuid { get { return this._usage_Input_folderGuid; } set { this._usage_Input_folderGuid = value; this.IsValid(true); } }
		[Category("input params")]
		[DisplayName("sourceLocationUNC")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sourceLocationUNC { get { return this._usage_Input_sourceLocationUNC; } set { this._usage_Input_sourceLocationUNC = value; this.IsValid(true); } }
		[Category("input params")]
		[DisplayName("priority")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_priority { get { return this._usage_Input_priority; } set { this._usage_Input_priority = value; this.IsValid(true); } }
		[Category("input params")]
		[DisplayName("packageType")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_packageType { get { return this._usage_Input_packageType; } set { this._usage_Input_packageType = value; this.IsValid(true); } }
		[Category("input params")]
		[DisplayName("displayName")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_displayName { get { return this._usage_Input_displayName; } set { this._usage_Input_displayName = value; this.IsValid(true); } }
		[Category("input params")]
		[DisplayName("displayDescription")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_displayDescription { get { return this._usage_Input_displayDescription; } set { this._usage_Input_displayDescription = value; this.IsValid(true); } }
		#endregion
		#region output params
		#endregion
		#endregion
		#region inputs
		// Each input is hidden when its usage is Ignore, which matches Run discarding the resolved
		// value in that case.
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_packageName", WebParamUsageType.Ignore)]
		[LogicBase.Core.VariableType(typeof(System.String))]
		public VariableOrValueDataType packageName { get { return this._packageName; } set { this._packageName = value; this.IsValid(true);} }
		// Choosing Ignore for this input makes Run throw, because Guid is a value type and cannot
		// be replaced by null.
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.Ignore)]
		[LogicBase.Core.VariableType(typeof(System.Guid))]
		public VariableOrValueDataType folderGuid { get { return this._folderGuid; } set { this._folderGuid = value; this.IsValid(true);} }
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_sourceLocationUNC", WebParamUsageType.Ignore)]
		[LogicBase.Core.VariableType(typeof(System.String))]
		public VariableOrValueDataType sourceLocationUNC { get { return this._sourceLocationUNC; } set { this._sourceLocationUNC = value; this.IsValid(true);} }
		// As with folderGuid, choosing Ignore makes Run throw, since Int32 is a value type.
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_priority", WebParamUsageType.Ignore)]
		[LogicBase.Core.VariableType(typeof(System.Int32))]
		public VariableOrValueDataType priority { get { return this._priority; } set { this._priority = value; this.IsValid(true);} }
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_packageType", WebParamUsageType.Ignore)]
		[LogicBase.Core.VariableType(typeof(System.String))]
		public VariableOrValueDataType packageType { get { return this._packageType; } set { this._packageType = value; this.IsValid(true);} }
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_displayName", WebParamUsageType.Ignore)]
		[LogicBase.Core.VariableType(typeof(System.String))]
		public VariableOrValueDataType displayName { get { return this._displayName; } set { this._displayName = value; this.IsValid(true);} }
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_displayDescription", WebParamUsageType.Ignore)]
		[LogicBase.Core.VariableType(typeof(System.String))]
		public VariableOrValueDataType displayDescription { get { return this._displayDescription; } set { this._displayDescription = value; this.IsValid(true);} }
		#endregion
		#region Advanced
		#region Others
		// Required whatever the usage settings are; Run casts the resolved value directly to int.
		[VariableOrValueNotEmptyRule]
		[LogicBase.Core.VariableType(typeof(System.Int32))]
		[Category("Others")]
		public VariableOrValueDataType Timeout { get { return this._Timeout; } set { this._Timeout = value; this.IsValid(true);} }
		#endregion
		#endregion
		#region outputs
		// The value is a variable name, not data: the editor and VariableType attributes let the
		// user pick or name a variable of type SWDItemDetails, and the not-empty rule makes a
		// blank name invalid.
		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[LogicBase.Core.VariableType(typeof(Brareza.WebServices.SWD.SWDItemDetails), false, true)]
		[StringNotEmptyRuleAttribute]
		public String Result { get { return this._Result; } set { this._Result = value; this.IsValid(true);} }
		// When true, a null service result is tolerated and the output variable is declared as
		// nullable.
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull { get { return this._canReturnNull; } set { this._canReturnNull = value; this.IsValid(true);} }
		#endregion
		#endregion
		#region Methods
		// Applies one rule to every input: a filled-in input adds nothing; an empty one adds a
		// 'must be filled in' reason under Provide, a NoRun 'is empty' reason under
		// FilledInOrEmpty, and nothing under Ignore. For example, an empty packageName with usage
		// Provide yields exactly one reason tied to the packageName property.
		protected override InvalidReason[] RunValidation() {
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			if(!this._packageName.IsFilledIn()) {
				if(this._usage_Input_packageName == WebParamUsageType.Provide) {
					invalidReasons.Add(new InvalidReason(this, "'packageName' must be filled in", "packageName"));
				} else if(this._usage_Input_packageName == WebParamUsageType.FilledInOrEmpty) {
					invalidReasons.Add(new InvalidReason(this, "'packageName' is empty", BreakLevel.NoRun, "packageName"));
					}
			}
			if(!this._folderGuid.IsFilledIn()) {
				if(this._usage_Input_folderGuid == WebParamUsageType.Provide) {
					invalidReasons.Add(new InvalidReason(this, "'folderGuid' must be filled in", "folderGuid"));
				} else if(this._usage_Input_folderGuid == WebParamUsageType.FilledInOrEmpty) {
					invalidReasons.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.NoRun, "folderGuid"));
					}
			}
			if(!this._sourceLocationUNC.IsFilledIn()) {
				if(this._usage_Input_sourceLocationUNC == WebParamUsageType.Provide) {
					invalidReasons.Add(new InvalidReason(this, "'sourceLocationUNC' must be filled in", "sourceLocationUNC"));
				} else if(this._usage_Input_sourceLocationUNC == WebParamUsageType.FilledInOrEmpty) {
					invalidReasons.Add(new InvalidReason(this, "'sourceLocationUNC' is empty", BreakLevel.NoRun, "sourceLocationUNC"));
					}
			}
			if(!this._priority.IsFilledIn()) {
				if(this._usage_Input_priority == WebParamUsageType.Provide) {
					invalidReasons.Add(new InvalidReason(this, "'priority' must be filled in", "priority"));
				} else if(this._usage_Input_priority == WebParamUsageType.FilledInOrEmpty) {
					invalidReasons.Add(new InvalidReason(this, "'priority' is empty", BreakLevel.NoRun, "priority"));
					}
			}
			if(!this._packageType.IsFilledIn()) {
				if(this._usage_Input_packageType == WebParamUsageType.Provide) {
					invalidReasons.Add(new InvalidReason(this, "'packageType' must be filled in", "packageType"));
				} else if(this._usage_Input_packageType == WebParamUsageType.FilledInOrEmpty) {
					invalidReasons.Add(new InvalidReason(this, "'packageType' is empty", BreakLevel.NoRun, "packageType"));
					}
			}
			if(!this._displayName.IsFilledIn()) {
				if(this._usage_Input_displayName == WebParamUsageType.Provide) {
					invalidReasons.Add(new InvalidReason(this, "'displayName' must be filled in", "displayName"));
				} else if(this._usage_Input_displayName == WebParamUsageType.FilledInOrEmpty) {
					invalidReasons.Add(new InvalidReason(this, "'displayName' is empty", BreakLevel.NoRun, "displayName"));
					}
			}
			if(!this._displayDescription.IsFilledIn()) {
				if(this._usage_Input_displayDescription == WebParamUsageType.Provide) {
					invalidReasons.Add(new InvalidReason(this, "'displayDescription' must be filled in", "displayDescription"));
				} else if(this._usage_Input_displayDescription == WebParamUsageType.FilledInOrEmpty) {
					invalidReasons.Add(new InvalidReason(this, "'displayDescription' is empty", BreakLevel.NoRun, "displayDescription"));
					}
			}
			// Url is checked only when overriding; with the default route an empty Url passes
			// validation and is still handed to the URL helper in Run.
			if(this.overrideDefaultUrl && !this._Url.IsFilledIn())
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, "Url"));
			return invalidReasons.GetInvalidReasons();
		}
		// Writes the base state first, then every field of this component under its own field
		// name; ReadFromStream looks up the same keys, so renaming a key here without the matching
		// change there loses that setting on reload.
		public override void WriteToStream(ObjectWriteStream stream) {
			base.WriteToStream (stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			stream.AddValue("_usage_Input_packageName", this._usage_Input_packageName);
			stream.AddValue("_packageName", this._packageName);
			stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
			stream.AddValue("_folderGuid", this._folderGuid);
			stream.AddValue("_usage_Input_sourceLocationUNC", this._usage_Input_sourceLocationUNC);
			stream.AddValue("_sourceLocationUNC", this._sourceLocationUNC);
			stream.AddValue("_usage_Input_priority", this._usage_Input_priority);
			stream.AddValue("_priority", this._priority);
			stream.AddValue("_usage_Input_packageType", this._usage_Input_packageType);
			stream.AddValue("_packageType", this._packageType);
			stream.AddValue("_usage_Input_displayName", this._usage_Input_displayName);
			stream.AddValue("_displayName", this._displayName);
			stream.AddValue("_usage_Input_displayDescription", this._usage_Input_displayDescription);
			stream.AddValue("_displayDescription", this._displayDescription);
		}
		// Reads the base state first, then restores fields by key; most keys are read only when
		// present, so stored data lacking them leaves those fields at their initializer values.
		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream (stream);
			if(stream.ContainsValue("_Url"))this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Unlike the guarded reads, _Timeout and _Result are read without a ContainsValue
			// check.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			// Uses GetBoolean here, while overrideDefaultUrl above uses the generic GetValue; both
			// restore a bool.
			if(stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (String)stream.GetValue("_Result", typeof(String));
			if(stream.ContainsValue("_usage_Input_packageName")) {
				this._usage_Input_packageName = (WebParamUsageType)stream.GetValue("_usage_Input_packageName", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_packageName")) {
				this._packageName = (VariableOrValueDataType)stream.GetValue("_packageName", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_folderGuid")) {
				this._usage_Input_folderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_folderGuid", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_folderGuid")) {
				this._folderGuid = (VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_sourceLocationUNC")) {
				this._usage_Input_sourceLocationUNC = (WebParamUsageType)stream.GetValue("_usage_Input_sourceLocationUNC", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_sourceLocationUNC")) {
				this._sourceLocationUNC = (VariableOrValueDataType)stream.GetValue("_sourceLocationUNC", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_priority")) {
				this._usage_Input_priority = (WebParamUsageType)stream.GetValue("_usage_Input_priority", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_priority")) {
				this._priority = (VariableOrValueDataType)stream.GetValue("_priority", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_packageType")) {
				this._usage_Input_packageType = (WebParamUsageType)stream.GetValue("_usage_Input_packageType", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_packageType")) {
				this._packageType = (VariableOrValueDataType)stream.GetValue("_packageType", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_displayName")) {
				this._usage_Input_displayName = (WebParamUsageType)stream.GetValue("_usage_Input_displayName", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_displayName")) {
				this._displayName = (VariableOrValueDataType)stream.GetValue("_displayName", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_displayDescription")) {
				this._usage_Input_displayDescription = (WebParamUsageType)stream.GetValue("_usage_Input_displayDescription", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_displayDescription")) {
				this._displayDescription = (VariableOrValueDataType)stream.GetValue("_displayDescription", typeof(VariableOrValueDataType));
			}
		}
		// Declares the output to the designer as one definition named by Result, typed
		// SWDItemDetails, and nullable according to CanReturnNull. A null or empty Result produces
		// an empty array, so no variable is announced.
		public DataDefinition[] GetAddedData () {
			List<DataDefinition> addedData = new List<DataDefinition>();
			if((this.Result != null)  && (this.Result != String.Empty)) {
				addedData.Add(new DataDefinition(this.Result, typeof(Brareza.WebServices.SWD.SWDItemDetails), false, this.CanReturnNull));
			}
			 
			return addedData.ToArray();
		}
		// Resolves each input from data in declaration order, then the server name, Url and
		// Timeout, then obtains credentials, configures the proxy, calls CreatePackage and stores
		// the result. Any exception is logged with its message by the outer catch and rethrown.
		public override void Run(IData data) {
			try  {
				// Stays null throughout; it is the value substituted for any input whose usage is
				// Ignore.
				object objectValue = null;
				
						String packageName = (String)this.packageName.GetValue(data);
						// Under Ignore the resolved string is replaced by null, since String is
						// not a value type; otherwise, when debug logging is on, the value is
						// logged, with a separate message for null.
						if(_usage_Input_packageName == WebParamUsageType.Ignore) {
							if(typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
							packageName = (String)objectValue;
						} else if(IsDebugEnabled) {
							if(packageName != null) {
								LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "packageName", typeof(String), packageName));
								} else {
								LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "packageName", typeof(String)));
							}
						}
						
						
						
						System.Guid folderGuid = (System.Guid)this.folderGuid.GetValue(data);
						// For Guid the IsValueType test is true, so choosing Ignore always throws
						// here before the cast of the null objectValue is reached.
						if(_usage_Input_folderGuid == WebParamUsageType.Ignore) {
							if(typeof(Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
							folderGuid = (System.Guid)objectValue;
						} else if(IsDebugEnabled) {
								LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(Guid), folderGuid));
						}
						
						
						
						String sourceLocationUNC = (String)this.sourceLocationUNC.GetValue(data);
						if(_usage_Input_sourceLocationUNC == WebParamUsageType.Ignore) {
							if(typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
							sourceLocationUNC = (String)objectValue;
						} else if(IsDebugEnabled) {
							if(sourceLocationUNC != null) {
								LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sourceLocationUNC", typeof(String), sourceLocationUNC));
								} else {
								LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sourceLocationUNC", typeof(String)));
							}
						}
						
						
						
						int priority = (int)this.priority.GetValue(data);
						// As with folderGuid, Ignore on this Int32 input always throws.
						if(_usage_Input_priority == WebParamUsageType.Ignore) {
							if(typeof(Int32).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
							priority = (int)objectValue;
						} else if(IsDebugEnabled) {
								LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "priority", typeof(Int32), priority));
						}
						
						
						
						String packageType = (String)this.packageType.GetValue(data);
						if(_usage_Input_packageType == WebParamUsageType.Ignore) {
							if(typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
							packageType = (String)objectValue;
						} else if(IsDebugEnabled) {
							if(packageType != null) {
								LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "packageType", typeof(String), packageType));
								} else {
								LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "packageType", typeof(String)));
							}
						}
						
						
						
						String displayName = (String)this.displayName.GetValue(data);
						if(_usage_Input_displayName == WebParamUsageType.Ignore) {
							if(typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
							displayName = (String)objectValue;
						} else if(IsDebugEnabled) {
							if(displayName != null) {
								LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "displayName", typeof(String), displayName));
								} else {
								LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "displayName", typeof(String)));
							}
						}
						
						
						
						String displayDescription = (String)this.displayDescription.GetValue(data);
						if(_usage_Input_displayDescription == WebParamUsageType.Ignore) {
							if(typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
							displayDescription = (String)objectValue;
						} else if(IsDebugEnabled) {
							if(displayDescription != null) {
								LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "displayDescription", typeof(String), displayDescription));
								} else {
								LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "displayDescription", typeof(String)));
							}
						}
						
						
								
				// Comes from the base class's NotificationServerName and is passed to the URL
				// helper only on the default route; the 'as' cast leaves nsName null if the
				// resolved value is not a string.
				string nsName = NotificationServerName.GetValue(data) as string;
				if(IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
						
				string Url = (String)this.Url.GetValue(data);
				if(IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if(IsDebugEnabled) LogDebug(data, "Url = " + Url);
				int Timeout = (int)this.Timeout.GetValue(data);
				if(IsDebugEnabled) LogDebug(data, "Timeout = " + Timeout.ToString());
				
				// Credentials come from the process data through GetSecurityToken; without a token
				// the run stops with an exception before any proxy is created.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if(securityToken == null) {
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
								
				SoftwareManagementBasicService softwareManagementBasicServiceProxy = new SoftwareManagementBasicService();
				// Authentication is applied to the proxy before its Url and Timeout are set and
				// before the service call.
				securityToken.SetAuthentication(softwareManagementBasicServiceProxy);
				// With override on, Url is used exactly as resolved; otherwise the helper receives
				// both Url and nsName and its return value becomes the endpoint.
				if(overrideDefaultUrl)
				{
					softwareManagementBasicServiceProxy.Url = Url;				
				} else {
					softwareManagementBasicServiceProxy.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(Url,nsName);
				}
				// Copied from the resolved Timeout input, which is 10000 unless configured
				// otherwise.
				softwareManagementBasicServiceProxy.Timeout = Timeout;
				if(IsDebugEnabled) LogDebug(data, "Actual Url = " + softwareManagementBasicServiceProxy.Url);
				// Argument order must match the proxy method's parameters; folderGuid and priority
				// are value types here and cannot be passed as null.
				SWDItemDetails Result = softwareManagementBasicServiceProxy.CreatePackage(packageName, folderGuid, sourceLocationUNC, priority, packageType, displayName, displayDescription);
				// A non-null result is stored under the variable named by Result. A null result is
				// simply not stored when CanReturnNull is true; otherwise it is logged and thrown,
				// and the outer catch logs it again before rethrowing.
				if(Result != null) {
					data[this.Result] = Result;
				} else {
					if(!CanReturnNull) {
						Exception exception = new Exception("Null return is not allowed");
						if(IsErrorEnabled) LogError(data, exception);
						throw exception;
					}
				}
				
				if(IsDebugEnabled) LogDebug(data, "done!");
			} catch (Exception ex) {
				// The bare throw rethrows the original exception with its stack trace intact, so
				// callers see the real failure after this log line.
				if(IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
		#endregion
	}
}
