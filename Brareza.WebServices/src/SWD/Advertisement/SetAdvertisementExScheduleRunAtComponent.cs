using System;
using System.ComponentModel;
using System.Drawing.Design;

using LogicBase.Brareza.ASDKGenerator;

using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;

using LogicBase.Framework;

using LogicBase.Components.Default.Security;

using Alvovio.Workflow.Core;

using Brareza.WebServices.SWD.Advertisement;

namespace Brareza.WebServices.SWD.Advertisement
{
    ///
    /// <summary>
    /// Provides support for SetAdvertisementExScheduleRunAt Web Service call.
    /// This component calls a web service method from SWD.Advertisement Service with the following definition:
    ///
    /// public System.Boolean SetAdvertisementExScheduleRunAt(
    ///  	System.String sAdvertisementExGuid
    ///  ,	System.String sRunAt
    /// );
    ///
    /// </summary>
    ///
    [Serializable()]
    [ComponentCategory("Brareza.Web Services.SWD.Advertisement")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] {
    "Configuration",
    "Advanced",
    "Params Usage",
    "Notification Server",
    "Settings" })]
    [PropertyPageJoin("Configuration", new string[] {
    "relative url",
    "headers",
    "inputs",
    "outputs" })]
    [PropertyPageJoin("Advanced", new string[] {
    "Others" })]
    [PropertyPageJoin("Params Usage", new string[] {
    "input params",
    "output params" })]
    public class SetAdvertisementExScheduleRunAtComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {

        public SetAdvertisementExScheduleRunAtComponent()
        {
            // The default address is filled in only while the workflow is being edited. At run
            // time Url starts empty unless it was stored.
            if (DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
            }
        }

        private bool overrideDefaultUrl = false;

     #region WebParams support

        ///
        /// <summary>Value of the this field can be set directly as being the value to be sent in the Web Service call ,
        /// or it can represent a variable name. In the latter case, the component will read the value of the variable and send it.
        /// If the variable is of an unsupported type (usually, having value null),
        /// the value will be substituted with <code>DefaultValue</code> .
        /// This value can also be an expression that only uses variables, functions and operators on variables
        /// if it starts and ends with <code>"$"</code> characters, e.g. <code>"$Var1+(Var2+5)/Var3.ToString()+'test'$"</code>.
        /// </summary>
        ///
        [VariableType(typeof(int), false, false)]
        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout
        {
            get {return _Timeout;}
            set
            {
                _Timeout = value;
                // Every change re-runs validation so the designer shows problems at once. The same
                // applies to the other setters that call IsValid.
                IsValid(true);
            }
        }
        // The default is 10000 ms (10 s), boxed as an int to match the declared variable type.
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout =
            new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), ((object) (10000)));

        ///
        /// <summary> Defines the usage (fill-in mode of the parameter)
        /// <p>
        /// If set to "WithValue", the parameter takes its value entered in the <code>sAdvertisementExGuid</code> field.
        /// </p>
        /// <p>
        /// If set to "WithVariable" (which is the Default), it takes its value from the workflow variable which name is entered in the  <code>sAdvertisementExGuid</code> field.
        /// </p>
        /// <p>
        /// Finally, if set to "Ignore", the parameter is ignored and its default value (not specified by the integrator) is used.
        /// </p>
        /// <p>
        /// It is strongly recommended not to ignore any parameter and set the baseUrl correctly.
        /// </p>
        /// </summary>
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("sAdvertisementExGuid")]
        public LogicBase.Framework.WebParamUsageType Usage_Input_sAdvertisementExGuid
        {
            get { return _usage_Input_sAdvertisementExGuid; }
            set
            {
                _usage_Input_sAdvertisementExGuid = value;
                IsValid(true);
            }
        }
        // WithVariable is the default, so a new component treats the text in sAdvertisementExGuid
        // as a variable name.
        private LogicBase.Framework.WebParamUsageType _usage_Input_sAdvertisementExGuid = LogicBase.Framework.WebParamUsageType.WithVariable;

        ///
        /// <summary>Value of the this field can be set directly as being the value to be sent in the Web Service call ,
        /// or it can represent a variable name. In the latter case, the component will read the value of the variable and send it.
        /// If the variable is of an unsupported type (usually, having value null),
        /// the value will be substituted with <code>DefaultValue</code> .
        /// This value can also be an expression that only uses variables, functions and operators on variables
        /// if it starts and ends with <code>"$"</code> characters, e.g. <code>"$Var1+(Var2+5)/Var3.ToString()+'test'$"</code>.
        /// </summary>
        ///
        [HideIfValueIs("Usage_Input_sAdvertisementExGuid", LogicBase.Framework.WebParamUsageType.Ignore)]
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType  sAdvertisementExGuid
        {
            get {return _sAdvertisementExGuid;}
            set
            {
                _sAdvertisementExGuid = value;
                IsValid(true);
            }
        }
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sAdvertisementExGuid =
            new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        ///
        /// <summary> Defines the usage (fill-in mode of the parameter)
        /// <p>
        /// If set to "WithValue", the parameter takes its value entered in the <code>sRunAt</code> field.
        /// </p>
        /// <p>
        /// If set to "WithVariable" (which is the Default), it takes its value from the workflow variable which name is entered in the  <code>sRunAt</code> field.
        /// </p>
        /// <p>
        /// Finally, if set to "Ignore", the parameter is ignored and its default value (not specified by the integrator) is used.
        /// </p>
        /// <p>
        /// It is strongly recommended not to ignore any parameter and set the baseUrl correctly.
        /// </p>
        /// </summary>
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("sRunAt")]
        public LogicBase.Framework.WebParamUsageType Usage_Input_sRunAt
        {
            get { return _usage_Input_sRunAt; }
            set
            {
                _usage_Input_sRunAt = value;
                IsValid(true);
            }
        }
        // WithVariable is the default here as well, so the text in sRunAt is read as a variable
        // name.
        private LogicBase.Framework.WebParamUsageType _usage_Input_sRunAt = LogicBase.Framework.WebParamUsageType.WithVariable;

        ///
        /// <summary>Value of the this field can be set directly as being the value to be sent in the Web Service call ,
        /// or it can represent a variable name. In the latter case, the component will read the value of the variable and send it.
        /// If the variable is of an unsupported type (usually, having value null),
        /// the value will be substituted with <code>DefaultValue</code> .
        /// This value can also be an expression that only uses variables, functions and operators on variables
        /// if it starts and ends with <code>"$"</code> characters, e.g. <code>"$Var1+(Var2+5)/Var3.ToString()+'test'$"</code>.
        /// </summary>
        ///
        [HideIfValueIs("Usage_Input_sRunAt", LogicBase.Framework.WebParamUsageType.Ignore)]
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType  sRunAt
        {
            get {return _sRunAt;}
            set
            {
                _sRunAt = value;
                IsValid(true);
            }
        }
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sRunAt =
            new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        ///
        /// <summary>Value of the <code>Url</code> field can be set directly as being the value to be sent in the Web Service call.
        /// They can also represent a variable names. In this case, the component will read the values of the variables and send them in the Web Service call.
        /// If the variable is of an unsupported type (usually, having value null),
        /// the value will be substituted with <code>DefaultValue</code> .
        /// This value can also be an expression that only uses variables, functions and operators on variables
        /// if it starts and ends with <code>"$"</code> characters, e.g. <code>"$Var1+(Var2+5)/Var3.ToString()+'test'$"</code>.
        /// </summary>
        ///
        ///
        [PropertyIndex(0)]
        [Category("relative url")]
        [DefaultValue(false)]
        public bool  OverrideDefaultUrl
        {
            get {return overrideDefaultUrl;}
            // This setter does not re-run validation, so the missing-Url reason may not show until
            // another property changes.
            set {overrideDefaultUrl = value;}
        }
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false, false)]
        [Category("relative url")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url
        {
            get {return _Url;}
            set
            {
                _Url = value;
                IsValid(true);
            }
        }
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url =
            new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        ///
        /// <summary>If set to true, sets this process to send null into variable specified in         Result field if this value is null.
        /// </summary>
        ///
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get {return _canReturnNull;}
            set
            {
                _canReturnNull = value;
                IsValid(true);
            }
        }
        // When false, the declared output variable is marked as not accepting null.
        private bool _canReturnNull = false;


        ///
        /// <summary>Defines the variable to store the returned web service method return value.
        /// </summary>
        ///
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("outputs")]
        [VariableType(typeof(bool), false, true)]
        [StringNotEmptyRule()]
        public string Result
        {
            get { return _Result; }
            set
            {
                _Result = value;
                IsValid(true);
            }
        }
        // The default output variable name is the component name plus "Result".
        private string _Result = "SetAdvertisementExScheduleRunAtComponentResult";

    #endregion

        #region Validation

        // Builds the list of validation problems. An empty input that is entered directly
        // (WithValue) gets a plain reason. An empty one meant to name a variable (WithVariable)
        // gets a reason at BreakLevel.Component. An ignored input is never checked.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            if (!sAdvertisementExGuid.IsFilledIn())
            {
                if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.WithValue)
                {
                    reasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in", "sAdvertisementExGuid"));
                }
                else if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.WithVariable)
                {
                    reasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", BreakLevel.Component, "sAdvertisementExGuid"));
                }
            }
            if (!sRunAt.IsFilledIn())
            {
                if (_usage_Input_sRunAt == WebParamUsageType.WithValue)
                {
                    reasons.Add(new InvalidReason(this, "'sRunAt' must be filled in", "sRunAt"));
                }
                else if (_usage_Input_sRunAt == WebParamUsageType.WithVariable)
                {
                    reasons.Add(new InvalidReason(this, "'sRunAt' is empty", BreakLevel.Component, "sRunAt"));
                }
            }
            // Url is only required when OverrideDefaultUrl is set. Otherwise an empty Url is
            // allowed and is passed on as the base for the server lookup.
            if(overrideDefaultUrl && !_Url.IsFilledIn())
            	{
                    reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Component,"Url"));
            	}

            return reasons.GetInvalidReasons();
        }

        #endregion

        #region Stream support

        // Each key written here is read back by the same name in ReadFromStream; keep the two
        // lists in step.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_sAdvertisementExGuid", _usage_Input_sAdvertisementExGuid);
            stream.AddValue("_sAdvertisementExGuid", _sAdvertisementExGuid);
            stream.AddValue("_usage_Input_sRunAt", _usage_Input_sRunAt);
            stream.AddValue("_sRunAt", _sRunAt);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Keys are matched by name with WriteToStream, so renaming a key there without
            // renaming it here drops the stored value.
            if(stream.ContainsValue("_Url")) _Url = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            if(stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = (bool) stream.GetValue<bool>("overrideDefaultUrl");
            // Unlike the neighbouring keys, _Timeout is read without a ContainsValue check. Any
            // stream this component reads must therefore hold it.
            _Timeout = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            if(stream.ContainsValue("_canReturnNull")) _canReturnNull = (bool) stream.GetBoolean("_canReturnNull");
            // _Result is also read without a ContainsValue check, so it must be present in the
            // stream. The keys that are checked keep their field initializers when they are
            // absent.
            _Result = (string) stream.GetValue("_Result", typeof(string));
            if(stream.ContainsValue("_usage_Input_sAdvertisementExGuid"))
            {
                 _usage_Input_sAdvertisementExGuid = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(LogicBase.Framework.WebParamUsageType));
            }
            if(stream.ContainsValue("_sAdvertisementExGuid"))
            {
                 _sAdvertisementExGuid = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_sAdvertisementExGuid", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            }
            if(stream.ContainsValue("_usage_Input_sRunAt"))
            {
                 _usage_Input_sRunAt = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_sRunAt", typeof(LogicBase.Framework.WebParamUsageType));
            }
            if(stream.ContainsValue("_sRunAt"))
            {
                 _sRunAt = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_sRunAt", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            }
        }

        #endregion

        #region ISinglePathDataAdded
        public LogicBase.Core.Data.DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition> datums = new System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition>();
            // An empty or null Result name declares no output variable, so downstream steps see
            // nothing added.
            if (Result != null && Result != "")
                 datums.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(System.Boolean), false, CanReturnNull));

            return datums.ToArray();
        }
        #endregion

        #region Run

        public override void Run(LogicBase.Core.Data.IData data)
        {
            try
            {
                #region Param Data

                // This stays null. It is what an ignored parameter is sent as.
                object dataValue = null; //special work needed for handling null params

                // The value is evaluated even when the input is set to Ignore, and it is then
                // replaced by null below.
                string sAdvertisementExGuidVar = (string) sAdvertisementExGuid.GetValue(data);
                if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.Ignore)
                {
                    // typeof(string).IsValueType is false, so this never throws for these string
                    // inputs. Ignore always sends null to the service.
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    sAdvertisementExGuidVar = (string) dataValue;
                }
                else if (IsDebugEnabled) {
                    if (sAdvertisementExGuidVar != null)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), sAdvertisementExGuidVar));
                    }
                    else
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
                    }
                }
                string sRunAtVar = (string) sRunAt.GetValue(data);
                if (_usage_Input_sRunAt == WebParamUsageType.Ignore)
                {
                    // Same rule as above: for a string input, Ignore always means null is sent as
                    // sRunAt.
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    sRunAtVar = (string) dataValue;
                }
                else if (IsDebugEnabled) {
                    if (sRunAtVar != null)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sRunAt", typeof(string), sRunAtVar));
                    }
                    else
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sRunAt", typeof(string)));
                    }
                }
                #endregion

                #region Web Service Call

                // The server name is only used when OverrideDefaultUrl is false.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }
                string baseUrl = (string) Url.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data,"overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + baseUrl);
                }
                // This unboxing cast requires the evaluated value to be an int, as VariableType on
                // Timeout declares. Any other boxed type throws InvalidCastException.
                int timeout = (int) Timeout.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + timeout.ToString());
                }

                //Security token will be used from one of the security components
                ProxySecurityToken securityToken = GetSecurityToken(data);
                // Credentials come from an earlier token component in the workflow. Without one,
                // the step fails before any client is created.
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                SWDSolnAdvertisementManagementLibService swdSolnAdvertisementManagementLibService = new SWDSolnAdvertisementManagementLibService();
                // Authentication is applied to the client before its Url and Timeout are set and
                // before the call is made.
                securityToken.SetAuthentication(swdSolnAdvertisementManagementLibService);
                // With the override, Url is used as the full service address. Without it, Url is
                // only a base that ASDKServiceHelper combines with the Notification Server name.
                if (overrideDefaultUrl)
                {
                    swdSolnAdvertisementManagementLibService.Url = baseUrl;
                }
                else
                {
                    swdSolnAdvertisementManagementLibService.Url = ASDKServiceHelper.GetServiceUrl(baseUrl, nsName);
                }
                // Timeout is in milliseconds on the SOAP client, so the default of 10000 gives the
                // call 10 seconds before it fails.
                swdSolnAdvertisementManagementLibService.Timeout = timeout;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + swdSolnAdvertisementManagementLibService.Url);
                }
                // The boolean returned by the server is passed through unchanged; this step adds
                // no meaning of its own to true or false.
                System.Boolean result__ = swdSolnAdvertisementManagementLibService.SetAdvertisementExScheduleRunAt(sAdvertisementExGuidVar, sRunAtVar);
                #endregion

                #region Return
                // The variable named by Result is written even though GetAddedData declares it
                // only when Result is non-empty.
                data[Result] = result__;
                #endregion

                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the full exception is left to whoever
                // handles the rethrow.
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // The error is logged and then rethrown with its original stack, so the workflow
                // still sees the failure.
                throw;
            }
        }
        #endregion

    }
}
