/*
 * Sets run options through a web service call named SetAdvertisementExRunOptions and stores its
 * boolean reply in a process variable. The call takes a GUID string, eight boolean flags and an
 * integer defer time. Each of those nine inputs pairs a VariableOrValueDataType value with a
 * WebParamUsageType setting, and that setting drives editor visibility, validation and how Run
 * treats the input. Designer edits go through property setters, RunValidation reports empty
 * inputs, the stream methods persist every field under its own field name, and GetAddedData
 * declares the output variable. Run resolves each value against the IData scope, requires a
 * security token, aims the service proxy at an endpoint, calls it and writes the result under the
 * Result name.
 */
using System;
using System.ComponentModel;

using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities;
using LogicBase.Brareza.ASDKGenerator;

using Alvovio.Workflow.Core;

using LogicBase.Components.Default.Security;

namespace Brareza.WebServices.SWD.Advertisement
{
	/// <summary>
	/// The attributes group the property categories into designer pages and set their order. For
	/// example, the "inputs" and "outputs" categories used below appear together on the
	/// "Configuration" page, and the "input params" usage radio buttons appear on "Params Usage".
	/// </summary>
	[Serializable, ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Web Services.SWD.Advertisement")]
	[PropertyPageJoin("Advanced", new string[]{"Others"}), PropertyPageJoin("Params Usage", new string[]{"input params", "output params"})]
	[PropertyPageJoin("Configuration", new string[]{"relative url", "headers", "inputs", "outputs"}), PropertyPageOrder(new string[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	public class SetAdvertisementExRunOptionsComponent: BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// Selects which endpoint Run uses. When true, Run uses the Url value exactly as given;
		// when false, Run passes Url and the server name to ASDKServiceHelper.GetServiceUrl to
		// build the endpoint.
		private bool overrideDefaultUrl = false;
		// Holds the proxy timeout as an int. It starts as a literal 10000, and Run assigns the
		// resolved value unchanged to serviceInstance.Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Holds the name of the process variable that receives the service's boolean result.
		// GetAddedData declares it, and Run writes it with data[Result].
		private string _Result = "SetAdvertisementExRunOptionsComponentResult";
		// Each usage field starts as Used. For an empty input, Used gives a validation reason with
		// BreakLevel.None, Unused gives a reason with no level, and Ignored gives none. In Run,
		// Ignored throws for the value-typed inputs.
		private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.Used;
		// Each input value may hold a literal or a variable reference, and its type matches the
		// cast Run applies. The GUID is a string, the eight flags are bool, and DeferTime is int.
		private VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType( typeof ( string ) );
		private WebParamUsageType _usage_Input_bIndependentExecution = WebParamUsageType.Used;
		private VariableOrValueDataType _bIndependentExecution = new VariableOrValueDataType( typeof ( bool ) );
		private WebParamUsageType _usage_Input_bScheduleRetry = WebParamUsageType.Used;
		private VariableOrValueDataType _bScheduleRetry = new VariableOrValueDataType( typeof ( bool ) );
		private WebParamUsageType _usage_Input_bRecoverySnapShot = WebParamUsageType.Used;
		private VariableOrValueDataType _bRecoverySnapShot = new VariableOrValueDataType( typeof ( bool ) );
		private WebParamUsageType _usage_Input_bWakeOnLan = WebParamUsageType.Used;
		private VariableOrValueDataType _bWakeOnLan = new VariableOrValueDataType( typeof ( bool ) );
		private WebParamUsageType _usage_Input_bTickleComputersInCollection = WebParamUsageType.Used;
		private VariableOrValueDataType _bTickleComputersInCollection = new VariableOrValueDataType( typeof ( bool ) );
		private WebParamUsageType _usage_Input_bNotifyUserWhenTaskAvailable = WebParamUsageType.Used;
		private VariableOrValueDataType _bNotifyUserWhenTaskAvailable = new VariableOrValueDataType( typeof ( bool ) );
		private WebParamUsageType _usage_Input_bWarnUserBeforeRunning = WebParamUsageType.Used;
		private VariableOrValueDataType _bWarnUserBeforeRunning = new VariableOrValueDataType( typeof ( bool ) );
		private WebParamUsageType _usage_Input_DeferTime = WebParamUsageType.Used;
		private VariableOrValueDataType _DeferTime = new VariableOrValueDataType( typeof ( int ) );
		// Holds the endpoint value, read only by Run. With OverrideDefaultUrl set it becomes the
		// endpoint as is; otherwise it is the first argument to ASDKServiceHelper.GetServiceUrl.
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof ( string ) );
		// Supplies the nullability flag of the output variable declared in GetAddedData.
		private bool _canReturnNull = false;
		#region Constructor

		/// <summary>
		/// Basic constructor
		/// </summary>
		public SetAdvertisementExRunOptionsComponent()
		{
			// Only inside the designer does the Url value get a default endpoint. At run time, a
			// component built by this constructor keeps whatever ReadFromStream restores.
			if( DesignMode.IsInDesignMode )
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
			}
		}
		#endregion
	
		#region Getters and Setters


		/// <summary>
		/// Getter/Setter for the Timeout property
		/// </summary>
		[Category("Others")]
		[VariableTypeAttribute(typeof(int), false)]
		[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout
		{
			// Timeout carries VariableOrValueNotEmptyRule and has no usage switch, so it cannot be
			// skipped the way the web inputs can.
			get{ return _Timeout; }
			set
			{
				// As in every setter below except OverrideDefaultUrl's, the new value is stored
				// first and IsValid(true) is called after it.
				_Timeout = value;
				this.IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Input Usage property
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup)), DisplayName("sAdvertisementExGuid")]  
		[Category("input params")]  
		public WebParamUsageType Usage_Input_sAdvertisementExGuid
		{
			// The usage getters and setters back the RadioButtonGroup editor. The value chosen
			// here also decides, through HideIfValueIs, whether the matching input field is shown.
			get{  return _usage_Input_sAdvertisementExGuid; }
			set
			{
				_usage_Input_sAdvertisementExGuid = value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Input property
		/// </summary>
		[Category("inputs")]
		[VariableTypeAttribute(typeof(string), false)]
		[HideIfValueIs("Usage_Input_sAdvertisementExGuid",WebParamUsageType.Ignored )]
		public VariableOrValueDataType sAdvertisementExGuid
		{
			// Run reads this value and casts it to string, so a null value passes through to the
			// service call.
			get{ return _sAdvertisementExGuid; }
			set
			{
				_sAdvertisementExGuid = value;
				IsValid( true );
			}
		}


		/// <summary>
		/// Getter/Setter for the Input Usage property
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup)), DisplayName("bIndependentExecution")]  
		[Category("input params")]  
		public WebParamUsageType Usage_Input_bIndependentExecution
		{
			get{  return _usage_Input_bIndependentExecution; }
			set
			{
				_usage_Input_bIndependentExecution = value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Input property
		/// </summary>
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_bIndependentExecution",WebParamUsageType.Ignored )]
		[VariableTypeAttribute(typeof(bool), false)]
		public VariableOrValueDataType bIndependentExecution
		{
			// Run unboxes this value with a bool cast. The same holds for the other six bool
			// inputs below.
			get{ return _bIndependentExecution; }
			set
			{
				_bIndependentExecution = value;
				IsValid( true );
			}
		}


		/// <summary>
		/// Getter/Setter for the Input Usage property
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup)), DisplayName("bScheduleRetry")]  
		[Category("input params")]  
		public WebParamUsageType Usage_Input_bScheduleRetry
		{
			get{  return _usage_Input_bScheduleRetry; }
			set
			{
				_usage_Input_bScheduleRetry = value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Input property
		/// </summary>
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_bScheduleRetry",WebParamUsageType.Ignored ) ]
		[VariableTypeAttribute(typeof(bool), false)]
		public VariableOrValueDataType bScheduleRetry
		{
			get{ return _bScheduleRetry; }
			set
			{
				_bScheduleRetry = value;
				IsValid( true );
			}
		}


		/// <summary>
		/// Getter/Setter for the Input Usage property
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup)), DisplayName("bRecoverySnapShot")]  
		[Category("input params")]  
		public WebParamUsageType Usage_Input_bRecoverySnapShot
		{
			get{  return _usage_Input_bRecoverySnapShot; }
			set
			{
				_usage_Input_bRecoverySnapShot = value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Input property
		/// </summary>
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_bRecoverySnapShot",WebParamUsageType.Ignored )]
		[VariableTypeAttribute(typeof(bool), false)]
		public VariableOrValueDataType bRecoverySnapShot
		{
			get{ return _bRecoverySnapShot; }
			set
			{
				_bRecoverySnapShot = value;
				IsValid( true );
			}
		}


		/// <summary>
		/// Getter/Setter for the Input Usage property
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup)), DisplayName("bWakeOnLan")]  
		[Category("input params")]  
		public WebParamUsageType Usage_Input_bWakeOnLan
		{
			get{  return _usage_Input_bWakeOnLan; }
			set
			{
				_usage_Input_bWakeOnLan = value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Input property
		/// </summary>
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_bWakeOnLan",WebParamUsageType.Ignored )]
		[VariableTypeAttribute(typeof(bool), false)]
		public VariableOrValueDataType bWakeOnLan
		{
			get{ return _bWakeOnLan; }
			set
			{
				_bWakeOnLan = value;
				IsValid( true );
			}
		}


		/// <summary>
		/// Getter/Setter for the Input Usage property
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup)), DisplayName("bTickleComputersInCollection")]  
		[Category("input params")]  
		public WebParamUsageType Usage_Input_bTickleComputersInCollection
		{
			get{  return _usage_Input_bTickleComputersInCollection; }
			set
			{
				_usage_Input_bTickleComputersInCollection = value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Input property
		/// </summary>
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_bTickleComputersInCollection",WebParamUsageType.Ignored )]
		[VariableTypeAttribute(typeof(bool), false)]
		public VariableOrValueDataType bTickleComputersInCollection
		{
			get{ return _bTickleComputersInCollection; }
			set
			{
				_bTickleComputersInCollection = value;
				IsValid( true );
			}
		}


		/// <summary>
		/// Getter/Setter for the Input Usage property
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup)), DisplayName("bNotifyUserWhenTaskAvailable")]  
		[Category("input params")]  
		public WebParamUsageType Usage_Input_bNotifyUserWhenTaskAvailable
		{
			get{  return _usage_Input_bNotifyUserWhenTaskAvailable; }
			set
			{
				_usage_Input_bNotifyUserWhenTaskAvailable = value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Input property
		/// </summary>
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_bNotifyUserWhenTaskAvailable",WebParamUsageType.Ignored ) ]
		[VariableTypeAttribute(typeof(bool), false)]
		public VariableOrValueDataType bNotifyUserWhenTaskAvailable
		{
			get{ return _bNotifyUserWhenTaskAvailable; }
			set
			{
				_bNotifyUserWhenTaskAvailable = value;
				IsValid( true );
			}
		}


		/// <summary>
		/// Getter/Setter for the Input Usage property
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup)), DisplayName("bWarnUserBeforeRunning")]  
		[Category("input params")]  
		public WebParamUsageType Usage_Input_bWarnUserBeforeRunning
		{
			get{  return _usage_Input_bWarnUserBeforeRunning; }
			set
			{
				_usage_Input_bWarnUserBeforeRunning = value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Input property
		/// </summary>
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_bWarnUserBeforeRunning",WebParamUsageType.Ignored )]
		[VariableTypeAttribute(typeof(bool), false)]
		public VariableOrValueDataType bWarnUserBeforeRunning
		{
			get{ return _bWarnUserBeforeRunning; }
			set
			{
				_bWarnUserBeforeRunning = value;
				IsValid( true );
			}
		}


		/// <summary>
		/// Getter/Setter for the Input Usage property
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup)), DisplayName("DeferTime")]  
		[Category("input params")]  
		public WebParamUsageType Usage_Input_DeferTime
		{
			get{  return _usage_Input_DeferTime; }
			set
			{
				_usage_Input_DeferTime = value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Input property
		/// </summary>
		[Category("inputs")]
		[VariableTypeAttribute(typeof(int), false)]
		[HideIfValueIs("Usage_Input_DeferTime",WebParamUsageType.Ignored )]
		public VariableOrValueDataType DeferTime
		{
			// Run unboxes this value with an int cast, and the integer goes to the service as the
			// last argument.
			get{ return _DeferTime; }
			set
			{
				_DeferTime = value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the OverrideDefaultUrl property
		/// </summary>
		[DefaultValue(false), PropertyIndex(0)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			// Through HideIfValueIs on Url, the Url field only appears in the designer while this
			// is true.
			get{ return overrideDefaultUrl; }
			set
			{
				// Unlike the other setters, this one stores the value without calling IsValid.
				// Validation picks up the override rule on its next run.
				overrideDefaultUrl = value;
			}
		}

		/// <summary>
		/// Getter/Setter for the Url property
		/// </summary>
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl",false)]
		[PropertyIndex(1)]
		[VariableTypeAttribute(typeof(string), false)]
		public VariableOrValueDataType Url
		{
			// The endpoint value is hidden while OverrideDefaultUrl is false, but Run still reads
			// it and passes it to the URL helper in that case.
			get{ return _Url; }
			set
			{
				_Url = value;
				this.IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the CanReturnNull property
		/// </summary>
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			// The setter stores the flag and calls IsValid(true). The flag only takes effect
			// through the DataDefinition that GetAddedData builds.
			get{ return _canReturnNull; }
			set
			{
				_canReturnNull=value;
				IsValid( true );
			}
		}

		/// <summary>
		/// Getter/Setter for the Result property
		/// </summary>
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("outputs")]
		[VariableTypeAttribute(typeof(bool), false, true)]
		[LogicBase.Framework.StringNotEmptyRule]
		public string Result
		{
			// Result names the output variable. StringNotEmptyRule applies to it, and GetAddedData
			// skips the declaration when it is null or "".
			get{ return _Result; }
			set
			{
				_Result = value;
				this.IsValid( true );
			}
		}
		#endregion

		#region IValid
		// Checks the nine inputs one by one, then checks the Url override. For each input, a
		// reason is only added when IsFilledIn() is false, and which reason depends on the usage
		// setting.
		protected override InvalidReason[] RunValidation()
		{
			// Collects the reasons from every check, so one pass can report several empty inputs
			// at once.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

		
			// Example: if sAdvertisementExGuid is empty and its usage is Used, the list gains
			// "'sAdvertisementExGuid' is empty" with BreakLevel.None. If the usage is Unused, it
			// gains "must be filled in" with no level. If it is Ignored, nothing is added.
			if( !( _sAdvertisementExGuid.IsFilledIn())  ) 
			{
				// The if/else-if has no branch for Ignored, so an empty Ignored input never adds a
				// reason. The same pattern repeats for each input below.
				if( _usage_Input_sAdvertisementExGuid == WebParamUsageType.Unused ) invalidReasons.Add( new InvalidReason( this, "'sAdvertisementExGuid' must be filled in", "sAdvertisementExGuid" ) );
				else if( _usage_Input_sAdvertisementExGuid == WebParamUsageType.Used  ) invalidReasons.Add( new InvalidReason( this, "'sAdvertisementExGuid' is empty", BreakLevel.None, "sAdvertisementExGuid" ) );
			}

		
			// The same two-way check runs for each boolean input. It tests only whether a value is
			// filled in, not whether it converts to bool.
			if( !( _bIndependentExecution.IsFilledIn())  ) 
			{
				if( _usage_Input_bIndependentExecution == WebParamUsageType.Unused ) invalidReasons.Add( new InvalidReason( this, "'bIndependentExecution' must be filled in", "bIndependentExecution" ) );
				else if( _usage_Input_bIndependentExecution == WebParamUsageType.Used  ) invalidReasons.Add( new InvalidReason( this, "'bIndependentExecution' is empty", BreakLevel.None, "bIndependentExecution" ) );
			}

		
			if( !( _bScheduleRetry.IsFilledIn())  ) 
			{
				if( _usage_Input_bScheduleRetry == WebParamUsageType.Unused ) invalidReasons.Add( new InvalidReason( this, "'bScheduleRetry' must be filled in", "bScheduleRetry" ) );
				else if( _usage_Input_bScheduleRetry == WebParamUsageType.Used  ) invalidReasons.Add( new InvalidReason( this, "'bScheduleRetry' is empty", BreakLevel.None, "bScheduleRetry" ) );
			}

		
			if( !( _bRecoverySnapShot.IsFilledIn())  ) 
			{
				if( _usage_Input_bRecoverySnapShot == WebParamUsageType.Unused ) invalidReasons.Add( new InvalidReason( this, "'bRecoverySnapShot' must be filled in", "bRecoverySnapShot" ) );
				else if( _usage_Input_bRecoverySnapShot == WebParamUsageType.Used  ) invalidReasons.Add( new InvalidReason( this, "'bRecoverySnapShot' is empty", BreakLevel.None, "bRecoverySnapShot" ) );
			}

		
			if( !( _bWakeOnLan.IsFilledIn())  ) 
			{
				if( _usage_Input_bWakeOnLan == WebParamUsageType.Unused ) invalidReasons.Add( new InvalidReason( this, "'bWakeOnLan' must be filled in", "bWakeOnLan" ) );
				else if( _usage_Input_bWakeOnLan == WebParamUsageType.Used  ) invalidReasons.Add( new InvalidReason( this, "'bWakeOnLan' is empty", BreakLevel.None, "bWakeOnLan" ) );
			}

		
			if( !( _bTickleComputersInCollection.IsFilledIn())  ) 
			{
				if( _usage_Input_bTickleComputersInCollection == WebParamUsageType.Unused ) invalidReasons.Add( new InvalidReason( this, "'bTickleComputersInCollection' must be filled in", "bTickleComputersInCollection" ) );
				else if( _usage_Input_bTickleComputersInCollection == WebParamUsageType.Used  ) invalidReasons.Add( new InvalidReason( this, "'bTickleComputersInCollection' is empty", BreakLevel.None, "bTickleComputersInCollection" ) );
			}

		
			if( !( _bNotifyUserWhenTaskAvailable.IsFilledIn())  ) 
			{
				if( _usage_Input_bNotifyUserWhenTaskAvailable == WebParamUsageType.Unused ) invalidReasons.Add( new InvalidReason( this, "'bNotifyUserWhenTaskAvailable' must be filled in", "bNotifyUserWhenTaskAvailable" ) );
				else if( _usage_Input_bNotifyUserWhenTaskAvailable == WebParamUsageType.Used  ) invalidReasons.Add( new InvalidReason( this, "'bNotifyUserWhenTaskAvailable' is empty", BreakLevel.None, "bNotifyUserWhenTaskAvailable" ) );
			}

		
			if( !( _bWarnUserBeforeRunning.IsFilledIn())  ) 
			{
				if( _usage_Input_bWarnUserBeforeRunning == WebParamUsageType.Unused ) invalidReasons.Add( new InvalidReason( this, "'bWarnUserBeforeRunning' must be filled in", "bWarnUserBeforeRunning" ) );
				else if( _usage_Input_bWarnUserBeforeRunning == WebParamUsageType.Used  ) invalidReasons.Add( new InvalidReason( this, "'bWarnUserBeforeRunning' is empty", BreakLevel.None, "bWarnUserBeforeRunning" ) );
			}

		
			// DeferTime is only checked for presence here. No range is enforced, and Run passes
			// any resolved int through unchanged.
			if( !( _DeferTime.IsFilledIn())  ) 
			{
				if( _usage_Input_DeferTime == WebParamUsageType.Unused ) invalidReasons.Add( new InvalidReason( this, "'DeferTime' must be filled in", "DeferTime" ) );
				else if( _usage_Input_DeferTime == WebParamUsageType.Used  ) invalidReasons.Add( new InvalidReason( this, "'DeferTime' is empty", BreakLevel.None, "DeferTime" ) );
			}

			// The Url check only applies while the override is on. An empty Url without the
			// override adds no reason here, even though Run still hands it to the URL helper.
			if( overrideDefaultUrl && !_Url.IsFilledIn())
			    invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));
			// Returns whatever the list converts its collected reasons into. When all checks pass,
			// that is an empty result.
			return invalidReasons.GetInvalidReasons();
		}
		#endregion
        #region IStorable Members
		/// <summary>
		/// Writes the key/value pairs for this instance to the stream.
		/// </summary>
		/// <param name="stream">The Stream.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
			// The base class writes its own values first, and this method then appends each field
			// under a key equal to its field name.
			base.WriteToStream(stream);
			// The key strings here must match the ones ReadFromStream looks up. Renaming a key
			// without changing both sides loses that value on reload.
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			// Timeout and Result are written every time. ReadFromStream relies on this, because it
			// reads those two keys without checking that they exist.
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result" , _Result );
			// Each input is stored as a pair, its usage setting followed by its value, in the same
			// order as the fields are declared.
			stream.AddValue("_usage_Input_sAdvertisementExGuid", this._usage_Input_sAdvertisementExGuid);
			stream.AddValue("_sAdvertisementExGuid", this._sAdvertisementExGuid);
			stream.AddValue("_usage_Input_bIndependentExecution", this._usage_Input_bIndependentExecution);
			stream.AddValue("_bIndependentExecution", this._bIndependentExecution);
			stream.AddValue("_usage_Input_bScheduleRetry", this._usage_Input_bScheduleRetry);
			stream.AddValue("_bScheduleRetry", this._bScheduleRetry);
			stream.AddValue("_usage_Input_bRecoverySnapShot", this._usage_Input_bRecoverySnapShot);
			stream.AddValue("_bRecoverySnapShot", this._bRecoverySnapShot);
			stream.AddValue("_usage_Input_bWakeOnLan", this._usage_Input_bWakeOnLan);
			stream.AddValue("_bWakeOnLan", this._bWakeOnLan);
			stream.AddValue("_usage_Input_bTickleComputersInCollection", this._usage_Input_bTickleComputersInCollection);
			stream.AddValue("_bTickleComputersInCollection", this._bTickleComputersInCollection);
			stream.AddValue("_usage_Input_bNotifyUserWhenTaskAvailable", this._usage_Input_bNotifyUserWhenTaskAvailable);
			stream.AddValue("_bNotifyUserWhenTaskAvailable", this._bNotifyUserWhenTaskAvailable);
			stream.AddValue("_usage_Input_bWarnUserBeforeRunning", this._usage_Input_bWarnUserBeforeRunning);
			stream.AddValue("_bWarnUserBeforeRunning", this._bWarnUserBeforeRunning);
			stream.AddValue("_usage_Input_DeferTime", this._usage_Input_DeferTime);
			stream.AddValue("_DeferTime", this._DeferTime);
        }

		/// <summary>
		/// Populates this instance with values read from the ObjectReadStream.
		/// </summary>
		/// <param name="stream">The ObjectReadStream.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
			// Restores the base class state first, then each field. Most reads are guarded by
			// ContainsValue, so a missing key leaves the field at its initializer value, such as
			// Used for a usage or an empty value holder for an input.
			base.ReadFromStream(stream);
            // A stream without "_Url" keeps the value holder created by the field initializer. In
            // the designer, the constructor has already given that holder a default endpoint.
            if( stream.ContainsValue( "_Url"))
                this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if( stream.ContainsValue( "overrideDefaultUrl"))
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Read without a ContainsValue check, unlike most of the neighbouring fields.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			// Also read without a presence check. The string cast keeps whatever name was stored,
			// including the default result name.
			this._Result = (string)stream.GetValue("_Result" , typeof(string));
            // Each usage and value pair is restored under the same keys WriteToStream uses, with
            // one guarded block per key.
            if( stream.ContainsValue( "_usage_Input_sAdvertisementExGuid" ) ) 
			{
				this._usage_Input_sAdvertisementExGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExGuid",
					typeof(WebParamUsageType));
			}
            if( stream.ContainsValue( "_sAdvertisementExGuid" ) )
			{
				this._sAdvertisementExGuid = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExGuid"
					, typeof(VariableOrValueDataType));
			}
            if( stream.ContainsValue( "_usage_Input_bIndependentExecution" ) ) 
			{
				this._usage_Input_bIndependentExecution = (WebParamUsageType)stream.GetValue("_usage_Input_bIndependentExecution",
					typeof(WebParamUsageType));
			}
            if( stream.ContainsValue( "_bIndependentExecution" ) )
			{
				this._bIndependentExecution = (VariableOrValueDataType)stream.GetValue("_bIndependentExecution"
					, typeof(VariableOrValueDataType));
			}
            if( stream.ContainsValue( "_usage_Input_bScheduleRetry" ) ) 
			{
				this._usage_Input_bScheduleRetry = (WebParamUsageType)stream.GetValue("_usage_Input_bScheduleRetry",
					typeof(WebParamUsageType));
			}
            if( stream.ContainsValue( "_bScheduleRetry" ) )
			{
				this._bScheduleRetry = (VariableOrValueDataType)stream.GetValue("_bScheduleRetry"
					, typeof(VariableOrValueDataType));
			}
            if( stream.ContainsValue( "_usage_Input_bRecoverySnapShot" ) ) 
			{
				this._usage_Input_bRecoverySnapShot = (WebParamUsageType)stream.GetValue("_usage_Input_bRecoverySnapShot",
					typeof(WebParamUsageType));
			}
            if( stream.ContainsValue( "_bRecoverySnapShot" ) )
			{
				this._bRecoverySnapShot = (VariableOrValueDataType)stream.GetValue("_bRecoverySnapShot"
					, typeof(VariableOrValueDataType));
			}
            if( stream.ContainsValue( "_usage_Input_bWakeOnLan" ) ) 
			{
				this._usage_Input_bWakeOnLan = (WebParamUsageType)stream.GetValue("_usage_Input_bWakeOnLan",
					typeof(WebParamUsageType));
			}
            if( stream.ContainsValue( "_bWakeOnLan" ) )
			{
				this._bWakeOnLan = (VariableOrValueDataType)stream.GetValue("_bWakeOnLan"
					, typeof(VariableOrValueDataType));
			}
            if( stream.ContainsValue( "_usage_Input_bTickleComputersInCollection" ) ) 
			{
				this._usage_Input_bTickleComputersInCollection = (WebParamUsageType)stream.GetValue("_usage_Input_bTickleComputersInCollection",
					typeof(WebParamUsageType));
			}
            if( stream.ContainsValue( "_bTickleComputersInCollection" ) )
			{
				this._bTickleComputersInCollection = (VariableOrValueDataType)stream.GetValue("_bTickleComputersInCollection"
					, typeof(VariableOrValueDataType));
			}
            if( stream.ContainsValue( "_usage_Input_bNotifyUserWhenTaskAvailable" ) ) 
			{
				this._usage_Input_bNotifyUserWhenTaskAvailable = (WebParamUsageType)stream.GetValue("_usage_Input_bNotifyUserWhenTaskAvailable",
					typeof(WebParamUsageType));
			}
            if( stream.ContainsValue( "_bNotifyUserWhenTaskAvailable" ) )
			{
				this._bNotifyUserWhenTaskAvailable = (VariableOrValueDataType)stream.GetValue("_bNotifyUserWhenTaskAvailable"
					, typeof(VariableOrValueDataType));
			}
            if( stream.ContainsValue( "_usage_Input_bWarnUserBeforeRunning" ) ) 
			{
				this._usage_Input_bWarnUserBeforeRunning = (WebParamUsageType)stream.GetValue("_usage_Input_bWarnUserBeforeRunning",
					typeof(WebParamUsageType));
			}
            if( stream.ContainsValue( "_bWarnUserBeforeRunning" ) )
			{
				this._bWarnUserBeforeRunning = (VariableOrValueDataType)stream.GetValue("_bWarnUserBeforeRunning"
					, typeof(VariableOrValueDataType));
			}
            if( stream.ContainsValue( "_usage_Input_DeferTime" ) ) 
			{
				this._usage_Input_DeferTime = (WebParamUsageType)stream.GetValue("_usage_Input_DeferTime",
					typeof(WebParamUsageType));
			}
            if( stream.ContainsValue( "_DeferTime" ) )
			{
				this._DeferTime = (VariableOrValueDataType)stream.GetValue("_DeferTime"
					, typeof(VariableOrValueDataType));
			}
        }
        #endregion

		#region ISinglePathDataAdded Members

		// Declares the variables this component adds to the process scope. There is at most one:
		// the boolean result under the Result name, marked nullable only when CanReturnNull is
		// true.
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition> dataDefinitions = 
				new System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition>();
			
			// Example: with the default Result name and CanReturnNull false, the array holds one
			// bool definition under that name. If Result is null or "", the array is empty.
			if(Result!=null && Result!="")
				dataDefinitions.Add( new LogicBase.Core.Data.DataDefinition( Result , typeof(bool), false, this.CanReturnNull ));
			// Returns a fresh array on every call, built from the current Result and CanReturnNull
			// values.
			return dataDefinitions.ToArray();
		}

		#endregion
		#region Operations
		/// <summary>
		/// This is the specific execution of the component.
		/// </summary>
		/// <param name="data">IData are the stored pieces of data that are in scope at the instance of this component in the process execution path.</param>
		public override void Run( IData data )
		{
			// All work happens inside the try block, so any failure is logged by the catch before
			// it propagates. This includes a failed cast, a missing token or a service error.
			try
			{
				// tempValue is never assigned after this line. The Ignored branches therefore
				// assign null, or throw before they reach the cast.
				object tempValue = null;
				
				// Resolves the GUID against the current IData. The result is cast to string, so a
				// missing value becomes null rather than throwing.
				string sAdvertisementExGuid = (string)this.sAdvertisementExGuid.GetValue( data );
				// The debug log is reached only when the usage is not Ignored. A null GUID gets
				// its own log message because it is logged by name rather than by value.
				if( _usage_Input_sAdvertisementExGuid != WebParamUsageType.Ignored)
				{
					if ( IsDebugEnabled )
					{
						if ( sAdvertisementExGuid != null )
						{
							LogDebug(data , string.Format ("Param {0} of type = {1} and value = {2}","sAdvertisementExGuid",typeof(string),sAdvertisementExGuid)  );
						}
						else
						{
							LogDebug(data , string.Format ("Param {0} of type = {1} and value is NULL","sAdvertisementExGuid",typeof(string))  );
						}
					}
				}
				else
				{
					// typeof(string).IsValueType is false, so this branch does not throw for the
					// GUID. The GUID is set to null instead.
					if ( typeof(string).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
				
					// With tempValue null, an Ignored GUID is sent to the service as null,
					// whatever value the designer holds.
					sAdvertisementExGuid = (string)tempValue;
				}
				
				// The value is unboxed to bool before the usage check. A null from GetValue
				// therefore throws here, even when the usage is Ignored.
				bool bIndependentExecution = (bool)this.bIndependentExecution.GetValue( data );
				if( _usage_Input_bIndependentExecution != WebParamUsageType.Ignored)
				{
					if ( IsDebugEnabled )
					{
						LogDebug(data , string.Format ("Param {0} of type = {1} and value = {2}","bIndependentExecution",typeof(bool),bIndependentExecution)  );
					}
				}
				else
				{
					// bool is a value type, so choosing Ignored for this flag makes Run throw at
					// this point on every execution. The same applies to each boolean input below.
					if ( typeof(bool).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
				
					bIndependentExecution = (bool)tempValue;
				}
				
				bool bScheduleRetry = (bool)this.bScheduleRetry.GetValue( data );
				if( _usage_Input_bScheduleRetry != WebParamUsageType.Ignored)
				{
					if ( IsDebugEnabled )
					{
						LogDebug(data , string.Format ("Param {0} of type = {1} and value = {2}","bScheduleRetry",typeof(bool),bScheduleRetry)  );
					}
				}
				else
				{
					if ( typeof(bool).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
				
					bScheduleRetry = (bool)tempValue;
				}
				
				bool bRecoverySnapShot = (bool)this.bRecoverySnapShot.GetValue( data );
				if( _usage_Input_bRecoverySnapShot != WebParamUsageType.Ignored)
				{
					if ( IsDebugEnabled )
					{
						LogDebug(data , string.Format ("Param {0} of type = {1} and value = {2}","bRecoverySnapShot",typeof(bool),bRecoverySnapShot)  );
					}
				}
				else
				{
					if ( typeof(bool).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
				
					bRecoverySnapShot = (bool)tempValue;
				}
				
				bool bWakeOnLan = (bool)this.bWakeOnLan.GetValue( data );
				if( _usage_Input_bWakeOnLan != WebParamUsageType.Ignored)
				{
					if ( IsDebugEnabled )
					{
						LogDebug(data , string.Format ("Param {0} of type = {1} and value = {2}","bWakeOnLan",typeof(bool),bWakeOnLan)  );
					}
				}
				else
				{
					if ( typeof(bool).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
				
					bWakeOnLan = (bool)tempValue;
				}
				
				bool bTickleComputersInCollection = (bool)this.bTickleComputersInCollection.GetValue( data );
				if( _usage_Input_bTickleComputersInCollection != WebParamUsageType.Ignored)
				{
					if ( IsDebugEnabled )
					{
						LogDebug(data , string.Format ("Param {0} of type = {1} and value = {2}","bTickleComputersInCollection",typeof(bool),bTickleComputersInCollection)  );
					}
				}
				else
				{
					if ( typeof(bool).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
				
					bTickleComputersInCollection = (bool)tempValue;
				}
				
				bool bNotifyUserWhenTaskAvailable = (bool)this.bNotifyUserWhenTaskAvailable.GetValue( data );
				if( _usage_Input_bNotifyUserWhenTaskAvailable != WebParamUsageType.Ignored)
				{
					if ( IsDebugEnabled )
					{
						LogDebug(data , string.Format ("Param {0} of type = {1} and value = {2}","bNotifyUserWhenTaskAvailable",typeof(bool),bNotifyUserWhenTaskAvailable)  );
					}
				}
				else
				{
					if ( typeof(bool).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
				
					bNotifyUserWhenTaskAvailable = (bool)tempValue;
				}
				
				bool bWarnUserBeforeRunning = (bool)this.bWarnUserBeforeRunning.GetValue( data );
				if( _usage_Input_bWarnUserBeforeRunning != WebParamUsageType.Ignored)
				{
					if ( IsDebugEnabled )
					{
						LogDebug(data , string.Format ("Param {0} of type = {1} and value = {2}","bWarnUserBeforeRunning",typeof(bool),bWarnUserBeforeRunning)  );
					}
				}
				else
				{
					if ( typeof(bool).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
				
					bWarnUserBeforeRunning = (bool)tempValue;
				}
				
				// Unboxed to int in the same way as the flags. The local name shadows the
				// DeferTime property, which is why the property is reached through this.
				int DeferTime = (int)this.DeferTime.GetValue( data );
				if( _usage_Input_DeferTime != WebParamUsageType.Ignored)
				{
					if ( IsDebugEnabled )
					{
						LogDebug(data , string.Format ("Param {0} of type = {1} and value = {2}","DeferTime",typeof(int),DeferTime)  );
					}
				}
				else
				{
					// int is a value type, so an Ignored DeferTime always throws here. The
					// assignment after it is never reached.
					if ( typeof(int).IsValueType ) throw new Exception ("ValueType webparam cannot be ignored");
				
					DeferTime = (int)tempValue;
				}
				

				// The server name comes from the NotificationServerName value held by the base
				// component. The as-cast yields null rather than throwing when the value is not a
				// string.
				string ns = NotificationServerName.GetValue( data ) as string;
				if( IsDebugEnabled )
				{
					LogDebug( data, "nsName = " + ns );
				}
				// Resolved on every run, even when OverrideDefaultUrl is false, because the URL
				// helper takes it as an argument in that case.
				string url = (string)this.Url.GetValue( data );
				if( IsDebugEnabled )
				{
					LogDebug( data, "overrideDefaultUrl = " + overrideDefaultUrl );
				}
				if( IsDebugEnabled )
				{
					LogDebug( data, "Url = " + url );
				}
				// Resolves the Timeout value and unboxes it to int. A null here throws, and the
				// catch logs it.
				int timeout = (int) this.Timeout.GetValue(data);
				if(IsDebugEnabled)
				{
					LogDebug(data , "Timeout = " + timeout.ToString() );
				}
				// The token comes from the base class lookup in the data scope. It supplies the
				// credentials applied to the proxy below.
				ProxySecurityToken token = GetSecurityToken( data );
				
                // Fails the run with an explanatory message before any proxy is created if no
                // token was found.
                if ( token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

				// A new proxy is created on every run, so endpoint, credentials and timeout never
				// carry over between executions.
				SWDSolnAdvertisementManagementLibService serviceInstance = new SWDSolnAdvertisementManagementLibService();
				// Authentication is applied before the endpoint and timeout are set. All three
				// must be in place before the call.
				token.SetAuthentication(serviceInstance);
				if(overrideDefaultUrl)
				{
					serviceInstance.Url = url;
				}
				else
				{
					// ASDKServiceHelper.GetServiceUrl builds the endpoint from the resolved Url
					// and the server name.
					serviceInstance.Url = ASDKServiceHelper.GetServiceUrl( url, ns );
				}
				// The resolved Timeout value is assigned unchanged. For example, the initializer's
				// 10000 is passed as 10000.
				serviceInstance.Timeout = timeout;
				if( IsDebugEnabled )
				{
					LogDebug( data, "Actual Url = " + serviceInstance.Url );
				}

				// The nine arguments are passed in the order the service method declares. The GUID
				// may be null; the flags and DeferTime are already unboxed values.
				bool SetAdvertisementExRunOptionsComponentresult =  
				
				serviceInstance.SetAdvertisementExRunOptions(sAdvertisementExGuid, bIndependentExecution, bScheduleRetry, bRecoverySnapShot, bWakeOnLan, bTickleComputersInCollection, bNotifyUserWhenTaskAvailable, bWarnUserBeforeRunning, DeferTime 
				);
				// Stores the reply under the variable name declared by GetAddedData. Changing
				// Result changes both places together.
				data[Result]=SetAdvertisementExRunOptionsComponentresult;
				if( IsDebugEnabled )
				{
					LogDebug(data , "done!" );
				}
			}
			catch(Exception ex)
			{
				// The exception message is logged only when error logging is enabled. Nothing is
				// swallowed either way.
				if(IsErrorEnabled)
				{
					LogError(data , "Exception at Run method with message :" + ex.Message );
				}
				// A bare throw rethrows the original exception with its stack trace, so the
				// workflow engine sees the real failure.
				throw;
			}
		}
		#endregion
	}
}
