/*
 * Looks up a computer's Guid through the ResourceManagementService web method
 * GetComputerByNameAndDomain, as a workflow component. At run time, Run resolves the name and
 * domain inputs, the timeout and the service URL from process data, and authenticates the client
 * with the security token from GetSecurityToken. It then calls the service and stores the returned
 * value in data under the variable name held in Result. RunValidation checks the inputs against
 * their usage settings, and GetAddedData tells later steps that the Result variable exists.
 * WriteToStream and ReadFromStream persist the same fields under matching keys.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Data;
using System.Web.Services.Protocols;

using LogicBase.Core;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using LogicBase.Components.Default.Security;

namespace Brareza.WebServices.Resource
{
	#region Component Class Declaration

    /// <summary>
    /// Automation Policy Web Service Component: ResourceManagementService.GetComputerByNameAndDomain
    /// </summary>
    [Serializable]
    [ComponentCategory("Brareza.Web Services.Resource")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    public class GetComputerByNameAndDomainComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region Serializable members

        // Each input is checked against its usage setting. An empty value with usage Input adds a
        // reason with no break level. With UseDefault it adds a reason at BreakLevel.Continue, and
        // with Ignore it adds nothing. The reasons gathered are returned together, so one call can
        // report problems for name, domain and Url at once.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            bool filledIn;
            filledIn = _name.IsFilledIn();
            if (!filledIn)
            {
                if (_usage_Input_name == WebParamUsageType.Input)
                {
                    invalidReasons.Add(new InvalidReason(this, "'name' must be filled in", new[] { "name" }));
                }
                else if (_usage_Input_name == WebParamUsageType.UseDefault)
                {
                    invalidReasons.Add(new InvalidReason(this, "'name' is empty", BreakLevel.Continue, new[] { "name" }));
                }
                else
                {
                    //do nothing since it can be ignored.
                }
            }
            filledIn = _domain.IsFilledIn();
            if (!filledIn)
            {
                if (_usage_Input_domain == WebParamUsageType.Input)
                {
                    invalidReasons.Add(new InvalidReason(this, "'domain' must be filled in", new[] { "domain" }));
                }
                else if (_usage_Input_domain == WebParamUsageType.UseDefault)
                {
                    invalidReasons.Add(new InvalidReason(this, "'domain' is empty", BreakLevel.Continue, new[] { "domain" }));
                }
                else
                {
                    //do nothing since it can be ignored.
                }
            }

            // Make sure the URL is defined only if OverrideDefaultUrl is checked...
            filledIn = !overrideDefaultUrl || _Url.IsFilledIn();
            // The flag is only false when overrideDefaultUrl is true and _Url is empty; with the
            // override off, an empty Url passes. For example, override true and Url blank adds the
            // Continue-level reason below.
            if (!filledIn)
            {
                invalidReasons.Add(new InvalidReason(this,
                    "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Continue, new[] { "Url" }));
            }

            return invalidReasons.GetInvalidReasons();
        }

        /// <summary>
        /// Writes the serializable content of the component to the <see cref="ObjectWriteStream"/>.
        /// </summary>
        /// <param name="stream">The output stream.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base state is written first; every key added here must match the key
            // ReadFromStream looks up, or that field falls back to its initializer on load.
            base.WriteToStream(stream);

            stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_name", _usage_Input_name);
            stream.AddValue("_name", _name);
            stream.AddValue("_usage_Input_domain", _usage_Input_domain);
            stream.AddValue("_domain", _domain);
        }

        /// <summary>
        /// Reads the serializable content of the component from the <see cref="ObjectReadStream"/>.
        /// </summary>
        /// <param name="stream">The input stream.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Keys guarded by ContainsValue keep their field defaults when a stream lacks them.
            // _Timeout and _Result are read without that guard, so streams are expected to carry
            // those two keys.
            if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_name")) _usage_Input_name = (WebParamUsageType)stream.GetValue("_usage_Input_name", typeof(WebParamUsageType));
            if (stream.ContainsValue("_name")) _name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_domain")) _usage_Input_domain = (WebParamUsageType)stream.GetValue("_usage_Input_domain", typeof(WebParamUsageType));
            if (stream.ContainsValue("_domain")) _domain = (VariableOrValueDataType)stream.GetValue("_domain", typeof(VariableOrValueDataType));
        }
		#endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            var addedData = new List<DataDefinition>();
            // A definition is added only for a non-null, non-empty Result, so an empty name yields
            // an empty array. Its type is Guid, and CanReturnNull is passed through as the fourth
            // argument.
            if (Result != null && Result != "") addedData.Add(new DataDefinition(Result, typeof(Guid), false, CanReturnNull));
            return addedData.ToArray();
        }

        #endregion

        #region runtime

        public GetComputerByNameAndDomainComponent()
		{
            // The default service URL is only filled in while the component is in design mode; at
            // run time the field keeps whatever was deserialized.
            if (DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://203.0.113.239/brareza/asdk.ns/ResourceManagementService.asmx";
            }
		}

        /// <summary>
        /// Executes this instance.
        /// </summary>
        public override void Run(IData data)
		{
		    try
            {
                object voidObject = null; //use for "out" param which will be ignored...
                
                #region set arguments...
                // The value is resolved from data before the usage check, so an Ignore setting
                // still evaluates the variable and only then replaces it.
                string name_local = (string)name.GetValue(data);
                if (_usage_Input_name != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (name_local != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(System.String), name_local));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(System.String)));
                    }
                }
                else
                {
                    // String is a reference type, so IsValueType is false and this throw never
                    // fires here; the ignored argument is sent to the service as null via
                    // voidObject.
                    if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    name_local = (System.String)voidObject;
                }
                
                string domain_local = (string)domain.GetValue(data);
                if (_usage_Input_domain != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        if (domain_local != null)
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "domain", typeof(System.String), domain_local));
                        else
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "domain", typeof(System.String)));
                    }
                }
                else
                {
                    // Same rule as for name: with usage Ignore, domain is passed to the service as
                    // null.
                    if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    domain_local = (System.String)voidObject;
                }
                #endregion

                // The "as" cast yields null when the Notification Server name does not resolve to
                // a string, and that null is then used for URL resolution.
                var nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);


                string _Url_local = (string)Url.GetValue(data);
                if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                if (IsDebugEnabled) LogDebug(data, "Url = " + _Url_local);
                // This is an unboxing cast, so a resolved value that is not an int throws
                // InvalidCastException; the exception is then logged and rethrown by the catch
                // below.
                int _Timeout_local = (int)Timeout.GetValue(data);
                if (IsDebugEnabled) LogDebug(data, "Timeout = " + _Timeout_local.ToString());

				// Run cannot reach the service without credentials; a null token stops execution
				// before any client is created.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if( securityToken == null )
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                ResourceManagementService clientInstance = new ResourceManagementService();
			    // Authentication is applied before the URL and timeout are set and before the
			    // call, so every request made by clientInstance carries the token.
			    securityToken.SetAuthentication(clientInstance);

                #region WebServiceParams

                // With the override on, the resolved Url is used exactly as given. Otherwise
                // ASDKServiceHelper.GetServiceUrl builds the address from _Url_local and nsName.
                if (overrideDefaultUrl)
                    clientInstance.Url = _Url_local;
                else
                    clientInstance.Url = ASDKServiceHelper.GetServiceUrl(_Url_local, nsName);
                
                // The resolved timeout is passed to the client unchanged; when nothing else is
                // configured it comes from the 10000 default on _Timeout.
                clientInstance.Timeout = _Timeout_local;
                
                if (IsDebugEnabled) LogDebug(data, "Actual Url = " + clientInstance.Url);
                
                #endregion

                #region run web service call
                var result = clientInstance.GetComputerByNameAndDomain(name_local, domain_local);
                #endregion

                #region Output storage (Single return object)
                // The return value is written under the variable name in Result, the same name
                // GetAddedData announces as a Guid.
                data[Result] = result;
                if (IsDebugEnabled) LogDebug(data, "done!");

                #endregion
            }
            catch (Exception e)
		    {
                // The error is logged only when error logging is enabled. The bare throw rethrows
                // the original exception, keeping its stack trace.
                if (IsErrorEnabled)
                {
                  LogError(data, "Exception at Run method with message :" + e.Message);
                }
                throw;
		    }
		    
		}

        #endregion runtime

		/* Property members */

        private bool overrideDefaultUrl = false;
		// The default timeout is 10000, used when the property is not changed.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Both inputs start as UseDefault, so an empty value gives a Continue-level validation
        // reason rather than the reason raised for Input.
        private WebParamUsageType _usage_Input_name = WebParamUsageType.UseDefault;
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(System.String));
        private WebParamUsageType _usage_Input_domain = WebParamUsageType.UseDefault;
        private VariableOrValueDataType _domain = new VariableOrValueDataType(typeof(System.String));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        private bool _canReturnNull = false;
		// This is the default data variable name for the result; it must stay non-empty for
		// GetAddedData to declare it.
		private string _Result = "GetComputerByNameAndDomainComponentResult";

        /// <summary>
        /// Gets or sets the timeout for the web server call.
        /// </summary>
        /// <value>The time to wait for the web server to answer.</value>
        [Category("Others"), VariableType(typeof(int))]
		[VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            // Every setter that calls IsValid(true) re-runs validation, so the property sheet
            // reflects the change at once.
            set { _Timeout = value; IsValid(true); }
        }


        /// <summary>
        /// 
        ///Required parameter: System.String name
        /// </summary>
        [Category("input params"), DisplayName("name")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_name
        {
            get { return _usage_Input_name; }
            set
            {
                _usage_Input_name = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// 
        ///Required parameter: System.String name
        /// </summary>
        [Category("inputs"), HideIfValueIs("Usage_Input_name", WebParamUsageType.Ignore)]
        [VariableType(typeof(System.String))]
        public VariableOrValueDataType name
        {
            // The value editor is hidden when Usage_Input_name is Ignore, matching Run, which then
            // discards the value.
            get { return _name; }
            set
            {
                _name = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// 
        ///Required parameter: System.String domain
        /// </summary>
        [Category("input params"), DisplayName("domain")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_domain
        {
            get { return _usage_Input_domain; }
            set
            {
                _usage_Input_domain = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// 
        ///Required parameter: System.String domain
        /// </summary>
        [Category("inputs"), HideIfValueIs("Usage_Input_domain", WebParamUsageType.Ignore)]
        [VariableType(typeof(System.String))]
        public VariableOrValueDataType domain
        {
            // The value editor is hidden when Usage_Input_domain is Ignore; Run then sends null
            // for domain.
            get { return _domain; }
            set
            {
                _domain = value;
                IsValid(true);
            }
        }



    [DefaultValue(false), PropertyIndex(0), Category("relative url")]
	public bool OverrideDefaultUrl
	{
        // This flag decides both whether Url is shown and validated, and whether Run uses Url
        // directly or resolves it through ASDKServiceHelper.
        get { return overrideDefaultUrl; }
        set { overrideDefaultUrl = value; }
	}

    [PropertyIndex(1), Category("relative url"), VariableType(typeof(string))]
	[HideIfValueIs("OverrideDefaultUrl", false)]
	public VariableOrValueDataType Url
    {
		// Url is hidden while OverrideDefaultUrl is false, but Run still resolves it and hands it
		// to GetServiceUrl.
		get { return _Url; }
        set { _Url = value; IsValid(true); }
	}

    [PropertyIndex(0), Category("outputs")]
    public bool CanReturnNull
    {
        // The value is copied into the output DataDefinition by GetAddedData, marking whether the
        // Result variable may hold null.
        get { return _canReturnNull; }
        set { _canReturnNull = value; IsValid(true); }
    }

    /// <summary>
    /// 
    ///Required parameter: System.Guid retVal
    /// </summary>    
    [Category("outputs"), VariableType(typeof(System.Guid), /* goesInData = */ false, /* readOnly = */ true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
    [StringNotEmptyRule]
    public string Result
    {
        // This holds the name of the output variable, not the Guid itself; StringNotEmptyRule
        // flags an empty name.
        get { return _Result; }
        set
        {
            _Result = value;
            IsValid(true);
        }
    }

    #endregion
	}
}
