/*
 * Wraps the SetAdvertisementExAgentSettings2 call on SWDSolnAdvertisementManagementLibService as a
 * workflow component. Its eleven inputs, timeout, URL choice and result variable are edited in a
 * property sheet, checked, stored and then used at run time. Each input pairs a WebParamUsageType,
 * which decides how the parameter is treated, with a VariableOrValueDataType whose value is
 * resolved later. RunValidation reports empty inputs, WriteToStream and ReadFromStream persist
 * every setting under the field names as keys, and GetAddedData declares the bool output variable
 * named by Result. Run resolves all inputs against the IData passed in, gets a security token,
 * builds the proxy, chooses its URL, makes the call, writes the bool return into data under the
 * Result name, and logs and rethrows any exception.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using LogicBase.Core;
using LogicBase.Core.Utilities;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using LogicBase.Brareza.ASDKGenerator;

using Alvovio.Workflow.Core;
using Brareza.WebServices.SWD.Advertisement;

    

namespace Brareza.WebServices.SWD.Advertisement
{

    //***************** setting of attributes and class definition *********************
	[
		ComponentImageAttribute( "BrarezaComponent.png", typeof( BaseBrarezaSinglePathWSComponent ) ),
        ComponentCategoryAttribute("Brareza.Web Services.SWD.Advertisement"), Serializable,
		PropertyPageOrderAttribute( new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" } ),
        PropertyPageJoinAttribute("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }),
        PropertyPageJoinAttribute("Advanced", new string[] { "Others" }),
        PropertyPageJoinAttribute("Params Usage", new string[] { "input params", "output params" })
	]
	public class SetAdvertisementExAgentSettings2Component : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// Runs the field initializers first, so every input already holds a fresh value object and
		// a FromVariable usage before this body runs. Outside the designer the body does nothing,
		// and Url keeps the object made by its initializer with no default assigned here.
		public SetAdvertisementExAgentSettings2Component()
		{
			if ( DesignMode.IsInDesignMode )
			{
				    // The default is set on the existing _Url object through the Url getter rather
				    // than replacing it. While OverrideDefaultUrl is false this value is still
				    // used, since Run passes it to ASDKServiceHelper.GetServiceUrl together with
				    // the notification server name.
				    Url.DefaultValue = "http://203.0.113.239/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
				
			}
		}
        
		//***************** setting of inputs *********************

        [
            Category("Others"),
            VariableType(typeof(int)),
		    VariableOrValueNotEmptyRule
        ]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            // Every setter in this class stores the new value and then calls the inherited
            // IsValid, with one exception: OverrideDefaultUrl only stores. Flipping that flag
            // therefore does not call IsValid by itself, even though the Url check in
            // RunValidation depends on it.
            set { _Timeout = value; IsValid(); }
        }
        // Defaults to 10000. Run reads it with GetValue(data), unboxes it to int and assigns it
        // unchanged to the proxy's Timeout. RunValidation never checks Timeout; the only emptiness
        // rule on it is the VariableOrValueNotEmptyRule attribute on the property.
        VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
    

		
		/// <summary>
		/// Gets or sets sAdvertisementExGuid.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("sAdvertisementExGuid"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_sAdvertisementExGuid
		{
			// Decides how sAdvertisementExGuid is treated. Required turns an empty value into a
			// "must be filled in" reason. FromVariable turns it into an "is empty" reason built
			// with the overload that takes an extra 0. Ignore adds no reason, hides the value
			// property and makes Run send null.
			get { return _usage_Input_sAdvertisementExGuid; }
			set { _usage_Input_sAdvertisementExGuid = value; IsValid(); }
		}

        // HideIfValueIs hides this value in the property sheet while its usage is Ignore. Run
        // casts the resolved value to string, so a null result passes through and is logged as
        // NULL rather than failing.
        [
            HideIfValueIs("Usage_Input_sAdvertisementExGuid", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(string), false, false)
        ]
        public VariableOrValueDataType sAdvertisementExGuid
        {
            get { return _sAdvertisementExGuid; }
            set { _sAdvertisementExGuid = value; IsValid(); }
        }
        
		// Starts as FromVariable, so a new component gets an "is empty" reason for this input as
		// long as IsFilledIn reports the fresh value object on the next line as not filled in.
		private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.FromVariable;
		// Only the configured source is stored here; the concrete string exists only in Run, after
		// GetValue(data) resolves it against the process data.
		private VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType(typeof(string));
        
		/// <summary>
		/// Gets or sets sAgentDisplayName.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("sAgentDisplayName"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_sAgentDisplayName
		{
			// Same three-way usage switch as the GUID input, applied to sAgentDisplayName in
			// RunValidation and in Run.
			get { return _usage_Input_sAgentDisplayName; }
			set { _usage_Input_sAgentDisplayName = value; IsValid(); }
		}

        [
            HideIfValueIs("Usage_Input_sAgentDisplayName", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(string), false, false)
        ]
        public VariableOrValueDataType sAgentDisplayName
        {
            // String input: when its usage is Ignore, Run replaces the resolved value with null
            // before the service call.
            get { return _sAgentDisplayName; }
            set { _sAgentDisplayName = value; IsValid(); }
        }
        
		private WebParamUsageType _usage_Input_sAgentDisplayName = WebParamUsageType.FromVariable;
		private VariableOrValueDataType _sAgentDisplayName = new VariableOrValueDataType(typeof(string));
        
		/// <summary>
		/// Gets or sets sAgentDisplayDescription.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("sAgentDisplayDescription"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_sAgentDisplayDescription
		{
			// Usage switch for sAgentDisplayDescription, with the same Required, FromVariable and
			// Ignore behaviour as the other string inputs.
			get { return _usage_Input_sAgentDisplayDescription; }
			set { _usage_Input_sAgentDisplayDescription = value; IsValid(); }
		}

        [
            HideIfValueIs("Usage_Input_sAgentDisplayDescription", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(string), false, false)
        ]
        public VariableOrValueDataType sAgentDisplayDescription
        {
            get { return _sAgentDisplayDescription; }
            set { _sAgentDisplayDescription = value; IsValid(); }
        }
        
		// Defaults to FromVariable like every other usage field, so all eleven inputs start out
		// validated the same way.
		private WebParamUsageType _usage_Input_sAgentDisplayDescription = WebParamUsageType.FromVariable;
		private VariableOrValueDataType _sAgentDisplayDescription = new VariableOrValueDataType(typeof(string));
        
		/// <summary>
		/// Gets or sets bEnableVerboseReporting.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("bEnableVerboseReporting"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_bEnableVerboseReporting
		{
			// For this bool input, Ignore still hides the value property and still suppresses the
			// validation reasons. In Run, however, it throws "ValueType webparam cannot be
			// ignored", because typeof(bool).IsValueType is true.
			get { return _usage_Input_bEnableVerboseReporting; }
			set { _usage_Input_bEnableVerboseReporting = value; IsValid(); }
		}

        // Typed bool, so Run unboxes GetValue(data) with a (bool) cast. A null result there raises
        // NullReferenceException, which Run's handler logs and rethrows.
        [
            HideIfValueIs("Usage_Input_bEnableVerboseReporting", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(bool), false, false)
        ]
        public VariableOrValueDataType bEnableVerboseReporting
        {
            get { return _bEnableVerboseReporting; }
            set { _bEnableVerboseReporting = value; IsValid(); }
        }
        
		private WebParamUsageType _usage_Input_bEnableVerboseReporting = WebParamUsageType.FromVariable;
		private VariableOrValueDataType _bEnableVerboseReporting = new VariableOrValueDataType(typeof(bool));
        
		/// <summary>
		/// Gets or sets bUseDefaultAgentSettings.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("bUseDefaultAgentSettings"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_bUseDefaultAgentSettings
		{
			// Usage switch for bUseDefaultAgentSettings; as with every bool input, only Required
			// and FromVariable let Run complete.
			get { return _usage_Input_bUseDefaultAgentSettings; }
			set { _usage_Input_bUseDefaultAgentSettings = value; IsValid(); }
		}

        [
            HideIfValueIs("Usage_Input_bUseDefaultAgentSettings", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(bool), false, false)
        ]
        public VariableOrValueDataType bUseDefaultAgentSettings
        {
            get { return _bUseDefaultAgentSettings; }
            set { _bUseDefaultAgentSettings = value; IsValid(); }
        }
        
		private WebParamUsageType _usage_Input_bUseDefaultAgentSettings = WebParamUsageType.FromVariable;
		private VariableOrValueDataType _bUseDefaultAgentSettings = new VariableOrValueDataType(typeof(bool));
        
		/// <summary>
		/// Gets or sets bRunFromServer.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("bRunFromServer"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_bRunFromServer
		{
			// Usage switch for bRunFromServer, with the same bool rules: choosing Ignore ends Run
			// with an exception.
			get { return _usage_Input_bRunFromServer; }
			set { _usage_Input_bRunFromServer = value; IsValid(); }
		}

        [
            HideIfValueIs("Usage_Input_bRunFromServer", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(bool), false, false)
        ]
        public VariableOrValueDataType bRunFromServer
        {
            get { return _bRunFromServer; }
            set { _bRunFromServer = value; IsValid(); }
        }
        
		private WebParamUsageType _usage_Input_bRunFromServer = WebParamUsageType.FromVariable;
		private VariableOrValueDataType _bRunFromServer = new VariableOrValueDataType(typeof(bool));
        
		/// <summary>
		/// Gets or sets bDownloadAndRunLocally.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("bDownloadAndRunLocally"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_bDownloadAndRunLocally
		{
			// Usage switch for bDownloadAndRunLocally; it is validated like the strings but
			// handled like a value type in Run.
			get { return _usage_Input_bDownloadAndRunLocally; }
			set { _usage_Input_bDownloadAndRunLocally = value; IsValid(); }
		}

        [
            HideIfValueIs("Usage_Input_bDownloadAndRunLocally", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(bool), false, false)
        ]
        public VariableOrValueDataType bDownloadAndRunLocally
        {
            get { return _bDownloadAndRunLocally; }
            set { _bDownloadAndRunLocally = value; IsValid(); }
        }
        
		private WebParamUsageType _usage_Input_bDownloadAndRunLocally = WebParamUsageType.FromVariable;
		private VariableOrValueDataType _bDownloadAndRunLocally = new VariableOrValueDataType(typeof(bool));
        
		/// <summary>
		/// Gets or sets sDownloadLocallyBandwidth.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("sDownloadLocallyBandwidth"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_sDownloadLocallyBandwidth
		{
			// Usage switch for sDownloadLocallyBandwidth. This is a string input, so Ignore is
			// accepted in Run and sends null.
			get { return _usage_Input_sDownloadLocallyBandwidth; }
			set { _usage_Input_sDownloadLocallyBandwidth = value; IsValid(); }
		}

        // Declared as string, so no parsing or range check happens in this component; the text
        // goes to the service as resolved.
        [
            HideIfValueIs("Usage_Input_sDownloadLocallyBandwidth", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(string), false, false)
        ]
        public VariableOrValueDataType sDownloadLocallyBandwidth
        {
            get { return _sDownloadLocallyBandwidth; }
            set { _sDownloadLocallyBandwidth = value; IsValid(); }
        }
        
		private WebParamUsageType _usage_Input_sDownloadLocallyBandwidth = WebParamUsageType.FromVariable;
		private VariableOrValueDataType _sDownloadLocallyBandwidth = new VariableOrValueDataType(typeof(string));
        
		/// <summary>
		/// Gets or sets sDownloadLocallySpeed.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("sDownloadLocallySpeed"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_sDownloadLocallySpeed
		{
			// Usage switch for sDownloadLocallySpeed, a string input handled like
			// sDownloadLocallyBandwidth.
			get { return _usage_Input_sDownloadLocallySpeed; }
			set { _usage_Input_sDownloadLocallySpeed = value; IsValid(); }
		}

        [
            HideIfValueIs("Usage_Input_sDownloadLocallySpeed", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(string), false, false)
        ]
        public VariableOrValueDataType sDownloadLocallySpeed
        {
            get { return _sDownloadLocallySpeed; }
            set { _sDownloadLocallySpeed = value; IsValid(); }
        }
        
		private WebParamUsageType _usage_Input_sDownloadLocallySpeed = WebParamUsageType.FromVariable;
		private VariableOrValueDataType _sDownloadLocallySpeed = new VariableOrValueDataType(typeof(string));
        
		/// <summary>
		/// Gets or sets bDownloadPackageASAP.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("bDownloadPackageASAP"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_bDownloadPackageASAP
		{
			// Usage switch for bDownloadPackageASAP; the bool rules apply, so Ignore is rejected
			// in Run.
			get { return _usage_Input_bDownloadPackageASAP; }
			set { _usage_Input_bDownloadPackageASAP = value; IsValid(); }
		}

        [
            HideIfValueIs("Usage_Input_bDownloadPackageASAP", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(bool), false, false)
        ]
        public VariableOrValueDataType bDownloadPackageASAP
        {
            get { return _bDownloadPackageASAP; }
            set { _bDownloadPackageASAP = value; IsValid(); }
        }
        
		private WebParamUsageType _usage_Input_bDownloadPackageASAP = WebParamUsageType.FromVariable;
		private VariableOrValueDataType _bDownloadPackageASAP = new VariableOrValueDataType(typeof(bool));
        
		/// <summary>
		/// Gets or sets bMulticastPackage.
		/// </summary>
		[
            PropertyEditor(typeof(RadioButtonGroup)),
            DisplayName("bMulticastPackage"),
            Category("input params")
		]
		public WebParamUsageType Usage_Input_bMulticastPackage
		{
			// Usage switch for bMulticastPackage, the last of the eleven inputs and the last
			// argument of the webmethod call.
			get { return _usage_Input_bMulticastPackage; }
			set { _usage_Input_bMulticastPackage = value; IsValid(); }
		}

        [
            HideIfValueIs("Usage_Input_bMulticastPackage", WebParamUsageType.Ignore),
            Category("inputs"), VariableType(typeof(bool), false, false)
        ]
        public VariableOrValueDataType bMulticastPackage
        {
            get { return _bMulticastPackage; }
            set { _bMulticastPackage = value; IsValid(); }
        }
        
		private WebParamUsageType _usage_Input_bMulticastPackage = WebParamUsageType.FromVariable;
		private VariableOrValueDataType _bMulticastPackage = new VariableOrValueDataType(typeof(bool));

        //***************** setting of url preferences *********************
        [
            DefaultValue(false),
            PropertyIndex(0),
            Category("relative url")
        ]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }

        // Has no initializer, so it stays false until set or read back from the stream. Run uses
        // it to choose between the literal Url and the helper-derived one.
        bool overrideDefaultUrl;

        // Shown only while OverrideDefaultUrl is true. When the flag is false the value still
        // matters, because Run hands it to ASDKServiceHelper.GetServiceUrl.
        [
            PropertyIndex(1),
            HideIfValueIs("OverrideDefaultUrl", false),
            Category("relative url"), VariableType(typeof(string))
        ]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { _Url = value; IsValid(); }
        }
        VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        //***************** setting of outputs *********************

        [
            PropertyIndex(0),
            Category("outputs")
        ]
        public bool CanReturnNull
        {
            // Used only as the last constructor argument of the DataDefinition built in
            // GetAddedData; Run writes a bool regardless of this flag.
            get { return _canReturnNull; }
            set { _canReturnNull = value; IsValid(); }
        }
        bool _canReturnNull = false;

        // Names the process variable that receives the call's bool return. GetAddedData declares a
        // variable under this name and Run writes to data[Result], so both see the same string.
        [
            Category("outputs"), VariableType(typeof(bool), false, true),
            Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
            StringNotEmptyRule
        ]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; IsValid(); }
        }
        // Default output variable name. GetAddedData adds nothing when Result is null or empty,
        // and StringNotEmptyRule on the property marks an empty name as invalid.
        string _Result = "SetAdvertisementExAgentSettings2ComponentResult";


        //***************** Implemented interface methods *********************
		protected override InvalidReason[] RunValidation()
		{
            // Gathers reasons for every input and for the Url rule instead of returning at the
            // first problem. Each input block below follows the same pattern, and the shared valid
            // flag is overwritten at the start of each block.
            InvalidReasonsList reasons = new InvalidReasonsList();
            
			// Example for this block: an empty value with usage Required gives "must be filled
			// in"; with FromVariable it gives "is empty", built with the overload carrying 0; with
			// Ignore no reason is added. A filled-in value skips the block entirely.
			bool valid = _sAdvertisementExGuid.IsFilledIn();
			if (!valid)
			{
				// Only Required makes valid false here. Any other usage goes on to the
				// FromVariable test, so an Ignored input is never reported.
				valid = _usage_Input_sAdvertisementExGuid != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in", "sAdvertisementExGuid"));
				else if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", 0, "sAdvertisementExGuid"));
			}
            
			// Same rule for sAgentDisplayName. The last argument of each InvalidReason is the
			// property name for that block, matching the property checked.
			valid = _sAgentDisplayName.IsFilledIn();
			if (!valid)
			{
				valid = _usage_Input_sAgentDisplayName != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'sAgentDisplayName' must be filled in", "sAgentDisplayName"));
				else if (_usage_Input_sAgentDisplayName == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'sAgentDisplayName' is empty", 0, "sAgentDisplayName"));
			}
            
			// Same rule for sAgentDisplayDescription.
			valid = _sAgentDisplayDescription.IsFilledIn();
			if (!valid)
			{
				valid = _usage_Input_sAgentDisplayDescription != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'sAgentDisplayDescription' must be filled in", "sAgentDisplayDescription"));
				else if (_usage_Input_sAgentDisplayDescription == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'sAgentDisplayDescription' is empty", 0, "sAgentDisplayDescription"));
			}
            
			// Bool inputs are validated exactly like the strings here. Only Run treats them
			// differently when their usage is Ignore, so a setup that passes this check can still
			// fail at run time.
			valid = _bEnableVerboseReporting.IsFilledIn();
			if (!valid)
			{
				valid = _usage_Input_bEnableVerboseReporting != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'bEnableVerboseReporting' must be filled in", "bEnableVerboseReporting"));
				else if (_usage_Input_bEnableVerboseReporting == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'bEnableVerboseReporting' is empty", 0, "bEnableVerboseReporting"));
			}
            
			// Same rule for bUseDefaultAgentSettings.
			valid = _bUseDefaultAgentSettings.IsFilledIn();
			if (!valid)
			{
				valid = _usage_Input_bUseDefaultAgentSettings != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'bUseDefaultAgentSettings' must be filled in", "bUseDefaultAgentSettings"));
				else if (_usage_Input_bUseDefaultAgentSettings == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'bUseDefaultAgentSettings' is empty", 0, "bUseDefaultAgentSettings"));
			}
            
			// Same rule for bRunFromServer.
			valid = _bRunFromServer.IsFilledIn();
			if (!valid)
			{
				valid = _usage_Input_bRunFromServer != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'bRunFromServer' must be filled in", "bRunFromServer"));
				else if (_usage_Input_bRunFromServer == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'bRunFromServer' is empty", 0, "bRunFromServer"));
			}
            
			// Same rule for bDownloadAndRunLocally.
			valid = _bDownloadAndRunLocally.IsFilledIn();
			if (!valid)
			{
				valid = _usage_Input_bDownloadAndRunLocally != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'bDownloadAndRunLocally' must be filled in", "bDownloadAndRunLocally"));
				else if (_usage_Input_bDownloadAndRunLocally == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'bDownloadAndRunLocally' is empty", 0, "bDownloadAndRunLocally"));
			}
            
			// Same rule for sDownloadLocallyBandwidth.
			valid = _sDownloadLocallyBandwidth.IsFilledIn();
			if (!valid)
			{
				valid = _usage_Input_sDownloadLocallyBandwidth != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'sDownloadLocallyBandwidth' must be filled in", "sDownloadLocallyBandwidth"));
				else if (_usage_Input_sDownloadLocallyBandwidth == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'sDownloadLocallyBandwidth' is empty", 0, "sDownloadLocallyBandwidth"));
			}
            
			// Same rule for sDownloadLocallySpeed.
			valid = _sDownloadLocallySpeed.IsFilledIn();
			if (!valid)
			{
				valid = _usage_Input_sDownloadLocallySpeed != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'sDownloadLocallySpeed' must be filled in", "sDownloadLocallySpeed"));
				else if (_usage_Input_sDownloadLocallySpeed == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'sDownloadLocallySpeed' is empty", 0, "sDownloadLocallySpeed"));
			}
            
			// Same rule for bDownloadPackageASAP.
			valid = _bDownloadPackageASAP.IsFilledIn();
			if (!valid)
			{
				valid = _usage_Input_bDownloadPackageASAP != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'bDownloadPackageASAP' must be filled in", "bDownloadPackageASAP"));
				else if (_usage_Input_bDownloadPackageASAP == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'bDownloadPackageASAP' is empty", 0, "bDownloadPackageASAP"));
			}
            
			// Same rule for bMulticastPackage, the last input block.
			valid = _bMulticastPackage.IsFilledIn();
			if (!valid)
			{
				valid = _usage_Input_bMulticastPackage != WebParamUsageType.Required;
				if (!valid)
					reasons.Add(new InvalidReason(this, "'bMulticastPackage' must be filled in", "bMulticastPackage"));
				else if (_usage_Input_bMulticastPackage == WebParamUsageType.FromVariable)
					reasons.Add(new InvalidReason(this, "'bMulticastPackage' is empty", 0, "bMulticastPackage"));
			}
            
            // Url must be filled in only while the override is on. Example: override true with an
            // empty Url gives valid false and one reason. With override false the ||
            // short-circuits and IsFilledIn is never called.
            valid = !overrideDefaultUrl || _Url.IsFilledIn();
            if (!valid) reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", 0, "Url"));

            // Returns everything added above, in the order the checks ran.
            return reasons.GetInvalidReasons();
		}

		// Writes base state first, and ReadFromStream reads base state first too. Each key is the
		// field's own name, and ReadFromStream looks up the same strings, so changing a key on one
		// side only loses that setting when it is loaded.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
            // URL settings, timeout and output settings come first, then each input's usage
            // followed by its value; every key is read back by name.
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
			// Usage is written as the enum value itself; ReadFromStream casts it back to
			// WebParamUsageType.
			stream.AddValue("_usage_Input_sAdvertisementExGuid", _usage_Input_sAdvertisementExGuid);
			stream.AddValue("_sAdvertisementExGuid", _sAdvertisementExGuid);
			stream.AddValue("_usage_Input_sAgentDisplayName", _usage_Input_sAgentDisplayName);
			stream.AddValue("_sAgentDisplayName", _sAgentDisplayName);
			stream.AddValue("_usage_Input_sAgentDisplayDescription", _usage_Input_sAgentDisplayDescription);
			stream.AddValue("_sAgentDisplayDescription", _sAgentDisplayDescription);
			stream.AddValue("_usage_Input_bEnableVerboseReporting", _usage_Input_bEnableVerboseReporting);
			stream.AddValue("_bEnableVerboseReporting", _bEnableVerboseReporting);
			stream.AddValue("_usage_Input_bUseDefaultAgentSettings", _usage_Input_bUseDefaultAgentSettings);
			stream.AddValue("_bUseDefaultAgentSettings", _bUseDefaultAgentSettings);
			stream.AddValue("_usage_Input_bRunFromServer", _usage_Input_bRunFromServer);
			stream.AddValue("_bRunFromServer", _bRunFromServer);
			stream.AddValue("_usage_Input_bDownloadAndRunLocally", _usage_Input_bDownloadAndRunLocally);
			stream.AddValue("_bDownloadAndRunLocally", _bDownloadAndRunLocally);
			stream.AddValue("_usage_Input_sDownloadLocallyBandwidth", _usage_Input_sDownloadLocallyBandwidth);
			stream.AddValue("_sDownloadLocallyBandwidth", _sDownloadLocallyBandwidth);
			stream.AddValue("_usage_Input_sDownloadLocallySpeed", _usage_Input_sDownloadLocallySpeed);
			stream.AddValue("_sDownloadLocallySpeed", _sDownloadLocallySpeed);
			stream.AddValue("_usage_Input_bDownloadPackageASAP", _usage_Input_bDownloadPackageASAP);
			stream.AddValue("_bDownloadPackageASAP", _bDownloadPackageASAP);
			stream.AddValue("_usage_Input_bMulticastPackage", _usage_Input_bMulticastPackage);
			stream.AddValue("_bMulticastPackage", _bMulticastPackage);
		}

		// Most keys are guarded by ContainsValue, so a stream lacking one leaves the field
		// initializer's value in place. For example, a missing usage key keeps FromVariable, and a
		// missing input value keeps the fresh value object.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
            // A missing _Url key keeps the constructor's object, which holds the design-time
            // default only when built in design mode.
            if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            // Uses the generic GetValue<bool>, while _canReturnNull below uses GetBoolean; both
            // restore a plain bool field.
            if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // _Timeout is read without a ContainsValue guard, unlike the keys around it.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
            // _Result is also read without a guard; the value read replaces the default output
            // name.
            _Result = (string)stream.GetValue("_Result", typeof(string));
            // From here on each input restores its usage and then its value, and each one is
            // guarded independently.
            if (stream.ContainsValue("_usage_Input_sAdvertisementExGuid"))
                _usage_Input_sAdvertisementExGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType));
			if (stream.ContainsValue("_sAdvertisementExGuid"))
                _sAdvertisementExGuid = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_sAgentDisplayName"))
                _usage_Input_sAgentDisplayName = (WebParamUsageType)stream.GetValue("_usage_Input_sAgentDisplayName", typeof(WebParamUsageType));
			if (stream.ContainsValue("_sAgentDisplayName"))
                _sAgentDisplayName = (VariableOrValueDataType)stream.GetValue("_sAgentDisplayName", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_sAgentDisplayDescription"))
                _usage_Input_sAgentDisplayDescription = (WebParamUsageType)stream.GetValue("_usage_Input_sAgentDisplayDescription", typeof(WebParamUsageType));
			if (stream.ContainsValue("_sAgentDisplayDescription"))
                _sAgentDisplayDescription = (VariableOrValueDataType)stream.GetValue("_sAgentDisplayDescription", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_bEnableVerboseReporting"))
                _usage_Input_bEnableVerboseReporting = (WebParamUsageType)stream.GetValue("_usage_Input_bEnableVerboseReporting", typeof(WebParamUsageType));
			if (stream.ContainsValue("_bEnableVerboseReporting"))
                _bEnableVerboseReporting = (VariableOrValueDataType)stream.GetValue("_bEnableVerboseReporting", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_bUseDefaultAgentSettings"))
                _usage_Input_bUseDefaultAgentSettings = (WebParamUsageType)stream.GetValue("_usage_Input_bUseDefaultAgentSettings", typeof(WebParamUsageType));
			if (stream.ContainsValue("_bUseDefaultAgentSettings"))
                _bUseDefaultAgentSettings = (VariableOrValueDataType)stream.GetValue("_bUseDefaultAgentSettings", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_bRunFromServer"))
                _usage_Input_bRunFromServer = (WebParamUsageType)stream.GetValue("_usage_Input_bRunFromServer", typeof(WebParamUsageType));
			if (stream.ContainsValue("_bRunFromServer"))
                _bRunFromServer = (VariableOrValueDataType)stream.GetValue("_bRunFromServer", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_bDownloadAndRunLocally"))
                _usage_Input_bDownloadAndRunLocally = (WebParamUsageType)stream.GetValue("_usage_Input_bDownloadAndRunLocally", typeof(WebParamUsageType));
			if (stream.ContainsValue("_bDownloadAndRunLocally"))
                _bDownloadAndRunLocally = (VariableOrValueDataType)stream.GetValue("_bDownloadAndRunLocally", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_sDownloadLocallyBandwidth"))
                _usage_Input_sDownloadLocallyBandwidth = (WebParamUsageType)stream.GetValue("_usage_Input_sDownloadLocallyBandwidth", typeof(WebParamUsageType));
			if (stream.ContainsValue("_sDownloadLocallyBandwidth"))
                _sDownloadLocallyBandwidth = (VariableOrValueDataType)stream.GetValue("_sDownloadLocallyBandwidth", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_sDownloadLocallySpeed"))
                _usage_Input_sDownloadLocallySpeed = (WebParamUsageType)stream.GetValue("_usage_Input_sDownloadLocallySpeed", typeof(WebParamUsageType));
			if (stream.ContainsValue("_sDownloadLocallySpeed"))
                _sDownloadLocallySpeed = (VariableOrValueDataType)stream.GetValue("_sDownloadLocallySpeed", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_bDownloadPackageASAP"))
                _usage_Input_bDownloadPackageASAP = (WebParamUsageType)stream.GetValue("_usage_Input_bDownloadPackageASAP", typeof(WebParamUsageType));
			if (stream.ContainsValue("_bDownloadPackageASAP"))
                _bDownloadPackageASAP = (VariableOrValueDataType)stream.GetValue("_bDownloadPackageASAP", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_bMulticastPackage"))
                _usage_Input_bMulticastPackage = (WebParamUsageType)stream.GetValue("_usage_Input_bMulticastPackage", typeof(WebParamUsageType));
			if (stream.ContainsValue("_bMulticastPackage"))
                _bMulticastPackage = (VariableOrValueDataType)stream.GetValue("_bMulticastPackage", typeof(VariableOrValueDataType));
		}
        
        // Declares this component's output to the process: one bool variable named by Result, with
        // CanReturnNull as the last constructor argument. Example: Result at its default gives a
        // single DataDefinition of type bool under that name, while an empty Result gives an empty
        // array.
        public DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<DataDefinition> addedData = new System.Collections.Generic.List<DataDefinition>();
            //add data addition for returned value Result
            if (!(Result == null || Result == ""))
            {
                bool canReturn = CanReturnNull;
                // typeof(bool) matches the webmethod's bool return, which Run stores under the
                // same name. Changing the output type here without changing Run would make the
                // declared type disagree with what is written.
                addedData.Add(new DataDefinition(Result, typeof(bool), false, canReturn));
            }
            return addedData.ToArray();
        }

		// Reads every input, sets up the proxy, makes one call and stores its result. Nothing is
		// written to data unless the call returns, because any exception skips the output
		// assignment.
		public override void Run(IData data)
		{
            try
            {
                // Provides the null used for Ignored inputs. For strings the cast leaves null; for
                // bools the throw above the cast is always taken first.
                object nullvalue = null;
                #region definitions of WS params
                // GetValue(data) runs before the usage check, so even an Ignored input is resolved
                // and cast. For string inputs Ignore changes only the value passed to the service.
                string sAdvertisementExGuid_local;    sAdvertisementExGuid_local = (string)sAdvertisementExGuid.GetValue(data);
                if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.Ignore)
                {
                    // typeof(string).IsValueType is false, so for string inputs this throw is
                    // never taken and the parameter is sent as null.
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    sAdvertisementExGuid_local = (string)nullvalue;
                    
                }
                else
                {
                    // The resolved value is logged only when the input is not Ignored. Strings are
                    // checked for null so that the message says NULL instead of formatting an
                    // empty value.
                    if (IsDebugEnabled)
                    {
                        if (sAdvertisementExGuid_local != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), sAdvertisementExGuid_local));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
                    }
                }
				// Same resolve, ignore and log sequence for sAgentDisplayName.
				string sAgentDisplayName_local;    sAgentDisplayName_local = (string)sAgentDisplayName.GetValue(data);
                if (_usage_Input_sAgentDisplayName == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    sAgentDisplayName_local = (string)nullvalue;
                    
                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        if (sAgentDisplayName_local != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAgentDisplayName", typeof(string), sAgentDisplayName_local));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAgentDisplayName", typeof(string)));
                    }
                }
				// Same sequence for sAgentDisplayDescription.
				string sAgentDisplayDescription_local;    sAgentDisplayDescription_local = (string)sAgentDisplayDescription.GetValue(data);
                if (_usage_Input_sAgentDisplayDescription == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    sAgentDisplayDescription_local = (string)nullvalue;
                    
                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        if (sAgentDisplayDescription_local != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAgentDisplayDescription", typeof(string), sAgentDisplayDescription_local));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAgentDisplayDescription", typeof(string)));
                    }
                }
				// The unboxing cast happens before the usage check, so a null here fails even when
				// the usage is Ignore.
				bool bEnableVerboseReporting_local;    bEnableVerboseReporting_local = (bool)bEnableVerboseReporting.GetValue(data);
                if (_usage_Input_bEnableVerboseReporting == WebParamUsageType.Ignore)
                {
                    // typeof(bool).IsValueType is true, so Ignore on any bool input throws here
                    // and Run ends in the catch below. The (bool)nullvalue assignment after it is
                    // never reached.
                    if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    bEnableVerboseReporting_local = (bool)nullvalue;
                    
                }
                else
                {
                    
                    // The 1 != 0 test is always true, so the bool is logged whenever debug logging
                    // is on. No NULL branch is needed, because a bool local cannot be null.
                    if (IsDebugEnabled)
                        if (1 != 0) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bEnableVerboseReporting", typeof(bool), bEnableVerboseReporting_local));
                    
                }
				// Same bool handling for bUseDefaultAgentSettings: cast first, then Ignore throws,
				// otherwise the value is logged.
				bool bUseDefaultAgentSettings_local;    bUseDefaultAgentSettings_local = (bool)bUseDefaultAgentSettings.GetValue(data);
                if (_usage_Input_bUseDefaultAgentSettings == WebParamUsageType.Ignore)
                {
                    if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    bUseDefaultAgentSettings_local = (bool)nullvalue;
                    
                }
                else
                {
                    
                    if (IsDebugEnabled)
                        if (1 != 0) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bUseDefaultAgentSettings", typeof(bool), bUseDefaultAgentSettings_local));
                    
                }
				// Same bool handling for bRunFromServer.
				bool bRunFromServer_local;    bRunFromServer_local = (bool)bRunFromServer.GetValue(data);
                if (_usage_Input_bRunFromServer == WebParamUsageType.Ignore)
                {
                    if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    bRunFromServer_local = (bool)nullvalue;
                    
                }
                else
                {
                    
                    if (IsDebugEnabled)
                        if (1 != 0) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bRunFromServer", typeof(bool), bRunFromServer_local));
                    
                }
				// Same bool handling for bDownloadAndRunLocally.
				bool bDownloadAndRunLocally_local;    bDownloadAndRunLocally_local = (bool)bDownloadAndRunLocally.GetValue(data);
                if (_usage_Input_bDownloadAndRunLocally == WebParamUsageType.Ignore)
                {
                    if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    bDownloadAndRunLocally_local = (bool)nullvalue;
                    
                }
                else
                {
                    
                    if (IsDebugEnabled)
                        if (1 != 0) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bDownloadAndRunLocally", typeof(bool), bDownloadAndRunLocally_local));
                    
                }
				// Resolved as a string and passed on as text, or as null when Ignored; this
				// component does no conversion.
				string sDownloadLocallyBandwidth_local;    sDownloadLocallyBandwidth_local = (string)sDownloadLocallyBandwidth.GetValue(data);
                if (_usage_Input_sDownloadLocallyBandwidth == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    sDownloadLocallyBandwidth_local = (string)nullvalue;
                    
                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        if (sDownloadLocallyBandwidth_local != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sDownloadLocallyBandwidth", typeof(string), sDownloadLocallyBandwidth_local));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sDownloadLocallyBandwidth", typeof(string)));
                    }
                }
				// Same string handling for sDownloadLocallySpeed.
				string sDownloadLocallySpeed_local;    sDownloadLocallySpeed_local = (string)sDownloadLocallySpeed.GetValue(data);
                if (_usage_Input_sDownloadLocallySpeed == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    sDownloadLocallySpeed_local = (string)nullvalue;
                    
                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        if (sDownloadLocallySpeed_local != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sDownloadLocallySpeed", typeof(string), sDownloadLocallySpeed_local));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sDownloadLocallySpeed", typeof(string)));
                    }
                }
				// Same bool handling for bDownloadPackageASAP.
				bool bDownloadPackageASAP_local;    bDownloadPackageASAP_local = (bool)bDownloadPackageASAP.GetValue(data);
                if (_usage_Input_bDownloadPackageASAP == WebParamUsageType.Ignore)
                {
                    if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    bDownloadPackageASAP_local = (bool)nullvalue;
                    
                }
                else
                {
                    
                    if (IsDebugEnabled)
                        if (1 != 0) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bDownloadPackageASAP", typeof(bool), bDownloadPackageASAP_local));
                    
                }
				// Same bool handling for bMulticastPackage, the last argument of the webmethod
				// call.
				bool bMulticastPackage_local;    bMulticastPackage_local = (bool)bMulticastPackage.GetValue(data);
                if (_usage_Input_bMulticastPackage == WebParamUsageType.Ignore)
                {
                    if (typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    bMulticastPackage_local = (bool)nullvalue;
                    
                }
                else
                {
                    
                    if (IsDebugEnabled)
                        if (1 != 0) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bMulticastPackage", typeof(bool), bMulticastPackage_local));
                    
                }

                #endregion

                // The "as string" gives null for a non-string value instead of throwing. nsName
                // affects the call only when OverrideDefaultUrl is false, but it is read and
                // logged either way.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                    //print to debug
                    LogDebug(data, "nsName = " + nsName);
                              
                //preferred url
                string _Url_local = (string)Url.GetValue(data);
                // Logged before the URL decision; the "Actual Url" line further down shows what
                // the proxy ends up using.
                if (IsDebugEnabled)
                    //print to debug
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                           
                if (IsDebugEnabled)
                    //print to debug
                    LogDebug(data, "Url = " + _Url_local);

                // Unboxed to int, so a null or non-int value raises an exception that the catch
                // logs and rethrows.
                int timeout_local  = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                    //print to debug
                    LogDebug(data, "Timeout = " + timeout_local);



                //security
                ProxySecurityToken ts = GetSecurityToken(data);

                // A null token from GetSecurityToken stops Run here, before any proxy is created,
                // with a message naming the missing Create...Token step.
                if (ts == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                               



                //actual service proxy instantiation
                SWDSolnAdvertisementManagementLibService service = new SWDSolnAdvertisementManagementLibService();
                // Authentication is applied to the new proxy before its Url and Timeout are set;
                // the call below relies on all three.
                ts.SetAuthentication(service);

                
                //set preferred url 
                if (overrideDefaultUrl)
                {
                    // Override path: the resolved Url string is used as is, and nsName plays no
                    // part.
                    service.Url = _Url_local;
                }
                else
                {
                    // Default path: the final address comes from ASDKServiceHelper.GetServiceUrl,
                    // given the configured Url value and nsName.
                    service.Url = ASDKServiceHelper.GetServiceUrl(_Url_local, nsName);
                }
                //end preferred url               



                service.Timeout = timeout_local;

                // Logs the address the proxy will actually call, after either URL path has run.
                if (IsDebugEnabled)
                    //print to debug
                    LogDebug(data, "Actual Url = " + service.Url);
                
                
                //the webmethod call
                bool _Result_ws = service.SetAdvertisementExAgentSettings2(sAdvertisementExGuid_local, sAgentDisplayName_local, sAgentDisplayDescription_local, bEnableVerboseReporting_local, bUseDefaultAgentSettings_local, bRunFromServer_local, bDownloadAndRunLocally_local, sDownloadLocallyBandwidth_local, sDownloadLocallySpeed_local, bDownloadPackageASAP_local, bMulticastPackage_local);

                #region getting output data
                //output Result
                data[Result] = _Result_ws;
                
                #endregion

                // Reached only after the call returned and data[Result] was written.
                if (IsDebugEnabled)
                    //print to debug
                    LogDebug(data, "done!");

            }
            catch (Exception ex)
            {
                // Only ex.Message is logged here; the stack trace and any inner exception stay
                // with the rethrown exception.
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see where the failure really occurred.
                throw;
            }

            
		}
	}
}
