/*
 * Wraps one call to a remote package-management web service as a workflow step: four string inputs
 * are sent to CreatePackageExBasic, and the returned SWDSolnPackageDetails is stored in the
 * process data under the variable named by Result. Each input is a pair of fields: a usage mode
 * and a variable-or-value that is resolved against the running data. Property setters re-run
 * validation so the designer's error list stays current, and RunValidation decides from each usage
 * mode whether an empty input is an error, a warning or nothing. WriteToStream and ReadFromStream
 * persist the same fields under matching key names, and GetAddedData tells the designer which
 * output variable the step creates. At run time Run resolves the inputs, sets ignored ones to
 * null, authenticates the proxy, picks its URL, calls the service and checks the reply for null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing.Design;
using System.IO.Compression;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default.Security;
using LogicBase.Components.Default;
using LogicBase.Components;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Components;
using Exception = System.Exception;

namespace Brareza.WebServices.SWD.Package
{
    /// <summary>
    /// The PropertyPageJoin attributes gather the property categories used below onto designer
    /// pages: "relative url", "inputs" and "outputs" go to Configuration, and the per-input usage
    /// selectors go to "Params Usage".
    /// </summary>
    [Serializable, ComponentCategory("Brareza.Web Services.SWD.Package"), PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class CreatePackageExBasicComponent : BaseBrarezaSinglePathWSComponent, IStorable, LogicBase.Core.ISinglePathDataAdded
    {
        //internal members
        private bool overrideDefaultUrl;
        
        //property members
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), 10000);
        // All four usage modes start as Parameter. With that mode, RunValidation reports an empty
        // input only as a non-breaking warning.
        private WebParamUsageType _usage_Input_sPackageName = WebParamUsageType.Parameter;
        private VariableOrValueDataType _sPackageName = new VariableOrValueDataType(typeof(System.String));
        private WebParamUsageType _usage_Input_sPackageLocation = WebParamUsageType.Parameter;
        private VariableOrValueDataType _sPackageLocation = new VariableOrValueDataType(typeof(System.String));
        private WebParamUsageType _usage_Input_sPackageDirectory = WebParamUsageType.Parameter;
        private VariableOrValueDataType _sPackageDirectory = new VariableOrValueDataType(typeof(System.String));
        private WebParamUsageType _usage_Input_sParentFolderGuid = WebParamUsageType.Parameter;
        private VariableOrValueDataType _sParentFolderGuid = new VariableOrValueDataType(typeof(System.String));
        // Read on every run. When OverrideDefaultUrl is true it becomes the full endpoint;
        // otherwise it is passed with the server name to GetServiceUrl.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
        // When false, Run throws on a null service reply. The same value also marks the declared
        // output as nullable in GetAddedData.
        private System.Boolean _canReturnNull = false;
        // Holds the name of the data variable that receives the service result, not the result
        // itself. StringNotEmptyRule on the property flags an empty name.
        private System.String _Result = "CreatePackageExBasicComponentResult";

        /// <summary>
        /// Constructor
        /// </summary>
        public CreatePackageExBasicComponent()
        {
            // Only in the designer does this give Url a default endpoint to show. At run time the
            // constructor leaves Url as initialised.
            if (DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnpackagemanagementlibservice.asmx";
            }
        }

        #region Properties

        /// <summary>
        /// Web Service Timeout
        /// </summary>
        [VariableOrValueNotEmptyRule, VariableType(typeof(System.Int32), false, false), Category("Others")]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            // Each setter calls IsValid(true) after storing the value, so RunValidation runs again
            // and the designer re-marks invalid fields straight away.
            set { _Timeout = value; IsValid(true); }
        }
        // Chooses how sPackageName is treated. RunValidation uses it to grade an empty value, and
        // Run uses it only to tell Ignore apart from every other mode.
        [DisplayName("sPackageName"), Category("input params"), PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sPackageName
        {
            get { return _usage_Input_sPackageName; }
            set { _usage_Input_sPackageName = value; IsValid(true); }
        }
        // Hidden in the designer while the matching usage is Ignore. Run still reads the value but
        // then replaces it with null.
        [HideIfValueIs("Usage_Input_sPackageName", WebParamUsageType.Ignore),
        VariableType(typeof(System.String), false, false), Category("inputs")]
        public VariableOrValueDataType sPackageName
        {
            get
            {
                return _sPackageName;
            }
            set
            {
                _sPackageName = value;
                IsValid(true);
            }
        }
        [DisplayName("sPackageLocation"), Category("input params"), PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sPackageLocation
        {
            get { return _usage_Input_sPackageLocation; }
            set { _usage_Input_sPackageLocation = value; IsValid(true); }
        }
        [HideIfValueIs("Usage_Input_sPackageLocation", WebParamUsageType.Ignore),
        VariableType(typeof(System.String), false, false), Category("inputs")]
        public VariableOrValueDataType sPackageLocation
        {
            get
            {
                return _sPackageLocation;
            }
            set
            {
                _sPackageLocation = value;
                IsValid(true);
            }
        }
        [DisplayName("sPackageDirectory"), Category("input params"), PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sPackageDirectory
        {
            get { return _usage_Input_sPackageDirectory; }
            set { _usage_Input_sPackageDirectory = value; IsValid(true); }
        }
        [HideIfValueIs("Usage_Input_sPackageDirectory", WebParamUsageType.Ignore),
        VariableType(typeof(System.String), false, false), Category("inputs")]
        public VariableOrValueDataType sPackageDirectory
        {
            get
            {
                return _sPackageDirectory;
            }
            set
            {
                _sPackageDirectory = value;
                IsValid(true);
            }
        }
        [DisplayName("sParentFolderGuid"), Category("input params"), PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_sParentFolderGuid
        {
            get { return _usage_Input_sParentFolderGuid; }
            set { _usage_Input_sParentFolderGuid = value; IsValid(true); }
        }
        [HideIfValueIs("Usage_Input_sParentFolderGuid", WebParamUsageType.Ignore),
        VariableType(typeof(System.String), false, false), Category("inputs")]
        public VariableOrValueDataType sParentFolderGuid
        {
            get
            {
                return _sParentFolderGuid;
            }
            set
            {
                _sParentFolderGuid = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// OverrideDefaultUrl
        /// </summary>
        [PropertyIndex(0), Category("relative url")]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }
        // Hidden while OverrideDefaultUrl is false. Run still reads it in that case and hands it
        // to GetServiceUrl.
        [HideIfValueIs("OverrideDefaultUrl", false), VariableType(typeof(System.String), false, false), PropertyIndex(1), Category("relative url")]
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
        [PropertyIndex(0), Category("outputs")]
        public System.Boolean CanReturnNull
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
        // The VariableType attribute lets the editor offer a variable name typed as
        // SWDSolnPackageDetails. That type must match the declaration made in GetAddedData.
        [StringNotEmptyRule, VariableType(typeof(SWDSolnPackageDetails), false, true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), Category("outputs")]
        public System.String Result
        {
            get { return _Result; }
            set { _Result = value; IsValid(true); }
        }
        #endregion

        #region Validation

        // Checks the same way for each input, then checks Url. A filled-in input adds nothing. An
        // empty one adds a breaking error if its usage is Header, a BreakLevel.None warning if it
        // is Parameter, and no reason for any other mode. For example, an empty sPackageName with
        // usage Header gives "'sPackageName' must be filled in", while the same empty value with
        // usage Ignore passes.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            bool flag = _sPackageName.IsFilledIn();
            if (!flag)
            {
                // flag is reused, so here it means "not Header". Only the else branch goes on to
                // test for Parameter.
                flag = ((_usage_Input_sPackageName != WebParamUsageType.Header));
                if (!flag)
                {
                    reasons.Add(new InvalidReason(this, "'sPackageName' must be filled in", new string[] { "sPackageName" }));
                }
                else
                {
                    flag = ((_usage_Input_sPackageName != WebParamUsageType.Parameter));
                    if (!flag)
                    {
                        reasons.Add(new InvalidReason(this, "'sPackageName' is empty", BreakLevel.None, new string[] { "sPackageName" }));
                    }
                }
            }
            flag = _sPackageLocation.IsFilledIn();
            if (!flag)
            {
                flag = ((_usage_Input_sPackageLocation != WebParamUsageType.Header));
                if (!flag)
                {
                    reasons.Add(new InvalidReason(this, "'sPackageLocation' must be filled in", new string[] { "sPackageLocation" }));
                }
                else
                {
                    flag = ((_usage_Input_sPackageLocation != WebParamUsageType.Parameter));
                    if (!flag)
                    {
                        reasons.Add(new InvalidReason(this, "'sPackageLocation' is empty", BreakLevel.None, new string[] { "sPackageLocation" }));
                    }
                }
            }
            flag = _sPackageDirectory.IsFilledIn();
            if (!flag)
            {
                flag = ((_usage_Input_sPackageDirectory != WebParamUsageType.Header));
                if (!flag)
                {
                    reasons.Add(new InvalidReason(this, "'sPackageDirectory' must be filled in", new string[] { "sPackageDirectory" }));
                }
                else
                {
                    flag = ((_usage_Input_sPackageDirectory != WebParamUsageType.Parameter));
                    if (!flag)
                    {
                        reasons.Add(new InvalidReason(this, "'sPackageDirectory' is empty", BreakLevel.None, new string[] { "sPackageDirectory" }));
                    }
                }
            }
            flag = _sParentFolderGuid.IsFilledIn();
            if (!flag)
            {
                flag = ((_usage_Input_sParentFolderGuid != WebParamUsageType.Header));
                if (!flag)
                {
                    reasons.Add(new InvalidReason(this, "'sParentFolderGuid' must be filled in", new string[] { "sParentFolderGuid" }));
                }
                else
                {
                    flag = ((_usage_Input_sParentFolderGuid != WebParamUsageType.Parameter));
                    if (!flag)
                    {
                        reasons.Add(new InvalidReason(this, "'sParentFolderGuid' is empty", BreakLevel.None, new string[] { "sParentFolderGuid" }));
                    }
                }
            }
            // Url is required only when the override is on. Even then, a missing Url is only a
            // non-breaking warning, because no break level is passed.
            flag = !overrideDefaultUrl || _Url.IsFilledIn();
            if (!flag)
            {
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
            }

            // Reasons from all four inputs and Url pile up, so one call can report several
            // problems at once.
            return reasons.GetInvalidReasons();
        }


        #endregion
        
        #region Serializeble Stuff

        // The base state is written first. Each key must match the name that ReadFromStream looks
        // up, or the value is lost on reload.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream (stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_sPackageName", this._usage_Input_sPackageName);
            stream.AddValue("_sPackageName", this._sPackageName);
            stream.AddValue("_usage_Input_sPackageLocation", this._usage_Input_sPackageLocation);
            stream.AddValue("_sPackageLocation", this._sPackageLocation);
            stream.AddValue("_usage_Input_sPackageDirectory", this._usage_Input_sPackageDirectory);
            stream.AddValue("_sPackageDirectory", this._sPackageDirectory);
            stream.AddValue("_usage_Input_sParentFolderGuid", this._usage_Input_sParentFolderGuid);
            stream.AddValue("_sParentFolderGuid", this._sParentFolderGuid);
            
        }

        // Most keys are read only if ContainsValue finds them, so a stream without a key leaves
        // that field at its initializer default. _Timeout and _Result are read without that check,
        // so the stream is expected to contain them.
        public override void  ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof (VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_sPackageName")) this._usage_Input_sPackageName = (WebParamUsageType) stream.GetValue("_usage_Input_sPackageName", typeof(WebParamUsageType));
            if (stream.ContainsValue("_sPackageName")) this._sPackageName = (VariableOrValueDataType) stream.GetValue("_sPackageName", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_sPackageLocation")) this._usage_Input_sPackageLocation = (WebParamUsageType) stream.GetValue("_usage_Input_sPackageLocation", typeof(WebParamUsageType));
            if (stream.ContainsValue("_sPackageLocation")) this._sPackageLocation = (VariableOrValueDataType) stream.GetValue("_sPackageLocation", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_sPackageDirectory")) this._usage_Input_sPackageDirectory = (WebParamUsageType) stream.GetValue("_usage_Input_sPackageDirectory", typeof(WebParamUsageType));
            if (stream.ContainsValue("_sPackageDirectory")) this._sPackageDirectory = (VariableOrValueDataType) stream.GetValue("_sPackageDirectory", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_sParentFolderGuid")) this._usage_Input_sParentFolderGuid = (WebParamUsageType) stream.GetValue("_usage_Input_sParentFolderGuid", typeof(WebParamUsageType));
            if (stream.ContainsValue("_sParentFolderGuid")) this._sParentFolderGuid = (VariableOrValueDataType) stream.GetValue("_sParentFolderGuid", typeof(VariableOrValueDataType));
            
        }
        #endregion 

        #region ISinglePathDataAdded Members

        // Declares at most one output: the variable named by Result, typed as
        // SWDSolnPackageDetails, and nullable when CanReturnNull is set. A null or empty Result
        // gives an empty array.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();

			if (this.Result != null && this.Result != "")
			{
				// The name and type here must agree with the assignment data[Result] = tmp in Run.
				list.Add(new DataDefinition(this.Result, typeof(SWDSolnPackageDetails), false, this.CanReturnNull));
			}
            return list.ToArray();
        }

        #endregion

        #region Run

        // Any exception thrown below, whether from reading values, the security check, the service
        // call or the null-result check, is logged by the catch at the end and rethrown.
        public override void Run(IData data)
        {
            try
            {
                // Set param variables
                object nullParam = null;
                // The value is resolved from data before the usage mode is checked. An ignored
                // input is still evaluated and only then overwritten.
                string sPackageName;
				sPackageName = (string)this.sPackageName.GetValue(data);

				// Header and Parameter are handled the same way here. The value, null included,
				// goes to the service, and only the debug log tells null apart from a real value.
				if ( _usage_Input_sPackageName != WebParamUsageType.Ignore )
				{
					if ( base.IsDebugEnabled)
					{
						if(sPackageName != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageName", typeof(System.String), sPackageName));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageName", typeof(System.String)));
						}
					}
				}
				else
				{
					// For a string, IsValueType is false, so this branch never throws. It sets the
					// argument to null.
					if ( typeof(System.String).IsValueType ) throw new Exception("ValueType webparam cannot be ignored");
					sPackageName = (string)nullParam;
				}
                string sPackageLocation;
				sPackageLocation = (string)this.sPackageLocation.GetValue(data);

				// Follows the same pattern as sPackageName: resolve, log if debugging, or replace
				// with null when the input is ignored.
				if ( _usage_Input_sPackageLocation != WebParamUsageType.Ignore )
				{
					if ( base.IsDebugEnabled)
					{
						if(sPackageLocation != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageLocation", typeof(System.String), sPackageLocation));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageLocation", typeof(System.String)));
						}
					}
				}
				else
				{
					if ( typeof(System.String).IsValueType ) throw new Exception("ValueType webparam cannot be ignored");
					sPackageLocation = (string)nullParam;
				}
                string sPackageDirectory;
				sPackageDirectory = (string)this.sPackageDirectory.GetValue(data);

				// Follows the same pattern for sPackageDirectory.
				if ( _usage_Input_sPackageDirectory != WebParamUsageType.Ignore )
				{
					if ( base.IsDebugEnabled)
					{
						if(sPackageDirectory != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageDirectory", typeof(System.String), sPackageDirectory));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageDirectory", typeof(System.String)));
						}
					}
				}
				else
				{
					if ( typeof(System.String).IsValueType ) throw new Exception("ValueType webparam cannot be ignored");
					sPackageDirectory = (string)nullParam;
				}
                string sParentFolderGuid;
				sParentFolderGuid = (string)this.sParentFolderGuid.GetValue(data);

				// Follows the same pattern for sParentFolderGuid.
				if ( _usage_Input_sParentFolderGuid != WebParamUsageType.Ignore )
				{
					if ( base.IsDebugEnabled)
					{
						if(sParentFolderGuid != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sParentFolderGuid", typeof(System.String), sParentFolderGuid));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sParentFolderGuid", typeof(System.String)));
						}
					}
				}
				else
				{
					if ( typeof(System.String).IsValueType ) throw new Exception("ValueType webparam cannot be ignored");
					sParentFolderGuid = (string)nullParam;
				}

                // The as-cast yields null if the resolved value is not a string. nsName is used
                // only to build the default URL.
                System.String nsName = NotificationServerName.GetValue(data) as System.String;
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "nsName = " + ((System.String)nsName));
				}

                // Read whether or not the override is set, because the non-override path also uses
                // it as input to GetServiceUrl.
                string path = (string)Url.GetValue(data);
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Url = " + path);
				}

                // The direct cast throws if the resolved value is not a boxed int. The default
                // configured value is 10000, and it is later copied to svc.Timeout.
                int timeout = (int)(Timeout.GetValue(data));
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Timeout = " + timeout);
				}

                // A security token from an earlier step is required. Without one, the run fails
                // here before any proxy is created.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                // Instatiate service
                SWDSolnPackageManagementLibService svc = new SWDSolnPackageManagementLibService();
                // Credentials must be attached before the call. The order relative to setting the
                // URL below does not matter in this code.
                securityToken.SetAuthentication(svc);   // do the security
                // Override on means the Url value is used exactly as given. Override off means
                // GetServiceUrl builds the endpoint from that value and the server name.
                if (overrideDefaultUrl)
                {
                    svc.Url = path;
                }
                else
                {
					// Set a default path
                    svc.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(path,((System.String)nsName));  
                }
                // Applied after the URL is chosen and before the call, so it governs the single
                // request made below.
                svc.Timeout = timeout;

				if (base.IsDebugEnabled)
				{
					// Logs the endpoint actually used, which can differ from the Url value when
					// the override is off.
					base.LogDebug(data, "Actual Url = " + svc.Url);
				}
                // Invoke remote method
                SWDSolnPackageDetails tmp;
                // Ignored inputs arrive here as null. Service faults propagate to the catch below.
                tmp = svc.CreatePackageExBasic(sPackageName, sPackageLocation, sPackageDirectory, sParentFolderGuid);
                // Check result
				if (tmp != null)
                {
                    // Assing result to single variable
                    data[Result] = tmp;
                }
                else
                {
                    // A null reply with CanReturnNull set leaves data[Result] unwritten, so the
                    // variable keeps whatever it held before this step.
                    if (!CanReturnNull)
                    {
                        Exception ex = new System.Exception("Null return is not allowed");
						// The exception is logged here and logged again by the catch below, so a
						// disallowed null reply produces two error entries.
						if (base.IsErrorEnabled) base.LogError(data, ex);
                        throw ex;
                    }
                }
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "done!");
				}

            }
            catch (Exception ex)
            {
				if (base.IsErrorEnabled) 
				{
					base.LogError(data, "Exception at Run method with message :" + ex.Message);
				}
                // A bare throw keeps the original stack trace. The log above records only the
                // message.
                throw;
            }
        }
        #endregion
    }
}
