/*
 * Wraps one SOAP operation as a workflow component that takes four string inputs, calls
 * AssignSoftwarePortalSecurity on a generated web service proxy, and stores the returned bool in
 * the process data. Designers set each input's usage mode and value, the URL override, the timeout
 * and the output variable name through the properties; every setter except OverrideDefaultUrl
 * calls IsValid(true) so RunValidation is run again. WriteToStream and ReadFromStream carry that
 * configuration under fixed key names. At run time, Run resolves the inputs against the IData,
 * gets a security token, points the proxy at either the override URL or a helper-built service
 * URL, and writes the result under the name held in Result, which GetAddedData also declares.
 */
using System;
using System.ComponentModel;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.SWD.Program
{
	/// <summary>
	/// The attributes place the component in the designer's category tree and fold the property
	/// categories used below into five pages, for example "inputs" and "outputs" into
	/// "Configuration" and "Others" into "Advanced".
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.Web Services.SWD.Program")]
	[PropertyPageOrder(new string[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    public class AssignSoftwarePortalSecurityComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        // When true, Run sends the call to the resolved Url value as given; when false, the Url
        // value and the notification server name are passed to ASDKServiceHelper.GetServiceUrl to
        // build the address.
        private bool overrideDefaultUrl;
        // Holds the proxy timeout in milliseconds as an int, so 10000 gives the call ten seconds.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Every input starts as Optional, so a new component with empty inputs gets the
        // BreakLevel.One "is empty" reasons from ValidateInput and no "must be filled in" reasons.
        private WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.Optional;
        private VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sPermissionGuid = WebParamUsageType.Optional;
        private VariableOrValueDataType _sPermissionGuid = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sUserName = WebParamUsageType.Optional;
        private VariableOrValueDataType _sUserName = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sAction = WebParamUsageType.Optional;
        private VariableOrValueDataType _sAction = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // Passed as the nullable flag of the DataDefinition that GetAddedData declares for the
        // output variable.
        private bool _canReturnNull = false;
        // Name of the process variable that Run writes the bool result to; GetAddedData declares
        // nothing while it is null or empty.
        private string _Result = "AssignSoftwarePortalSecurityComponentResult";

        public AssignSoftwarePortalSecurityComponent()
        {
            // The default URL is only set when running inside the designer, so components built at
            // run time keep whatever Url value they were loaded with.
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
            }
        }

        // The usage mode picks the validation outcome for an empty sProgramGuid: Required adds an
        // error, Optional adds a BreakLevel.One reason, and Ignored adds nothing, hides the value
        // editor and makes Run send null.
        [Category("input params")]
        [DisplayName("sProgramGuid")]
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sProgramGuid
        {
            get
            {
                return _usage_Input_sProgramGuid;
            }
            set
            {
                _usage_Input_sProgramGuid = value;
                IsValid(true);
            }
        }

        // Resolved against the process data in Run; the HideIfValueIs attribute hides it in the
        // property sheet while its usage is Ignored.
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sProgramGuid", WebParamUsageType.Ignored)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sProgramGuid
        {
            get
            {
                return _sProgramGuid;
            }
            set
            {
                _sProgramGuid = value;
                IsValid(true);
            }
        }

        // Same usage rules as Usage_Input_sProgramGuid, applied to sPermissionGuid in
        // RunValidation and Run.
        [Category("input params")]
        [DisplayName("sPermissionGuid")]
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sPermissionGuid
        {
            get
            {
                return _usage_Input_sPermissionGuid;
            }
            set
            {
                _usage_Input_sPermissionGuid = value;
                IsValid(true);
            }
        }

        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sPermissionGuid", WebParamUsageType.Ignored)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sPermissionGuid
        {
            get
            {
                return _sPermissionGuid;
            }
            set
            {
                _sPermissionGuid = value;
                IsValid(true);
            }
        }

        // Same usage rules as Usage_Input_sProgramGuid, applied to sUserName.
        [Category("input params")]
        [DisplayName("sUserName")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sUserName
        {
            get
            {
                return _usage_Input_sUserName;
            }
            set
            {
                _usage_Input_sUserName = value;
                IsValid(true);
            }
        }

        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sUserName", WebParamUsageType.Ignored)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sUserName
        {
            get
            {
                return _sUserName;
            }
            set
            {
                _sUserName = value;
                IsValid(true);
            }
        }

        // Same usage rules as Usage_Input_sProgramGuid, applied to sAction.
        [Category("input params")]
        [DisplayName("sAction")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sAction
        {
            get
            {
                return _usage_Input_sAction;
            }
            set
            {
                _usage_Input_sAction = value;
                IsValid(true);
            }
        }

        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sAction", WebParamUsageType.Ignored)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sAction
        {
            get
            {
                return _sAction;
            }
            set
            {
                _sAction = value;
                IsValid(true);
            }
        }
        // Unlike the other setters this one does not call IsValid, so the Url rule in
        // RunValidation is only checked again on the next validation pass.
        [DefaultValue(false)]
        [Category("relative url")]
        [PropertyIndex(0)]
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
        // Shown only when OverrideDefaultUrl is true, but Run still resolves it in both modes
        // because the helper-built address also takes it as input.
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return _Url;
            }
            set
            {
                _Url = value;
                IsValid(true);
            }
        }
        // Must hold an int because Run unboxes the resolved value with an (int) cast; a value of
        // any other type makes that cast throw.
        [Category("Others")]
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                _Timeout = value;
                IsValid(true);
            }
        }
        // Does not change what Run writes; it only feeds the nullable flag of the declared output
        // definition.
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
                IsValid(true);
            }
        }

        // The variable named here is typed as bool, matching the value Run stores and the type
        // GetAddedData declares.
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("outputs")]
        [VariableType(typeof(bool), false, true)]
        [StringNotEmptyRule]
        public string Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Performs validation checks for this module
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            // Collects reasons from all four inputs and the URL rule into one list, so the
            // designer sees every problem at once rather than only the first.
            InvalidReasonsList list = new InvalidReasonsList();
            ValidateInput(list, _sProgramGuid, _usage_Input_sProgramGuid, "sProgramGuid");
            ValidateInput(list, _sPermissionGuid, _usage_Input_sPermissionGuid, "sPermissionGuid");
            ValidateInput(list, _sUserName, _usage_Input_sUserName, "sUserName");
            ValidateInput(list, _sAction, _usage_Input_sAction, "sAction");
            // An empty Url is only a reason while OverrideDefaultUrl is on; with it off the helper
            // builds the address and an empty Url is allowed here.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.One, "Url"));
            }
            return list.GetInvalidReasons();
        }

        // Adds at most one reason per input: a filled-in value returns at once, so a Required
        // input with a value adds nothing, while an empty Optional one adds "'sAction' is empty"
        // at BreakLevel.One and an empty Ignored one adds nothing.
        private void ValidateInput(InvalidReasonsList list, VariableOrValueDataType value, WebParamUsageType usage, string name)
        {
            if (value.IsFilledIn())
            {
                return;
            }
            if (usage == WebParamUsageType.Required)
            {
                list.Add(new InvalidReason(this, "'" + name + "' must be filled in", name));
            }
            else if (usage == WebParamUsageType.Optional)
            {
                list.Add(new InvalidReason(this, "'" + name + "' is empty", BreakLevel.One, name));
            }
        }

        /// <summary>
        /// Write this instance to <see cref="LogicBase.Framework.ObjectWriteStream"/> instance
        /// </summary>
        /// <param name="stream">Output stream</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base state is written first, and ReadFromStream reads it in the same order
            // before reading the keys added here.
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_sProgramGuid", _usage_Input_sProgramGuid);
            stream.AddValue("_sProgramGuid", _sProgramGuid);
            stream.AddValue("_usage_Input_sPermissionGuid", _usage_Input_sPermissionGuid);
            stream.AddValue("_sPermissionGuid", _sPermissionGuid);
            stream.AddValue("_usage_Input_sUserName", _usage_Input_sUserName);
            stream.AddValue("_sUserName", _sUserName);
            stream.AddValue("_usage_Input_sAction", _usage_Input_sAction);
            stream.AddValue("_sAction", _sAction);
        }

        /// <summary>
        /// Reconstructs this component from <see cref="LogicBase.Framework.ObjectReadStream"/> instance
        /// </summary>
        /// <param name="stream">Input stream</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            // Most keys are read only if present, so a stream without them leaves the field at its
            // initializer value, for example Optional usage or an empty string value.
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
            {
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a presence check, so the stream is expected to
            // carry both keys.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            {
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            _Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_sProgramGuid"))
            {
                _usage_Input_sProgramGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sProgramGuid"))
            {
                _sProgramGuid = (VariableOrValueDataType)stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sPermissionGuid"))
            {
                _usage_Input_sPermissionGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sPermissionGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sPermissionGuid"))
            {
                _sPermissionGuid = (VariableOrValueDataType)stream.GetValue("_sPermissionGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sUserName"))
            {
                _usage_Input_sUserName = (WebParamUsageType)stream.GetValue("_usage_Input_sUserName", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sUserName"))
            {
                _sUserName = (VariableOrValueDataType)stream.GetValue("_sUserName", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sAction"))
            {
                _usage_Input_sAction = (WebParamUsageType)stream.GetValue("_usage_Input_sAction", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sAction"))
            {
                _sAction = (VariableOrValueDataType)stream.GetValue("_sAction", typeof(VariableOrValueDataType));
            }

        }

        /// <summary>
        /// Builds list of data defines added to variables pool by this component
        /// </summary>
		public DataDefinition[] GetAddedData()
		{
			// Returns an empty array when no output name is set, so nothing is added to the
			// variable pool in that case.
			System.Collections.Generic.List<DataDefinition> list = new System.Collections.Generic.List<DataDefinition>();
			if ((Result != null) && (!Result.Equals(string.Empty)))
			{
				// The definition's type is bool, the return type of the web method whose result
				// Run stores under this name.
				list.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
			}
			return list.ToArray();
		}

        /// <summary>
        /// The function, that is called when component is being executed
        /// </summary>
        /// <param name="data">an set of data, that could be used from and put to within component</param>
        public override void Run(IData data)
        {
            try
            {
                // Stays null and is what an Ignored input is replaced with below.
                object opt = null;
                
                // The value is resolved before the usage check, so for an Ignored input it is read
                // and then dropped.
                string sProgramGUID = (string)this.sProgramGuid.GetValue(data);
                if (Usage_Input_sProgramGuid != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                    {
                        if (sProgramGUID != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sProgramGuid", typeof(System.String), sProgramGUID));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sProgramGuid", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    // String is a reference type, so for an Ignored input the throw branch is not
                    // taken and the parameter becomes null through opt.
                    if (typeof(System.String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    else
                        sProgramGUID = (string)opt;
                }

                string sPermissionGUID = (string)this.sPermissionGuid.GetValue(data);
                if (Usage_Input_sPermissionGuid != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                    {
                        if (sPermissionGUID != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sPermissionGuid", typeof(System.String), sPermissionGUID));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sPermissionGuid", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    if (typeof(System.String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    else
                        sPermissionGUID = (string)opt;
                }

                string sUserName = (string)this.sUserName.GetValue(data);
                if (Usage_Input_sUserName != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                    {
                        if (sUserName != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sUserName", typeof(System.String), sUserName));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sUserName", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    if (typeof(System.String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    else
                        sUserName = (string)opt;
                }

                string sAction = (string)this.sAction.GetValue(data);
                if (Usage_Input_sAction != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                    {
                        if (sAction != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "sAction", typeof(System.String), sAction));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "sAction", typeof(System.String)));
                        }
                    }
                }
                else
                {
                    if (typeof(System.String).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    else
                        sAction = (string)opt;
                }
                
                // The "as" cast gives null rather than throwing when the resolved server name is
                // not a string.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }

                // The raw Url value is resolved here in both modes; which way it is used is chosen
                // after the proxy is built.
                string url = (string)Url.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + url);
                }
                // Unboxing requires the resolved value to be an int; a null or other type throws
                // here and the catch below logs and rethrows it.
                int timeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + timeout.ToString());
                }

                // Credentials come from the process data; without a token the run stops with the
                // message below before any proxy is created.
                LogicBase.Components.Default.Security.ProxySecurityToken token = base.GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                SWDSolnProgramManagementLibService s = new SWDSolnProgramManagementLibService();

                // Authentication is set on the proxy before the call so the request carries the
                // token's credentials.
                token.SetAuthentication(s);

                // With the override on, the resolved Url is used unchanged; otherwise the helper
                // combines it with the notification server name into the address used.
                if (overrideDefaultUrl)
                {
                    s.Url = url;
                }
                else
                {
                    s.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                // The proxy takes milliseconds, so the default 10000 lets the synchronous call
                // below wait up to ten seconds.
                s.Timeout = timeout;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + s.Url);
                }
                // Blocks until the service replies; Ignored inputs arrive at the service as null.
                bool output = s.AssignSoftwarePortalSecurity(sProgramGUID, sPermissionGUID, sUserName, sAction);
        
                // Writes the bool under the name in Result; this is the variable GetAddedData
                // declared.
                data[Result] = output;

                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                // The message is logged only when error logging is on, and the bare throw rethrows
                // the same exception with its stack trace so the process is marked failed.
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // this will mark the process in error
                throw;
            }

        }
    }
}
