/*
 * Wraps one remote web-service operation as a workflow component. Five input parameters, a
 * timeout, an optional URL override and the name of a boolean result variable are edited at design
 * time. They are checked by RunValidation, persisted by WriteToStream and ReadFromStream, and
 * consumed by Run. Each input pairs a WebParamUsageType field with a VariableOrValueDataType
 * value: the usage decides how validation treats an empty value and whether Run sends the resolved
 * value or null. GetAddedData declares the result variable, and Run writes the remote call's
 * boolean return under that same name, so the two must agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using Microsoft.Win32;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Framework;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core;

using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.SWD.Package
{
	/// <summary>
	/// The set package advanced options web service component calls a Web Service Operation on the Notification Server to change
	/// advanced options settings in SWD Solution <c>SetPackageExAdvancedOptions</c>.
	/// </summary>
	[Serializable]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Web Services.SWD.Package")]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", 
		"Notification Server", "Settings" })]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers",
		"inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	public class SetPackageExAdvancedOptionsComponent : 
		BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
	    #region To be كhackedك (masterpage like {}
		// When false, Run derives the service address by passing Url and the server name to
		// ASDKServiceHelper.GetServiceUrl. When true, Url is assigned to the proxy as is, and
		// RunValidation reports an empty Url.
		private bool overrideDefaultUrl = false;
		#region Hack 2 (Add Global Params with Category "Others")
		// Defaults to a literal 10000 ms (10 s); Run resolves it per run and casts the result to
		// int, so a variable bound here must hold an int.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		#endregion
		#region Hack 3 (usage_getter and categories usage_setter)
		// Each input is a pair of fields: a usage and a literal-or-variable value. All usages
		// start as Variable, so a fresh component reports an empty input with
		// BreakLevel.BreakOnAssemblyRun rather than the plain reason that Mandatory produces.
		WebParamUsageType _usage_Input_sPackageGuid = WebParamUsageType.Variable;
		VariableOrValueDataType _sPackageGuid = new VariableOrValueDataType(typeof(string));
		WebParamUsageType _usage_Input_sAgentDisplayName = WebParamUsageType.Variable;
		VariableOrValueDataType _sAgentDisplayName = new VariableOrValueDataType(typeof(string));
		WebParamUsageType _usage_Input_sAgentDisplayDescription = WebParamUsageType.Variable;
		VariableOrValueDataType _sAgentDisplayDescription = new VariableOrValueDataType(typeof(string));
		WebParamUsageType _usage_Input_bEnableVerboseEvents = WebParamUsageType.Variable;
		// The only value-typed input: Run casts its resolved value straight to bool, and its
		// Ignored branch throws, so it must always be supplied.
		VariableOrValueDataType _bEnableVerboseEvents = new VariableOrValueDataType(typeof(bool));
		WebParamUsageType _usage_Input_sAlternateDownloadDestinationLocation = WebParamUsageType.Variable;
		VariableOrValueDataType _sAlternateDownloadDestinationLocation = new VariableOrValueDataType(typeof(string));
		#endregion


		/// <summary>
		/// Overrides the default of Component;
		///
		/// This Hack introduces default Property Values for the first instance of any descendant of Component
		/// </summary>
		public SetPackageExAdvancedOptionsComponent()
		{
			// Properties to be initialized on first usage
			if (DesignMode.IsInDesignMode) 
				this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnpackagemanagementlibservice.asmx";
		}
		#endregion

		#region Hack 2 (Global Params with Category "Others")

		/// <summary>
		/// Timeout of the web service call in milliseconds;
		/// </summary>
		[Category("Others")]
		[VariableOrValueNotEmptyRule]
		[VariableType( typeof(int), false, false )]
		public VariableOrValueDataType Timeout {
		  // RunValidation and Run read the backing field _Timeout directly, so logic added to this
		  // getter would not affect them.
		  get {
			return _Timeout;
          }
          set {
			// Re-runs validation so the designer reflects the edit at once; the value and usage
			// setters below follow the same pattern.
			_Timeout = value;
			IsValid(true);
		  }
		}

		#endregion
		#region Hack 3 (Params and their usage)

		/// <summary>
		/// Usage of the input param sPackageGuid
		/// </summary>
		[Category("input params")]
		[DisplayName("sPackageGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sPackageGuid {
		  // RunValidation and Run read _usage_Input_sPackageGuid directly, not through this
		  // property.
		  get {
			return _usage_Input_sPackageGuid;
          }
          set {
			// Changing the usage changes what RunValidation reports for an empty sPackageGuid, and
			// Ignored hides the value editor through HideIfValueIs.
			_usage_Input_sPackageGuid = value;
			IsValid(true);
		  }
		}

		/// <summary>
		/// Input param sPackageGuid
		/// </summary>
		[Category("inputs")]
		[VariableType( typeof(string), false, false )]
		[HideIfValueIs("Usage_Input_sPackageGuid", WebParamUsageType.Ignored)]
		public VariableOrValueDataType sPackageGuid {
		  // Holds a literal or a variable reference; Run resolves it with GetValue(data) and casts
		  // to string, so it must resolve to a string or null.
		  get {
			return _sPackageGuid;
          }
          set {
			_sPackageGuid = value;
			IsValid(true);
		  }
		}

		/// <summary>
		/// Usage of the input param sAgentDisplayName
		/// </summary>
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("sAgentDisplayName")]
		public WebParamUsageType Usage_Input_sAgentDisplayName {
		  get {
			return _usage_Input_sAgentDisplayName;
          }
          set {
			_usage_Input_sAgentDisplayName = value;
			IsValid(true);
		  }
		}

		/// <summary>
		/// Input param sAgentDisplayName
		/// </summary>
		[HideIfValueIs("Usage_Input_sAgentDisplayName", WebParamUsageType.Ignored)]
		[Category("inputs")]
		[VariableType( typeof(string), false, false )]
		public VariableOrValueDataType sAgentDisplayName {
		  get {
			return _sAgentDisplayName;
          }
          set {
			_sAgentDisplayName = value;
			IsValid(true);
		  }
		}

		/// <summary>
		/// Usage of the input param sAgentDisplayDescription
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("sAgentDisplayDescription")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_sAgentDisplayDescription {
		  get {
			return _usage_Input_sAgentDisplayDescription;
          }
          set {
			_usage_Input_sAgentDisplayDescription = value;
			IsValid(true);
		  }
		}

		/// <summary>
		/// Input param sAgentDisplayDescription
		/// </summary>
		[HideIfValueIs("Usage_Input_sAgentDisplayDescription", WebParamUsageType.Ignored)]
		[VariableType( typeof(string), false, false )]
		[Category("inputs")]
		public VariableOrValueDataType sAgentDisplayDescription {
		  get {
			return _sAgentDisplayDescription;
          }
          set {
			_sAgentDisplayDescription = value;
			IsValid(true);
		  }
		}

		/// <summary>
		/// Usage of the input param bEnableVerboseEvents
		/// </summary>
		[DisplayName("bEnableVerboseEvents")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		public WebParamUsageType Usage_Input_bEnableVerboseEvents {
		  get {
			return _usage_Input_bEnableVerboseEvents;
          }
          set {
			_usage_Input_bEnableVerboseEvents = value;
			IsValid(true);
		  }
		}

		/// <summary>
		/// Input param bEnableVerboseEvents
		/// </summary>
		[VariableType( typeof(bool), false, false )]
		[HideIfValueIs("Usage_Input_bEnableVerboseEvents", WebParamUsageType.Ignored)]
		[Category("inputs")]
		public VariableOrValueDataType bEnableVerboseEvents {
		  get {
			return _bEnableVerboseEvents;
          }
          set {
			_bEnableVerboseEvents = value;
			IsValid(true);
		  }
		}

		/// <summary>
		/// Usage of the input param sAlternateDownloadDestinationLocation
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("sAlternateDownloadDestinationLocation")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_sAlternateDownloadDestinationLocation {
		  get {
			return _usage_Input_sAlternateDownloadDestinationLocation;
          }
          set {
			_usage_Input_sAlternateDownloadDestinationLocation = value;
			IsValid(true);
		  }
		}

		/// <summary>
		/// Input param sAlternateDownloadDestinationLocation
		/// </summary>
		[VariableType( typeof(string), false, false )]
		[HideIfValueIs("Usage_Input_sAlternateDownloadDestinationLocation", WebParamUsageType.Ignored)]
		[Category("inputs")]
		public VariableOrValueDataType sAlternateDownloadDestinationLocation {
		  get {
			return _sAlternateDownloadDestinationLocation;
          }
          set {
			_sAlternateDownloadDestinationLocation = value;
			IsValid(true);
		  }
		}

		#endregion
		#region property to enable URL editing

		/// <summary>
		/// Property to determine whether of not the default relative url should be overridden.
		///
		/// If this property is true, the property Url is used;
		///
		/// If this property is false, the url is constructed using the Notification Server name;
		/// </summary>
		[Category("relative url")]
		[DefaultValue(false)]
		[PropertyIndex(0)] // To override compiler glitch and grant fixed position of the properties
        public bool OverrideDefaultUrl {
          // Also controls visibility: HideIfValueIs on Url shows the Url editor only while this is
          // true.
          get {
			return (overrideDefaultUrl);
          }
          set {
			overrideDefaultUrl = value;
          }
        }

		/// <summary>
		/// Custom url for this method;
		///
		/// Default is gotten from stub;
		/// </summary>
		[Category("relative url")]
		[VariableType( typeof(string), false, false )]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)] // To override compiler glitch and grant fixed position of the properties
		public VariableOrValueDataType Url {
		  // Read by Run in both modes: used directly when overriding, otherwise passed with the
		  // server name to GetServiceUrl. In design mode the constructor gives it a default value.
		  get {
			return _Url;
          }
          set {
			_Url = value;
			IsValid(true);
		  }
		}
		// Field initializers run before the constructor body, so _Url already exists when the
		// constructor sets Url.DefaultValue.
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));


		#endregion
		#region property to motion the component to omit checking for possible null return

		/// <summary>
		/// Boolean considering the nullable of this method's return;
		/// </summary>
		[Category("outputs")]
		[PropertyIndex(0)] // To override compiler glitch and grant fixed position of the properties
        public bool CanReturnNull {
          // Passed by GetAddedData as the last flag of the result's DataDefinition.
          get {
			return (_canReturnNull);
          }
          set {
			_canReturnNull = value;
			IsValid(true);
          }
        }
		// False by default, so the result variable is declared with this flag off unless the user
		// turns it on.
		private bool _canReturnNull = false;

		#endregion
		#region Hack 1 (Replace Global Params with explicit Properties)
		/// <summary>
		/// Result YesNo
		/// </summary>
		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType( typeof(bool), false, true )]
		[LogicBase.Framework.StringNotEmptyRule]
		public string Result {
		  // Names the data variable that receives the call's return, not the value itself.
		  get {
			return _Result;
          }
          set {
			// Renaming the result changes both the variable declared by GetAddedData and the key
			// Run writes to, so the two stay in step.
			_Result = value;
			IsValid(true);
		  }
		}
		// Default variable name for the boolean result.
		private string _Result = "SetPackageExAdvancedOptionsComponentResult";
		#endregion

		#region Navigation and Validation

		// Collects design-time problems. For each empty input, Mandatory usage adds a plain
		// reason, Variable adds one marked BreakLevel.BreakOnAssemblyRun, and any other usage,
		// such as Ignored, adds none. An empty Url is reported only when overrideDefaultUrl is
		// set. Example: Mandatory usage with an empty sPackageGuid yields "'sPackageGuid' must be
		// filled in", tagged with the property name sPackageGuid.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			#region usage
			#pragma warning disable 168 // Hard Coded: Left for the sole purpose of no compiler warning.
			// The property name in the string array ties each reason to its editor field; the same
			// check then repeats for each input.
			if (!_sPackageGuid.IsFilledIn())
			{
				if (this._usage_Input_sPackageGuid == WebParamUsageType.Mandatory)
					invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' must be filled in", new string[] { "sPackageGuid" }));
				else if (this._usage_Input_sPackageGuid == WebParamUsageType.Variable) 
					invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' is empty", BreakLevel.BreakOnAssemblyRun, new string[] { "sPackageGuid" }));
			}
			if (!_sAgentDisplayName.IsFilledIn())
			{
				if (this._usage_Input_sAgentDisplayName == WebParamUsageType.Mandatory)
					invalidReasons.Add(new InvalidReason(this, "'sAgentDisplayName' must be filled in", new string[] { "sAgentDisplayName" }));
				else if (this._usage_Input_sAgentDisplayName == WebParamUsageType.Variable) 
					invalidReasons.Add(new InvalidReason(this, "'sAgentDisplayName' is empty", BreakLevel.BreakOnAssemblyRun, new string[] { "sAgentDisplayName" }));
			}
			if (!_sAgentDisplayDescription.IsFilledIn())
			{
				if (this._usage_Input_sAgentDisplayDescription == WebParamUsageType.Mandatory)
					invalidReasons.Add(new InvalidReason(this, "'sAgentDisplayDescription' must be filled in", new string[] { "sAgentDisplayDescription" }));
				else if (this._usage_Input_sAgentDisplayDescription == WebParamUsageType.Variable) 
					invalidReasons.Add(new InvalidReason(this, "'sAgentDisplayDescription' is empty", BreakLevel.BreakOnAssemblyRun, new string[] { "sAgentDisplayDescription" }));
			}
			// The boolean input is checked like the strings, though Run can never treat it as
			// Ignored.
			if (!_bEnableVerboseEvents.IsFilledIn())
			{
				if (this._usage_Input_bEnableVerboseEvents == WebParamUsageType.Mandatory)
					invalidReasons.Add(new InvalidReason(this, "'bEnableVerboseEvents' must be filled in", new string[] { "bEnableVerboseEvents" }));
				else if (this._usage_Input_bEnableVerboseEvents == WebParamUsageType.Variable) 
					invalidReasons.Add(new InvalidReason(this, "'bEnableVerboseEvents' is empty", BreakLevel.BreakOnAssemblyRun, new string[] { "bEnableVerboseEvents" }));
			}
			if (!_sAlternateDownloadDestinationLocation.IsFilledIn())
			{
				if (this._usage_Input_sAlternateDownloadDestinationLocation == WebParamUsageType.Mandatory)
					invalidReasons.Add(new InvalidReason(this, "'sAlternateDownloadDestinationLocation' must be filled in", new string[] { "sAlternateDownloadDestinationLocation" }));
				else if (this._usage_Input_sAlternateDownloadDestinationLocation == WebParamUsageType.Variable) 
					invalidReasons.Add(new InvalidReason(this, "'sAlternateDownloadDestinationLocation' is empty", BreakLevel.BreakOnAssemblyRun, new string[] { "sAlternateDownloadDestinationLocation" }));
			}
			#pragma warning restore 168
			#endregion usage

			#region To be كhackedك (masterpage like {})
			// Enhancing validation for urls
			if (overrideDefaultUrl && (!Url.IsFilledIn()))
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.BreakOnAssemblyRun, new string[] { "Url" }));
			#endregion

			// Returns the reasons from the checks on the inputs and on Url.
			return invalidReasons.GetInvalidReasons();
		}

		// Persists each design-time setting under a key equal to its field name. ReadFromStream
		// looks up the same keys, so renaming a key here alone would lose saved values on reload.
		public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
		{
			// Base settings are written first, matching the order ReadFromStream restores them.
			base.WriteToStream(stream);

			// Each VariableOrValueDataType is stored whole, so both a literal and a variable
			// binding survive a save.
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_sPackageGuid", _usage_Input_sPackageGuid);
			stream.AddValue("_sPackageGuid", _sPackageGuid);
			stream.AddValue("_usage_Input_sAgentDisplayName", _usage_Input_sAgentDisplayName);
			stream.AddValue("_sAgentDisplayName", _sAgentDisplayName);
			stream.AddValue("_usage_Input_sAgentDisplayDescription", _usage_Input_sAgentDisplayDescription);
			stream.AddValue("_sAgentDisplayDescription", _sAgentDisplayDescription);
			stream.AddValue("_usage_Input_bEnableVerboseEvents", _usage_Input_bEnableVerboseEvents);
			stream.AddValue("_bEnableVerboseEvents", _bEnableVerboseEvents);
			stream.AddValue("_usage_Input_sAlternateDownloadDestinationLocation", _usage_Input_sAlternateDownloadDestinationLocation);
			stream.AddValue("_sAlternateDownloadDestinationLocation", _sAlternateDownloadDestinationLocation);
		}
		
		// Restores settings written by WriteToStream. Most keys are guarded by ContainsValue, so a
		// stream lacking one keeps the field initializer's default, such as Variable usage.
		// _Timeout and _Result are read without that guard.
		public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
		{
			// Base state is read before this class's keys, mirroring the write order.
			base.ReadFromStream(stream);

			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			// Uses the generic GetValue<bool>, while _canReturnNull below uses GetBoolean; both
			// restore a bool.
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_sPackageGuid")) 
			{
				// Usage values are cast back to the enum type they were written as.
				_usage_Input_sPackageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackageGuid")) 
			{
				_sPackageGuid = (VariableOrValueDataType)stream.GetValue("_sPackageGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sAgentDisplayName")) 
			{
				_usage_Input_sAgentDisplayName = (WebParamUsageType)stream.GetValue("_usage_Input_sAgentDisplayName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sAgentDisplayName")) 
			{
				_sAgentDisplayName = (VariableOrValueDataType)stream.GetValue("_sAgentDisplayName", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sAgentDisplayDescription")) 
			{
				_usage_Input_sAgentDisplayDescription = (WebParamUsageType)stream.GetValue("_usage_Input_sAgentDisplayDescription", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sAgentDisplayDescription")) 
			{
				_sAgentDisplayDescription = (VariableOrValueDataType)stream.GetValue("_sAgentDisplayDescription", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_bEnableVerboseEvents")) 
			{
				_usage_Input_bEnableVerboseEvents = (WebParamUsageType)stream.GetValue("_usage_Input_bEnableVerboseEvents", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_bEnableVerboseEvents")) 
			{
				_bEnableVerboseEvents = (VariableOrValueDataType)stream.GetValue("_bEnableVerboseEvents", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sAlternateDownloadDestinationLocation")) 
			{
				_usage_Input_sAlternateDownloadDestinationLocation = (WebParamUsageType)stream.GetValue("_usage_Input_sAlternateDownloadDestinationLocation", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sAlternateDownloadDestinationLocation")) 
			{
				_sAlternateDownloadDestinationLocation = (VariableOrValueDataType)stream.GetValue("_sAlternateDownloadDestinationLocation", typeof(VariableOrValueDataType));
			}
		}
		// Reports the variables this component adds to the data: only the result variable, typed
		// bool. With a null or empty Result, no variable is declared.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataAdded = new List<DataDefinition>();

			// Add output parameter(s) variable
			#region Hack 1 (Define Output Param Variable)
			if ((Result != null) && (Result != ""))
			{
				// Name, type bool, a fixed false, then CanReturnNull as the final flag.
				dataAdded.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
			}
			#endregion

			return dataAdded.ToArray();
		}

		// Resolves each input from the run's data, logs it when debug is enabled, and builds and
		// authenticates the service proxy. It then picks the proxy's URL and timeout, calls the
		// remote operation, and stores the boolean return under Result. Any exception is logged
		// and rethrown unchanged, so the failure still reaches the caller.
		public override void Run(IData data)
		{
			try
			{
				#region Hack 3 (settings param variables)
				// Value sent for any input whose usage is Ignored; because it is null, it only
				// works for reference-typed parameters.
				object defaultWebParamValue = null;
				// The value is resolved before the usage is checked, so GetValue runs even for an
				// ignored input whose value is then replaced with null.
				string vsPackageGuid = (string)sPackageGuid.GetValue(data);
				if (_usage_Input_sPackageGuid != WebParamUsageType.Ignored)
				{
					#region param
					// Logging separates null from a present value so the message always states
					// which case occurred.
					if (IsDebugEnabled) 
					{
						if (vsPackageGuid != null) LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sPackageGuid", typeof(string), vsPackageGuid));
						else LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sPackageGuid", typeof(string)));
					}
					#endregion
				}
				else
				{
					#region param
					// typeof(string) is not a value type, so this never throws, and an ignored
					// string input is sent as null.
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					vsPackageGuid = (string)defaultWebParamValue;
					#endregion
				}
				string vsAgentDisplayName = (string)sAgentDisplayName.GetValue(data);
				if (_usage_Input_sAgentDisplayName != WebParamUsageType.Ignored)
				{
					#region param
					if (IsDebugEnabled) 
					{
						if (vsAgentDisplayName != null) LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sAgentDisplayName", typeof(string), vsAgentDisplayName));
						else LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sAgentDisplayName", typeof(string)));
					}
					#endregion
				}
				else
				{
					#region param
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					vsAgentDisplayName = (string)defaultWebParamValue;
					#endregion
				}
				string vsAgentDisplayDescription = (string)sAgentDisplayDescription.GetValue(data);
				if (_usage_Input_sAgentDisplayDescription != WebParamUsageType.Ignored)
				{
					#region param
					if (IsDebugEnabled) 
					{
						if (vsAgentDisplayDescription != null) LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sAgentDisplayDescription", typeof(string), vsAgentDisplayDescription));
						else LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sAgentDisplayDescription", typeof(string)));
					}
					#endregion
				}
				else
				{
					#region param
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					vsAgentDisplayDescription = (string)defaultWebParamValue;
					#endregion
				}
				// The direct cast unboxes the resolved value, so this input must resolve to a
				// non-null bool on every run, whatever its usage.
				bool vbEnableVerboseEvents = (bool)bEnableVerboseEvents.GetValue(data);
				if (_usage_Input_bEnableVerboseEvents != WebParamUsageType.Ignored)
				{
					#region param
					if (IsDebugEnabled) 
					{
						// No null branch is needed here, since the value is already a bool.
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "bEnableVerboseEvents", typeof(bool), vbEnableVerboseEvents));
					}
					#endregion
				}
				else
				{
					#region param
					// bool is a value type, so with Ignored usage this throws before the null in
					// defaultWebParamValue is cast to bool.
					if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					vbEnableVerboseEvents = (bool)defaultWebParamValue;
					#endregion
				}
				string vsAlternateDownloadDestinationLocation = (string)sAlternateDownloadDestinationLocation.GetValue(data);
				if (_usage_Input_sAlternateDownloadDestinationLocation != WebParamUsageType.Ignored)
				{
					#region param
					if (IsDebugEnabled) 
					{
						if (vsAlternateDownloadDestinationLocation != null) LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sAlternateDownloadDestinationLocation", typeof(string), vsAlternateDownloadDestinationLocation));
						else LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sAlternateDownloadDestinationLocation", typeof(string)));
					}
					#endregion
				}
				else
				{
					#region param
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					vsAlternateDownloadDestinationLocation = (string)defaultWebParamValue;
					#endregion
				}
				#endregion settings param variables

				#region To be كhackedك (masterpage like {})
				// Using "as string" yields null instead of throwing when the resolved server name
				// is not a string.
				string nsName = NotificationServerName.GetValue(data) as string;
				// Logged before the URL is chosen, so a failure while building the proxy still
				// leaves these values in the log.
				if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);

				// Overrided url
				string url = (string)Url.GetValue(data);
				// Both modes log Url, since it is used either directly or as input to
				// GetServiceUrl.
				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + url);

				// Web service 'Timeout' property 
				int timeout = (int)Timeout.GetValue(data);
				// The value is in milliseconds, the unit the proxy's Timeout property expects.
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + timeout.ToString());

				// Credentials come from a token already present in the run's data; without one the
				// call cannot authenticate.
				LogicBase.Components.Default.Security.ProxySecurityToken proxyToken = GetSecurityToken(data);

				// Checked before the proxy is created, so a missing token fails fast with a
				// message naming what the process needs.
				if (proxyToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				// Initiate SWDSolnPackageManagementLibService Service Proxy
				SWDSolnPackageManagementLibService proxy = new SWDSolnPackageManagementLibService();

				// Set the proxy credentials
				proxyToken.SetAuthentication(proxy);

				// Always set the url
				if (!overrideDefaultUrl)
				{
					// Use the default
					proxy.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				else
				{
					// Use alternate ASMX url from configuration bounded to component
					proxy.Url = url;
				}

				// Setting the timeout
				proxy.Timeout = timeout;
				#endregion

				// Logs the URL actually used, which differs from the logged Url whenever
				// overrideDefaultUrl is false.
				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + proxy.Url);

				// use proxy
				bool returnValue = proxy.SetPackageExAdvancedOptions(vsPackageGuid, vsAgentDisplayName, vsAgentDisplayDescription, vbEnableVerboseEvents, vsAlternateDownloadDestinationLocation);

				#region Hack 1 (Extending Result Value Access)
				// Written under the same name that GetAddedData declared, so later components read
				// it as a bool variable.
				data[this.Result] = returnValue;
				#endregion

				if (IsDebugEnabled) LogDebug(data, "done!");
			}
			catch (Exception exc)
			{
				// Only the message is logged; "throw;" keeps the original stack trace for the
				// caller.
				if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + exc.Message);
				throw;
			}
		}
		#endregion
	}
}
