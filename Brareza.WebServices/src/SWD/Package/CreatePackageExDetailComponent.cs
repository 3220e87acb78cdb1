/*
 * Configures and runs a workflow component that calls the CreatePackageExDetail method of a SOAP
 * service proxy and stores the returned SWDSolnPackageDetails in the process data. Each of the
 * nine inputs pairs a VariableOrValueDataType, holding a literal or a variable reference, with a
 * WebParamUsageType that decides whether an empty value is an error, a lesser reason, or ignored.
 * RunValidation checks those pairs and the URL settings, and GetAddedData declares the output
 * variable. WriteToStream and ReadFromStream persist every field under a key equal to its field
 * name. At run time, Run resolves each input against the IData, replaces ignored ones with null,
 * builds the service address, attaches the security token's credentials and makes one call.
 */
namespace Brareza.WebServices.SWD.Package
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web.Services.Protocols;
    using LogicBase.Brareza.ASDKGenerator;
    using LogicBase.Components.Default.Security;
    using LogicBase.Core;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.Data.TypeEditors;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Utilities;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Framework;
    using Alvovio.Workflow.Core;

    /// <summary>
    /// These attributes group the properties below by their Category names. "relative url",
    /// "headers", "inputs" and "outputs" are joined into the Configuration page, "input params" and
    /// "output params" into Params Usage, and "Others" into Advanced. PropertyPageOrder then fixes
    /// the order in which the pages appear.
    /// </summary>
    [Serializable]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [ComponentCategory("Brareza.Web Services.SWD.Package")]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class CreatePackageExDetailComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        // When true, Run sends the request to the resolved Url exactly as given. When false, Run
        // passes Url and the notification server name to ASDKServiceHelper.GetServiceUrl to form
        // the address. RunValidation requires Url to be filled in only while this is true.
        private bool overrideDefaultUrl;
        // Integer timeout input with a literal default of 0x2710, that is 10000. Run resolves it
        // and assigns it to the proxy's Timeout before the call.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 0x2710);
        // Each input has a usage field paired with a value field, and every usage starts as
        // CreateVariable. With CreateVariable, RunValidation reports an empty value with
        // BreakLevel.None, and Run treats the input as an ordinary resolved value.
        private WebParamUsageType _usage_Input_sPackageName = WebParamUsageType.CreateVariable;
        // Value fields hold either a literal or a variable reference typed to the parameter's
        // type. Run reads them through GetValue(data), so a variable reference is resolved against
        // the running process's data.
        private VariableOrValueDataType _sPackageName = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sPackageLocation = WebParamUsageType.CreateVariable;
        private VariableOrValueDataType _sPackageLocation = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sPackageDirectory = WebParamUsageType.CreateVariable;
        private VariableOrValueDataType _sPackageDirectory = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sPackageDescription = WebParamUsageType.CreateVariable;
        private VariableOrValueDataType _sPackageDescription = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sPackagePublisher = WebParamUsageType.CreateVariable;
        private VariableOrValueDataType _sPackagePublisher = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sPackageVersion = WebParamUsageType.CreateVariable;
        private VariableOrValueDataType _sPackageVersion = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sPackageLanguage = WebParamUsageType.CreateVariable;
        private VariableOrValueDataType _sPackageLanguage = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_PurgeAfterDurationInMinutes = WebParamUsageType.CreateVariable;
        // This is the only int-typed input. Because int is a value type, Run cannot substitute
        // null for it, so choosing DoNotUse for this input makes Run throw.
        private VariableOrValueDataType _PurgeAfterDurationInMinutes = new VariableOrValueDataType(typeof(int));
        private WebParamUsageType _usage_Input_sParentFolderGuid = WebParamUsageType.CreateVariable;
        private VariableOrValueDataType _sParentFolderGuid = new VariableOrValueDataType(typeof(string));
        // Service address input. It is used as the full URL when OverrideDefaultUrl is true;
        // otherwise it is handed to ASDKServiceHelper.GetServiceUrl together with the notification
        // server name.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // When false, a null reply from the service makes Run log and throw. When true, a null
        // reply leaves the output variable unwritten. GetAddedData also passes this value as the
        // nullability flag of the declared output.
        private bool _canReturnNull = false;
        // Name of the process variable that receives the service reply. Run uses it as the key it
        // writes, and GetAddedData uses it as the name it declares. An empty name means no output
        // is declared, and the StringNotEmptyRule on Result flags it.
        private string _Result = "CreatePackageExDetailComponentResult";

        // In the designer only, the constructor gives Url a fixed DefaultValue. Outside design
        // mode, Url keeps the empty string-typed value from its field initializer unless one is
        // loaded from a stream.
        public CreatePackageExDetailComponent()
        {
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = @"http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnpackagemanagementlibservice.asmx";
            }
        }

        // HideIfValueIs hides this property while OverrideDefaultUrl is false, which matches
        // RunValidation requiring it only when the override is on. Run still resolves Url and
        // passes it to GetServiceUrl when the override is off.
        [VariableType(typeof(string), false, false), PropertyIndex(1), HideIfValueIs("OverrideDefaultUrl", false), Category("relative url")]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
                base.IsValid(true);
            }
        }

        // PropertyIndex(0) places this flag before Url (PropertyIndex 1) in the "relative url"
        // group, so the switch that reveals Url comes first on the page.
        [PropertyIndex(0), DefaultValue(false), Category("relative url")]
        public bool OverrideDefaultUrl
        {
            get
            {
                return this.overrideDefaultUrl;
            }
            set
            {
                this.overrideDefaultUrl = value;
            }
        }

        // VariableOrValueNotEmptyRule flags an empty timeout. Run unboxes the resolved value
        // straight to int, so a variable bound here must hold an int.
        [VariableType(typeof(int), false, false), Category("Others"), VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                base.IsValid(true);
            }
        }

        // Shown in the outputs group next to Result; _canReturnNull describes how Run and
        // GetAddedData use it.
        [PropertyIndex(0), Category("outputs")]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
                base.IsValid(true);
            }
        }

        // Usage selector for sPackageName, edited as a radio-button group, and the same pattern
        // repeats for every input below. DoNotUse hides the value property and makes Run pass
        // null. UseAlways makes an empty value an error in RunValidation, and CreateVariable makes
        // it a BreakLevel.None reason.
        [Category("input params"), PropertyEditor(typeof(RadioButtonGroup)), DisplayName("sPackageName")]
        public WebParamUsageType Usage_Input_sPackageName
        {
            get
            {
                return this._usage_Input_sPackageName;
            }
            set
            {
                this._usage_Input_sPackageName = value;
                base.IsValid(true);
            }
        }

        // HideIfValueIs hides the value editor when the usage is DoNotUse, since Run discards the
        // resolved value in that case.
        [HideIfValueIs("Usage_Input_sPackageName", WebParamUsageType.DoNotUse), Category("inputs"), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sPackageName
        {
            get
            {
                return this._sPackageName;
            }
            set
            {
                this._sPackageName = value;
                base.IsValid(true);
            }
        }

        [Category("input params"), PropertyEditor(typeof(RadioButtonGroup)), DisplayName("sPackageLocation")]
        public WebParamUsageType Usage_Input_sPackageLocation
        {
            get
            {
                return this._usage_Input_sPackageLocation;
            }
            set
            {
                this._usage_Input_sPackageLocation = value;
                base.IsValid(true);
            }
        }

        [HideIfValueIs("Usage_Input_sPackageLocation", WebParamUsageType.DoNotUse), VariableType(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType sPackageLocation
        {
            get
            {
                return this._sPackageLocation;
            }
            set
            {
                this._sPackageLocation = value;
                base.IsValid(true);
            }
        }

        [PropertyEditor(typeof(RadioButtonGroup)), DisplayName("sPackageDirectory"), Category("input params")]
        public WebParamUsageType Usage_Input_sPackageDirectory
        {
            get
            {
                return this._usage_Input_sPackageDirectory;
            }
            set
            {
                this._usage_Input_sPackageDirectory = value;
                base.IsValid(true);
            }
        }

        [HideIfValueIs("Usage_Input_sPackageDirectory", WebParamUsageType.DoNotUse), Category("inputs"), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sPackageDirectory
        {
            get
            {
                return this._sPackageDirectory;
            }
            set
            {
                this._sPackageDirectory = value;
                base.IsValid(true);
            }
        }

        [DisplayName("sPackageDescription"), PropertyEditor(typeof(RadioButtonGroup)), Category("input params")]
        public WebParamUsageType Usage_Input_sPackageDescription
        {
            get
            {
                return this._usage_Input_sPackageDescription;
            }
            set
            {
                this._usage_Input_sPackageDescription = value;
                base.IsValid(true);
            }
        }

        [VariableType(typeof(string), false, false), Category("inputs"), HideIfValueIs("Usage_Input_sPackageDescription", WebParamUsageType.DoNotUse)]
        public VariableOrValueDataType sPackageDescription
        {
            get
            {
                return this._sPackageDescription;
            }
            set
            {
                this._sPackageDescription = value;
                base.IsValid(true);
            }
        }

        [DisplayName("sPackagePublisher"), PropertyEditor(typeof(RadioButtonGroup)), Category("input params")]
        public WebParamUsageType Usage_Input_sPackagePublisher
        {
            get
            {
                return this._usage_Input_sPackagePublisher;
            }
            set
            {
                this._usage_Input_sPackagePublisher = value;
                base.IsValid(true);
            }
        }

        [VariableType(typeof(string), false, false), Category("inputs"), HideIfValueIs("Usage_Input_sPackagePublisher", WebParamUsageType.DoNotUse)]
        public VariableOrValueDataType sPackagePublisher
        {
            get
            {
                return this._sPackagePublisher;
            }
            set
            {
                this._sPackagePublisher = value;
                base.IsValid(true);
            }
        }

        [PropertyEditor(typeof(RadioButtonGroup)), DisplayName("sPackageVersion"), Category("input params")]
        public WebParamUsageType Usage_Input_sPackageVersion
        {
            get
            {
                return this._usage_Input_sPackageVersion;
            }
            set
            {
                this._usage_Input_sPackageVersion = value;
                base.IsValid(true);
            }
        }

        [HideIfValueIs("Usage_Input_sPackageVersion", WebParamUsageType.DoNotUse), Category("inputs"), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sPackageVersion
        {
            get
            {
                return this._sPackageVersion;
            }
            set
            {
                this._sPackageVersion = value;
                base.IsValid(true);
            }
        }

        [Category("input params"), PropertyEditor(typeof(RadioButtonGroup)), DisplayName("sPackageLanguage")]
        public WebParamUsageType Usage_Input_sPackageLanguage
        {
            get
            {
                return this._usage_Input_sPackageLanguage;
            }
            set
            {
                this._usage_Input_sPackageLanguage = value;
                base.IsValid(true);
            }
        }

        [HideIfValueIs("Usage_Input_sPackageLanguage", WebParamUsageType.DoNotUse), Category("inputs"), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sPackageLanguage
        {
            get
            {
                return this._sPackageLanguage;
            }
            set
            {
                this._sPackageLanguage = value;
                base.IsValid(true);
            }
        }

        [DisplayName("PurgeAfterDurationInMinutes"), PropertyEditor(typeof(RadioButtonGroup)), Category("input params")]
        public WebParamUsageType Usage_Input_PurgeAfterDurationInMinutes
        {
            get
            {
                return this._usage_Input_PurgeAfterDurationInMinutes;
            }
            set
            {
                this._usage_Input_PurgeAfterDurationInMinutes = value;
                base.IsValid(true);
            }
        }

        // VariableType declares int here, matching the unboxing cast in Run. The resolved object
        // must be a boxed int; any other type, or null, makes that cast throw.
        [VariableType(typeof(int), false, false), HideIfValueIs("Usage_Input_PurgeAfterDurationInMinutes", WebParamUsageType.DoNotUse), Category("inputs")]
        public VariableOrValueDataType PurgeAfterDurationInMinutes
        {
            get
            {
                return this._PurgeAfterDurationInMinutes;
            }
            set
            {
                this._PurgeAfterDurationInMinutes = value;
                base.IsValid(true);
            }
        }

        [DisplayName("sParentFolderGuid"), PropertyEditor(typeof(RadioButtonGroup)), Category("input params")]
        public WebParamUsageType Usage_Input_sParentFolderGuid
        {
            get
            {
                return this._usage_Input_sParentFolderGuid;
            }
            set
            {
                this._usage_Input_sParentFolderGuid = value;
                base.IsValid(true);
            }
        }

        [VariableType(typeof(string), false, false), HideIfValueIs("Usage_Input_sParentFolderGuid", WebParamUsageType.DoNotUse), Category("inputs")]
        public VariableOrValueDataType sParentFolderGuid
        {
            get
            {
                return this._sParentFolderGuid;
            }
            set
            {
                this._sParentFolderGuid = value;
                base.IsValid(true);
            }
        }

        // The property holds a variable name, not the data itself, and is edited with
        // VariableTypeEditor for the SWDSolnPackageDetails type. StringNotEmptyRule reports an
        // empty name.
        [VariableType(typeof(SWDSolnPackageDetails), false, true), StringNotEmptyRule, Category("outputs"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
                base.IsValid(true);
            }
        }

        // Builds the list of configuration problems by applying one three-way rule to each of the
        // nine inputs and then checking Url. An input whose value is filled in produces no reason,
        // whatever its usage. For example, an empty sPackageName with UseAlways gives
        // "'sPackageName' must be filled in", with CreateVariable gives "'sPackageName' is empty"
        // at BreakLevel.None, and with DoNotUse gives nothing.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            // flag is reused as a running test: first whether the value is filled in, then whether
            // the usage differs from UseAlways, then whether it differs from CreateVariable.
            bool flag = this._sPackageName.IsFilledIn();
            if (!flag)
            {
                // Reached only for an empty value. UseAlways is the one usage whose reason is
                // built without a BreakLevel argument.
                flag = this._usage_Input_sPackageName != WebParamUsageType.UseAlways;
                if (!flag)
                {
                    list.Add(new InvalidReason(this, "'sPackageName' must be filled in", new string[] { "sPackageName" }));
                }
                else
                {
                    // Any usage other than UseAlways and CreateVariable, such as DoNotUse, falls
                    // through here without adding a reason.
                    flag = this._usage_Input_sPackageName != WebParamUsageType.CreateVariable;
                    if (!flag)
                    {
                        list.Add(new InvalidReason(this, "'sPackageName' is empty", BreakLevel.None, new string[] { "sPackageName" }));
                    }
                }
            }
            flag = this._sPackageLocation.IsFilledIn();
            if (!flag)
            {
                flag = this._usage_Input_sPackageLocation != WebParamUsageType.UseAlways;
                if (!flag)
                {
                    list.Add(new InvalidReason(this, "'sPackageLocation' must be filled in", new string[] { "sPackageLocation" }));
                }
                else
                {
                    flag = this._usage_Input_sPackageLocation != WebParamUsageType.CreateVariable;
                    if (!flag)
                    {
                        list.Add(new InvalidReason(this, "'sPackageLocation' is empty", BreakLevel.None, new string[] { "sPackageLocation" }));
                    }
                }
            }
            flag = this._sPackageDirectory.IsFilledIn();
            if (!flag)
            {
                flag = this._usage_Input_sPackageDirectory != WebParamUsageType.UseAlways;
                if (!flag)
                {
                    list.Add(new InvalidReason(this, "'sPackageDirectory' must be filled in", new string[] { "sPackageDirectory" }));
                }
                else
                {
                    flag = this._usage_Input_sPackageDirectory != WebParamUsageType.CreateVariable;
                    if (!flag)
                    {
                        list.Add(new InvalidReason(this, "'sPackageDirectory' is empty", BreakLevel.None, new string[] { "sPackageDirectory" }));
                    }
                }
            }
            flag = this._sPackageDescription.IsFilledIn();
            if (!flag)
            {
                flag = this._usage_Input_sPackageDescription != WebParamUsageType.UseAlways;
                if (!flag)
                {
                    list.Add(new InvalidReason(this, "'sPackageDescription' must be filled in", new string[] { "sPackageDescription" }));
                }
                else
                {
                    flag = this._usage_Input_sPackageDescription != WebParamUsageType.CreateVariable;
                    if (!flag)
                    {
                        list.Add(new InvalidReason(this, "'sPackageDescription' is empty", BreakLevel.None, new string[] { "sPackageDescription" }));
                    }
                }
            }
            flag = this._sPackagePublisher.IsFilledIn();
            if (!flag)
            {
                flag = this._usage_Input_sPackagePublisher != WebParamUsageType.UseAlways;
                if (!flag)
                {
                    list.Add(new InvalidReason(this, "'sPackagePublisher' must be filled in", new string[] { "sPackagePublisher" }));
                }
                else
                {
                    flag = this._usage_Input_sPackagePublisher != WebParamUsageType.CreateVariable;
                    if (!flag)
                    {
                        list.Add(new InvalidReason(this, "'sPackagePublisher' is empty", BreakLevel.None, new string[] { "sPackagePublisher" }));
                    }
                }
            }
            flag = this._sPackageVersion.IsFilledIn();
            if (!flag)
            {
                flag = this._usage_Input_sPackageVersion != WebParamUsageType.UseAlways;
                if (!flag)
                {
                    list.Add(new InvalidReason(this, "'sPackageVersion' must be filled in", new string[] { "sPackageVersion" }));
                }
                else
                {
                    flag = this._usage_Input_sPackageVersion != WebParamUsageType.CreateVariable;
                    if (!flag)
                    {
                        list.Add(new InvalidReason(this, "'sPackageVersion' is empty", BreakLevel.None, new string[] { "sPackageVersion" }));
                    }
                }
            }
            flag = this._sPackageLanguage.IsFilledIn();
            if (!flag)
            {
                flag = this._usage_Input_sPackageLanguage != WebParamUsageType.UseAlways;
                if (!flag)
                {
                    list.Add(new InvalidReason(this, "'sPackageLanguage' must be filled in", new string[] { "sPackageLanguage" }));
                }
                else
                {
                    flag = this._usage_Input_sPackageLanguage != WebParamUsageType.CreateVariable;
                    if (!flag)
                    {
                        list.Add(new InvalidReason(this, "'sPackageLanguage' is empty", BreakLevel.None, new string[] { "sPackageLanguage" }));
                    }
                }
            }
            // Same rule for the int input. Even when this check adds no reason for DoNotUse, Run
            // still throws for DoNotUse on this input because int is a value type.
            flag = this._PurgeAfterDurationInMinutes.IsFilledIn();
            if (!flag)
            {
                flag = this._usage_Input_PurgeAfterDurationInMinutes != WebParamUsageType.UseAlways;
                if (!flag)
                {
                    list.Add(new InvalidReason(this, "'PurgeAfterDurationInMinutes' must be filled in", new string[] { "PurgeAfterDurationInMinutes" }));
                }
                else
                {
                    flag = this._usage_Input_PurgeAfterDurationInMinutes != WebParamUsageType.CreateVariable;
                    if (!flag)
                    {
                        list.Add(new InvalidReason(this, "'PurgeAfterDurationInMinutes' is empty", BreakLevel.None, new string[] { "PurgeAfterDurationInMinutes" }));
                    }
                }
            }
            flag = this._sParentFolderGuid.IsFilledIn();
            if (!flag)
            {
                flag = this._usage_Input_sParentFolderGuid != WebParamUsageType.UseAlways;
                if (!flag)
                {
                    list.Add(new InvalidReason(this, "'sParentFolderGuid' must be filled in", new string[] { "sParentFolderGuid" }));
                }
                else
                {
                    flag = this._usage_Input_sParentFolderGuid != WebParamUsageType.CreateVariable;
                    if (!flag)
                    {
                        list.Add(new InvalidReason(this, "'sParentFolderGuid' is empty", BreakLevel.None, new string[] { "sParentFolderGuid" }));
                    }
                }
            }
            // Url is required only when OverrideDefaultUrl is on; with the override off, the
            // expression is true at once and Url is not inspected. For example, override on with
            // Url empty adds one BreakLevel.None reason naming Url.
            flag = !this.overrideDefaultUrl || this._Url.IsFilledIn();
            if (!flag)
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
            }
            // Reasons come out in the order they were added: the inputs in declaration order
            // first, then Url.
            return list.GetInvalidReasons();
        }

        // Persists every configurable field under a key equal to its field name, after the base
        // class writes its own state. ReadFromStream looks up the same keys, so renaming a key
        // here without renaming it there loses that setting on load.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base class state is written before this class's fields, mirroring ReadFromStream
            // calling base.ReadFromStream first.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            // Each input's usage is written just before its value, and ReadFromStream restores
            // each pair in the same order.
            stream.AddValue("_usage_Input_sPackageName", this._usage_Input_sPackageName);
            stream.AddValue("_sPackageName", this._sPackageName);
            stream.AddValue("_usage_Input_sPackageLocation", this._usage_Input_sPackageLocation);
            stream.AddValue("_sPackageLocation", this._sPackageLocation);
            stream.AddValue("_usage_Input_sPackageDirectory", this._usage_Input_sPackageDirectory);
            stream.AddValue("_sPackageDirectory", this._sPackageDirectory);
            stream.AddValue("_usage_Input_sPackageDescription", this._usage_Input_sPackageDescription);
            stream.AddValue("_sPackageDescription", this._sPackageDescription);
            stream.AddValue("_usage_Input_sPackagePublisher", this._usage_Input_sPackagePublisher);
            stream.AddValue("_sPackagePublisher", this._sPackagePublisher);
            stream.AddValue("_usage_Input_sPackageVersion", this._usage_Input_sPackageVersion);
            stream.AddValue("_sPackageVersion", this._sPackageVersion);
            stream.AddValue("_usage_Input_sPackageLanguage", this._usage_Input_sPackageLanguage);
            stream.AddValue("_sPackageLanguage", this._sPackageLanguage);
            stream.AddValue("_usage_Input_PurgeAfterDurationInMinutes", this._usage_Input_PurgeAfterDurationInMinutes);
            stream.AddValue("_PurgeAfterDurationInMinutes", this._PurgeAfterDurationInMinutes);
            stream.AddValue("_usage_Input_sParentFolderGuid", this._usage_Input_sParentFolderGuid);
            stream.AddValue("_sParentFolderGuid", this._sParentFolderGuid);
        }

        // Restores the fields written by WriteToStream. Most keys are read only when ContainsValue
        // finds them, so a missing key leaves that field at its initializer value. For example, a
        // missing usage key keeps CreateVariable, and a missing _Url keeps the empty string-typed
        // value. _Timeout and _Result are read without a ContainsValue test.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            bool flag = stream.ContainsValue("_Url");
            if (flag)
            {
                this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            flag = stream.ContainsValue("overrideDefaultUrl");
            if (flag)
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            flag = stream.ContainsValue("_canReturnNull");
            if (flag)
            {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = (string) stream.GetValue("_Result", typeof(string));
            flag = stream.ContainsValue("_usage_Input_sPackageName");
            if (flag)
            {
                this._usage_Input_sPackageName = (WebParamUsageType) stream.GetValue("_usage_Input_sPackageName", typeof(WebParamUsageType));
            }
            flag = stream.ContainsValue("_sPackageName");
            if (flag)
            {
                this._sPackageName = (VariableOrValueDataType) stream.GetValue("_sPackageName", typeof(VariableOrValueDataType));
            }
            flag = stream.ContainsValue("_usage_Input_sPackageLocation");
            if (flag)
            {
                this._usage_Input_sPackageLocation = (WebParamUsageType) stream.GetValue("_usage_Input_sPackageLocation", typeof(WebParamUsageType));
            }
            flag = stream.ContainsValue("_sPackageLocation");
            if (flag)
            {
                this._sPackageLocation = (VariableOrValueDataType) stream.GetValue("_sPackageLocation", typeof(VariableOrValueDataType));
            }
            flag = stream.ContainsValue("_usage_Input_sPackageDirectory");
            if (flag)
            {
                this._usage_Input_sPackageDirectory = (WebParamUsageType) stream.GetValue("_usage_Input_sPackageDirectory", typeof(WebParamUsageType));
            }
            flag = stream.ContainsValue("_sPackageDirectory");
            if (flag)
            {
                this._sPackageDirectory = (VariableOrValueDataType) stream.GetValue("_sPackageDirectory", typeof(VariableOrValueDataType));
            }
            flag = stream.ContainsValue("_usage_Input_sPackageDescription");
            if (flag)
            {
                this._usage_Input_sPackageDescription = (WebParamUsageType) stream.GetValue("_usage_Input_sPackageDescription", typeof(WebParamUsageType));
            }
            flag = stream.ContainsValue("_sPackageDescription");
            if (flag)
            {
                this._sPackageDescription = (VariableOrValueDataType) stream.GetValue("_sPackageDescription", typeof(VariableOrValueDataType));
            }
            flag = stream.ContainsValue("_usage_Input_sPackagePublisher");
            if (flag)
            {
                this._usage_Input_sPackagePublisher = (WebParamUsageType) stream.GetValue("_usage_Input_sPackagePublisher", typeof(WebParamUsageType));
            }
            flag = stream.ContainsValue("_sPackagePublisher");
            if (flag)
            {
                this._sPackagePublisher = (VariableOrValueDataType) stream.GetValue("_sPackagePublisher", typeof(VariableOrValueDataType));
            }
            flag = stream.ContainsValue("_usage_Input_sPackageVersion");
            if (flag)
            {
                this._usage_Input_sPackageVersion = (WebParamUsageType) stream.GetValue("_usage_Input_sPackageVersion", typeof(WebParamUsageType));
            }
            flag = stream.ContainsValue("_sPackageVersion");
            if (flag)
            {
                this._sPackageVersion = (VariableOrValueDataType) stream.GetValue("_sPackageVersion", typeof(VariableOrValueDataType));
            }
            flag = stream.ContainsValue("_usage_Input_sPackageLanguage");
            if (flag)
            {
                this._usage_Input_sPackageLanguage = (WebParamUsageType) stream.GetValue("_usage_Input_sPackageLanguage", typeof(WebParamUsageType));
            }
            flag = stream.ContainsValue("_sPackageLanguage");
            if (flag)
            {
                this._sPackageLanguage = (VariableOrValueDataType) stream.GetValue("_sPackageLanguage", typeof(VariableOrValueDataType));
            }
            flag = stream.ContainsValue("_usage_Input_PurgeAfterDurationInMinutes");
            if (flag)
            {
                this._usage_Input_PurgeAfterDurationInMinutes = (WebParamUsageType) stream.GetValue("_usage_Input_PurgeAfterDurationInMinutes", typeof(WebParamUsageType));
            }
            flag = stream.ContainsValue("_PurgeAfterDurationInMinutes");
            if (flag)
            {
                this._PurgeAfterDurationInMinutes = (VariableOrValueDataType) stream.GetValue("_PurgeAfterDurationInMinutes", typeof(VariableOrValueDataType));
            }
            flag = stream.ContainsValue("_usage_Input_sParentFolderGuid");
            if (flag)
            {
                this._usage_Input_sParentFolderGuid = (WebParamUsageType) stream.GetValue("_usage_Input_sParentFolderGuid", typeof(WebParamUsageType));
            }
            flag = stream.ContainsValue("_sParentFolderGuid");
            if (flag)
            {
                this._sParentFolderGuid = (VariableOrValueDataType) stream.GetValue("_sParentFolderGuid", typeof(VariableOrValueDataType));
            }
        }

        // Declares the one variable this component adds: a SWDSolnPackageDetails named by Result,
        // marked as nullable according to CanReturnNull. A null or empty Result yields an empty
        // array, so no output is declared.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            bool flag = this.Result != null && this.Result != "";
            if (flag)
            {
                list.Add(new DataDefinition(this.Result, typeof(SWDSolnPackageDetails), false, this.CanReturnNull));
            }
            return list.ToArray();
        }

        // Resolves each input, sends one CreatePackageExDetail request through a newly built
        // service proxy, and stores the reply under Result. Inputs are resolved in the same order
        // as the service method's parameters. Any exception, including those raised here for an
        // ignored value-type input, a missing token or a disallowed null reply, is logged and
        // rethrown by the catch at the end.
        public override void Run(IData data)
        {
            // The locals are declared up front and assigned inside the try, so all the work,
            // including input resolution, is covered by the single catch.
            object ignoredValue;
            string packageName;
            string packageLocation;
            string packageDirectory;
            string packageDescription;
            string packagePublisher;
            string packageVersion;
            string packageLanguage;
            string parentFolderGuid;
            int purgeAfterDurationInMinutes;
            string url;
            int timeout;
            SWDSolnPackageDetails details;
            try
            {
                // ignoredValue stays null and stands in for the value of every input whose usage is
                // DoNotUse.
                ignoredValue = null;
                // GetValue runs for every input regardless of its usage. Only afterwards does the
                // usage check decide whether the resolved value is kept or replaced with null.
                packageName = (string) this.sPackageName.GetValue(data);
                // For a used input the value is only logged. A separate message for null makes a
                // null value distinguishable in the log from an empty string.
                bool flag = this._usage_Input_sPackageName != WebParamUsageType.DoNotUse;
                if (flag)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (packageName != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageName", typeof(string), packageName));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageName", typeof(string)));
                        }
                    }
                }
                else
                {
                    // typeof(string).IsValueType is false, so for string inputs this check never
                    // throws and the value becomes null. The same template is applied to the int
                    // input, where it does throw.
                    flag = typeof(string).IsValueType;
                    if (flag)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    packageName = (string) ignoredValue;
                }
                packageLocation = (string) this.sPackageLocation.GetValue(data);
                flag = this._usage_Input_sPackageLocation != WebParamUsageType.DoNotUse;
                if (flag)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (packageLocation != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageLocation", typeof(string), packageLocation));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageLocation", typeof(string)));
                        }
                    }
                }
                else
                {
                    flag = typeof(string).IsValueType;
                    if (flag)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    packageLocation = (string) ignoredValue;
                }
                packageDirectory = (string) this.sPackageDirectory.GetValue(data);
                flag = this._usage_Input_sPackageDirectory != WebParamUsageType.DoNotUse;
                if (flag)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (packageDirectory != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageDirectory", typeof(string), packageDirectory));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageDirectory", typeof(string)));
                        }
                    }
                }
                else
                {
                    flag = typeof(string).IsValueType;
                    if (flag)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    packageDirectory = (string) ignoredValue;
                }
                packageDescription = (string) this.sPackageDescription.GetValue(data);
                flag = this._usage_Input_sPackageDescription != WebParamUsageType.DoNotUse;
                if (flag)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (packageDescription != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageDescription", typeof(string), packageDescription));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageDescription", typeof(string)));
                        }
                    }
                }
                else
                {
                    flag = typeof(string).IsValueType;
                    if (flag)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    packageDescription = (string) ignoredValue;
                }
                packagePublisher = (string) this.sPackagePublisher.GetValue(data);
                flag = this._usage_Input_sPackagePublisher != WebParamUsageType.DoNotUse;
                if (flag)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (packagePublisher != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackagePublisher", typeof(string), packagePublisher));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackagePublisher", typeof(string)));
                        }
                    }
                }
                else
                {
                    flag = typeof(string).IsValueType;
                    if (flag)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    packagePublisher = (string) ignoredValue;
                }
                packageVersion = (string) this.sPackageVersion.GetValue(data);
                flag = this._usage_Input_sPackageVersion != WebParamUsageType.DoNotUse;
                if (flag)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (packageVersion != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageVersion", typeof(string), packageVersion));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageVersion", typeof(string)));
                        }
                    }
                }
                else
                {
                    flag = typeof(string).IsValueType;
                    if (flag)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    packageVersion = (string) ignoredValue;
                }
                packageLanguage = (string) this.sPackageLanguage.GetValue(data);
                flag = this._usage_Input_sPackageLanguage != WebParamUsageType.DoNotUse;
                if (flag)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (packageLanguage != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageLanguage", typeof(string), packageLanguage));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageLanguage", typeof(string)));
                        }
                    }
                }
                else
                {
                    flag = typeof(string).IsValueType;
                    if (flag)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    packageLanguage = (string) ignoredValue;
                }
                // The cast unboxes the resolved object directly to int. The debug branch has no
                // null case because an int cannot be null.
                purgeAfterDurationInMinutes = (int) this.PurgeAfterDurationInMinutes.GetValue(data);
                flag = this._usage_Input_PurgeAfterDurationInMinutes != WebParamUsageType.DoNotUse;
                if (flag)
                {
                    if (base.IsDebugEnabled)
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "PurgeAfterDurationInMinutes", typeof(int), purgeAfterDurationInMinutes));
                    }
                }
                else
                {
                    // int is a value type, so this test is true and DoNotUse on
                    // PurgeAfterDurationInMinutes makes Run throw "ValueType webparam cannot be
                    // ignored" once it reaches this input.
                    flag = typeof(int).IsValueType;
                    if (flag)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    purgeAfterDurationInMinutes = (int) ignoredValue;
                }
                parentFolderGuid = (string) this.sParentFolderGuid.GetValue(data);
                flag = this._usage_Input_sParentFolderGuid != WebParamUsageType.DoNotUse;
                if (flag)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (parentFolderGuid != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sParentFolderGuid", typeof(string), parentFolderGuid));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sParentFolderGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    flag = typeof(string).IsValueType;
                    if (flag)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    parentFolderGuid = (string) ignoredValue;
                }
                // NotificationServerName comes from the base class, and the as cast gives null
                // instead of throwing when the resolved value is not a string. The name only
                // affects the address when OverrideDefaultUrl is false.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                // Url is resolved whatever the override flag says, because GetServiceUrl also
                // receives it when the override is off.
                url = (string) this.Url.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Url = " + url);
                }
                // Unboxed straight to int, so the resolved timeout must be an int.
                timeout = (int) this.Timeout.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Timeout = " + timeout.ToString());
                }
                // Without a token from GetSecurityToken, the proxy is never created and Run throws
                // before any service call is made.
                ProxySecurityToken token = base.GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                // A new proxy is built on every Run, so the URL, timeout and credentials set below
                // apply to this call only.
                SWDSolnPackageManagementLibService swdSolnPackageManagementLibService = new SWDSolnPackageManagementLibService();
                // Authentication is applied through the proxy's WebClientProtocol base type, the
                // System.Web.Services client class, before the URL is chosen.
                token.SetAuthentication((WebClientProtocol) swdSolnPackageManagementLibService);
                if (this.overrideDefaultUrl)
                {
                    swdSolnPackageManagementLibService.Url = url;
                }
                else
                {
                    // With the override off, the final address is computed from the Url value and
                    // the notification server name. The "Actual Url" debug line below shows the
                    // result.
                    swdSolnPackageManagementLibService.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                swdSolnPackageManagementLibService.Timeout = timeout;
                if (base.IsDebugEnabled)
                {
                    // Logged after the address has been chosen, so it shows the URL actually used,
                    // whichever branch set it.
                    base.LogDebug(data, "Actual Url = " + swdSolnPackageManagementLibService.Url);
                }
                // Arguments are passed by position in the service's parameter order. Ignored
                // string inputs arrive as null.
                details = swdSolnPackageManagementLibService.CreatePackageExDetail(packageName, packageLocation, packageDirectory, packageDescription, packagePublisher, packageVersion, packageLanguage, purgeAfterDurationInMinutes, parentFolderGuid);
                // There are three outcomes. A non-null reply is stored under the variable named by
                // Result. A null reply with CanReturnNull true stores nothing and Run finishes
                // normally. A null reply with CanReturnNull false is logged and thrown.
                if (details != null)
                {
                    // The key is the variable name held in Result, the same name GetAddedData
                    // declares, so later steps find the reply under that name.
                    data[this.Result] = details;
                }
                else if (!this.CanReturnNull)
                {
                    // Logged here with the exception object, then caught below and logged a second
                    // time by its message before being rethrown.
                    Exception exception = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled)
                    {
                        base.LogError(data, exception);
                    }
                    throw exception;
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception exception2)
            {
                // Every failure inside Run passes through here. The message is logged only when
                // error logging is enabled.
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, "Exception at Run method with message :" + exception2.Message);
                }
                // The bare throw rethrows the same exception with its original stack trace, so the
                // caller sees the real point of failure.
                throw;
            }
        }
    }
}
