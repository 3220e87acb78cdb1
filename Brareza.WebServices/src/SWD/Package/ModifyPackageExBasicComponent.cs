/*
 * Defines a workflow component that sends five string inputs to a remote package-modification web
 * service operation and stores the boolean reply in a process variable. In the designer, each
 * input has a usage setting and a value-or-variable property, and every setter triggers validation
 * through RunValidation. WriteToStream and ReadFromStream persist the same fields under matching
 * keys. At run time, Run resolves each input from the process data and builds the service proxy
 * with credentials from a security token. It then chooses the endpoint from either the overriding
 * Url or a computed default, makes the call, and writes the result under the name in Result, which
 * GetAddedData declares to the workflow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Components.Default.Security;
using Brareza.WebServices.SWD.Package;

namespace Brareza.WebServices.SWD.Package
{
    /// <summary>
    /// ModifyPackageExBasicComponent Implementation
    /// </summary>
    [Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Web Services.SWD.Package")]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    public class ModifyPackageExBasicComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
        // Selects how Run picks the endpoint. When true, the resolved Url is used verbatim and
        // RunValidation requires Url to be filled in. When false, Url is hidden in the property
        // sheet and Run passes it, together with the notification server name, to a helper that
        // computes the endpoint.
        private bool overrideDefaultUrl = false;

        // Starts as an int value of 10000. Run casts the resolved value to int and assigns it to
        // the proxy's Timeout, so a variable bound here must hold an int for that cast to succeed.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object)10000);

        // Field initializers run before this body, so _Url already exists when its default is set.
        // The default is only set in design mode, so a component created at run time keeps
        // whatever Url was stored or read from the stream.
        public ModifyPackageExBasicComponent()
        {
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnpackagemanagementlibservice.asmx";
            }
        }

        /// <summary>
        /// Available: public
        /// </summary>
        [Category("Others")]
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(int))]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                // Each setter calls IsValid(true) so the designer re-runs the RunValidation rules
                // after every change, keeping the reported reasons in step with the current
                // settings.
                IsValid(true);
            }
        }
        
        // The usage setting controls two things: how an empty sPackageGuid is reported in
        // RunValidation, and whether Run passes the resolved value or null to the service. It
        // defaults to ValueOrVariableNotEmpty, so an empty value yields a reason raised with
        // BreakLevel.None.
        private WebParamUsageType _usage_Input_sPackageGuid = WebParamUsageType.ValueOrVariableNotEmpty;
        /// <summary>
        /// Available: public
        /// </summary>
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sPackageGuid")]
        public WebParamUsageType Usage_Input_sPackageGuid
        {
            get
            {
                return _usage_Input_sPackageGuid;
            }
            set
            {
                _usage_Input_sPackageGuid = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// CommonString Parameter
        /// </summary>
        private VariableOrValueDataType _sPackageGuid = new VariableOrValueDataType(typeof(string));
        // HideIfValueIs hides this input in the property sheet when its usage is Ignore. The
        // stored value stays in place and is still written by WriteToStream.
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sPackageGuid", (object)WebParamUsageType.Ignore)]
        public VariableOrValueDataType sPackageGuid
        {
            get
            {
                return _sPackageGuid;
            }
            set
            {
                _sPackageGuid = value;
                this.IsValid(true);
            }
        }
        /// <summary>
        /// Method Parameter
        /// </summary> 
		private WebParamUsageType _usage_Input_sPackageName = WebParamUsageType.ValueOrVariableNotEmpty;
		// Same usage-and-value pattern as sPackageGuid. The resolved value goes to the service
		// call as its second argument.
		[Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sPackageName")]
		public WebParamUsageType Usage_Input_sPackageName {
			get {return _usage_Input_sPackageName;}
			set {this._usage_Input_sPackageName = value;IsValid(true);}
		}
        /// <summary>
        /// CommonString Parameter
        /// </summary>
        private VariableOrValueDataType _sPackageName = new VariableOrValueDataType(typeof(string));
        // Hidden when Usage_Input_sPackageName is Ignore; Run then replaces whatever this resolves
        // to with null.
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sPackageName", (object)WebParamUsageType.Ignore)]
        public VariableOrValueDataType sPackageName
        {
            get
            {
                return _sPackageName;
            }
            set
            {
                _sPackageName = value;
                this.IsValid(true);
            }
        }
        /// <summary>
        /// Method Parameter
        /// </summary> 
		private WebParamUsageType _usage_Input_sPackageLocation = WebParamUsageType.ValueOrVariableNotEmpty;
		// Same pattern as the other inputs; this value is the third argument of the service call.
		[Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sPackageLocation")]
		public WebParamUsageType Usage_Input_sPackageLocation {
			get {return _usage_Input_sPackageLocation;}
			set {this._usage_Input_sPackageLocation = value;IsValid(true);}
		}
        /// <summary>
        /// CommonString Parameter
        /// </summary>
        private VariableOrValueDataType _sPackageLocation = new VariableOrValueDataType(typeof(string));
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sPackageLocation", (object)WebParamUsageType.Ignore)]
        public VariableOrValueDataType sPackageLocation
        {
            get
            {
                return _sPackageLocation;
            }
            set
            {
                _sPackageLocation = value;
                this.IsValid(true);
            }
        }
        /// <summary>
        /// Method Parameter
        /// </summary> 
		private WebParamUsageType _usage_Input_sPackageDirectory = WebParamUsageType.ValueOrVariableNotEmpty;
		// Same pattern as the other inputs; this value is the fourth argument of the service call.
		[Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sPackageDirectory")]
		public WebParamUsageType Usage_Input_sPackageDirectory {
			get {return _usage_Input_sPackageDirectory;}
			set {this._usage_Input_sPackageDirectory = value;IsValid(true);}
		}
        /// <summary>
        /// CommonString Parameter
        /// </summary>
        private VariableOrValueDataType _sPackageDirectory = new VariableOrValueDataType(typeof(string));
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sPackageDirectory", (object)WebParamUsageType.Ignore)]
        public VariableOrValueDataType sPackageDirectory
        {
            get
            {
                return _sPackageDirectory;
            }
            set
            {
                _sPackageDirectory = value;
                this.IsValid(true);
            }
        }
        /// <summary>
        /// Method Parameter
        /// </summary> 
		private WebParamUsageType _usage_Input_sParentFolderGuid = WebParamUsageType.ValueOrVariableNotEmpty;
		// Same pattern as the other inputs; this value is the fifth and last argument of the
		// service call.
		[Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("sParentFolderGuid")]
		public WebParamUsageType Usage_Input_sParentFolderGuid {
			get {return _usage_Input_sParentFolderGuid;}
			set {this._usage_Input_sParentFolderGuid = value;IsValid(true);}
		}
        /// <summary>
        /// CommonString Parameter
        /// </summary>
        private VariableOrValueDataType _sParentFolderGuid = new VariableOrValueDataType(typeof(string));
        [Category("inputs")]
        [VariableType(typeof(string))]
        [HideIfValueIs("Usage_Input_sParentFolderGuid", (object)WebParamUsageType.Ignore)]
        public VariableOrValueDataType sParentFolderGuid
        {
            get
            {
                return _sParentFolderGuid;
            }
            set
            {
                _sParentFolderGuid = value;
                this.IsValid(true);
            }
        }
        /// <summary>
        /// Available: public
        /// </summary>
        [Category("relative url")]
        [DefaultValue(false)]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl
        {
            get{return overrideDefaultUrl;}
            set{overrideDefaultUrl = value;}
        }

        // Url has two roles. When OverrideDefaultUrl is true, it is the exact endpoint. Otherwise
        // it is the first argument to the helper that computes the endpoint, so Run always
        // resolves it.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// Available: public
        /// </summary>
        [Category("relative url")]
        [VariableType(typeof(string))]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set
            {
                _Url = value;
                IsValid(true);
            }
        }

        // Passed as the nullability flag of the output DataDefinition built in GetAddedData. It
        // does not change what Run writes.
        private bool _canReturnNull = false;
        /// <summary>
        /// Available: public
        /// </summary>
        [Category("outputs")]
        [PropertyIndex(0)]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set
            {
                _canReturnNull = value;
                IsValid(true);
            }
        }
        
        // The name of the process variable that receives the boolean reply; it defaults to a name
        // derived from the component. StringNotEmptyRule flags an empty name, and GetAddedData
        // declares no output in that case.
        private string _Result = "ModifyPackageExBasicComponentResult";
        /// <summary>
        /// Available: public
        /// </summary>
        [VariableType(typeof(bool), false, true)]
        [Category("outputs")]
        [StringNotEmptyRule]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        public string Result
        {
            get { return _Result; }
            set
            {
                _Result = value;
                IsValid(true);
            }
        }
        // For each input, an empty value is judged by its usage. VariableOnly adds a "must be
        // filled in" reason without a break level, ValueOrVariableNotEmpty adds an "is empty"
        // reason with BreakLevel.None, and Ignore adds nothing. For example, an empty sPackageName
        // under VariableOnly yields one reason naming the property sPackageName.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            // Each input is checked on its own, so several empty inputs produce several reasons in
            // this order: sPackageGuid, sPackageName, sPackageLocation, sPackageDirectory,
            // sParentFolderGuid.
            if (!_sPackageGuid.IsFilledIn())
            {
                if (_usage_Input_sPackageGuid == WebParamUsageType.VariableOnly)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' must be filled in", new string[] { "sPackageGuid" }));
                }
                else if (_usage_Input_sPackageGuid == WebParamUsageType.ValueOrVariableNotEmpty)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' is empty", BreakLevel.None, new string[] { "sPackageGuid" }));
                }
            }
            if (!_sPackageName.IsFilledIn())
            {
                if (_usage_Input_sPackageName == WebParamUsageType.VariableOnly)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sPackageName' must be filled in", new string[] { "sPackageName" }));
                }
                else if (_usage_Input_sPackageName == WebParamUsageType.ValueOrVariableNotEmpty)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sPackageName' is empty", BreakLevel.None, new string[] { "sPackageName" }));
                }
            }
            if (!_sPackageLocation.IsFilledIn())
            {
                if (_usage_Input_sPackageLocation == WebParamUsageType.VariableOnly)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sPackageLocation' must be filled in", new string[] { "sPackageLocation" }));
                }
                else if (_usage_Input_sPackageLocation == WebParamUsageType.ValueOrVariableNotEmpty)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sPackageLocation' is empty", BreakLevel.None, new string[] { "sPackageLocation" }));
                }
            }
            if (!_sPackageDirectory.IsFilledIn())
            {
                if (_usage_Input_sPackageDirectory == WebParamUsageType.VariableOnly)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sPackageDirectory' must be filled in", new string[] { "sPackageDirectory" }));
                }
                else if (_usage_Input_sPackageDirectory == WebParamUsageType.ValueOrVariableNotEmpty)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sPackageDirectory' is empty", BreakLevel.None, new string[] { "sPackageDirectory" }));
                }
            }
            if (!_sParentFolderGuid.IsFilledIn())
            {
                if (_usage_Input_sParentFolderGuid == WebParamUsageType.VariableOnly)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sParentFolderGuid' must be filled in", new string[] { "sParentFolderGuid" }));
                }
                else if (_usage_Input_sParentFolderGuid == WebParamUsageType.ValueOrVariableNotEmpty)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sParentFolderGuid' is empty", BreakLevel.None, new string[] { "sParentFolderGuid" }));
                }
            }
            // Url is only checked when overriding. In the default case, an empty Url is still
            // handed to the endpoint helper in Run without a reason being raised here.
            if (overrideDefaultUrl && (!_Url.IsFilledIn()))
            {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
            }
            // An empty list means the configuration has no reasons to report.
            return invalidReasons.GetInvalidReasons();
        }

        // The base fields are written first, then this component's fields. Every key written here
        // must match the key read in ReadFromStream, or the value will not be restored.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_sPackageGuid", this._usage_Input_sPackageGuid);
            stream.AddValue("_sPackageGuid", this._sPackageGuid);
            stream.AddValue("_usage_Input_sPackageName", this._usage_Input_sPackageName);
            stream.AddValue("_sPackageName", this._sPackageName);
            stream.AddValue("_usage_Input_sPackageLocation", this._usage_Input_sPackageLocation);
            stream.AddValue("_sPackageLocation", this._sPackageLocation);
            stream.AddValue("_usage_Input_sPackageDirectory", this._usage_Input_sPackageDirectory);
            stream.AddValue("_sPackageDirectory", this._sPackageDirectory);
            stream.AddValue("_usage_Input_sParentFolderGuid", this._usage_Input_sParentFolderGuid);
            stream.AddValue("_sParentFolderGuid", this._sParentFolderGuid);
        }

        // The base fields are read first, mirroring WriteToStream. A key that is missing from the
        // stream leaves the field at its initializer value, for example usage
        // ValueOrVariableNotEmpty or overrideDefaultUrl false. _Timeout and _Result are read
        // without a ContainsValue check, unlike the other keys.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If "_Url" is absent, the field keeps the instance created by its initializer,
            // including any design-mode default set in the constructor.
            if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_sPackageGuid"))
            {
                this._usage_Input_sPackageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sPackageGuid"))
            {
                this._sPackageGuid = (VariableOrValueDataType)stream.GetValue("_sPackageGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sPackageName"))
            {
                this._usage_Input_sPackageName = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageName", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sPackageName"))
            {
                this._sPackageName = (VariableOrValueDataType)stream.GetValue("_sPackageName", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sPackageLocation"))
            {
                this._usage_Input_sPackageLocation = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageLocation", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sPackageLocation"))
            {
                this._sPackageLocation = (VariableOrValueDataType)stream.GetValue("_sPackageLocation", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sPackageDirectory"))
            {
                this._usage_Input_sPackageDirectory = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageDirectory", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sPackageDirectory"))
            {
                this._sPackageDirectory = (VariableOrValueDataType)stream.GetValue("_sPackageDirectory", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sParentFolderGuid"))
            {
                this._usage_Input_sParentFolderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sParentFolderGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sParentFolderGuid"))
            {
                this._sParentFolderGuid = (VariableOrValueDataType)stream.GetValue("_sParentFolderGuid", typeof(VariableOrValueDataType));
            }
        }

        // Declares the output variable to the workflow. With the default Result, this returns one
        // bool definition named ModifyPackageExBasicComponentResult, with nullability taken from
        // CanReturnNull. A null or empty Result returns an empty array, so no variable is added.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> newData = new List<DataDefinition>();
            // Checks for both null and the empty string, since either one gives no usable variable
            // name.
            if (Result != null && Result != "")
            {
                newData.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
            }
            return newData.ToArray();
        }

        // Run resolves the inputs in argument order, logs them when debug is enabled, and then
        // resolves the server name, Url and Timeout. It requires a security token, configures the
        // proxy, calls the service, and stores the reply. Any exception is logged and rethrown.
        public override void Run(IData data)
        {
            try
            {
                object outValue = null;
                string paramValue;
                // The value is resolved before the usage is checked, so even an ignored input is
                // evaluated against the process data first.
                paramValue = (string)sPackageGuid.GetValue(data);
                if (_usage_Input_sPackageGuid != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (paramValue == null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sPackageGuid", typeof(string)));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sPackageGuid", typeof(string), paramValue));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    // outValue stays null throughout Run, so an ignored input reaches the service
                    // as a null string.
                    paramValue = (string)outValue;
                }
                string paramValue2;
                paramValue2 = (string)sPackageName.GetValue(data);
                if (_usage_Input_sPackageName != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (paramValue2 == null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sPackageName", typeof(string)));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sPackageName", typeof(string), paramValue2));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    // As with sPackageGuid, an ignored sPackageName is sent to the service as
                    // null.
                    paramValue2 = (string)outValue;
                }
                string paramValue3;
                paramValue3 = (string)sPackageLocation.GetValue(data);
                if (_usage_Input_sPackageLocation != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (paramValue3 == null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sPackageLocation", typeof(string)));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sPackageLocation", typeof(string), paramValue3));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    // An ignored sPackageLocation is sent as null.
                    paramValue3 = (string)outValue;
                }
                string paramValue4;
                paramValue4 = (string)sPackageDirectory.GetValue(data);
                if (_usage_Input_sPackageDirectory != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (paramValue4 == null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sPackageDirectory", typeof(string)));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sPackageDirectory", typeof(string), paramValue4));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    // An ignored sPackageDirectory is sent as null.
                    paramValue4 = (string)outValue;
                }
                string paramValue5;
                paramValue5 = (string)sParentFolderGuid.GetValue(data);
                if (_usage_Input_sParentFolderGuid != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (paramValue5 == null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sParentFolderGuid", typeof(string)));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sParentFolderGuid", typeof(string), paramValue5));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    // An ignored sParentFolderGuid is sent as null.
                    paramValue5 = (string)outValue;
                }
                // The as cast yields null when the resolved value is not a string. The name is
                // only used when the endpoint is computed rather than overridden.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }
                // Resolved in both cases, because the non-override path also feeds Url into the
                // endpoint helper.
                string url = (string)Url.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl.ToString());
                }
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + url);
                }
                // This is a direct cast, so the resolved value must be a boxed int; a variable of
                // another type throws here and is handled by the catch below.
                int timeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + timeout.ToString());
                }
                // The token comes from the process data. Without one, Run throws before any proxy
                // is created, and the message is logged and rethrown by the catch.
                ProxySecurityToken securityToken = this.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                Brareza.WebServices.SWD.Package.SWDSolnPackageManagementLibService service = new Brareza.WebServices.SWD.Package.SWDSolnPackageManagementLibService();
                // Authentication is applied right after the proxy is constructed, before its Url
                // and Timeout are set.
                securityToken.SetAuthentication(service);
                // Example: with OverrideDefaultUrl true and Url resolving to a full endpoint, that
                // string is used unchanged. With it false, the helper combines Url and nsName into
                // the endpoint.
                if (overrideDefaultUrl)
                {
                    service.Url = url;
                }
                else
                {
                    service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                service.Timeout = timeout;
                if (IsDebugEnabled)
                {
                    // Logs the endpoint actually used, which in the default case can differ from
                    // the configured Url.
                    LogDebug(data, "Actual Url = " + service.Url);
                }
                // The arguments are positional, so their order must match the proxy method's
                // parameters: package guid, name, location, directory, then parent folder guid.
                System.Boolean modifyPackageExBasicResult = service.ModifyPackageExBasic(
				paramValue,
				paramValue2,
				paramValue3,
				paramValue4,
				paramValue5);
                System.Boolean result = modifyPackageExBasicResult;
                // Stored under the same name that GetAddedData declared, so later workflow steps
                // can read the reply by that name.
                data[Result] = result;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                if (IsErrorEnabled)
                {
                    // Only the exception message is logged here; the full exception continues to
                    // the caller.
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // A bare throw rethrows the original exception with its stack trace intact, so the
                // workflow engine sees the failure from the service call or from the checks above.
                throw;
            }
        }
    }
}
