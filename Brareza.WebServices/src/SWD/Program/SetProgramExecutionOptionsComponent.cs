/*
 * Provides a workflow component that resolves ten string arguments, calls
 * SetProgramExecutionOptions on the SWDSolnProgramManagementLibService proxy, and stores the
 * returned bool in the process data under the variable named by Result. Each argument has a pair
 * of members: a WebParamUsageType that chooses whether it is ignored, taken from a variable
 * instance, or must be filled in, and a VariableOrValueDataType that holds the value or variable
 * reference. RunValidation checks those pairs and the Url override. WriteToStream and
 * ReadFromStream persist every field under its own field name, and GetAddedData declares the
 * output variable that Run later writes. Run resolves all values against the IData, builds and
 * authenticates the proxy from the security token, picks the endpoint, and logs and rethrows any
 * failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using LogicBase.Core;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Data;
using Alvovio.Workflow.Core;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.SWD.Program
{
    /// <summary>
    /// Component whose PropertyPageJoin and PropertyPageOrder attributes group the members'
    /// Category names into pages, for example "input params" and "output params" under "Params
    /// Usage". It implements ISinglePathDataAdded through GetAddedData, which declares the same
    /// variable name that Run assigns.
    /// </summary>
    [Serializable]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [ComponentCategory("Brareza.Web Services.SWD.Program")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    public class SetProgramExecutionOptionsComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
    {

        public SetProgramExecutionOptionsComponent()
        {
            // A default for Url is set only when the designer hosts the component. Reading Url
            // through its property works here because the _Url field initializer has already run
            // before the constructor body.
            if (DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
            }
        }

        
        /// <summary>
        /// Timeout for the proxy call, as an int variable or value that VariableOrValueNotEmptyRule
        /// requires. Run unboxes it with (int), so a resolved value that is not a boxed int throws
        /// InvalidCastException, or NullReferenceException on null; Run then logs and rethrows.
        /// </summary>
        [VariableType(typeof(int), false)]
        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set { _Timeout = value; IsValid(true); }
        }
        /// <summary>
        /// Defaults to the int value 10000, which Run assigns unchanged to the proxy's Timeout
        /// property.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        
        
        /// <summary>
        /// Per-argument usage switch, repeated for all ten arguments. Ignore makes Run pass null
        /// and hides the matching input through HideIfValueIs. UseVariableInstance and
        /// VariableMustBeFilledIn both pass the resolved value and differ only in how RunValidation
        /// reports an input that is not filled in.
        /// </summary>
        [DisplayName("sProgramGuid")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sProgramGuid
        {
            get { return _usage_Input_sProgramGuid; }
            set { _usage_Input_sProgramGuid = value; IsValid(true); }
        }
        /// <summary>
        /// Value or variable reference for sProgramGuid. Run resolves it with GetValue(data), casts
        /// it to string, and passes it as the first argument of SetProgramExecutionOptions.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("Usage_Input_sProgramGuid", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sProgramGuid
        {
            get { return _sProgramGuid; }
            set { _sProgramGuid = value; IsValid(true); }
        }
        /// <summary>
        /// Every usage field starts as UseVariableInstance. While an input is not filled in,
        /// RunValidation therefore reports it with the BreakLevel.Level0 variant until another
        /// usage is chosen.
        /// </summary>
        private WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.UseVariableInstance;
        private VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(string));

        
        /// <summary>
        /// Second service argument; it follows the same usage and value pattern as sProgramGuid.
        /// </summary>
        [DisplayName("sStartingWindow")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sStartingWindow
        {
            get { return _usage_Input_sStartingWindow; }
            set { _usage_Input_sStartingWindow = value; IsValid(true); }
        }
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("Usage_Input_sStartingWindow", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sStartingWindow
        {
            get { return _sStartingWindow; }
            set { _sStartingWindow = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_sStartingWindow = WebParamUsageType.UseVariableInstance;
        private VariableOrValueDataType _sStartingWindow = new VariableOrValueDataType(typeof(string));

        
        /// <summary>
        /// Third service argument, sent as a string with no parsing or range check on this side.
        /// </summary>
        [DisplayName("sRunWithRights")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sRunWithRights
        {
            get { return _usage_Input_sRunWithRights; }
            set { _usage_Input_sRunWithRights = value; IsValid(true); }
        }
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("Usage_Input_sRunWithRights", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sRunWithRights
        {
            get { return _sRunWithRights; }
            set { _sRunWithRights = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_sRunWithRights = WebParamUsageType.UseVariableInstance;
        private VariableOrValueDataType _sRunWithRights = new VariableOrValueDataType(typeof(string));

        
        /// <summary>
        /// sUserDomain and sUserName are the fourth and fifth arguments and follow the same pattern
        /// as the inputs above.
        /// </summary>
        [DisplayName("sUserDomain")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sUserDomain
        {
            get { return _usage_Input_sUserDomain; }
            set { _usage_Input_sUserDomain = value; IsValid(true); }
        }
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("Usage_Input_sUserDomain", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sUserDomain
        {
            get { return _sUserDomain; }
            set { _sUserDomain = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_sUserDomain = WebParamUsageType.UseVariableInstance;
        private VariableOrValueDataType _sUserDomain = new VariableOrValueDataType(typeof(string));

        
        [DisplayName("sUserName")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sUserName
        {
            get { return _usage_Input_sUserName; }
            set { _usage_Input_sUserName = value; IsValid(true); }
        }
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("Usage_Input_sUserName", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sUserName
        {
            get { return _sUserName; }
            set { _sUserName = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_sUserName = WebParamUsageType.UseVariableInstance;
        private VariableOrValueDataType _sUserName = new VariableOrValueDataType(typeof(string));

        
        /// <summary>
        /// Both password inputs follow the same pattern, but Run logs them as "******" instead of
        /// their value when debug logging is on. WriteToStream persists their values like every
        /// other input.
        /// </summary>
        [DisplayName("sUserPassword")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sUserPassword
        {
            get { return _usage_Input_sUserPassword; }
            set { _usage_Input_sUserPassword = value; IsValid(true); }
        }
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("Usage_Input_sUserPassword", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sUserPassword
        {
            get { return _sUserPassword; }
            set { _sUserPassword = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_sUserPassword = WebParamUsageType.UseVariableInstance;
        private VariableOrValueDataType _sUserPassword = new VariableOrValueDataType(typeof(string));

        
        /// <summary>
        /// Seventh argument. Run passes it separately from sUserPassword, and nothing on this side
        /// compares the two.
        /// </summary>
        [DisplayName("sUserConfirmPassword")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sUserConfirmPassword
        {
            get { return _usage_Input_sUserConfirmPassword; }
            set { _usage_Input_sUserConfirmPassword = value; IsValid(true); }
        }
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("Usage_Input_sUserConfirmPassword", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sUserConfirmPassword
        {
            get { return _sUserConfirmPassword; }
            set { _sUserConfirmPassword = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_sUserConfirmPassword = WebParamUsageType.UseVariableInstance;
        private VariableOrValueDataType _sUserConfirmPassword = new VariableOrValueDataType(typeof(string));

        
        /// <summary>
        /// sProgramCanRun is declared as a string, not a bool, and is passed to the service as
        /// resolved text.
        /// </summary>
        [DisplayName("sProgramCanRun")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sProgramCanRun
        {
            get { return _usage_Input_sProgramCanRun; }
            set { _usage_Input_sProgramCanRun = value; IsValid(true); }
        }
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("Usage_Input_sProgramCanRun", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sProgramCanRun
        {
            get { return _sProgramCanRun; }
            set { _sProgramCanRun = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_sProgramCanRun = WebParamUsageType.UseVariableInstance;
        private VariableOrValueDataType _sProgramCanRun = new VariableOrValueDataType(typeof(string));

        
        /// <summary>
        /// sUserInputRequired, like sProgramCanRun, travels as a string and is not converted to
        /// bool here.
        /// </summary>
        [DisplayName("sUserInputRequired")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sUserInputRequired
        {
            get { return _usage_Input_sUserInputRequired; }
            set { _usage_Input_sUserInputRequired = value; IsValid(true); }
        }
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("Usage_Input_sUserInputRequired", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sUserInputRequired
        {
            get { return _sUserInputRequired; }
            set { _sUserInputRequired = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_sUserInputRequired = WebParamUsageType.UseVariableInstance;
        private VariableOrValueDataType _sUserInputRequired = new VariableOrValueDataType(typeof(string));

        
        /// <summary>
        /// Last service argument; its slot at the end of the SetProgramExecutionOptions argument
        /// list depends on this position.
        /// </summary>
        [DisplayName("sRunOnceForEachLoggedOnUser")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sRunOnceForEachLoggedOnUser
        {
            get { return _usage_Input_sRunOnceForEachLoggedOnUser; }
            set { _usage_Input_sRunOnceForEachLoggedOnUser = value; IsValid(true); }
        }
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("Usage_Input_sRunOnceForEachLoggedOnUser", WebParamUsageType.Ignore)]
        public VariableOrValueDataType sRunOnceForEachLoggedOnUser
        {
            get { return _sRunOnceForEachLoggedOnUser; }
            set { _sRunOnceForEachLoggedOnUser = value; IsValid(true); }
        }
        private WebParamUsageType _usage_Input_sRunOnceForEachLoggedOnUser = WebParamUsageType.UseVariableInstance;
        private VariableOrValueDataType _sRunOnceForEachLoggedOnUser = new VariableOrValueDataType(typeof(string));

        
        /// <summary>
        /// When false, Run passes the resolved Url and the notification server name to
        /// ASDKServiceHelper.GetServiceUrl and uses its result. When true, the resolved Url becomes
        /// the proxy endpoint directly. The Url property is hidden while this is false.
        /// </summary>
        [PropertyIndex(0)]
        [Category("relative url")]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            // Unlike the other setters, this one stores the flag without calling IsValid(true).
            set { overrideDefaultUrl = value; }
        }
        private bool overrideDefaultUrl = false;

        /// <summary>
        /// Endpoint input, typed string. Run resolves it even when OverrideDefaultUrl is false,
        /// because it is then handed to ASDKServiceHelper.GetServiceUrl together with nsName.
        /// </summary>
        [VariableType(typeof(string), false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        [Category("relative url")]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { _Url = value; IsValid(true); }
        }

        /// <summary>
        /// The constructor may assign its DefaultValue, in design mode only.
        /// </summary>
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        
        /// <summary>
        /// Affects only the nullability flag of the DataDefinition that GetAddedData declares for
        /// Result; Run always writes a bool there.
        /// </summary>
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set
            {
                _canReturnNull = value;
                IsValid(true);
            }
        }

        private bool _canReturnNull = false;

        
        /// <summary>
        /// Name of the process variable that receives the bool result. StringNotEmptyRule rejects
        /// an empty name, and GetAddedData declares nothing when it is null or empty.
        /// </summary>
        [StringNotEmptyRule()]
        [Category("outputs")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(bool), false, true)]
        public string Result
        {
            get { return _Result; }
            set
            {
                _Result = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Default variable name. Run writes data[Result], so changing this changes where later
        /// steps find the result.
        /// </summary>
        private string _Result = "SetProgramExecutionOptionsComponentResult";

        /// <summary>
        /// Builds the list of validation problems. For each of the ten inputs that is not filled
        /// in, VariableMustBeFilledIn adds a reason without a BreakLevel, UseVariableInstance adds
        /// one with BreakLevel.Level0, and Ignore adds none. For example, an empty sUserName with
        /// usage Ignore gives no reason, while with VariableMustBeFilledIn it gives "'sUserName'
        /// must be filled in". The Url check follows separately.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            // Reasons are added in the order the inputs are checked below.
            InvalidReasonsList reasons = new InvalidReasonsList();

            // The last argument of each InvalidReason is the public property name, not the field
            // name.
            if (_sProgramGuid.IsFilledIn() == false)
            {
                if (_usage_Input_sProgramGuid == WebParamUsageType.VariableMustBeFilledIn)
                {
                    reasons.Add(new InvalidReason(this, "'sProgramGuid' must be filled in", "sProgramGuid"));

                }
                else if (_usage_Input_sProgramGuid == WebParamUsageType.UseVariableInstance)
                {
                    // UseVariableInstance with an empty value yields this variant, which also
                    // passes BreakLevel.Level0 besides the message and property name.
                    reasons.Add(new InvalidReason(this, "'sProgramGuid' is empty", BreakLevel.Level0, "sProgramGuid"));
                }
            }

            if (_sStartingWindow.IsFilledIn() == false)
            {
                if (_usage_Input_sStartingWindow == WebParamUsageType.VariableMustBeFilledIn)
                {
                    reasons.Add(new InvalidReason(this, "'sStartingWindow' must be filled in", "sStartingWindow"));

                }
                else if (_usage_Input_sStartingWindow == WebParamUsageType.UseVariableInstance)
                {
                    reasons.Add(new InvalidReason(this, "'sStartingWindow' is empty", BreakLevel.Level0, "sStartingWindow"));
                }
            }

            if (_sRunWithRights.IsFilledIn() == false)
            {
                if (_usage_Input_sRunWithRights == WebParamUsageType.VariableMustBeFilledIn)
                {
                    reasons.Add(new InvalidReason(this, "'sRunWithRights' must be filled in", "sRunWithRights"));

                }
                else if (_usage_Input_sRunWithRights == WebParamUsageType.UseVariableInstance)
                {
                    reasons.Add(new InvalidReason(this, "'sRunWithRights' is empty", BreakLevel.Level0, "sRunWithRights"));
                }
            }

            if (_sUserDomain.IsFilledIn() == false)
            {
                if (_usage_Input_sUserDomain == WebParamUsageType.VariableMustBeFilledIn)
                {
                    reasons.Add(new InvalidReason(this, "'sUserDomain' must be filled in", "sUserDomain"));

                }
                else if (_usage_Input_sUserDomain == WebParamUsageType.UseVariableInstance)
                {
                    reasons.Add(new InvalidReason(this, "'sUserDomain' is empty", BreakLevel.Level0, "sUserDomain"));
                }
            }

            if (_sUserName.IsFilledIn() == false)
            {
                if (_usage_Input_sUserName == WebParamUsageType.VariableMustBeFilledIn)
                {
                    reasons.Add(new InvalidReason(this, "'sUserName' must be filled in", "sUserName"));

                }
                else if (_usage_Input_sUserName == WebParamUsageType.UseVariableInstance)
                {
                    reasons.Add(new InvalidReason(this, "'sUserName' is empty", BreakLevel.Level0, "sUserName"));
                }
            }

            // Password inputs go through the same two-level check; no reason compares
            // sUserPassword with sUserConfirmPassword.
            if (_sUserPassword.IsFilledIn() == false)
            {
                if (_usage_Input_sUserPassword == WebParamUsageType.VariableMustBeFilledIn)
                {
                    reasons.Add(new InvalidReason(this, "'sUserPassword' must be filled in", "sUserPassword"));

                }
                else if (_usage_Input_sUserPassword == WebParamUsageType.UseVariableInstance)
                {
                    reasons.Add(new InvalidReason(this, "'sUserPassword' is empty", BreakLevel.Level0, "sUserPassword"));
                }
            }

            if (_sUserConfirmPassword.IsFilledIn() == false)
            {
                if (_usage_Input_sUserConfirmPassword == WebParamUsageType.VariableMustBeFilledIn)
                {
                    reasons.Add(new InvalidReason(this, "'sUserConfirmPassword' must be filled in", "sUserConfirmPassword"));

                }
                else if (_usage_Input_sUserConfirmPassword == WebParamUsageType.UseVariableInstance)
                {
                    reasons.Add(new InvalidReason(this, "'sUserConfirmPassword' is empty", BreakLevel.Level0, "sUserConfirmPassword"));
                }
            }

            if (_sProgramCanRun.IsFilledIn() == false)
            {
                if (_usage_Input_sProgramCanRun == WebParamUsageType.VariableMustBeFilledIn)
                {
                    reasons.Add(new InvalidReason(this, "'sProgramCanRun' must be filled in", "sProgramCanRun"));

                }
                else if (_usage_Input_sProgramCanRun == WebParamUsageType.UseVariableInstance)
                {
                    reasons.Add(new InvalidReason(this, "'sProgramCanRun' is empty", BreakLevel.Level0, "sProgramCanRun"));
                }
            }

            if (_sUserInputRequired.IsFilledIn() == false)
            {
                if (_usage_Input_sUserInputRequired == WebParamUsageType.VariableMustBeFilledIn)
                {
                    reasons.Add(new InvalidReason(this, "'sUserInputRequired' must be filled in", "sUserInputRequired"));

                }
                else if (_usage_Input_sUserInputRequired == WebParamUsageType.UseVariableInstance)
                {
                    reasons.Add(new InvalidReason(this, "'sUserInputRequired' is empty", BreakLevel.Level0, "sUserInputRequired"));
                }
            }

            if (_sRunOnceForEachLoggedOnUser.IsFilledIn() == false)
            {
                if (_usage_Input_sRunOnceForEachLoggedOnUser == WebParamUsageType.VariableMustBeFilledIn)
                {
                    reasons.Add(new InvalidReason(this, "'sRunOnceForEachLoggedOnUser' must be filled in", "sRunOnceForEachLoggedOnUser"));

                }
                else if (_usage_Input_sRunOnceForEachLoggedOnUser == WebParamUsageType.UseVariableInstance)
                {
                    reasons.Add(new InvalidReason(this, "'sRunOnceForEachLoggedOnUser' is empty", BreakLevel.Level0, "sRunOnceForEachLoggedOnUser"));
                }
            }

            // OverrideDefaultUrl set with an empty Url is reported at BreakLevel.Level0. With
            // OverrideDefaultUrl false, Url is not checked here, even though Run still resolves
            // it.
            if (overrideDefaultUrl && _Url.IsFilledIn() == false)
            {
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Level0, "Url"));
            }

            // Returns whatever reasons were added; with every checked input filled in and no Url
            // problem, none were added.
            return reasons.GetInvalidReasons();
        }
        
        
        /// <summary>
        /// Persists the base state first, then every field under a key equal to its field name.
        /// ReadFromStream looks up these exact strings, so renaming a key here without the matching
        /// change there loses that value on reload.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state goes first; ReadFromStream likewise calls the base before reading its own
            // keys.
            base.WriteToStream(stream);

            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);


            // The usage and value of each input are written as adjacent pairs, in the order of the
            // service arguments.
            stream.AddValue("_usage_Input_sProgramGuid", _usage_Input_sProgramGuid);
            stream.AddValue("_sProgramGuid", _sProgramGuid);
            stream.AddValue("_usage_Input_sStartingWindow", _usage_Input_sStartingWindow);
            stream.AddValue("_sStartingWindow", _sStartingWindow);
            stream.AddValue("_usage_Input_sRunWithRights", _usage_Input_sRunWithRights);
            stream.AddValue("_sRunWithRights", _sRunWithRights);
            stream.AddValue("_usage_Input_sUserDomain", _usage_Input_sUserDomain);
            stream.AddValue("_sUserDomain", _sUserDomain);
            stream.AddValue("_usage_Input_sUserName", _usage_Input_sUserName);
            stream.AddValue("_sUserName", _sUserName);
            stream.AddValue("_usage_Input_sUserPassword", _usage_Input_sUserPassword);
            stream.AddValue("_sUserPassword", _sUserPassword);
            stream.AddValue("_usage_Input_sUserConfirmPassword", _usage_Input_sUserConfirmPassword);
            stream.AddValue("_sUserConfirmPassword", _sUserConfirmPassword);
            stream.AddValue("_usage_Input_sProgramCanRun", _usage_Input_sProgramCanRun);
            stream.AddValue("_sProgramCanRun", _sProgramCanRun);
            stream.AddValue("_usage_Input_sUserInputRequired", _usage_Input_sUserInputRequired);
            stream.AddValue("_sUserInputRequired", _sUserInputRequired);
            stream.AddValue("_usage_Input_sRunOnceForEachLoggedOnUser", _usage_Input_sRunOnceForEachLoggedOnUser);
            stream.AddValue("_sRunOnceForEachLoggedOnUser", _sRunOnceForEachLoggedOnUser);
        }

        /// <summary>
        /// Restores the fields written by WriteToStream. Most reads are guarded by ContainsValue,
        /// so a stream lacking a key leaves that field at its initializer default, such as
        /// UseVariableInstance for a usage field or false for overrideDefaultUrl.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            // The base state is read before this class's keys, mirroring the order in
            // WriteToStream.
            base.ReadFromStream(stream);

            // Each cast assumes the key holds the type WriteToStream stored under it.
            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // _Timeout is read without a ContainsValue guard, so this code relies on every stream
            // it reads carrying that key.
            _Timeout = (VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType)));
            // Read with GetBoolean, while overrideDefaultUrl above uses GetValue<bool>; both
            // expect a stored bool.
            if (stream.ContainsValue("_canReturnNull"))
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            // _Result is likewise read without a ContainsValue guard.
            _Result = (string)(stream.GetValue("_Result", typeof(string)));


            // From here each usage and value pair is restored key by key, so a stream holding only
            // one key of a pair keeps the other at its default.
            if (stream.ContainsValue("_usage_Input_sProgramGuid"))
            {
                _usage_Input_sProgramGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sProgramGuid"))
            {
                _sProgramGuid = (VariableOrValueDataType)stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sStartingWindow"))
            {
                _usage_Input_sStartingWindow = (WebParamUsageType)stream.GetValue("_usage_Input_sStartingWindow", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sStartingWindow"))
            {
                _sStartingWindow = (VariableOrValueDataType)stream.GetValue("_sStartingWindow", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sRunWithRights"))
            {
                _usage_Input_sRunWithRights = (WebParamUsageType)stream.GetValue("_usage_Input_sRunWithRights", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sRunWithRights"))
            {
                _sRunWithRights = (VariableOrValueDataType)stream.GetValue("_sRunWithRights", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sUserDomain"))
            {
                _usage_Input_sUserDomain = (WebParamUsageType)stream.GetValue("_usage_Input_sUserDomain", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sUserDomain"))
            {
                _sUserDomain = (VariableOrValueDataType)stream.GetValue("_sUserDomain", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sUserName"))
            {
                _usage_Input_sUserName = (WebParamUsageType)stream.GetValue("_usage_Input_sUserName", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sUserName"))
            {
                _sUserName = (VariableOrValueDataType)stream.GetValue("_sUserName", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sUserPassword"))
            {
                _usage_Input_sUserPassword = (WebParamUsageType)stream.GetValue("_usage_Input_sUserPassword", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sUserPassword"))
            {
                _sUserPassword = (VariableOrValueDataType)stream.GetValue("_sUserPassword", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sUserConfirmPassword"))
            {
                _usage_Input_sUserConfirmPassword = (WebParamUsageType)stream.GetValue("_usage_Input_sUserConfirmPassword", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sUserConfirmPassword"))
            {
                _sUserConfirmPassword = (VariableOrValueDataType)stream.GetValue("_sUserConfirmPassword", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sProgramCanRun"))
            {
                _usage_Input_sProgramCanRun = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramCanRun", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sProgramCanRun"))
            {
                _sProgramCanRun = (VariableOrValueDataType)stream.GetValue("_sProgramCanRun", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sUserInputRequired"))
            {
                _usage_Input_sUserInputRequired = (WebParamUsageType)stream.GetValue("_usage_Input_sUserInputRequired", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sUserInputRequired"))
            {
                _sUserInputRequired = (VariableOrValueDataType)stream.GetValue("_sUserInputRequired", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sRunOnceForEachLoggedOnUser"))
            {
                _usage_Input_sRunOnceForEachLoggedOnUser = (WebParamUsageType)stream.GetValue("_usage_Input_sRunOnceForEachLoggedOnUser", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_sRunOnceForEachLoggedOnUser"))
            {
                _sRunOnceForEachLoggedOnUser = (VariableOrValueDataType)stream.GetValue("_sRunOnceForEachLoggedOnUser", typeof(VariableOrValueDataType));
            }
        }
        
        /// <summary>
        /// Declares the output for ISinglePathDataAdded: one DataDefinition named after Result, of
        /// type bool, with nullability taken from CanReturnNull. It returns an empty array when
        /// Result is null or empty, so at most one definition is returned.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
            if (Result != null && Result != "")
            {
                // The name and bool type here must stay in step with the assignment data[Result] =
                // ret in Run.
                defs.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
            }
            return defs.ToArray();
        }

        /// <summary>
        /// Runs the service call against the process data. Each input is resolved with
        /// GetValue(data) and cast to string, then logged at debug level, or replaced by null when
        /// its usage is Ignore. After that, the notification server name, Url and Timeout are
        /// resolved, the proxy is built and authenticated, and the bool reply is stored under
        /// Result.
        /// </summary>
        public override void Run(IData data)
        {
            // The single try covers value resolution, proxy setup and the call itself, so a bad
            // cast, a missing token or a service failure all reach the same catch.
            try
            {
                // Source of the null assigned to ignored arguments.
                object ignore = null;

                // These locals reuse the field names (_sProgramGuid and so on) and hide those
                // fields throughout the try block. The usage checks still read fields, because no
                // local shares their names. GetValue runs even when the usage is Ignore, before
                // the value is discarded.
                string _sProgramGuid = (string)sProgramGuid.GetValue(data);
                // Debug logging distinguishes only null from non-null; an empty string is logged
                // as a value.
                if (_usage_Input_sProgramGuid != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (_sProgramGuid != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramGuid", typeof(string), _sProgramGuid));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    // string is a reference type, so IsValueType is false, this throw is not
                    // reached, and the next line sets the argument to null.
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _sProgramGuid = (string)ignore;
                }
                string _sStartingWindow = (string)sStartingWindow.GetValue(data);
                if (_usage_Input_sStartingWindow != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (_sStartingWindow != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sStartingWindow", typeof(string), _sStartingWindow));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sStartingWindow", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _sStartingWindow = (string)ignore;
                }
                string _sRunWithRights = (string)sRunWithRights.GetValue(data);
                if (_usage_Input_sRunWithRights != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (_sRunWithRights != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sRunWithRights", typeof(string), _sRunWithRights));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sRunWithRights", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _sRunWithRights = (string)ignore;
                }
                string _sUserDomain = (string)sUserDomain.GetValue(data);
                if (_usage_Input_sUserDomain != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (_sUserDomain != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sUserDomain", typeof(string), _sUserDomain));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sUserDomain", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _sUserDomain = (string)ignore;
                }
                string _sUserName = (string)sUserName.GetValue(data);
                if (_usage_Input_sUserName != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (_sUserName != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sUserName", typeof(string), _sUserName));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sUserName", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _sUserName = (string)ignore;
                }
                string _sUserPassword = (string)sUserPassword.GetValue(data);
                if (_usage_Input_sUserPassword != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (_sUserPassword != null)
                        {
                            // The password value is replaced by the literal "******" in the debug
                            // log, so the log shows only whether it is null.
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sUserPassword", typeof(string), "******"));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sUserPassword", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _sUserPassword = (string)ignore;
                }
                string _sUserConfirmPassword = (string)sUserConfirmPassword.GetValue(data);
                if (_usage_Input_sUserConfirmPassword != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (_sUserConfirmPassword != null)
                        {
                            // The confirmation password is masked the same way.
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sUserConfirmPassword", typeof(string), "******"));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sUserConfirmPassword", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _sUserConfirmPassword = (string)ignore;
                }
                string _sProgramCanRun = (string)sProgramCanRun.GetValue(data);
                if (_usage_Input_sProgramCanRun != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (_sProgramCanRun != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramCanRun", typeof(string), _sProgramCanRun));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramCanRun", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _sProgramCanRun = (string)ignore;
                }
                string _sUserInputRequired = (string)sUserInputRequired.GetValue(data);
                if (_usage_Input_sUserInputRequired != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (_sUserInputRequired != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sUserInputRequired", typeof(string), _sUserInputRequired));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sUserInputRequired", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _sUserInputRequired = (string)ignore;
                }
                string _sRunOnceForEachLoggedOnUser = (string)sRunOnceForEachLoggedOnUser.GetValue(data);
                if (_usage_Input_sRunOnceForEachLoggedOnUser != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (_sRunOnceForEachLoggedOnUser != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sRunOnceForEachLoggedOnUser", typeof(string), _sRunOnceForEachLoggedOnUser));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sRunOnceForEachLoggedOnUser", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _sRunOnceForEachLoggedOnUser = (string)ignore;
                }
                // The "as string" cast yields null rather than throwing when the resolved value is
                // not a string. nsName is used only on the path where OverrideDefaultUrl is false.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }
                
                // Unlike nsName, this is a direct (string) cast, so a non-string value throws
                // InvalidCastException here.
                string _Url = (string)Url.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }

                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + _Url);
                }
                // The local _Timeout hides the field of the same name; its value comes through the
                // Timeout property as an unboxed int.
                int _Timeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + _Timeout.ToString());
                }
                // A null token stops the run with an exception before any proxy is created, so no
                // request is made without a token.
                ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                // A new proxy is created on every Run; nothing is kept between executions.
                SWDSolnProgramManagementLibService webSvcSWDSolnProgramManagementLibService = new SWDSolnProgramManagementLibService();
                // The token applies its credentials to this proxy instance before the endpoint and
                // timeout are set.
                securityToken.SetAuthentication(webSvcSWDSolnProgramManagementLibService);
                // With the override on and Url resolving to a full address, that text becomes the
                // endpoint unchanged. With it off, the same text and nsName go to GetServiceUrl,
                // and its return value is used instead.
                if (overrideDefaultUrl)
                {
                    webSvcSWDSolnProgramManagementLibService.Url = _Url;
                }
                else
                {
                    webSvcSWDSolnProgramManagementLibService.Url = ASDKServiceHelper.GetServiceUrl(_Url, nsName);
                }
                // Set after the endpoint is chosen; the value is the unboxed Timeout, 10000 by
                // default.
                webSvcSWDSolnProgramManagementLibService.Timeout = _Timeout;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + webSvcSWDSolnProgramManagementLibService.Url);
                }
                // Arguments are positional and follow the order of the ten inputs; ignored ones
                // arrive as null.
                bool ret = webSvcSWDSolnProgramManagementLibService.SetProgramExecutionOptions(_sProgramGuid, _sStartingWindow, _sRunWithRights, _sUserDomain, _sUserName, _sUserPassword, _sUserConfirmPassword, _sProgramCanRun, _sUserInputRequired, _sRunOnceForEachLoggedOnUser);
                // Stores the bool under the variable name held in Result, the same name
                // GetAddedData declares for later steps.
                data[Result] = ret;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged, not its stack trace.
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + e.Message);
                }
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the failure from the proxy or the cast, not from this catch.
                throw;
            }
        }

        

        
    }
}
