/*
 * Gathers twelve advertisement parameters, checks them while the process is being designed, and
 * sends them in one CreateAdvertisement call to a web service, then stores the returned
 * SWDItemDetails in process data under a configurable variable name. Each parameter pairs a usage
 * setting (Use, Required or Ignore) with a VariableOrValueDataType that holds either a literal or
 * a reference to process data. RunValidation reads both halves of each pair to report empty
 * inputs, and Run reads both to decide what value to pass. WriteToStream and ReadFromStream
 * persist every setting under string keys that must match between the two methods. GetAddedData
 * declares the Result variable to the process, and Run fills that variable only when the service
 * returns a non-null value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LogicBase.Components.Default.Security;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.SWD
{
    /// <summary>
    /// A single-path workflow component. The PropertyPageJoin attributes merge the Category names
    /// used on the properties below into property pages: "relative url", "headers", "inputs" and
    /// "outputs" form Configuration, "Others" forms Advanced, and the "input params" usage switches
    /// form Params Usage. Implementing ISinglePathDataAdded through GetAddedData is how the Result
    /// variable is declared as data that this component adds.
    /// </summary>
    [Serializable]
	[ComponentCategory("Brareza.Web Services.SWD")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	public class CreateAdvertisementComponent1 : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		

        	// Chooses the endpoint source in Run. When true, the Url value is used as the address
        	// without change, and RunValidation reports a reason if Url is empty. When false, the
        	// Url value and the server name are both passed to ASDKServiceHelper.GetServiceUrl. It
        	// is persisted under the key "overrideDefaultUrl".
        	bool overrideDefaultUrl = false;
	
	///<summary>
	/// Method takes no arguments and gets the Timeout property
	/// </summary>
	[Category("Others"), VariableType(typeof(int))]
	[VariableOrValueNotEmptyRule]
	
	public VariableOrValueDataType Timeout
	{
		get { return _Timeout; }
		// Like the other setters in this class except OverrideDefaultUrl, this one stores the new
		// value and then calls IsValid(true) from the base class.
		set { _Timeout = value; IsValid(true); }
	}
	// Starts as an int literal of 10000. Run casts Timeout.GetValue(data) to int and assigns the
	// result to service.Timeout. VariableOrValueNotEmptyRule keeps the setting from being left
	// empty.
	private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("advertisementName")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_advertisementName
	{
		// The usage switch decides how both RunValidation and Run treat advertisementName. With
		// Required, an empty input yields a "must be filled in" reason. With Use, an empty input
		// yields an "is empty" reason carrying BreakLevel.None. With Ignore, no reason is added,
		// HideIfValueIs hides the input, and Run sends null in its place.
		get { return _usage_Input_advertisementName; }
		set { _usage_Input_advertisementName = value; IsValid(true); }
	}
	// Each usage field starts as Use, so a new component reports every unfilled input as "is
	// empty" until it is filled or switched.
	private WebParamUsageType _usage_Input_advertisementName = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(string))]
	[HideIfValueIs("Usage_Input_advertisementName", WebParamUsageType.Ignore)]
	public VariableOrValueDataType advertisementName
	{
		get { return _advertisementName; }
		set { _advertisementName = value; IsValid(true); }
	}
	// Created with a type but no literal, so IsFilledIn reports it as empty until a value or
	// variable is assigned. That empty state is what produces the initial validation reasons.
	private VariableOrValueDataType _advertisementName = new VariableOrValueDataType(typeof(string));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("folderGuid")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_folderGuid
	{
		// Same three-way switch as for advertisementName. With Ignore, Run still evaluates
		// folderGuid.GetValue(data) first and only then replaces the result with null.
		get { return _usage_Input_folderGuid; }
		set { _usage_Input_folderGuid = value; IsValid(true); }
	}
	private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(string))]
	[HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.Ignore)]
	public VariableOrValueDataType folderGuid
	{
		get { return _folderGuid; }
		set { _folderGuid = value; IsValid(true); }
	}
	// Run casts the value to string. A value that is not a string (or null) makes that cast throw
	// InvalidCastException, which the catch in Run logs and rethrows.
	private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(string));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("programGuid")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_programGuid
	{
		get { return _usage_Input_programGuid; }
		set { _usage_Input_programGuid = value; IsValid(true); }
	}
	// Switch for programGuid. Because the parameter is a string, Ignore is allowed and makes Run
	// pass null.
	private WebParamUsageType _usage_Input_programGuid = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(string))]
	[HideIfValueIs("Usage_Input_programGuid", WebParamUsageType.Ignore)]
	public VariableOrValueDataType programGuid
	{
		get { return _programGuid; }
		set { _programGuid = value; IsValid(true); }
	}
	// String input passed third in the service call. It is logged as "value is NULL" when it
	// resolves to null and debug logging is on.
	private VariableOrValueDataType _programGuid = new VariableOrValueDataType(typeof(string));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("appliesToCollectionGuids")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_appliesToCollectionGuids
	{
		get { return _usage_Input_appliesToCollectionGuids; }
		set { _usage_Input_appliesToCollectionGuids = value; IsValid(true); }
	}
	// Switch for appliesToCollectionGuids. The parameter is a single string, so any list format it
	// may carry is not parsed here.
	private WebParamUsageType _usage_Input_appliesToCollectionGuids = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(string))]
	[HideIfValueIs("Usage_Input_appliesToCollectionGuids", WebParamUsageType.Ignore)]
	public VariableOrValueDataType appliesToCollectionGuids
	{
		get { return _appliesToCollectionGuids; }
		set { _appliesToCollectionGuids = value; IsValid(true); }
	}
	// Passed to the service exactly as it resolves from data or the literal.
	private VariableOrValueDataType _appliesToCollectionGuids = new VariableOrValueDataType(typeof(string));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("allowIndependentExecution")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_allowIndependentExecution
	{
		get { return _usage_Input_allowIndependentExecution; }
		set { _usage_Input_allowIndependentExecution = value; IsValid(true); }
	}
	// For this bool parameter, Ignore always makes Run throw "ValueType webparam cannot be
	// ignored", because typeof(bool).IsValueType is true. In practice only Use or Required
	// complete a run.
	private WebParamUsageType _usage_Input_allowIndependentExecution = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(bool))]
	[HideIfValueIs("Usage_Input_allowIndependentExecution", WebParamUsageType.Ignore)]
	public VariableOrValueDataType allowIndependentExecution
	{
		get { return _allowIndependentExecution; }
		set { _allowIndependentExecution = value; IsValid(true); }
	}
	// Run unboxes the value with (bool). If GetValue returns null, that unbox throws
	// NullReferenceException, and an object of another type throws InvalidCastException.
	private VariableOrValueDataType _allowIndependentExecution = new VariableOrValueDataType(typeof(bool));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("clientScheduleXml")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_clientScheduleXml
	{
		get { return _usage_Input_clientScheduleXml; }
		set { _usage_Input_clientScheduleXml = value; IsValid(true); }
	}
	// Switch for clientScheduleXml. Ignore makes Run pass null, and this component does not
	// inspect the XML.
	private WebParamUsageType _usage_Input_clientScheduleXml = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(string))]
	[HideIfValueIs("Usage_Input_clientScheduleXml", WebParamUsageType.Ignore)]
	public VariableOrValueDataType clientScheduleXml
	{
		get { return _clientScheduleXml; }
		set { _clientScheduleXml = value; IsValid(true); }
	}
	// String input passed sixth to CreateAdvertisement.
	private VariableOrValueDataType _clientScheduleXml = new VariableOrValueDataType(typeof(string));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("requiresUserActivation")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_requiresUserActivation
	{
		get { return _usage_Input_requiresUserActivation; }
		set { _usage_Input_requiresUserActivation = value; IsValid(true); }
	}
	// Bool parameter: setting Ignore makes Run throw before any service call, as for
	// allowIndependentExecution.
	private WebParamUsageType _usage_Input_requiresUserActivation = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(bool))]
	[HideIfValueIs("Usage_Input_requiresUserActivation", WebParamUsageType.Ignore)]
	public VariableOrValueDataType requiresUserActivation
	{
		get { return _requiresUserActivation; }
		set { _requiresUserActivation = value; IsValid(true); }
	}
	// Unboxed with (bool) in Run. The same null and type rules apply as for the other bool inputs.
	private VariableOrValueDataType _requiresUserActivation = new VariableOrValueDataType(typeof(bool));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("notifyWhenAvailable")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_notifyWhenAvailable
	{
		get { return _usage_Input_notifyWhenAvailable; }
		set { _usage_Input_notifyWhenAvailable = value; IsValid(true); }
	}
	// Bool parameter: Ignore leads to the value-type exception in Run.
	private WebParamUsageType _usage_Input_notifyWhenAvailable = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(bool))]
	[HideIfValueIs("Usage_Input_notifyWhenAvailable", WebParamUsageType.Ignore)]
	public VariableOrValueDataType notifyWhenAvailable
	{
		get { return _notifyWhenAvailable; }
		set { _notifyWhenAvailable = value; IsValid(true); }
	}
	// Passed eighth to the service as a plain bool.
	private VariableOrValueDataType _notifyWhenAvailable = new VariableOrValueDataType(typeof(bool));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("notifyBeforeExecution")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_notifyBeforeExecution
	{
		get { return _usage_Input_notifyBeforeExecution; }
		set { _usage_Input_notifyBeforeExecution = value; IsValid(true); }
	}
	// Bool parameter: Ignore leads to the value-type exception in Run.
	private WebParamUsageType _usage_Input_notifyBeforeExecution = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(bool))]
	[HideIfValueIs("Usage_Input_notifyBeforeExecution", WebParamUsageType.Ignore)]
	public VariableOrValueDataType notifyBeforeExecution
	{
		get { return _notifyBeforeExecution; }
		set { _notifyBeforeExecution = value; IsValid(true); }
	}
	// Passed ninth to the service as a plain bool.
	private VariableOrValueDataType _notifyBeforeExecution = new VariableOrValueDataType(typeof(bool));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("maximumExecutionDeferral")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_maximumExecutionDeferral
	{
		get { return _usage_Input_maximumExecutionDeferral; }
		set { _usage_Input_maximumExecutionDeferral = value; IsValid(true); }
	}
	// Int parameter: because typeof(int).IsValueType is true, Ignore makes Run throw rather than
	// substitute a default.
	private WebParamUsageType _usage_Input_maximumExecutionDeferral = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(int))]
	[HideIfValueIs("Usage_Input_maximumExecutionDeferral", WebParamUsageType.Ignore)]
	public VariableOrValueDataType maximumExecutionDeferral
	{
		get { return _maximumExecutionDeferral; }
		set { _maximumExecutionDeferral = value; IsValid(true); }
	}
	// Run unboxes the value with (int). A boxed long or string here fails the cast even if the
	// number would fit in an int.
	private VariableOrValueDataType _maximumExecutionDeferral = new VariableOrValueDataType(typeof(int));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("displayName")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_displayName
	{
		get { return _usage_Input_displayName; }
		set { _usage_Input_displayName = value; IsValid(true); }
	}
	// Switch for displayName. Ignore makes Run pass null as the eleventh argument.
	private WebParamUsageType _usage_Input_displayName = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(string))]
	[HideIfValueIs("Usage_Input_displayName", WebParamUsageType.Ignore)]
	public VariableOrValueDataType displayName
	{
		get { return _displayName; }
		set { _displayName = value; IsValid(true); }
	}
	// String input, logged and passed without change.
	private VariableOrValueDataType _displayName = new VariableOrValueDataType(typeof(string));
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("input params")]
	[DisplayName("displayDescription")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	
	public WebParamUsageType Usage_Input_displayDescription
	{
		get { return _usage_Input_displayDescription; }
		set { _usage_Input_displayDescription = value; IsValid(true); }
	}
	// Switch for displayDescription, the last parameter checked in RunValidation and read in Run.
	private WebParamUsageType _usage_Input_displayDescription = WebParamUsageType.Use;
	
	
	///<summary>
	/// The webserivce input parameter
	/// </summary>
	[Category("inputs")]
	[VariableType(typeof(string))]
	[HideIfValueIs("Usage_Input_displayDescription", WebParamUsageType.Ignore)]
	public VariableOrValueDataType displayDescription
	{
		get { return _displayDescription; }
		set { _displayDescription = value; IsValid(true); }
	}
	// String input passed as the final argument to CreateAdvertisement.
	private VariableOrValueDataType _displayDescription = new VariableOrValueDataType(typeof(string));
	
	// PropertyIndex(0) places this switch before Url on the "relative url" page. The
	// DefaultValue(false) attribute matches the field's initial value.
	[Category("relative url")]
	[PropertyIndex(0)]
	[DefaultValue(false)]
	
	public bool OverrideDefaultUrl
	{
		get { return overrideDefaultUrl; }
		set { overrideDefaultUrl = value; }
	}

	// Hidden while OverrideDefaultUrl is false, but Run reads it in both cases. In the false case
	// its value is handed to ASDKServiceHelper.GetServiceUrl together with the server name.
	[Category("relative url"), VariableType(typeof(string))]
	[HideIfValueIs("OverrideDefaultUrl", false)]
	[PropertyIndex(1)]
	
	public VariableOrValueDataType Url
	{
		get { return _Url; }
		set { _Url = value; IsValid(true); }
	}
	// Has no literal at construction. Outside design mode the constructor leaves it like that, so
	// its value comes from ReadFromStream or from editing.
	private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
	
	// Used in two places: GetAddedData passes it as the nullability flag of the declared Result
	// variable, and Run uses it to decide whether a null service response is accepted or raises
	// "Null return is not allowed".
	[Category("outputs")]
	[PropertyIndex(0)]
	public bool CanReturnNull
	{
		get { return _canReturnNull; }
		set { _canReturnNull = value; IsValid(true); }
	}
	private bool _canReturnNull = false;
	
	
	// Holds the name of the data variable that receives the service response, not the response
	// itself. StringNotEmptyRule requires a name, and VariableTypeEditor supplies the editor for
	// choosing it.
	[Category("outputs")]
	[VariableType(typeof(SWDItemDetails), false, true)]
	[StringNotEmptyRule]
	[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public string Result
	{
		get { return _Result; }
		set { _Result = value; IsValid(true); }
	}
	// Default variable name. With it, GetAddedData declares "CreateAdvertisementComponent1Result"
	// as SWDItemDetails, and Run writes data["CreateAdvertisementComponent1Result"].
	private string _Result = "CreateAdvertisementComponent1Result";
	
		// The constructor only fills in a default endpoint literal for Url, and only when
		// DesignMode.IsInDesignMode is true. At run time no default is set here, so Url keeps
		// whatever ReadFromStream restored.
		public CreateAdvertisementComponent1()
		{
			if (DesignMode.IsInDesignMode)
			{

				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
			}
		}
	    ///<summary>
	    /// Method performs validation and returns an array of invalid reasons if validation fails, or null otherwise
	    /// </summary>
	    protected override InvalidReason[] RunValidation()
	    {
	        // Collects reasons for all twelve parameter pairs and the Url rule in one pass, so
	        // several problems are reported together rather than stopping at the first. For
	        // example, if folderGuid is empty, a Required switch adds "'folderGuid' must be filled
	        // in" with no break level given, Use adds "'folderGuid' is empty" with
	        // BreakLevel.None, and Ignore adds nothing.
	        var reasons = new InvalidReasonsList();

	        // A filled-in input adds no reason whatever its usage setting is. The usage switch
	        // only matters when the value is empty.
	        if (!this._advertisementName.IsFilledIn())
	        {
		        // The Required branch is the only one here that omits the BreakLevel argument, so
		        // its reasons are created with whatever level that InvalidReason constructor
		        // applies.
		        if (_usage_Input_advertisementName == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'advertisementName' must be filled in", "advertisementName"));
		        }
		        else if (_usage_Input_advertisementName == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'advertisementName' is empty", BreakLevel.None, "advertisementName"));
		        }
		   	} 
	        if (!this._folderGuid.IsFilledIn())
	        {
		        if (_usage_Input_folderGuid == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'folderGuid' must be filled in", "folderGuid"));
		        }
		        else if (_usage_Input_folderGuid == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.None, "folderGuid"));
		        }
		   	} 
	        if (!this._programGuid.IsFilledIn())
	        {
		        if (_usage_Input_programGuid == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'programGuid' must be filled in", "programGuid"));
		        }
		        else if (_usage_Input_programGuid == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'programGuid' is empty", BreakLevel.None, "programGuid"));
		        }
		   	} 
	        if (!this._appliesToCollectionGuids.IsFilledIn())
	        {
		        if (_usage_Input_appliesToCollectionGuids == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'appliesToCollectionGuids' must be filled in", "appliesToCollectionGuids"));
		        }
		        else if (_usage_Input_appliesToCollectionGuids == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'appliesToCollectionGuids' is empty", BreakLevel.None, "appliesToCollectionGuids"));
		        }
		   	} 
	        // Bool and int inputs go through the same IsFilledIn test as strings. An unset bool or
	        // int therefore also yields a reason unless its switch is Ignore, even though Ignore
	        // later makes Run throw for these types.
	        if (!this._allowIndependentExecution.IsFilledIn())
	        {
		        if (_usage_Input_allowIndependentExecution == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'allowIndependentExecution' must be filled in", "allowIndependentExecution"));
		        }
		        else if (_usage_Input_allowIndependentExecution == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'allowIndependentExecution' is empty", BreakLevel.None, "allowIndependentExecution"));
		        }
		   	} 
	        if (!this._clientScheduleXml.IsFilledIn())
	        {
		        if (_usage_Input_clientScheduleXml == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'clientScheduleXml' must be filled in", "clientScheduleXml"));
		        }
		        else if (_usage_Input_clientScheduleXml == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'clientScheduleXml' is empty", BreakLevel.None, "clientScheduleXml"));
		        }
		   	} 
	        if (!this._requiresUserActivation.IsFilledIn())
	        {
		        if (_usage_Input_requiresUserActivation == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'requiresUserActivation' must be filled in", "requiresUserActivation"));
		        }
		        else if (_usage_Input_requiresUserActivation == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'requiresUserActivation' is empty", BreakLevel.None, "requiresUserActivation"));
		        }
		   	} 
	        if (!this._notifyWhenAvailable.IsFilledIn())
	        {
		        if (_usage_Input_notifyWhenAvailable == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'notifyWhenAvailable' must be filled in", "notifyWhenAvailable"));
		        }
		        else if (_usage_Input_notifyWhenAvailable == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'notifyWhenAvailable' is empty", BreakLevel.None, "notifyWhenAvailable"));
		        }
		   	} 
	        if (!this._notifyBeforeExecution.IsFilledIn())
	        {
		        if (_usage_Input_notifyBeforeExecution == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'notifyBeforeExecution' must be filled in", "notifyBeforeExecution"));
		        }
		        else if (_usage_Input_notifyBeforeExecution == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'notifyBeforeExecution' is empty", BreakLevel.None, "notifyBeforeExecution"));
		        }
		   	} 
	        if (!this._maximumExecutionDeferral.IsFilledIn())
	        {
		        if (_usage_Input_maximumExecutionDeferral == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'maximumExecutionDeferral' must be filled in", "maximumExecutionDeferral"));
		        }
		        else if (_usage_Input_maximumExecutionDeferral == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'maximumExecutionDeferral' is empty", BreakLevel.None, "maximumExecutionDeferral"));
		        }
		   	} 
	        if (!this._displayName.IsFilledIn())
	        {
		        if (_usage_Input_displayName == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'displayName' must be filled in", "displayName"));
		        }
		        else if (_usage_Input_displayName == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'displayName' is empty", BreakLevel.None, "displayName"));
		        }
		   	} 
	        // Last parameter check. A maintainer adding a parameter needs a matching block here,
	        // in both stream methods, in Run, and in the service call.
	        if (!this._displayDescription.IsFilledIn())
	        {
		        if (_usage_Input_displayDescription == WebParamUsageType.Required)
		        {
		        	reasons.Add(new InvalidReason(this, "'displayDescription' must be filled in", "displayDescription"));
		        }
		        else if (_usage_Input_displayDescription == WebParamUsageType.Use)
		        {
		        	reasons.Add(new InvalidReason(this, "'displayDescription' is empty", BreakLevel.None, "displayDescription"));
		        }
		   	} 
			// Url is checked only when OverrideDefaultUrl is set. With the switch off, an empty
			// Url produces no reason here even though Run still reads it. This reason carries
			// BreakLevel.None.
			if (overrideDefaultUrl && !this._Url.IsFilledIn())
			{
		   	   	reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));	
			}
	        // Returns whatever InvalidReasonsList produces from the gathered reasons.
	        return reasons.GetInvalidReasons();
	    }

/// <summary>
        /// Method saves component data to an object write stream
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base-class data is written before this component's keys. Every key below is read
            // back under the same string in ReadFromStream, and lookup there is by key, so
            // renaming a key on either side loses that setting on load. Usage switches are written
            // next to their inputs.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_advertisementName", this._usage_Input_advertisementName);
            stream.AddValue("_advertisementName", this._advertisementName);
            stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
            stream.AddValue("_folderGuid", this._folderGuid);
            stream.AddValue("_usage_Input_programGuid", this._usage_Input_programGuid);
            stream.AddValue("_programGuid", this._programGuid);
            stream.AddValue("_usage_Input_appliesToCollectionGuids", this._usage_Input_appliesToCollectionGuids);
            stream.AddValue("_appliesToCollectionGuids", this._appliesToCollectionGuids);
            stream.AddValue("_usage_Input_allowIndependentExecution", this._usage_Input_allowIndependentExecution);
            stream.AddValue("_allowIndependentExecution", this._allowIndependentExecution);
            stream.AddValue("_usage_Input_clientScheduleXml", this._usage_Input_clientScheduleXml);
            stream.AddValue("_clientScheduleXml", this._clientScheduleXml);
            stream.AddValue("_usage_Input_requiresUserActivation", this._usage_Input_requiresUserActivation);
            stream.AddValue("_requiresUserActivation", this._requiresUserActivation);
            stream.AddValue("_usage_Input_notifyWhenAvailable", this._usage_Input_notifyWhenAvailable);
            stream.AddValue("_notifyWhenAvailable", this._notifyWhenAvailable);
            stream.AddValue("_usage_Input_notifyBeforeExecution", this._usage_Input_notifyBeforeExecution);
            stream.AddValue("_notifyBeforeExecution", this._notifyBeforeExecution);
            stream.AddValue("_usage_Input_maximumExecutionDeferral", this._usage_Input_maximumExecutionDeferral);
            stream.AddValue("_maximumExecutionDeferral", this._maximumExecutionDeferral);
            stream.AddValue("_usage_Input_displayName", this._usage_Input_displayName);
            stream.AddValue("_displayName", this._displayName);
            stream.AddValue("_usage_Input_displayDescription", this._usage_Input_displayDescription);
            stream.AddValue("_displayDescription", this._displayDescription);
        }

        /// <summary>
        /// Method loads component data from an object read stream
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            // The base class restores its own state first, then each field is read back by the key
            // written in WriteToStream.
            base.ReadFromStream(stream);
            // Most fields are guarded with ContainsValue, so a stream stored without that key
            // leaves the field at its constructor default: Use for usage switches, and an empty
            // typed value for inputs.
            if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // _Timeout is read without a ContainsValue guard, as is _Result below, so these two
            // keys are expected in every stored stream.
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            // The bool fields are read through two different accessors, GetValue<bool> for
            // overrideDefaultUrl and GetBoolean here, each paired with the key written for it.
            if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._Result = (string)stream.GetValue("_Result", typeof(string));
            // Usage switches are stored as the WebParamUsageType enum and cast back from the
            // object that GetValue returns for that type.
            if (stream.ContainsValue("_usage_Input_advertisementName")) this._usage_Input_advertisementName = (WebParamUsageType)stream.GetValue("_usage_Input_advertisementName", typeof(WebParamUsageType));
            if (stream.ContainsValue("_advertisementName")) this._advertisementName = (VariableOrValueDataType)stream.GetValue("_advertisementName", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_folderGuid")) this._usage_Input_folderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_folderGuid", typeof(WebParamUsageType));
            if (stream.ContainsValue("_folderGuid")) this._folderGuid = (VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_programGuid")) this._usage_Input_programGuid = (WebParamUsageType)stream.GetValue("_usage_Input_programGuid", typeof(WebParamUsageType));
            if (stream.ContainsValue("_programGuid")) this._programGuid = (VariableOrValueDataType)stream.GetValue("_programGuid", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_appliesToCollectionGuids")) this._usage_Input_appliesToCollectionGuids = (WebParamUsageType)stream.GetValue("_usage_Input_appliesToCollectionGuids", typeof(WebParamUsageType));
            if (stream.ContainsValue("_appliesToCollectionGuids")) this._appliesToCollectionGuids = (VariableOrValueDataType)stream.GetValue("_appliesToCollectionGuids", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_allowIndependentExecution")) this._usage_Input_allowIndependentExecution = (WebParamUsageType)stream.GetValue("_usage_Input_allowIndependentExecution", typeof(WebParamUsageType));
            if (stream.ContainsValue("_allowIndependentExecution")) this._allowIndependentExecution = (VariableOrValueDataType)stream.GetValue("_allowIndependentExecution", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_clientScheduleXml")) this._usage_Input_clientScheduleXml = (WebParamUsageType)stream.GetValue("_usage_Input_clientScheduleXml", typeof(WebParamUsageType));
            if (stream.ContainsValue("_clientScheduleXml")) this._clientScheduleXml = (VariableOrValueDataType)stream.GetValue("_clientScheduleXml", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_requiresUserActivation")) this._usage_Input_requiresUserActivation = (WebParamUsageType)stream.GetValue("_usage_Input_requiresUserActivation", typeof(WebParamUsageType));
            if (stream.ContainsValue("_requiresUserActivation")) this._requiresUserActivation = (VariableOrValueDataType)stream.GetValue("_requiresUserActivation", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_notifyWhenAvailable")) this._usage_Input_notifyWhenAvailable = (WebParamUsageType)stream.GetValue("_usage_Input_notifyWhenAvailable", typeof(WebParamUsageType));
            if (stream.ContainsValue("_notifyWhenAvailable")) this._notifyWhenAvailable = (VariableOrValueDataType)stream.GetValue("_notifyWhenAvailable", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_notifyBeforeExecution")) this._usage_Input_notifyBeforeExecution = (WebParamUsageType)stream.GetValue("_usage_Input_notifyBeforeExecution", typeof(WebParamUsageType));
            if (stream.ContainsValue("_notifyBeforeExecution")) this._notifyBeforeExecution = (VariableOrValueDataType)stream.GetValue("_notifyBeforeExecution", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_maximumExecutionDeferral")) this._usage_Input_maximumExecutionDeferral = (WebParamUsageType)stream.GetValue("_usage_Input_maximumExecutionDeferral", typeof(WebParamUsageType));
            if (stream.ContainsValue("_maximumExecutionDeferral")) this._maximumExecutionDeferral = (VariableOrValueDataType)stream.GetValue("_maximumExecutionDeferral", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_displayName")) this._usage_Input_displayName = (WebParamUsageType)stream.GetValue("_usage_Input_displayName", typeof(WebParamUsageType));
            if (stream.ContainsValue("_displayName")) this._displayName = (VariableOrValueDataType)stream.GetValue("_displayName", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_displayDescription")) this._usage_Input_displayDescription = (WebParamUsageType)stream.GetValue("_usage_Input_displayDescription", typeof(WebParamUsageType));
            if (stream.ContainsValue("_displayDescription")) this._displayDescription = (VariableOrValueDataType)stream.GetValue("_displayDescription", typeof(VariableOrValueDataType));
        }
        // Declares the data this component adds to the process. For example, with Result =
        // "CreateAdvertisementComponent1Result" and CanReturnNull = false, it returns one
        // DataDefinition of type SWDItemDetails whose last argument is false. A null or empty
        // Result returns an empty array, so nothing is declared.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> ret = new List<DataDefinition>();
	        if (this.Result != null && this.Result != "")
	        {
	            ret.Add(new DataDefinition(this.Result, typeof(SWDItemDetails), false, this.CanReturnNull));
	        }
            return ret.ToArray();
        }

        // Runs the steps in a fixed order: each parameter is resolved against data and logged, the
        // server name, Url and Timeout are read, a security token is required, the service proxy
        // is authenticated and addressed, the call is made, and the response is stored. Any
        // exception along the way reaches the single catch at the end.
        public override void Run(IData data)
        {
        	try
        	{
	           // Always null. It is the substitute value for a parameter whose switch is Ignore,
	           // which works only for reference types such as string.
	           object tempVariableReplacedByDefaultInCaseItIsVoid = null;
	           string advertisementName;
	           
		        // The value is resolved from data before the usage check. An Ignore setting
		        // therefore does not stop GetValue from running or from throwing on a bad cast.
		        advertisementName = (string)this.advertisementName.GetValue(data);
	           if (_usage_Input_advertisementName == WebParamUsageType.Ignore)
	           {
					// For string, IsValueType is false, so this throw is skipped and the next line
					// sets the parameter to null.
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					advertisementName = (string)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		           // Null gets its own message because string.Format would otherwise print an
		           // empty value, which is hard to tell apart from an empty string in the log.
		           if (advertisementName != null) 
		           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "advertisementName", typeof(string), advertisementName));
		           }
		           else
		           {				             
		              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "advertisementName", typeof(string)));
		           }
	           }

           string folderGuid;
	           
		        // Same resolve, then Ignore, then log sequence as for advertisementName. The
		        // sequence is repeated once for each parameter in argument order.
		        folderGuid = (string)this.folderGuid.GetValue(data);
	           if (_usage_Input_folderGuid == WebParamUsageType.Ignore)
	           {
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					folderGuid = (string)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		           if (folderGuid != null) 
		           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(string), folderGuid));
		           }
		           else
		           {				             
		              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(string)));
		           }
	           }

           string programGuid;
	           
		        programGuid = (string)this.programGuid.GetValue(data);
	           if (_usage_Input_programGuid == WebParamUsageType.Ignore)
	           {
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					programGuid = (string)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		           if (programGuid != null) 
		           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "programGuid", typeof(string), programGuid));
		           }
		           else
		           {				             
		              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "programGuid", typeof(string)));
		           }
	           }

           string appliesToCollectionGuids;
	           
		        // Resolved as a single string and passed on without splitting.
		        appliesToCollectionGuids = (string)this.appliesToCollectionGuids.GetValue(data);
	           if (_usage_Input_appliesToCollectionGuids == WebParamUsageType.Ignore)
	           {
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					appliesToCollectionGuids = (string)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		           if (appliesToCollectionGuids != null) 
		           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "appliesToCollectionGuids", typeof(string), appliesToCollectionGuids));
		           }
		           else
		           {				             
		              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "appliesToCollectionGuids", typeof(string)));
		           }
	           }

           bool allowIndependentExecution;
	           
		        // The unbox happens before the usage check, so a missing bool value fails here
		        // even when the switch is Ignore.
		        allowIndependentExecution = (bool)this.allowIndependentExecution.GetValue(data);
	           if (_usage_Input_allowIndependentExecution == WebParamUsageType.Ignore)
	           {
					// typeof(bool).IsValueType is true, so with Ignore this throw is always
					// reached and the assignment on the next line never runs.
					if (typeof(bool).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					allowIndependentExecution = (bool)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		              // No null branch is needed in the log, because a bool local always holds
		              // true or false once the unbox has succeeded.
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "allowIndependentExecution", typeof(bool), allowIndependentExecution));
	           }

           string clientScheduleXml;
	           
		        clientScheduleXml = (string)this.clientScheduleXml.GetValue(data);
	           if (_usage_Input_clientScheduleXml == WebParamUsageType.Ignore)
	           {
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					clientScheduleXml = (string)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		           if (clientScheduleXml != null) 
		           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "clientScheduleXml", typeof(string), clientScheduleXml));
		           }
		           else
		           {				             
		              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "clientScheduleXml", typeof(string)));
		           }
	           }

           bool requiresUserActivation;
	           
		        // Same bool handling as allowIndependentExecution: unbox first, then throw on
		        // Ignore, otherwise log.
		        requiresUserActivation = (bool)this.requiresUserActivation.GetValue(data);
	           if (_usage_Input_requiresUserActivation == WebParamUsageType.Ignore)
	           {
					if (typeof(bool).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					requiresUserActivation = (bool)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "requiresUserActivation", typeof(bool), requiresUserActivation));
	           }

           bool notifyWhenAvailable;
	           
		        // Bool resolved and unboxed before its usage is examined.
		        notifyWhenAvailable = (bool)this.notifyWhenAvailable.GetValue(data);
	           if (_usage_Input_notifyWhenAvailable == WebParamUsageType.Ignore)
	           {
					if (typeof(bool).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					notifyWhenAvailable = (bool)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "notifyWhenAvailable", typeof(bool), notifyWhenAvailable));
	           }

           bool notifyBeforeExecution;
	           
		        // Bool resolved and unboxed before its usage is examined.
		        notifyBeforeExecution = (bool)this.notifyBeforeExecution.GetValue(data);
	           if (_usage_Input_notifyBeforeExecution == WebParamUsageType.Ignore)
	           {
					if (typeof(bool).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					notifyBeforeExecution = (bool)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "notifyBeforeExecution", typeof(bool), notifyBeforeExecution));
	           }

           int maximumExecutionDeferral;
	           
		        // The int unbox needs the stored object to be exactly a boxed int. For example, a
		        // boxed long holding 5 throws InvalidCastException here.
		        maximumExecutionDeferral = (int)this.maximumExecutionDeferral.GetValue(data);
	           if (_usage_Input_maximumExecutionDeferral == WebParamUsageType.Ignore)
	           {
					// typeof(int).IsValueType is true, so an ignored int parameter always ends the
					// run with this exception.
					if (typeof(int).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					maximumExecutionDeferral = (int)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "maximumExecutionDeferral", typeof(int), maximumExecutionDeferral));
	           }

           string displayName;
	           
		        // String again, so Ignore quietly becomes null instead of throwing.
		        displayName = (string)this.displayName.GetValue(data);
	           if (_usage_Input_displayName == WebParamUsageType.Ignore)
	           {
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					displayName = (string)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		           if (displayName != null) 
		           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "displayName", typeof(string), displayName));
		           }
		           else
		           {				             
		              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "displayName", typeof(string)));
		           }
	           }

           string displayDescription;
	           
		        // Last parameter. After this block all twelve call arguments are set.
		        displayDescription = (string)this.displayDescription.GetValue(data);
	           if (_usage_Input_displayDescription == WebParamUsageType.Ignore)
	           {
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored"); 
					displayDescription = (string)tempVariableReplacedByDefaultInCaseItIsVoid;
	           }
	           else if (IsDebugEnabled) 
	           {
		           if (displayDescription != null) 
		           {
		              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "displayDescription", typeof(string), displayDescription));
		           }
		           else
		           {				             
		              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "displayDescription", typeof(string)));
		           }
	           }

				// The "as string" cast gives null instead of throwing when the base class's
				// NotificationServerName resolves to a non-string. That null then reaches
				// GetServiceUrl when the override is off.
				string nsName = base.NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}				
				// Read whether or not the override is set, because the non-override path also
				// passes this value to GetServiceUrl.
				string url = (string)Url.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + url);
				}				
				// The (int) unbox needs Timeout to resolve to a boxed int. The default literal
				// 10000 satisfies this.
				int timeOut = (int)Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeOut);
				}				
				// The token comes from the base class and is taken from process data. Checking it
				// before the proxy is built means a missing token fails without any network
				// activity.
				ProxySecurityToken token = base.GetSecurityToken(data);
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				// Create the web service instance
				SoftwareManagementBasicService service = new SoftwareManagementBasicService();

				// Authentication is applied to the proxy before its Url and Timeout are set and
				// before the call, so the request carries the token's credentials.
				token.SetAuthentication(service); 
				// With the override on, the Url value is used verbatim. Otherwise GetServiceUrl
				// builds the address from the Url value and the server name resolved above.
				if(overrideDefaultUrl)
				{
					service.Url = url;
				}
				else
				{
					service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName); 
				}
				// Applied after the address is chosen and before the call, so it governs the
				// CreateAdvertisement request.
				service.Timeout = timeOut;
				if (IsDebugEnabled)
				{
					// Logs the address actually assigned, which differs from the logged "Url"
					// value whenever GetServiceUrl rewrote it.
					LogDebug(data, "Actual Url = " + service.Url);
				}				

				//Call service
				SWDItemDetails ret = service.CreateAdvertisement(advertisementName,folderGuid,programGuid,appliesToCollectionGuids,allowIndependentExecution,clientScheduleXml,requiresUserActivation,notifyWhenAvailable,notifyBeforeExecution,maximumExecutionDeferral,displayName,displayDescription);

				// A non-null response is written under the variable name held in Result, the same
				// name GetAddedData declared. A null response writes nothing to data: it is
				// accepted silently when CanReturnNull is true, and otherwise it is logged and
				// thrown.
				if (ret != null)
				{
				    data[this.Result] = ret;
				}
				else
				{
					if (!this.CanReturnNull)
					{
				        // This exception is logged here and then caught by the outer catch, which
				        // logs its message again before rethrowing. With error logging on, a
				        // disallowed null therefore produces two error entries.
				        Exception excNull = new Exception("Null return is not allowed");
				        if (IsErrorEnabled) LogError(data, excNull);
				        throw excNull;
					}
				}
				// Reached only after the response has been stored or a null response accepted.
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			} // try
			catch (Exception exc)
			{
				// Every failure, including the token, cast, value-type and null-response
				// exceptions above, passes through here. Its message is logged and it is rethrown
				// with "throw;", which keeps the original stack trace for the caller.
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + exc.Message);
				}				
				throw;
			} // catch
		 } // Run
    }
}
