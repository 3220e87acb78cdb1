/*
 * Configures and runs one workflow step that calls SetAdvertisementExAgentSettings on an
 * advertisement management web service and stores the boolean reply in the process data. Each of
 * the nine service inputs has a pair of members: a usage setting (include with value, include with
 * null value, or ignore) and a variable-or-value source. RunValidation turns those pairs into
 * design-time messages, and Run resolves the same pairs against the live data. WriteToStream and
 * ReadFromStream persist every field under fixed string keys. GetAddedData announces the output
 * variable that Run later fills under the name held in Result.
 */
namespace Brareza.WebServices.SWD.Advertisement
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using LogicBase.Core;
    using LogicBase.Framework;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.PropertySheets;
    using System.Collections.Generic;
    using Alvovio.Workflow.Core;


    using System.Xml.Serialization;
    using LogicBase.Core.Utilities.PropertySheets;   
    using LogicBase.Components.Default;  
    

   using System.Web.Services;
   using LogicBase.Brareza.ASDKGenerator;
    
    /// <summary>
    /// The category strings used on the properties below ("inputs", "outputs", "relative url",
    /// "input params", "Others") are grouped by these joins into the Configuration, Params Usage
    /// and Advanced pages, so renaming a category moves or hides the property.
    /// </summary>
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration",new string[] {"relative url", "headers", "inputs", "outputs"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Params Usage",new string[] {"input params", "output params"})]
    [LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced",new string[] {"Others"})]
    [PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]       
    [LogicBase.Core.ComponentCategory("Brareza.Web Services.SWD.Advertisement")]
    [LogicBase.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))] 
	[Serializable]  
	public class SetAdvertisementExAgentSettingsComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{

        
#region Constructors and Destructors

				
        // Field initializers already supply every runtime default; the constructor adds only a
        // designer-facing default for the service address.
        public SetAdvertisementExAgentSettingsComponent()
        {
#region design-time default values
            // Runs only in the designer, so a component created at run time keeps an empty Url
            // unless one is loaded from its stream or set.
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
            {
                
                this.Url.DefaultValue = @"http://ns-server.example/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
                
            
            }
#endregion
        }

#endregion


#region WSComponent implementation        

        // Persists the configuration as key/value pairs; each key here must match the key
        // ReadFromStream looks up, or that setting is lost when a saved process is reopened.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base class writes its own state first, mirroring ReadFromStream, which also lets
            // the base read first.
            base.WriteToStream(stream);
                        
            // Connection settings: the Url source, whether it replaces the computed address, the
            // Timeout source, nullability of the output, and the output variable name.
            stream.AddValue("_Url", (object)_Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);            
            stream.AddValue("_Timeout", (object)_Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);

                                                
            // Each input is stored as two entries, its usage choice and its value source, in the
            // same order as the method's parameters.
            stream.AddValue("_usage_Input_sAdvertisementExGuid", _usage_Input_sAdvertisementExGuid);
            stream.AddValue("_sAdvertisementExGuid", _sAdvertisementExGuid); 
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
        
        // Restores what WriteToStream saved; most entries are read only when present, so a stream
        // lacking a key leaves that field at its initializer default.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Without this guard a stream that has no "_Url" entry would replace the empty
            // string-typed default.
            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
                

            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl");                

            // Unlike most entries, "_Timeout" is read without a ContainsValue check, so the stream
            // is expected to hold it.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            
            if (stream.ContainsValue("_canReturnNull"))
                _canReturnNull = (bool)stream.GetBoolean("_canReturnNull");	
            // "_Result" is also read without a presence check; the cast accepts a null string,
            // which GetAddedData then treats as no output.
            _Result = (string)stream.GetValue("_Result", typeof(string));
            
        
            // For each missing usage key the field keeps IncludeWithNullValue, and for each
            // missing value key it keeps an empty source of the parameter's type.
            if (stream.ContainsValue("_usage_Input_sAdvertisementExGuid"))
            {
                _usage_Input_sAdvertisementExGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sAdvertisementExGuid"))
            {
                _sAdvertisementExGuid = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType));
            }
                         
            if (stream.ContainsValue("_usage_Input_bEnableVerboseReporting"))
            {
                _usage_Input_bEnableVerboseReporting = (WebParamUsageType)stream.GetValue("_usage_Input_bEnableVerboseReporting", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_bEnableVerboseReporting"))
            {
                _bEnableVerboseReporting = (VariableOrValueDataType)stream.GetValue("_bEnableVerboseReporting", typeof(VariableOrValueDataType));
            }
                         
            if (stream.ContainsValue("_usage_Input_bUseDefaultAgentSettings"))
            {
                _usage_Input_bUseDefaultAgentSettings = (WebParamUsageType)stream.GetValue("_usage_Input_bUseDefaultAgentSettings", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_bUseDefaultAgentSettings"))
            {
                _bUseDefaultAgentSettings = (VariableOrValueDataType)stream.GetValue("_bUseDefaultAgentSettings", typeof(VariableOrValueDataType));
            }
                         
            if (stream.ContainsValue("_usage_Input_bRunFromServer"))
            {
                _usage_Input_bRunFromServer = (WebParamUsageType)stream.GetValue("_usage_Input_bRunFromServer", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_bRunFromServer"))
            {
                _bRunFromServer = (VariableOrValueDataType)stream.GetValue("_bRunFromServer", typeof(VariableOrValueDataType));
            }
                         
            if (stream.ContainsValue("_usage_Input_bDownloadAndRunLocally"))
            {
                _usage_Input_bDownloadAndRunLocally = (WebParamUsageType)stream.GetValue("_usage_Input_bDownloadAndRunLocally", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_bDownloadAndRunLocally"))
            {
                _bDownloadAndRunLocally = (VariableOrValueDataType)stream.GetValue("_bDownloadAndRunLocally", typeof(VariableOrValueDataType));
            }
                         
            if (stream.ContainsValue("_usage_Input_sDownloadLocallyBandwidth"))
            {
                _usage_Input_sDownloadLocallyBandwidth = (WebParamUsageType)stream.GetValue("_usage_Input_sDownloadLocallyBandwidth", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sDownloadLocallyBandwidth"))
            {
                _sDownloadLocallyBandwidth = (VariableOrValueDataType)stream.GetValue("_sDownloadLocallyBandwidth", typeof(VariableOrValueDataType));
            }
                         
            if (stream.ContainsValue("_usage_Input_sDownloadLocallySpeed"))
            {
                _usage_Input_sDownloadLocallySpeed = (WebParamUsageType)stream.GetValue("_usage_Input_sDownloadLocallySpeed", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sDownloadLocallySpeed"))
            {
                _sDownloadLocallySpeed = (VariableOrValueDataType)stream.GetValue("_sDownloadLocallySpeed", typeof(VariableOrValueDataType));
            }
                         
            if (stream.ContainsValue("_usage_Input_bDownloadPackageASAP"))
            {
                _usage_Input_bDownloadPackageASAP = (WebParamUsageType)stream.GetValue("_usage_Input_bDownloadPackageASAP", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_bDownloadPackageASAP"))
            {
                _bDownloadPackageASAP = (VariableOrValueDataType)stream.GetValue("_bDownloadPackageASAP", typeof(VariableOrValueDataType));
            }
                         
            if (stream.ContainsValue("_usage_Input_bMulticastPackage"))
            {
                _usage_Input_bMulticastPackage = (WebParamUsageType)stream.GetValue("_usage_Input_bMulticastPackage", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_bMulticastPackage"))
            {
                _bMulticastPackage = (VariableOrValueDataType)stream.GetValue("_bMulticastPackage", typeof(VariableOrValueDataType));
            }
                   
		}
        		

		// Tells the workflow which variable this step adds: one bool-typed definition named by
		// Result, or an empty array when Result is null or empty.
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<LogicBase.Core.Data.DataDefinition> dataList = new List<LogicBase.Core.Data.DataDefinition>();
			// Both checks are needed because the setter accepts any string; for example, Result =
			// "" yields an empty array and no variable is declared.
			if (Result != null && Result != "")
			{
				// With the default name "SetAdvertisementExAgentSettingsComponentResult" and
				// CanReturnNull false, this adds a single bool definition with nullability false;
				// Run writes the service reply under this same name.
				dataList.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(bool), false, this.CanReturnNull));
			}
			return dataList.ToArray();
		}

#endregion        

		
		// Timeout must be filled in and resolve to an int; Run casts it to int and assigns it to
		// the proxy without conversion.
		[Category("Others"), VariableOrValueNotEmptyRule(), VariableType (typeof(int), false, false)]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
			    _Timeout = value;
				// Every setter in this class except OverrideDefaultUrl stores the new value and
				// then calls IsValid(true).
				this.IsValid(true);
			}
		}
		
		// The radio-button choice made here controls three things: whether the matching value
		// property is shown, which message RunValidation raises when it is empty, and how Run
		// treats the parameter.
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[Category("input params"), DisplayName("sAdvertisementExGuid")]
		public WebParamUsageType Usage_Input_sAdvertisementExGuid
		{
			get
			{
				return _usage_Input_sAdvertisementExGuid;
			}
			set
			{
			    _usage_Input_sAdvertisementExGuid = value;
				this.IsValid(true);
			}
		}
		
		// Hidden when its usage is Ignore; Run casts the resolved value to string and passes it as
		// the first service argument.
		[Category("inputs"), VariableType (typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sAdvertisementExGuid", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType sAdvertisementExGuid
		{
			get
			{
				return _sAdvertisementExGuid;
			}
			set
			{
			    _sAdvertisementExGuid = value;
				this.IsValid(true);
			}
		}		
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[Category("input params"), DisplayName("bEnableVerboseReporting")]
		public WebParamUsageType Usage_Input_bEnableVerboseReporting
		{
			get
			{
				return _usage_Input_bEnableVerboseReporting;
			}
			set
			{
			    _usage_Input_bEnableVerboseReporting = value;
				this.IsValid(true);
			}
		}
		
		// Declared as a bool variable; Run casts the resolved value straight to Boolean, so this
		// source has to produce a bool at run time.
		[Category("inputs"), VariableType (typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bEnableVerboseReporting", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType bEnableVerboseReporting
		{
			get
			{
				return _bEnableVerboseReporting;
			}
			set
			{
			    _bEnableVerboseReporting = value;
				this.IsValid(true);
			}
		}		
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[Category("input params"), DisplayName("bUseDefaultAgentSettings")]
		public WebParamUsageType Usage_Input_bUseDefaultAgentSettings
		{
			get
			{
				return _usage_Input_bUseDefaultAgentSettings;
			}
			set
			{
			    _usage_Input_bUseDefaultAgentSettings = value;
				this.IsValid(true);
			}
		}
		
		// Same bool pattern as bEnableVerboseReporting, passed as the third service argument.
		[Category("inputs"), VariableType (typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bUseDefaultAgentSettings", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType bUseDefaultAgentSettings
		{
			get
			{
				return _bUseDefaultAgentSettings;
			}
			set
			{
			    _bUseDefaultAgentSettings = value;
				this.IsValid(true);
			}
		}		
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[Category("input params"), DisplayName("bRunFromServer")]
		public WebParamUsageType Usage_Input_bRunFromServer
		{
			get
			{
				return _usage_Input_bRunFromServer;
			}
			set
			{
			    _usage_Input_bRunFromServer = value;
				this.IsValid(true);
			}
		}
		
		// Same bool pattern, passed as the fourth service argument.
		[Category("inputs"), VariableType (typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bRunFromServer", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType bRunFromServer
		{
			get
			{
				return _bRunFromServer;
			}
			set
			{
			    _bRunFromServer = value;
				this.IsValid(true);
			}
		}		
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[Category("input params"), DisplayName("bDownloadAndRunLocally")]
		public WebParamUsageType Usage_Input_bDownloadAndRunLocally
		{
			get
			{
				return _usage_Input_bDownloadAndRunLocally;
			}
			set
			{
			    _usage_Input_bDownloadAndRunLocally = value;
				this.IsValid(true);
			}
		}
		
		// Same bool pattern, passed as the fifth service argument.
		[Category("inputs"), VariableType (typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bDownloadAndRunLocally", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType bDownloadAndRunLocally
		{
			get
			{
				return _bDownloadAndRunLocally;
			}
			set
			{
			    _bDownloadAndRunLocally = value;
				this.IsValid(true);
			}
		}		
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[Category("input params"), DisplayName("sDownloadLocallyBandwidth")]
		public WebParamUsageType Usage_Input_sDownloadLocallyBandwidth
		{
			get
			{
				return _usage_Input_sDownloadLocallyBandwidth;
			}
			set
			{
			    _usage_Input_sDownloadLocallyBandwidth = value;
				this.IsValid(true);
			}
		}
		
		// String-typed input; a null resolved value is logged as NULL and passed on unchanged.
		[Category("inputs"), VariableType (typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sDownloadLocallyBandwidth", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType sDownloadLocallyBandwidth
		{
			get
			{
				return _sDownloadLocallyBandwidth;
			}
			set
			{
			    _sDownloadLocallyBandwidth = value;
				this.IsValid(true);
			}
		}		
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[Category("input params"), DisplayName("sDownloadLocallySpeed")]
		public WebParamUsageType Usage_Input_sDownloadLocallySpeed
		{
			get
			{
				return _usage_Input_sDownloadLocallySpeed;
			}
			set
			{
			    _usage_Input_sDownloadLocallySpeed = value;
				this.IsValid(true);
			}
		}
		
		// String-typed input handled like sDownloadLocallyBandwidth and passed as the seventh
		// service argument.
		[Category("inputs"), VariableType (typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_sDownloadLocallySpeed", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType sDownloadLocallySpeed
		{
			get
			{
				return _sDownloadLocallySpeed;
			}
			set
			{
			    _sDownloadLocallySpeed = value;
				this.IsValid(true);
			}
		}		
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[Category("input params"), DisplayName("bDownloadPackageASAP")]
		public WebParamUsageType Usage_Input_bDownloadPackageASAP
		{
			get
			{
				return _usage_Input_bDownloadPackageASAP;
			}
			set
			{
			    _usage_Input_bDownloadPackageASAP = value;
				this.IsValid(true);
			}
		}
		
		// Same bool pattern, passed as the eighth service argument.
		[Category("inputs"), VariableType (typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bDownloadPackageASAP", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType bDownloadPackageASAP
		{
			get
			{
				return _bDownloadPackageASAP;
			}
			set
			{
			    _bDownloadPackageASAP = value;
				this.IsValid(true);
			}
		}		
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[Category("input params"), DisplayName("bMulticastPackage")]
		public WebParamUsageType Usage_Input_bMulticastPackage
		{
			get
			{
				return _usage_Input_bMulticastPackage;
			}
			set
			{
			    _usage_Input_bMulticastPackage = value;
				this.IsValid(true);
			}
		}
		
		// Same bool pattern, passed as the last service argument.
		[Category("inputs"), VariableType (typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bMulticastPackage", WebParamUsageType.Ignore)]		
		public VariableOrValueDataType bMulticastPackage
		{
			get
			{
				return _bMulticastPackage;
			}
			set
			{
			    _bMulticastPackage = value;
				this.IsValid(true);
			}
		}		

#region protected and private fields    

        // Passed to the output definition in GetAddedData; Run never reads it.
        private bool _canReturnNull = false;
        // False means Run builds the service address from Url and the notification server name;
        // true means Url is used verbatim and RunValidation requires it.
        private bool overrideDefaultUrl = false;
        
        
        // Starts as an empty string-typed source; only the designer constructor path gives it a
        // default.
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url = new VariableOrValueDataType (typeof(string));
        // Starts at 10000, which Run hands unchanged to the proxy's Timeout.
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new VariableOrValueDataType (typeof(int), 10000);
        // Default output variable name; GetAddedData declares it and Run writes to data under it.
        private string _Result = "SetAdvertisementExAgentSettingsComponentResult";
                                                
        
        // Every input starts as IncludeWithNullValue, so an empty value yields only a
        // NoErrorChecking message until the usage is changed to IncludeWithValue.
        private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.IncludeWithNullValue;
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType (typeof(string));
        private WebParamUsageType _usage_Input_bEnableVerboseReporting = WebParamUsageType.IncludeWithNullValue;
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _bEnableVerboseReporting = new VariableOrValueDataType (typeof(bool));
        private WebParamUsageType _usage_Input_bUseDefaultAgentSettings = WebParamUsageType.IncludeWithNullValue;
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _bUseDefaultAgentSettings = new VariableOrValueDataType (typeof(bool));
        private WebParamUsageType _usage_Input_bRunFromServer = WebParamUsageType.IncludeWithNullValue;
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _bRunFromServer = new VariableOrValueDataType (typeof(bool));
        private WebParamUsageType _usage_Input_bDownloadAndRunLocally = WebParamUsageType.IncludeWithNullValue;
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _bDownloadAndRunLocally = new VariableOrValueDataType (typeof(bool));
        private WebParamUsageType _usage_Input_sDownloadLocallyBandwidth = WebParamUsageType.IncludeWithNullValue;
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sDownloadLocallyBandwidth = new VariableOrValueDataType (typeof(string));
        private WebParamUsageType _usage_Input_sDownloadLocallySpeed = WebParamUsageType.IncludeWithNullValue;
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sDownloadLocallySpeed = new VariableOrValueDataType (typeof(string));
        private WebParamUsageType _usage_Input_bDownloadPackageASAP = WebParamUsageType.IncludeWithNullValue;
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _bDownloadPackageASAP = new VariableOrValueDataType (typeof(bool));
        private WebParamUsageType _usage_Input_bMulticastPackage = WebParamUsageType.IncludeWithNullValue;
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _bMulticastPackage = new VariableOrValueDataType (typeof(bool));

#endregion
        
#region Checks        

		
		// Controls only the nullability flag of the declared output variable.
		[Category("outputs"), LogicBase.Core.PropertySheets.PropertyIndex(0)]
		public bool CanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
				this.IsValid(true);
			}
		}
		
		// StringNotEmptyRule flags an empty name, and GetAddedData also declares nothing for it,
		// so an empty Result both warns and removes the output.
		[Category("outputs"), System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[LogicBase.Framework.StringNotEmptyRule]
		[VariableType (typeof(bool), false, true)]
		public string  Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
				this.IsValid(true);
			}
		}                
		// Builds the list of design-time problems; every input follows one rule, and the Url check
		// is added only when the default address is overridden.
		protected override InvalidReason[] RunValidation()
		{
			#region Check Params
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			// An empty value is judged by its usage: IncludeWithValue gives a plain error,
			// IncludeWithNullValue a message at BreakLevel.NoErrorChecking, and Ignore nothing at
			// all.
			if (!_sAdvertisementExGuid.IsFilledIn()) {
				if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.IncludeWithValue) {
					invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in", new string[] {"sAdvertisementExGuid"}));
				} else if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.IncludeWithNullValue) {
					// The lower break level marks this as informational, since sending a null
					// value is the chosen behaviour for this usage.
					invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", BreakLevel.NoErrorChecking, new string[] {"sAdvertisementExGuid"}));
				}
			}


			
			
			#region bEnableVerboseReporting
			// Identical rule for bEnableVerboseReporting; for example, an empty source with
			// IncludeWithValue produces "'bEnableVerboseReporting' must be filled in".
			if (!_bEnableVerboseReporting.IsFilledIn()) {
				if (_usage_Input_bEnableVerboseReporting == WebParamUsageType.IncludeWithValue) {
					invalidReasons.Add(new InvalidReason(this, "'bEnableVerboseReporting' must be filled in", new string[] {"bEnableVerboseReporting"}));
				} else if (_usage_Input_bEnableVerboseReporting == WebParamUsageType.IncludeWithNullValue) {
					invalidReasons.Add(new InvalidReason(this, "'bEnableVerboseReporting' is empty", BreakLevel.NoErrorChecking, new string[] {"bEnableVerboseReporting"}));
				}
			}


			#endregion


			
			#region bUseDefaultAgentSettings
			if (!_bUseDefaultAgentSettings.IsFilledIn()) {
				if (_usage_Input_bUseDefaultAgentSettings == WebParamUsageType.IncludeWithValue) {
					invalidReasons.Add(new InvalidReason(this, "'bUseDefaultAgentSettings' must be filled in", new string[] {"bUseDefaultAgentSettings"}));
				} else if (_usage_Input_bUseDefaultAgentSettings == WebParamUsageType.IncludeWithNullValue) {
					invalidReasons.Add(new InvalidReason(this, "'bUseDefaultAgentSettings' is empty", BreakLevel.NoErrorChecking, new string[] {"bUseDefaultAgentSettings"}));
				}
			}


			#endregion


			
			#region bRunFromServer
			if (!_bRunFromServer.IsFilledIn()) {
				if (_usage_Input_bRunFromServer == WebParamUsageType.IncludeWithValue) {
					invalidReasons.Add(new InvalidReason(this, "'bRunFromServer' must be filled in", new string[] {"bRunFromServer"}));
				} else if (_usage_Input_bRunFromServer == WebParamUsageType.IncludeWithNullValue) {
					invalidReasons.Add(new InvalidReason(this, "'bRunFromServer' is empty", BreakLevel.NoErrorChecking, new string[] {"bRunFromServer"}));
				}
			}


			#endregion


			
			#region bDownloadAndRunLocally
			if (!_bDownloadAndRunLocally.IsFilledIn()) {
				if (_usage_Input_bDownloadAndRunLocally == WebParamUsageType.IncludeWithValue) {
					invalidReasons.Add(new InvalidReason(this, "'bDownloadAndRunLocally' must be filled in", new string[] {"bDownloadAndRunLocally"}));
				} else if (_usage_Input_bDownloadAndRunLocally == WebParamUsageType.IncludeWithNullValue) {
					invalidReasons.Add(new InvalidReason(this, "'bDownloadAndRunLocally' is empty", BreakLevel.NoErrorChecking, new string[] {"bDownloadAndRunLocally"}));
				}
			}


			#endregion


			
			#region sDownloadLocallyBandwidth
			// Same rule for the string input sDownloadLocallyBandwidth; the property name in the
			// array ties the message to that field in the editor.
			if (!_sDownloadLocallyBandwidth.IsFilledIn()) {
				if (_usage_Input_sDownloadLocallyBandwidth == WebParamUsageType.IncludeWithValue) {
					invalidReasons.Add(new InvalidReason(this, "'sDownloadLocallyBandwidth' must be filled in", new string[] {"sDownloadLocallyBandwidth"}));
				} else if (_usage_Input_sDownloadLocallyBandwidth == WebParamUsageType.IncludeWithNullValue) {
					invalidReasons.Add(new InvalidReason(this, "'sDownloadLocallyBandwidth' is empty", BreakLevel.NoErrorChecking, new string[] {"sDownloadLocallyBandwidth"}));
				}
			}


			#endregion


			
			#region sDownloadLocallySpeed
			if (!_sDownloadLocallySpeed.IsFilledIn()) {
				if (_usage_Input_sDownloadLocallySpeed == WebParamUsageType.IncludeWithValue) {
					invalidReasons.Add(new InvalidReason(this, "'sDownloadLocallySpeed' must be filled in", new string[] {"sDownloadLocallySpeed"}));
				} else if (_usage_Input_sDownloadLocallySpeed == WebParamUsageType.IncludeWithNullValue) {
					invalidReasons.Add(new InvalidReason(this, "'sDownloadLocallySpeed' is empty", BreakLevel.NoErrorChecking, new string[] {"sDownloadLocallySpeed"}));
				}
			}


			#endregion


			
			#region bDownloadPackageASAP
			if (!_bDownloadPackageASAP.IsFilledIn()) {
				if (_usage_Input_bDownloadPackageASAP == WebParamUsageType.IncludeWithValue) {
					invalidReasons.Add(new InvalidReason(this, "'bDownloadPackageASAP' must be filled in", new string[] {"bDownloadPackageASAP"}));
				} else if (_usage_Input_bDownloadPackageASAP == WebParamUsageType.IncludeWithNullValue) {
					invalidReasons.Add(new InvalidReason(this, "'bDownloadPackageASAP' is empty", BreakLevel.NoErrorChecking, new string[] {"bDownloadPackageASAP"}));
				}
			}


			#endregion


			
			#region bMulticastPackage
			// Last input check; the rule here is the same as for every input above.
			if (!_bMulticastPackage.IsFilledIn()) {
				if (_usage_Input_bMulticastPackage == WebParamUsageType.IncludeWithValue) {
					invalidReasons.Add(new InvalidReason(this, "'bMulticastPackage' must be filled in", new string[] {"bMulticastPackage"}));
				} else if (_usage_Input_bMulticastPackage == WebParamUsageType.IncludeWithNullValue) {
					invalidReasons.Add(new InvalidReason(this, "'bMulticastPackage' is empty", BreakLevel.NoErrorChecking, new string[] {"bMulticastPackage"}));
				}
			}


			#endregion


			
			#endregion
			
			#region check Url format
			// Only when the address is overridden must Url be filled in, because otherwise Run
			// derives the address through the service helper.
			if (overrideDefaultUrl)
			{
				if (!_Url.IsFilledIn())
				{
					// Reported at NoErrorChecking rather than as a plain error, unlike the
					// IncludeWithValue input messages.
					invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoErrorChecking,
						new string[] { "Url" }));
				}
			}
	        		
			#endregion
    	    
	        // Returns whatever the list gathered; with all inputs filled and no override it holds
	        // no input or Url messages.
	        return invalidReasons.GetInvalidReasons();
		}

		// The setter stores the flag without calling IsValid; the Url property below is hidden
		// while this is false.
		[Category("relative url"), DefaultValue(false), PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return overrideDefaultUrl;
			}
			set
			{
				overrideDefaultUrl = value;
			}
		}


		// Shown only when OverrideDefaultUrl is true, yet Run always reads it, and without an
		// override it still feeds GetServiceUrl together with nsName.
		[Category("relative url"), HideIfValueIs("OverrideDefaultUrl", false), PropertyIndex(1), VariableType (typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				this.IsValid(true);
			}
		}

        #endregion

		#region Executor
		// Resolves all inputs from data, logs them when debug is on, builds and authenticates the
		// proxy, calls the service, and stores its reply under Result; any exception is logged and
		// rethrown.
		public override void Run(LogicBase.Core.Data.IData data)
		{
			try
            {
            	#region Set Local Vars
            	// A typed-null source for parameters whose usage is Ignore; casting it to a
            	// reference type yields null.
            	object nothing = null;
            	
            	System.String _sAdvertisementExGuid;
				// The value is resolved before the usage is checked, so GetValue runs even for an
				// ignored parameter and its result is then discarded.
				_sAdvertisementExGuid = (System.String)sAdvertisementExGuid.GetValue(data);            
				// Under either include usage the resolved value is passed as is; the usage
				// difference matters only in RunValidation.
				if (_usage_Input_sAdvertisementExGuid != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
                    {
						// String parameters get a separate log line for null, since a null cannot
						// be shown through the value placeholder.
						if (_sAdvertisementExGuid != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), _sAdvertisementExGuid));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
					}
				}
				else
				{
					// String is a reference type, so this check is false and an ignored string
					// parameter is sent as null.
					if (typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_sAdvertisementExGuid = (System.String)nothing;   
				}
				System.Boolean _bEnableVerboseReporting;
				// The cast unboxes the resolved value directly, so the source must produce a
				// Boolean.
				_bEnableVerboseReporting = (System.Boolean)bEnableVerboseReporting.GetValue(data);            
				if (_usage_Input_bEnableVerboseReporting != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
                    {
						{
							// A Boolean cannot be null, so bool parameters log without a null
							// branch.
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bEnableVerboseReporting", typeof(System.Boolean), _bEnableVerboseReporting));
						}
					}
				}
				else
				{
					// Boolean is a value type, so for any bool parameter set to Ignore this always
					// throws; for example, Usage_Input_bRunFromServer = Ignore stops Run at this
					// point for that parameter.
					if (typeof(System.Boolean).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_bEnableVerboseReporting = (System.Boolean)nothing;   
				}
				System.Boolean _bUseDefaultAgentSettings;
				_bUseDefaultAgentSettings = (System.Boolean)bUseDefaultAgentSettings.GetValue(data);            
				if (_usage_Input_bUseDefaultAgentSettings != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
                    {
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bUseDefaultAgentSettings", typeof(System.Boolean), _bUseDefaultAgentSettings));
						}
					}
				}
				else
				{
					if (typeof(System.Boolean).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_bUseDefaultAgentSettings = (System.Boolean)nothing;   
				}
				System.Boolean _bRunFromServer;
				_bRunFromServer = (System.Boolean)bRunFromServer.GetValue(data);            
				if (_usage_Input_bRunFromServer != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
                    {
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bRunFromServer", typeof(System.Boolean), _bRunFromServer));
						}
					}
				}
				else
				{
					if (typeof(System.Boolean).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_bRunFromServer = (System.Boolean)nothing;   
				}
				System.Boolean _bDownloadAndRunLocally;
				_bDownloadAndRunLocally = (System.Boolean)bDownloadAndRunLocally.GetValue(data);            
				if (_usage_Input_bDownloadAndRunLocally != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
                    {
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bDownloadAndRunLocally", typeof(System.Boolean), _bDownloadAndRunLocally));
						}
					}
				}
				else
				{
					if (typeof(System.Boolean).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_bDownloadAndRunLocally = (System.Boolean)nothing;   
				}
				System.String _sDownloadLocallyBandwidth;
				_sDownloadLocallyBandwidth = (System.String)sDownloadLocallyBandwidth.GetValue(data);            
				if (_usage_Input_sDownloadLocallyBandwidth != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
                    {
						if (_sDownloadLocallyBandwidth != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sDownloadLocallyBandwidth", typeof(string), _sDownloadLocallyBandwidth));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sDownloadLocallyBandwidth", typeof(string)));
					}
				}
				else
				{
					if (typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_sDownloadLocallyBandwidth = (System.String)nothing;   
				}
				System.String _sDownloadLocallySpeed;
				_sDownloadLocallySpeed = (System.String)sDownloadLocallySpeed.GetValue(data);            
				if (_usage_Input_sDownloadLocallySpeed != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
                    {
						if (_sDownloadLocallySpeed != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sDownloadLocallySpeed", typeof(string), _sDownloadLocallySpeed));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sDownloadLocallySpeed", typeof(string)));
					}
				}
				else
				{
					if (typeof(System.String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_sDownloadLocallySpeed = (System.String)nothing;   
				}
				System.Boolean _bDownloadPackageASAP;
				_bDownloadPackageASAP = (System.Boolean)bDownloadPackageASAP.GetValue(data);            
				if (_usage_Input_bDownloadPackageASAP != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
                    {
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bDownloadPackageASAP", typeof(System.Boolean), _bDownloadPackageASAP));
						}
					}
				}
				else
				{
					if (typeof(System.Boolean).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_bDownloadPackageASAP = (System.Boolean)nothing;   
				}
				System.Boolean _bMulticastPackage;
				_bMulticastPackage = (System.Boolean)bMulticastPackage.GetValue(data);            
				if (_usage_Input_bMulticastPackage != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled)
                    {
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bMulticastPackage", typeof(System.Boolean), _bMulticastPackage));
						}
					}
				}
				else
				{
					if (typeof(System.Boolean).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_bMulticastPackage = (System.Boolean)nothing;   
				}
				
				// The server name comes from the base class's NotificationServerName source and is
				// used only to compute the address when there is no override.
				string nsName = this.NotificationServerName.GetValue(data) as string;                
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "nsName = " + nsName);
				}

				// Read whether or not the override is set, because it is an input in both address
				// paths.
				string tempUrl = (string)this.Url.GetValue(data);
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Url = " + tempUrl);                
				}
				
				// The resolved value is unboxed to int, so the source must yield an int such as
				// the default 10000.
				int timeout = (int)this.Timeout.GetValue(data);
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Timeout = " + timeout.ToString());
				}
				
				// Credentials come from the base class; a null token stops the run before any
				// proxy is created.
				LogicBase.Components.Default.Security.ProxySecurityToken token = this.GetSecurityToken(data);
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				} 
            	#endregion
			                
            	#region instantiate web service
            	
            	// A new proxy is built on every Run, so no connection state carries over between
            	// executions.
            	SWDSolnAdvertisementManagementLibService proxy = new SWDSolnAdvertisementManagementLibService();            
                            	
            	// Authentication is applied to the proxy before its Url and Timeout are set, and
            	// before the call.
            	token.SetAuthentication(proxy);
				
				// Example: with no override, the address is GetServiceUrl(tempUrl, nsName); with
				// the override, tempUrl itself, taken from Url, becomes the address.
				if (!overrideDefaultUrl)
				{
					proxy.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(tempUrl, nsName);
				}
				else
				{
					proxy.Url = tempUrl;               
				}				
				// The timeout is set after the address; both must be in place before the call
				// below.
				proxy.Timeout = timeout;
				if (base.IsDebugEnabled)
				{
					// Logs the final address, which may differ from the logged Url when the helper
					// derived it.
					base.LogDebug(data, "Actual Url = " + proxy.Url);
				}                
            

            
            	#endregion

            	#region Invoke the web service
            	// Arguments follow the service signature in order; swapping two bool inputs here
            	// would compile but send the wrong settings.
            	System.Boolean _result = proxy.SetAdvertisementExAgentSettings(
									_sAdvertisementExGuid,
									_bEnableVerboseReporting,
									_bUseDefaultAgentSettings,
									_bRunFromServer,
									_bDownloadAndRunLocally,
									_sDownloadLocallyBandwidth,
									_sDownloadLocallySpeed,
									_bDownloadPackageASAP,
									_bMulticastPackage
									);
				
								
            	#endregion
            	
            	#region Save the return value
            	
				// Stores the reply under the name GetAddedData declared, so later steps find it by
				// that same variable name.
				data[Result] = _result;
				

   				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "done!");
				}            	
           		
           		#endregion
            	
			}
            catch (Exception ex)
			{
				// The message is logged only when error logging is on, but the exception is
				// rethrown either way.
				if(base.IsErrorEnabled)
				{
					base.LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				// A bare throw keeps the original exception and its stack trace for the caller.
				throw;
			}
		
		}

#endregion        

	}
}
