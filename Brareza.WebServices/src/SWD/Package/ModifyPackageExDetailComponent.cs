/*
 * Wraps one call to the ModifyPackageExDetail operation of SWDSolnPackageManagementLibService as a
 * workflow component: ten parameter values are resolved from the flow's data and sent to the
 * service, and its boolean reply is stored in the flow variable named by Result. Each parameter
 * has a usage mode (Variable, Value or Ignore). The mode decides how RunValidation reports an
 * empty value and whether Run sends the value or null. WriteToStream and ReadFromStream persist
 * every setting under string keys that must match in both methods. GetAddedData declares the bool
 * result variable. Run needs a security token from the flow, and it takes the service address
 * either directly from Url or from ASDKServiceHelper.GetServiceUrl with the notification server
 * name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.ComponentModel;

// START LogicBase framework using
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Components.Default.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Collections.Generic;
// END LogicBase framework using

// START LogicBase Local framework using
// END LogicBase Local framework using

// No custom using here

namespace Brareza.WebServices.SWD.Package
{
	/// <summary>
	/// Calls the ModifyPackageExDetail method of the package management web service<br></br>
	/// and stores its result in the flow data.
	/// </summary>
	#region User custom designtime attributes
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]	
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[ComponentCategory("Brareza.Web Services.SWD.Package")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	#endregion
	[Serializable()]
	public class ModifyPackageExDetailComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{

#region Constructors and default settings
		/// <summary>
		/// Constructor for run time and design time. <br></br>
		/// </summary>
		public ModifyPackageExDetailComponent()
		{
			//
			// Default init based on design-time check<br></br>
            //
            if (DesignMode.IsInDesignMode)
            {
                // This runs only when DesignMode.IsInDesignMode is true, so a component created in
                // the designer starts with a prefilled service address in Url. Outside design mode
                // no default is set here, and Url keeps whatever ReadFromStream restores. While
                // OverrideDefaultUrl stays false, Run does not use this address as-is; it passes
                // it, together with the server name, to GetServiceUrl.
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnpackagemanagementlibservice.asmx";
            }
		}

#endregion Constructors and default settings

#region User defined properties
	/// <summary>
	/// Holds either a literal string or a reference to a flow variable, and Run resolves it with
	/// GetValue(data). Its meaning depends on overrideDefaultUrl. When true, it is the complete
	/// service address. When false, it is handed with the notification server name to
	/// ASDKServiceHelper.GetServiceUrl.
	/// </summary>
	private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
	/// <summary>
	/// Chooses between the two address modes in Run. It is also the only condition under which
	/// RunValidation requires a filled-in Url. It is persisted under the key "overrideDefaultUrl".
	/// </summary>
	private bool overrideDefaultUrl = false;

        /// <summary>
        /// Defaults to the integer 10000. Run reads it as an Int32 and passes it unchanged into
        /// svc.Timeout. The unboxing cast there needs the resolved value to be a non-null int.
        /// RunValidation does not check this field; only its attributes carry a not-empty rule.
        /// </summary>
        private VariableOrValueDataType _Timeout = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);

                /// <exclude />	
                [VariableOrValueNotEmptyRule()]
                [VariableType(typeof(Int32), ExclusiveOr = false, Nullable = false)]
                [Category("Others")]
                public VariableOrValueDataType Timeout {
                    get {
                        return _Timeout;
                    }
                    set {
                        _Timeout = value;
                        // This setter, like every setter in this class except
                        // OverrideDefaultUrl's, calls the base IsValid(true) after the assignment,
                        // so the check runs on each change made in the designer.
                        IsValid(true);
                    }
                }

        //Generate property from parameter of method 'ModifyPackageExDetail'
        private WebParamUsageType _usage_Input_sPackageGuid = WebParamUsageType.Variable;

        //Generate input property from parameter of method 'ModifyPackageExDetail'
        private VariableOrValueDataType _sPackageGuid = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

                /// <exclude />	
                [PropertyEditor(typeof(RadioButtonGroup))]
                [DisplayName("sPackageGuid")]
                [Category("input params")]
                public WebParamUsageType Usage_Input_sPackageGuid {
                    get {
                        return _usage_Input_sPackageGuid;
                    }
                    set {
                        // The usage mode is read in three places. RunValidation uses it to pick
                        // the message and severity for an empty value. HideIfValueIs hides the
                        // sPackageGuid editor when the mode is Ignore. Run replaces the argument
                        // with null when the mode is Ignore. The default is Variable.
                        _usage_Input_sPackageGuid = value;
                        IsValid(true);
                    }
                }

                /// <exclude />	
                [VariableType(typeof(System.String), ExclusiveOr = false, Nullable = false)]
                [HideIfValueIs("Usage_Input_sPackageGuid", WebParamUsageType.Ignore)]
                [Category("inputs")]
                public VariableOrValueDataType sPackageGuid {
                    // Run resolves this with GetValue(data), casts it to String, and passes the
                    // result as the first argument of ModifyPackageExDetail. A resolved object
                    // that is not a string fails that cast with InvalidCastException, which the
                    // handler in Run logs and rethrows.
                    get {
                        return _sPackageGuid;
                    }
                    set {
                        _sPackageGuid = value;
                        IsValid(true);
                    }
                }



        //Generate property from parameter of method 'ModifyPackageExDetail'
        private WebParamUsageType _usage_Input_sPackageName = WebParamUsageType.Variable;

        //Generate input property from parameter of method 'ModifyPackageExDetail'
        private VariableOrValueDataType _sPackageName = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

                /// <exclude />	
                [PropertyEditor(typeof(RadioButtonGroup))]
                [DisplayName("sPackageName")]
                [Category("input params")]
                public WebParamUsageType Usage_Input_sPackageName {
                    // Every parameter is handled separately in five places: its property pair,
                    // RunValidation, WriteToStream, ReadFromStream and Run. Adding, removing or
                    // renaming a parameter therefore means editing all five, and keeping the
                    // serializer keys identical.
                    get {
                        return _usage_Input_sPackageName;
                    }
                    set {
                        _usage_Input_sPackageName = value;
                        IsValid(true);
                    }
                }

                /// <exclude />	
                [HideIfValueIs("Usage_Input_sPackageName", WebParamUsageType.Ignore)]
                [VariableType(typeof(System.String), ExclusiveOr = false, Nullable = false)]
                [Category("inputs")]
                public VariableOrValueDataType sPackageName {
                    // Sent as the second argument of the service call.
                    get {
                        return _sPackageName;
                    }
                    set {
                        _sPackageName = value;
                        IsValid(true);
                    }
                }



        //Generate property from parameter of method 'ModifyPackageExDetail'
        private WebParamUsageType _usage_Input_sPackageLocation = WebParamUsageType.Variable;

        //Generate input property from parameter of method 'ModifyPackageExDetail'
        private VariableOrValueDataType _sPackageLocation = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

                /// <exclude />	
                [PropertyEditor(typeof(RadioButtonGroup))]
                [DisplayName("sPackageLocation")]
                [Category("input params")]
                public WebParamUsageType Usage_Input_sPackageLocation {
                    // Setting Ignore for this or any other string parameter sends null to the
                    // service. The IsValueType guard in Run is false for String, so it never
                    // throws for these parameters.
                    get {
                        return _usage_Input_sPackageLocation;
                    }
                    set {
                        _usage_Input_sPackageLocation = value;
                        IsValid(true);
                    }
                }

                /// <exclude />	
                [HideIfValueIs("Usage_Input_sPackageLocation", WebParamUsageType.Ignore)]
                [VariableType(typeof(System.String), ExclusiveOr = false, Nullable = false)]
                [Category("inputs")]
                public VariableOrValueDataType sPackageLocation {
                    // Sent as the third argument of the service call.
                    get {
                        return _sPackageLocation;
                    }
                    set {
                        _sPackageLocation = value;
                        IsValid(true);
                    }
                }



        //Generate property from parameter of method 'ModifyPackageExDetail'
        private WebParamUsageType _usage_Input_sPackageDirectory = WebParamUsageType.Variable;

        //Generate input property from parameter of method 'ModifyPackageExDetail'
        private VariableOrValueDataType _sPackageDirectory = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

                /// <exclude />	
                [PropertyEditor(typeof(RadioButtonGroup))]
                [DisplayName("sPackageDirectory")]
                [Category("input params")]
                public WebParamUsageType Usage_Input_sPackageDirectory {
                    // Switching this to Ignore hides the sPackageDirectory editor through
                    // HideIfValueIs but keeps the stored value. That value is still written by
                    // WriteToStream, and Run still resolves it before replacing it with null.
                    get {
                        return _usage_Input_sPackageDirectory;
                    }
                    set {
                        _usage_Input_sPackageDirectory = value;
                        IsValid(true);
                    }
                }

                /// <exclude />	
                [HideIfValueIs("Usage_Input_sPackageDirectory", WebParamUsageType.Ignore)]
                [VariableType(typeof(System.String), ExclusiveOr = false, Nullable = false)]
                [Category("inputs")]
                public VariableOrValueDataType sPackageDirectory {
                    // Sent as the fourth argument of the service call.
                    get {
                        return _sPackageDirectory;
                    }
                    set {
                        _sPackageDirectory = value;
                        IsValid(true);
                    }
                }



        //Generate property from parameter of method 'ModifyPackageExDetail'
        private WebParamUsageType _usage_Input_sPackageDescription = WebParamUsageType.Variable;

        //Generate input property from parameter of method 'ModifyPackageExDetail'
        private VariableOrValueDataType _sPackageDescription = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

                /// <exclude />	
                [PropertyEditor(typeof(RadioButtonGroup))]
                [DisplayName("sPackageDescription")]
                [Category("input params")]
                public WebParamUsageType Usage_Input_sPackageDescription {
                    // Persisted under "_usage_Input_sPackageDescription". If that key is absent
                    // when a component is loaded, the field keeps its initializer value of
                    // Variable.
                    get {
                        return _usage_Input_sPackageDescription;
                    }
                    set {
                        _usage_Input_sPackageDescription = value;
                        IsValid(true);
                    }
                }

                /// <exclude />	
                [HideIfValueIs("Usage_Input_sPackageDescription", WebParamUsageType.Ignore)]
                [VariableType(typeof(System.String), ExclusiveOr = false, Nullable = false)]
                [Category("inputs")]
                public VariableOrValueDataType sPackageDescription {
                    // Sent as the fifth argument of the service call.
                    get {
                        return _sPackageDescription;
                    }
                    set {
                        _sPackageDescription = value;
                        IsValid(true);
                    }
                }



        //Generate property from parameter of method 'ModifyPackageExDetail'
        private WebParamUsageType _usage_Input_sPackagePublisher = WebParamUsageType.Variable;

        //Generate input property from parameter of method 'ModifyPackageExDetail'
        private VariableOrValueDataType _sPackagePublisher = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

                /// <exclude />	
                [PropertyEditor(typeof(RadioButtonGroup))]
                [DisplayName("sPackagePublisher")]
                [Category("input params")]
                public WebParamUsageType Usage_Input_sPackagePublisher {
                    get {
                        return _usage_Input_sPackagePublisher;
                    }
                    set {
                        _usage_Input_sPackagePublisher = value;
                        IsValid(true);
                    }
                }

                /// <exclude />	
                [HideIfValueIs("Usage_Input_sPackagePublisher", WebParamUsageType.Ignore)]
                [VariableType(typeof(System.String), ExclusiveOr = false, Nullable = false)]
                [Category("inputs")]
                public VariableOrValueDataType sPackagePublisher {
                    // Sent as the sixth argument of the service call.
                    get {
                        return _sPackagePublisher;
                    }
                    set {
                        _sPackagePublisher = value;
                        IsValid(true);
                    }
                }



        //Generate property from parameter of method 'ModifyPackageExDetail'
        private WebParamUsageType _usage_Input_sPackageVersion = WebParamUsageType.Variable;

        //Generate input property from parameter of method 'ModifyPackageExDetail'
        private VariableOrValueDataType _sPackageVersion = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

                /// <exclude />	
                [PropertyEditor(typeof(RadioButtonGroup))]
                [DisplayName("sPackageVersion")]
                [Category("input params")]
                public WebParamUsageType Usage_Input_sPackageVersion {
                    get {
                        return _usage_Input_sPackageVersion;
                    }
                    set {
                        _usage_Input_sPackageVersion = value;
                        IsValid(true);
                    }
                }

                /// <exclude />	
                [HideIfValueIs("Usage_Input_sPackageVersion", WebParamUsageType.Ignore)]
                [VariableType(typeof(System.String), ExclusiveOr = false, Nullable = false)]
                [Category("inputs")]
                public VariableOrValueDataType sPackageVersion {
                    // Sent as the seventh argument of the service call.
                    get {
                        return _sPackageVersion;
                    }
                    set {
                        _sPackageVersion = value;
                        IsValid(true);
                    }
                }



        //Generate property from parameter of method 'ModifyPackageExDetail'
        private WebParamUsageType _usage_Input_sPackageLanguage = WebParamUsageType.Variable;

        //Generate input property from parameter of method 'ModifyPackageExDetail'
        private VariableOrValueDataType _sPackageLanguage = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

                /// <exclude />	
                [PropertyEditor(typeof(RadioButtonGroup))]
                [DisplayName("sPackageLanguage")]
                [Category("input params")]
                public WebParamUsageType Usage_Input_sPackageLanguage {
                    get {
                        return _usage_Input_sPackageLanguage;
                    }
                    set {
                        _usage_Input_sPackageLanguage = value;
                        IsValid(true);
                    }
                }

                /// <exclude />	
                [HideIfValueIs("Usage_Input_sPackageLanguage", WebParamUsageType.Ignore)]
                [VariableType(typeof(System.String), ExclusiveOr = false, Nullable = false)]
                [Category("inputs")]
                public VariableOrValueDataType sPackageLanguage {
                    // Sent as the eighth argument of the service call.
                    get {
                        return _sPackageLanguage;
                    }
                    set {
                        _sPackageLanguage = value;
                        IsValid(true);
                    }
                }



        //Generate property from parameter of method 'ModifyPackageExDetail'
        private WebParamUsageType _usage_Input_PurgeAfterDurationInMinutes = WebParamUsageType.Variable;

        //Generate input property from parameter of method 'ModifyPackageExDetail'
        private VariableOrValueDataType _PurgeAfterDurationInMinutes = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(int));

                /// <exclude />	
                [PropertyEditor(typeof(RadioButtonGroup))]
                [DisplayName("PurgeAfterDurationInMinutes")]
                [Category("input params")]
                public WebParamUsageType Usage_Input_PurgeAfterDurationInMinutes {
                    get {
                        return _usage_Input_PurgeAfterDurationInMinutes;
                    }
                    set {
                        // Unlike the string parameters, Ignore does not work here at run time.
                        // Int32 is a value type, so Run throws "ValueType webparam cannot be
                        // ignored" whenever this mode is Ignore. RunValidation does not report
                        // that choice.
                        _usage_Input_PurgeAfterDurationInMinutes = value;
                        IsValid(true);
                    }
                }

                /// <exclude />	
                [HideIfValueIs("Usage_Input_PurgeAfterDurationInMinutes", WebParamUsageType.Ignore)]
                [VariableType(typeof(System.Int32), ExclusiveOr = false, Nullable = false)]
                [Category("inputs")]
                public VariableOrValueDataType PurgeAfterDurationInMinutes {
                    // Run resolves this with an (Int32) unboxing cast, so it must yield a boxed
                    // int; a null result throws NullReferenceException there. It is then held as
                    // an Object and unboxed again as the ninth argument of the service call.
                    get {
                        return _PurgeAfterDurationInMinutes;
                    }
                    set {
                        _PurgeAfterDurationInMinutes = value;
                        IsValid(true);
                    }
                }



        //Generate property from parameter of method 'ModifyPackageExDetail'
        private WebParamUsageType _usage_Input_sParentFolderGuid = WebParamUsageType.Variable;

        //Generate input property from parameter of method 'ModifyPackageExDetail'
        private VariableOrValueDataType _sParentFolderGuid = 
                new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

                /// <exclude />	
                [PropertyEditor(typeof(RadioButtonGroup))]
                [DisplayName("sParentFolderGuid")]
                [Category("input params")]
                public WebParamUsageType Usage_Input_sParentFolderGuid {
                    get {
                        return _usage_Input_sParentFolderGuid;
                    }
                    set {
                        _usage_Input_sParentFolderGuid = value;
                        IsValid(true);
                    }
                }

                /// <exclude />	
                [HideIfValueIs("Usage_Input_sParentFolderGuid", WebParamUsageType.Ignore)]
                [VariableType(typeof(System.String), ExclusiveOr = false, Nullable = false)]
                [Category("inputs")]
                public VariableOrValueDataType sParentFolderGuid {
                    // Sent as the tenth and last argument of the service call.
                    get {
                        return _sParentFolderGuid;
                    }
                    set {
                        _sParentFolderGuid = value;
                        IsValid(true);
                    }
                }


		#region Relative url properties

		/// <summary>
		/// This relative URL will be used to complete the absolute URL<br></br>
		/// of the Notification Server.<br></br>
		/// If OverrideDefaultUrl is set to true then this will be used <br></br>
        /// as absolute URL.<br></br>
		/// </summary>
		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set
			{
				// This is the only setter in this class that assigns without calling IsValid(true)
				// afterwards.
				this.overrideDefaultUrl = value;
			}
		}

		/// <summary>
		/// This relative URL will be used to complete the absolute URL<br></br>
		/// of the Notification Server.<br></br>
		/// If OverrideDefaultUrl is set to true then this will be used <br></br>
        /// as absolute URL.<br></br>
		/// </summary>
		[Category("relative url")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), ExclusiveOr = false, Nullable = false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get { return this._Url; }
			set
			{
                // Whatever is assigned here is what RunValidation checks when overrideDefaultUrl
                // is set, and what Run resolves into its local Url.
                _Url = value;
                IsValid(true);
			}
		}
		#endregion Relative url properties

#endregion User defined properties

#region Result properties

		/// <summary>
		/// Passed as the last argument of the DataDefinition built in GetAddedData. Run does not
		/// read it, and the value Run stores is a bool, which cannot be null.
		/// </summary>
		private bool _canReturnNull = false;

        /// <summary>
        /// Holds the name of a flow variable, not its value. Run writes the service's boolean reply
        /// into data under this name, and GetAddedData declares a bool variable with this name. A
        /// null or empty name makes GetAddedData return no definition.
        /// </summary>
        private  string _Result = "ModifyPackageExDetailComponentResult";

        /// <summary>
        /// If set then the return value is allowed to be null.<br></br>
        /// </summary>
        /// <exclude />
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get {return _canReturnNull;}
			set
			{
				_canReturnNull = value;
		        IsValid(true);
			}
		}

		/// <summary>
		/// The variable to put the result in.<br></br>
		/// </summary>
        /// <exclude />
		[Category("outputs")]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(bool), ExclusiveOr = false, Nullable = true)]
		[StringNotEmptyRule]
		public string Result
		{
            get { return _Result; }
			set
			{
				_Result = value;
		        IsValid(true);
			}
		}
        

#endregion Result properties

		
#region Runtime validation

		/// <summary>
		/// This method is run as part of the Validations for the component.<br></br>
		/// It should return a list if all bad stuff.<br></br>
		/// </summary>
		/// <returns>List of reasons for failing validations</returns>
		protected override InvalidReason[] RunValidation()
		{
			// Every check below appends to this list and none returns early, so one call reports
			// all problems together. GetInvalidReasons returns them at the end, and returns none
			// if nothing was added.
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();

            // IsFilledIn is tested before the usage mode, so a filled-in value never produces a
            // reason, whatever its mode.
            if (!_sPackageGuid.IsFilledIn())
            {
                // Example: if sPackageGuid is empty and its mode is Value, the reason reads
                // 'sPackageGuid' must be filled in and uses the constructor without a BreakLevel.
                // If the mode is Variable, it reads 'sPackageGuid' is empty and carries
                // BreakLevel.None. If the mode is Ignore, no reason is added. The string array
                // names the property the reason points at.
                if (_usage_Input_sPackageGuid == WebParamUsageType.Value)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageGuid" + "' must be filled in", new string[] { "sPackageGuid" }));
                }
                else if (_usage_Input_sPackageGuid == WebParamUsageType.Variable)
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageGuid" + "' is empty", BreakLevel.None, new string[] { "sPackageGuid" }));
            }
            if (!_sPackageName.IsFilledIn())
            {
                if (_usage_Input_sPackageName == WebParamUsageType.Value)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageName" + "' must be filled in", new string[] { "sPackageName" }));
                }
                else if (_usage_Input_sPackageName == WebParamUsageType.Variable)
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageName" + "' is empty", BreakLevel.None, new string[] { "sPackageName" }));
            }
            if (!_sPackageLocation.IsFilledIn())
            {
                if (_usage_Input_sPackageLocation == WebParamUsageType.Value)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageLocation" + "' must be filled in", new string[] { "sPackageLocation" }));
                }
                else if (_usage_Input_sPackageLocation == WebParamUsageType.Variable)
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageLocation" + "' is empty", BreakLevel.None, new string[] { "sPackageLocation" }));
            }
            if (!_sPackageDirectory.IsFilledIn())
            {
                if (_usage_Input_sPackageDirectory == WebParamUsageType.Value)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageDirectory" + "' must be filled in", new string[] { "sPackageDirectory" }));
                }
                else if (_usage_Input_sPackageDirectory == WebParamUsageType.Variable)
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageDirectory" + "' is empty", BreakLevel.None, new string[] { "sPackageDirectory" }));
            }
            if (!_sPackageDescription.IsFilledIn())
            {
                if (_usage_Input_sPackageDescription == WebParamUsageType.Value)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageDescription" + "' must be filled in", new string[] { "sPackageDescription" }));
                }
                else if (_usage_Input_sPackageDescription == WebParamUsageType.Variable)
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageDescription" + "' is empty", BreakLevel.None, new string[] { "sPackageDescription" }));
            }
            if (!_sPackagePublisher.IsFilledIn())
            {
                if (_usage_Input_sPackagePublisher == WebParamUsageType.Value)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackagePublisher" + "' must be filled in", new string[] { "sPackagePublisher" }));
                }
                else if (_usage_Input_sPackagePublisher == WebParamUsageType.Variable)
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackagePublisher" + "' is empty", BreakLevel.None, new string[] { "sPackagePublisher" }));
            }
            if (!_sPackageVersion.IsFilledIn())
            {
                if (_usage_Input_sPackageVersion == WebParamUsageType.Value)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageVersion" + "' must be filled in", new string[] { "sPackageVersion" }));
                }
                else if (_usage_Input_sPackageVersion == WebParamUsageType.Variable)
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageVersion" + "' is empty", BreakLevel.None, new string[] { "sPackageVersion" }));
            }
            if (!_sPackageLanguage.IsFilledIn())
            {
                if (_usage_Input_sPackageLanguage == WebParamUsageType.Value)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageLanguage" + "' must be filled in", new string[] { "sPackageLanguage" }));
                }
                else if (_usage_Input_sPackageLanguage == WebParamUsageType.Variable)
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sPackageLanguage" + "' is empty", BreakLevel.None, new string[] { "sPackageLanguage" }));
            }
            // The same check covers the Int32 parameter. With mode Ignore nothing is reported
            // here, even though Run rejects Ignore for this value type.
            if (!_PurgeAfterDurationInMinutes.IsFilledIn())
            {
                if (_usage_Input_PurgeAfterDurationInMinutes == WebParamUsageType.Value)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "PurgeAfterDurationInMinutes" + "' must be filled in", new string[] { "PurgeAfterDurationInMinutes" }));
                }
                else if (_usage_Input_PurgeAfterDurationInMinutes == WebParamUsageType.Variable)
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "PurgeAfterDurationInMinutes" + "' is empty", BreakLevel.None, new string[] { "PurgeAfterDurationInMinutes" }));
            }
            if (!_sParentFolderGuid.IsFilledIn())
            {
                if (_usage_Input_sParentFolderGuid == WebParamUsageType.Value)
                {
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sParentFolderGuid" + "' must be filled in", new string[] { "sParentFolderGuid" }));
                }
                else if (_usage_Input_sParentFolderGuid == WebParamUsageType.Variable)
                    invalidReasonsList.Add(new InvalidReason(this, "'" + "sParentFolderGuid" + "' is empty", BreakLevel.None, new string[] { "sParentFolderGuid" }));
            }
			// Url is checked only when the override is on. With the override off, an empty Url
			// raises no reason and is still passed to GetServiceUrl in Run. This reason uses
			// BreakLevel.None, like the Variable-mode checks. Timeout and Result are not checked
			// in this method.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
	            invalidReasonsList.Add(new InvalidReason(this, "'" + "Url" + "' must be filled in if '" + "OverrideDefaultUrl" + "' is set", BreakLevel.None, new string[] { "Url" }));
			}

			//
			// Return accumulated list of problems (none if no problems) <br></br>
			//
			return(invalidReasonsList.GetInvalidReasons());
		}
#endregion validation

#region Serializer
		/// <summary>
		/// Serialize the settings<br></br>
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base settings are written first. Each key is a string that equals the field
			// name, and ReadFromStream looks up the same strings. Renaming a key in only one of
			// the two methods makes saved components lose that setting on load.
			base.WriteToStream(stream);

			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			// Usage modes and values are written as pairs, one pair per parameter, in the order of
			// the service call's arguments.
			stream.AddValue("_usage_Input_sPackageGuid", _usage_Input_sPackageGuid);
			stream.AddValue("_sPackageGuid", _sPackageGuid);
			stream.AddValue("_usage_Input_sPackageName", _usage_Input_sPackageName);
			stream.AddValue("_sPackageName", _sPackageName);
			stream.AddValue("_usage_Input_sPackageLocation", _usage_Input_sPackageLocation);
			stream.AddValue("_sPackageLocation", _sPackageLocation);
			stream.AddValue("_usage_Input_sPackageDirectory", _usage_Input_sPackageDirectory);
			stream.AddValue("_sPackageDirectory", _sPackageDirectory);
			stream.AddValue("_usage_Input_sPackageDescription", _usage_Input_sPackageDescription);
			stream.AddValue("_sPackageDescription", _sPackageDescription);
			stream.AddValue("_usage_Input_sPackagePublisher", _usage_Input_sPackagePublisher);
			stream.AddValue("_sPackagePublisher", _sPackagePublisher);
			stream.AddValue("_usage_Input_sPackageVersion", _usage_Input_sPackageVersion);
			stream.AddValue("_sPackageVersion", _sPackageVersion);
			stream.AddValue("_usage_Input_sPackageLanguage", _usage_Input_sPackageLanguage);
			stream.AddValue("_sPackageLanguage", _sPackageLanguage);
			stream.AddValue("_usage_Input_PurgeAfterDurationInMinutes", _usage_Input_PurgeAfterDurationInMinutes);
			stream.AddValue("_PurgeAfterDurationInMinutes", _PurgeAfterDurationInMinutes);
			stream.AddValue("_usage_Input_sParentFolderGuid", _usage_Input_sParentFolderGuid);
			stream.AddValue("_sParentFolderGuid", _sParentFolderGuid);
		}
		/// <summary>
		/// Restore the settings<br></br>
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Reads the base settings first, mirroring WriteToStream. Most fields are read only
			// when their key is present. A component saved without a given key keeps the field
			// initializer: Variable for usage modes, an empty VariableOrValueDataType for values,
			// and false for the flags.
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout and _Result are read without a ContainsValue guard, so their keys are
			// expected in every stream. What GetValue does for a missing key is up to the stream
			// class.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_sPackageGuid")) {
				// Casts the stored object back to WebParamUsageType; a stored value of any other
				// type fails this cast.
				_usage_Input_sPackageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackageGuid")) {
				_sPackageGuid = (VariableOrValueDataType)stream.GetValue("_sPackageGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sPackageName")) {
				_usage_Input_sPackageName = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackageName")) {
				_sPackageName = (VariableOrValueDataType)stream.GetValue("_sPackageName", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sPackageLocation")) {
				_usage_Input_sPackageLocation = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageLocation", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackageLocation")) {
				_sPackageLocation = (VariableOrValueDataType)stream.GetValue("_sPackageLocation", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sPackageDirectory")) {
				_usage_Input_sPackageDirectory = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageDirectory", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackageDirectory")) {
				_sPackageDirectory = (VariableOrValueDataType)stream.GetValue("_sPackageDirectory", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sPackageDescription")) {
				_usage_Input_sPackageDescription = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageDescription", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackageDescription")) {
				_sPackageDescription = (VariableOrValueDataType)stream.GetValue("_sPackageDescription", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sPackagePublisher")) {
				_usage_Input_sPackagePublisher = (WebParamUsageType)stream.GetValue("_usage_Input_sPackagePublisher", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackagePublisher")) {
				_sPackagePublisher = (VariableOrValueDataType)stream.GetValue("_sPackagePublisher", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sPackageVersion")) {
				_usage_Input_sPackageVersion = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageVersion", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackageVersion")) {
				_sPackageVersion = (VariableOrValueDataType)stream.GetValue("_sPackageVersion", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sPackageLanguage")) {
				_usage_Input_sPackageLanguage = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageLanguage", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackageLanguage")) {
				_sPackageLanguage = (VariableOrValueDataType)stream.GetValue("_sPackageLanguage", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_PurgeAfterDurationInMinutes")) {
				_usage_Input_PurgeAfterDurationInMinutes = (WebParamUsageType)stream.GetValue("_usage_Input_PurgeAfterDurationInMinutes", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_PurgeAfterDurationInMinutes")) {
				_PurgeAfterDurationInMinutes = (VariableOrValueDataType)stream.GetValue("_PurgeAfterDurationInMinutes", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sParentFolderGuid")) {
				_usage_Input_sParentFolderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sParentFolderGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sParentFolderGuid")) {
				_sParentFolderGuid = (VariableOrValueDataType)stream.GetValue("_sParentFolderGuid", typeof(VariableOrValueDataType));
			}

		}
#endregion

#region Custom methods

#region Method to add data to flow engine variable space
		/// <summary>
		/// Variables are defined by the orchestration designer when used<br></br>
		/// in other components, but this component must tell it's<br></br>
		/// variables.<br></br>
		/// </summary>
		/// <returns>Array of variables</returns>
		public DataDefinition[] GetAddedData()
		{
			// Collect all result data...	
			List<DataDefinition> data = new List<DataDefinition>();

			//
			// Only add result to data if any result value are defined.
			//
			if((Result != null) && (Result != ""))

			{

				// Declares one bool variable named by Result, which matches the boxed bool that
				// Run writes under the same name. The third argument is fixed at false and the
				// fourth comes from CanReturnNull.
				data.Add(new DataDefinition(Result, typeof(bool), 
					false, 
				    CanReturnNull));		
			}

			// Returns an empty array when Result is null or empty, and otherwise an array with
			// exactly one entry.
			return(data.ToArray());
		}
#endregion Method to add data to flow engine variable space



		#region Method to run the method
		/// <summary>
		/// This is the run method from framework.<br></br>
		/// Reads the inputs, calls the web service and stores the result.<br></br>
		/// </summary>
		/// <param name="data">Data space of the flow.</param>
		public override void Run(IData data)
		{
			// All of Run sits in one try block. Failures while resolving inputs, getting the
			// token, building the address or calling the service all reach the single handler
			// below, which logs and rethrows.
			try 
			{
                        // START Service inputs
                        Object sPackageGuid = (String)this.sPackageGuid.GetValue(data);

                        // GetValue and the cast run before this usage check, so even an ignored
                        // parameter is resolved and cast first. An ignored value is then discarded
                        // and replaced by null.
                        if (_usage_Input_sPackageGuid == WebParamUsageType.Ignore)
                        {
                                // typeof(System.String).IsValueType is false, so this throw is
                                // never reached for this or any other string parameter. The same
                                // guard has an effect only for the Int32 parameter further down.
                                if (typeof(System.String).IsValueType)
                                        throw new Exception("ValueType webparam cannot be ignored");
                                // The null set here reaches ModifyPackageExDetail as a null string
                                // argument.
                                sPackageGuid = null;
                        }
                        else
                        {
                                // The log strings are built only when debug output is on. A null
                                // value is logged as "value is NULL" instead of being appended to
                                // the message.
                                if (IsDebugEnabled)
                                {
                                        if (sPackageGuid == null) 
                                        {
                                                LogDebug(data, "Param " + "sPackageGuid" + " of type = " + typeof(System.String) + " and value is NULL");
                                        }
                                        else
                                        {
                                                LogDebug(data, "Param " + "sPackageGuid" + " of type = " + typeof(System.String) + " and value = " + sPackageGuid);
                                        }	
                                }
                        }

                                // End process input sPackageGuid!

                        // START Service inputs
                        Object sPackageName = (String)this.sPackageName.GetValue(data);

                        if (_usage_Input_sPackageName == WebParamUsageType.Ignore)
                        {
                                if (typeof(System.String).IsValueType)
                                        throw new Exception("ValueType webparam cannot be ignored");
                                sPackageName = null;
                        }
                        else
                        {
                                if (IsDebugEnabled)
                                {
                                        if (sPackageName == null) 
                                        {
                                                LogDebug(data, "Param " + "sPackageName" + " of type = " + typeof(System.String) + " and value is NULL");
                                        }
                                        else
                                        {
                                                LogDebug(data, "Param " + "sPackageName" + " of type = " + typeof(System.String) + " and value = " + sPackageName);
                                        }	
                                }
                        }

                                // End process input sPackageName!

                        // START Service inputs
                        Object sPackageLocation = (String)this.sPackageLocation.GetValue(data);

                        if (_usage_Input_sPackageLocation == WebParamUsageType.Ignore)
                        {
                                if (typeof(System.String).IsValueType)
                                        throw new Exception("ValueType webparam cannot be ignored");
                                sPackageLocation = null;
                        }
                        else
                        {
                                if (IsDebugEnabled)
                                {
                                        if (sPackageLocation == null) 
                                        {
                                                LogDebug(data, "Param " + "sPackageLocation" + " of type = " + typeof(System.String) + " and value is NULL");
                                        }
                                        else
                                        {
                                                LogDebug(data, "Param " + "sPackageLocation" + " of type = " + typeof(System.String) + " and value = " + sPackageLocation);
                                        }	
                                }
                        }

                                // End process input sPackageLocation!

                        // START Service inputs
                        Object sPackageDirectory = (String)this.sPackageDirectory.GetValue(data);

                        if (_usage_Input_sPackageDirectory == WebParamUsageType.Ignore)
                        {
                                if (typeof(System.String).IsValueType)
                                        throw new Exception("ValueType webparam cannot be ignored");
                                sPackageDirectory = null;
                        }
                        else
                        {
                                if (IsDebugEnabled)
                                {
                                        if (sPackageDirectory == null) 
                                        {
                                                LogDebug(data, "Param " + "sPackageDirectory" + " of type = " + typeof(System.String) + " and value is NULL");
                                        }
                                        else
                                        {
                                                LogDebug(data, "Param " + "sPackageDirectory" + " of type = " + typeof(System.String) + " and value = " + sPackageDirectory);
                                        }	
                                }
                        }

                                // End process input sPackageDirectory!

                        // START Service inputs
                        Object sPackageDescription = (String)this.sPackageDescription.GetValue(data);

                        if (_usage_Input_sPackageDescription == WebParamUsageType.Ignore)
                        {
                                if (typeof(System.String).IsValueType)
                                        throw new Exception("ValueType webparam cannot be ignored");
                                sPackageDescription = null;
                        }
                        else
                        {
                                if (IsDebugEnabled)
                                {
                                        if (sPackageDescription == null) 
                                        {
                                                LogDebug(data, "Param " + "sPackageDescription" + " of type = " + typeof(System.String) + " and value is NULL");
                                        }
                                        else
                                        {
                                                LogDebug(data, "Param " + "sPackageDescription" + " of type = " + typeof(System.String) + " and value = " + sPackageDescription);
                                        }	
                                }
                        }

                                // End process input sPackageDescription!

                        // START Service inputs
                        Object sPackagePublisher = (String)this.sPackagePublisher.GetValue(data);

                        if (_usage_Input_sPackagePublisher == WebParamUsageType.Ignore)
                        {
                                if (typeof(System.String).IsValueType)
                                        throw new Exception("ValueType webparam cannot be ignored");
                                sPackagePublisher = null;
                        }
                        else
                        {
                                if (IsDebugEnabled)
                                {
                                        if (sPackagePublisher == null) 
                                        {
                                                LogDebug(data, "Param " + "sPackagePublisher" + " of type = " + typeof(System.String) + " and value is NULL");
                                        }
                                        else
                                        {
                                                LogDebug(data, "Param " + "sPackagePublisher" + " of type = " + typeof(System.String) + " and value = " + sPackagePublisher);
                                        }	
                                }
                        }

                                // End process input sPackagePublisher!

                        // START Service inputs
                        Object sPackageVersion = (String)this.sPackageVersion.GetValue(data);

                        // The ten parameter blocks resolve in the same order as the service call's
                        // arguments. A failure in one, such as an InvalidCastException from its
                        // String cast, stops Run before the later parameters are resolved.
                        if (_usage_Input_sPackageVersion == WebParamUsageType.Ignore)
                        {
                                if (typeof(System.String).IsValueType)
                                        throw new Exception("ValueType webparam cannot be ignored");
                                sPackageVersion = null;
                        }
                        else
                        {
                                if (IsDebugEnabled)
                                {
                                        if (sPackageVersion == null) 
                                        {
                                                LogDebug(data, "Param " + "sPackageVersion" + " of type = " + typeof(System.String) + " and value is NULL");
                                        }
                                        else
                                        {
                                                LogDebug(data, "Param " + "sPackageVersion" + " of type = " + typeof(System.String) + " and value = " + sPackageVersion);
                                        }	
                                }
                        }

                                // End process input sPackageVersion!

                        // START Service inputs
                        Object sPackageLanguage = (String)this.sPackageLanguage.GetValue(data);

                        if (_usage_Input_sPackageLanguage == WebParamUsageType.Ignore)
                        {
                                if (typeof(System.String).IsValueType)
                                        throw new Exception("ValueType webparam cannot be ignored");
                                sPackageLanguage = null;
                        }
                        else
                        {
                                if (IsDebugEnabled)
                                {
                                        if (sPackageLanguage == null) 
                                        {
                                                LogDebug(data, "Param " + "sPackageLanguage" + " of type = " + typeof(System.String) + " and value is NULL");
                                        }
                                        else
                                        {
                                                LogDebug(data, "Param " + "sPackageLanguage" + " of type = " + typeof(System.String) + " and value = " + sPackageLanguage);
                                        }	
                                }
                        }

                                // End process input sPackageLanguage!

                        // START Service inputs
                        Object PurgeAfterDurationInMinutes = (Int32)this.PurgeAfterDurationInMinutes.GetValue(data);

                        // For this Int32 parameter the guard is true, so Ignore always throws
                        // here, before the token or the address are touched. The (Int32) cast just
                        // above has already required a non-null int.
                        if (_usage_Input_PurgeAfterDurationInMinutes == WebParamUsageType.Ignore)
                        {
                                if (typeof(System.Int32).IsValueType)
                                        throw new Exception("ValueType webparam cannot be ignored");
                                PurgeAfterDurationInMinutes = null;
                        }
                        else
                        {
                                // This log needs no null branch: the value came from an unboxing
                                // cast, so it is always a boxed int at this point.
                                if (IsDebugEnabled)
                                {
                                        LogDebug(data, "Param " + "PurgeAfterDurationInMinutes" + " of type = " + typeof(System.Int32) + " and value = " + PurgeAfterDurationInMinutes);
                                }
                        }

                                // End process input PurgeAfterDurationInMinutes!

                        // START Service inputs
                        Object sParentFolderGuid = (String)this.sParentFolderGuid.GetValue(data);

                        if (_usage_Input_sParentFolderGuid == WebParamUsageType.Ignore)
                        {
                                if (typeof(System.String).IsValueType)
                                        throw new Exception("ValueType webparam cannot be ignored");
                                sParentFolderGuid = null;
                        }
                        else
                        {
                                if (IsDebugEnabled)
                                {
                                        if (sParentFolderGuid == null) 
                                        {
                                                LogDebug(data, "Param " + "sParentFolderGuid" + " of type = " + typeof(System.String) + " and value is NULL");
                                        }
                                        else
                                        {
                                                LogDebug(data, "Param " + "sParentFolderGuid" + " of type = " + typeof(System.String) + " and value = " + sParentFolderGuid);
                                        }	
                                }
                        }

                                // End process input sParentFolderGuid!
                // Inputs used to create the actual location of the service

				string nsName = this.NotificationServerName.GetValue(data) as string;
				// nsName comes from the base NotificationServerName through GetValue with an
				// as-cast, so a non-string result becomes null instead of throwing. It is used
				// only when the override is off.
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				// The local Url hides the Url property, which is why the property is reached
				// through this.Url. The same applies to the local Timeout below and to each
				// parameter local above.
				string Url = (String)this.Url.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + Url);
				}
				// Unboxing cast: the resolved Timeout must be a non-null int, or this line throws.
				int Timeout = (Int32)this.Timeout.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + Timeout.ToString());
				}
                                //
                                // Get security token 
                                //
                                ProxySecurityToken securityToken = this.GetSecurityToken(data);
                                
                                // The token is checked only after all inputs are resolved, so
                                // input errors show up before a missing token does.
                                if(securityToken == null)
                                {
                                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                                }
                        //
                        // Now instantiate and use the web service component provided by webservices.map
                        //
                        Brareza.WebServices.SWD.Package.SWDSolnPackageManagementLibService svc = new Brareza.WebServices.SWD.Package.SWDSolnPackageManagementLibService();
				// Authentication is attached to the proxy before its Url and Timeout are set.
				securityToken.SetAuthentication(svc);

				// Example: with overrideDefaultUrl true and Url resolving to a full address,
				// svc.Url becomes exactly that string. With it false, the same Url and nsName go
				// through ASDKServiceHelper.GetServiceUrl, and its return value becomes svc.Url.
				if (overrideDefaultUrl)
				{
					svc.Url = Url;
				}
				else
				{
					svc.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(Url, nsName);
				}
				svc.Timeout = Timeout;
				// Logs svc.Url after it is assigned, so the debug log shows the address the call
				// actually uses in either branch.
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + svc.Url);
				}


#region Assembling arguments and running method
                // Holds the service's boolean reply, which is then stored as data[Result],
                // replacing any earlier value under that name. Ignored string parameters reach the
                // call as null. The Int32 parameter is unboxed there without risk, because Ignore
                // for it has already thrown.
                bool __refRetVal;

                //
                // Execute the call to the service 
                //
                __refRetVal = svc.ModifyPackageExDetail((String)sPackageGuid,(String)sPackageName,(String)sPackageLocation,(String)sPackageDirectory,(String)sPackageDescription,(String)sPackagePublisher,(String)sPackageVersion,(String)sPackageLanguage,(Int32)PurgeAfterDurationInMinutes,(String)sParentFolderGuid);

#endregion Assembling arguments and running method


#region Setting result variable

                //
                // Set value on flowengine variable space
                //
                data[Result] = __refRetVal;

#endregion Setting result variable

				// Reached only after both the call and the store into data have succeeded.
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch(Exception ex)
			{
				// Only the exception's message is logged, not its stack trace. The bare throw then
				// rethrows the same exception object with its original stack trace, so the caller
				// of Run sees the original failure.
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
		#endregion Method to run the method
#endregion Custom methods
    }
}
