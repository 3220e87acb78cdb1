/*
 * Defines a workflow component that calls a web service's PushFileToServer operation and stores
 * the returned Attachment in the process data. Properties pair each of four service parameters
 * with a usage mode (input value, input variable or ignored), and both RunValidation and Run
 * consult that mode. WriteToStream and ReadFromStream persist the same fields under matching keys.
 * GetAddedData declares the output variable named by Result. Run resolves every input against the
 * IData, builds and authenticates the service proxy, picks its URL and timeout, makes the call,
 * and then writes the result or rejects it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using Alvovio.Workflow.Core;
using LogicBase.Core;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using LogicBase.Brareza;
using LogicBase.Brareza.ASDKGenerator;

using Brareza.WebServices.HelpDesk;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;

namespace Brareza.WebServices.HelpDesk
{
    [Serializable]
    [ComponentCategory("Brareza.Web Services.HelpDesk")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    public class PushFileToServerComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
    {	
        #region properties
        
        /// <summary>
        /// Timeout defaults to the constant 10000, and Run passes it unchanged to the service
        /// proxy's Timeout.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
        /// <summary>
        /// Each of the four service parameters has a usage field and a value field. The usage
        /// decides how RunValidation reports an empty value, and whether Run keeps the value read
        /// from the data or replaces it with null.
        /// </summary>
        private WebParamUsageType _usage_Input_isUrl = WebParamUsageType.InputValue;
        private VariableOrValueDataType _isUrl = new VariableOrValueDataType(typeof(Boolean));
        private WebParamUsageType _usage_Input_inpFileOrUrl = WebParamUsageType.InputValue;
        private VariableOrValueDataType _inpFileOrUrl = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_description = WebParamUsageType.InputValue;
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_contentBase64 = WebParamUsageType.InputValue;
        private VariableOrValueDataType _contentBase64 = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
        /// <summary>
        /// When true, Run uses the Url value as the full service address. When false, Run passes
        /// Url and the Notification Server name to ASDKServiceHelper.GetServiceUrl to build the
        /// address.
        /// </summary>
        private Boolean overrideDefaultUrl ;
        /// <summary>
        /// Run checks this when the call returns null, and GetAddedData passes it to the
        /// DataDefinition it declares.
        /// </summary>
        private bool _canReturnNull = false;
        /// <summary>
        /// This is the name of the process variable that Run writes the returned Attachment into.
        /// GetAddedData declares nothing when it is null or empty.
        /// </summary>
        private string _Result = "PushFileToServerComponentResult";
        

        public PushFileToServerComponent()
        {
            // The default Url is set only while the component is in design mode.
            if(DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://192.168.20.239/aexhd/webService.asmx";
            }
        }

        [VariableOrValueNotEmptyRule, VariableType(typeof(Int32)), Category("Others")]
        public VariableOrValueDataType Timeout
        {
            get{return _Timeout;}
            set
            {
                _Timeout = value;
                base.IsValid(true);
            }
        }

        /// <summary>
        /// Usage selectors are edited as radio buttons. HideIfValueIs on the matching value
        /// property hides that property when its usage is Ignored.
        /// </summary>
        [ Category("input params")
		, DisplayName("isUrl")
		, PropertyEditor(typeof(RadioButtonGroup))
        ]
		public WebParamUsageType Usage_Input_isUrl
		{
		    get
			{
			    return(_usage_Input_isUrl);
			}
			set
			{
			    _usage_Input_isUrl = value;
				base.IsValid(true);
			}

		}

		/// <summary>
		/// isUrl must hold a Boolean. Run throws whenever its usage is Ignored, because bool is a
		/// value type and cannot be replaced by null.
		/// </summary>
		[HideIfValueIs("Usage_Input_isUrl", WebParamUsageType.Ignored), Category("inputs"), VariableType(typeof(Boolean))
		]
		public VariableOrValueDataType isUrl
		{
		    get
			{
			    return _isUrl;
			}
			set
			{
			    _isUrl = value;
				base.IsValid(true);
			}

		}
	
        [ Category("input params")
		, DisplayName("inpFileOrUrl")
		, PropertyEditor(typeof(RadioButtonGroup))
        ]
		public WebParamUsageType Usage_Input_inpFileOrUrl
		{
		    get
			{
			    return(_usage_Input_inpFileOrUrl);
			}
			set
			{
			    _usage_Input_inpFileOrUrl = value;
				base.IsValid(true);
			}

		}

		[HideIfValueIs("Usage_Input_inpFileOrUrl", WebParamUsageType.Ignored), Category("inputs"), VariableType(typeof(String))
		]
		public VariableOrValueDataType inpFileOrUrl
		{
		    get
			{
			    return _inpFileOrUrl;
			}
			set
			{
			    _inpFileOrUrl = value;
				base.IsValid(true);
			}

		}
	
        [ Category("input params")
		, DisplayName("description")
		, PropertyEditor(typeof(RadioButtonGroup))
        ]
		public WebParamUsageType Usage_Input_description
		{
		    get
			{
			    return(_usage_Input_description);
			}
			set
			{
			    _usage_Input_description = value;
				base.IsValid(true);
			}

		}

		[HideIfValueIs("Usage_Input_description", WebParamUsageType.Ignored), Category("inputs"), VariableType(typeof(String))
		]
		public VariableOrValueDataType description
		{
		    get
			{
			    return _description;
			}
			set
			{
			    _description = value;
				base.IsValid(true);
			}

		}
	
        [ Category("input params")
		, DisplayName("contentBase64")
		, PropertyEditor(typeof(RadioButtonGroup))
        ]
		public WebParamUsageType Usage_Input_contentBase64
		{
		    get
			{
			    return(_usage_Input_contentBase64);
			}
			set
			{
			    _usage_Input_contentBase64 = value;
				base.IsValid(true);
			}

		}

		[HideIfValueIs("Usage_Input_contentBase64", WebParamUsageType.Ignored), Category("inputs"), VariableType(typeof(String))
		]
		public VariableOrValueDataType contentBase64
		{
		    get
			{
			    return _contentBase64;
			}
			set
			{
			    _contentBase64 = value;
				base.IsValid(true);
			}

		}
	
        /// <summary>
        /// OverrideDefaultUrl decides whether Url is shown, and RunValidation requires Url only
        /// when this is true.
        /// </summary>
        [DefaultValue(false)]
        [PropertyIndex(0)]
        [Category("relative url")]
        public Boolean OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }

        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        [VariableType(typeof(String))]
        [Category("relative url")]
        public VariableOrValueDataType Url
        {
            get
            {
                return _Url;
            }
            set
            {
                _Url = value;
                base.IsValid(true);
            }
        }

        [Category("outputs"), PropertyIndex(0)]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set 
            {
                _canReturnNull = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Result holds a variable name, not a value. The Attachment VariableType and
        /// StringNotEmptyRule tie it to the output that GetAddedData declares.
        /// </summary>
        [VariableType(typeof(Attachment), false, true)]
        [LogicBase.Framework.StringNotEmptyRule]
        [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("outputs")]
        public string Result
        {
            get { return _Result; }
            set
            {
                _Result = value;
                base.IsValid(true);
            }
        }
		#endregion

        #region validation

        /// <summary>
        /// Collects every problem instead of stopping at the first. For each parameter, an empty
        /// value is reported as "must be filled in" when its usage is InputVariable, as "is empty"
        /// with BreakLevel.ContinueRuleSet when it is InputValue, and not at all when it is
        /// Ignored. For example, an empty description with usage InputValue adds one
        /// ContinueRuleSet reason, while the same empty value with usage Ignored adds none.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {

        InvalidReasonsList reasonsForInvalid = new InvalidReasonsList();

		bool variableIsFilledIn = _isUrl.IsFilledIn();
		if(!variableIsFilledIn)
		{
			if(_usage_Input_isUrl == WebParamUsageType.InputVariable)
			{
				reasonsForInvalid.Add(new InvalidReason(this,"'isUrl' must be filled in","isUrl"));
			}
			else if(_usage_Input_isUrl == WebParamUsageType.InputValue)
			{
				reasonsForInvalid.Add(new InvalidReason(this,"'isUrl' is empty", BreakLevel.ContinueRuleSet , "isUrl"));
			}
		}
		variableIsFilledIn = _inpFileOrUrl.IsFilledIn();
		if(!variableIsFilledIn)
		{
			if(_usage_Input_inpFileOrUrl == WebParamUsageType.InputVariable)
			{
				reasonsForInvalid.Add(new InvalidReason(this,"'inpFileOrUrl' must be filled in","inpFileOrUrl"));
			}
			else if(_usage_Input_inpFileOrUrl == WebParamUsageType.InputValue)
			{
				reasonsForInvalid.Add(new InvalidReason(this,"'inpFileOrUrl' is empty", BreakLevel.ContinueRuleSet , "inpFileOrUrl"));
			}
		}
		variableIsFilledIn = _description.IsFilledIn();
		if(!variableIsFilledIn)
		{
			if(_usage_Input_description == WebParamUsageType.InputVariable)
			{
				reasonsForInvalid.Add(new InvalidReason(this,"'description' must be filled in","description"));
			}
			else if(_usage_Input_description == WebParamUsageType.InputValue)
			{
				reasonsForInvalid.Add(new InvalidReason(this,"'description' is empty", BreakLevel.ContinueRuleSet , "description"));
			}
		}
		variableIsFilledIn = _contentBase64.IsFilledIn();
		if(!variableIsFilledIn)
		{
			if(_usage_Input_contentBase64 == WebParamUsageType.InputVariable)
			{
				reasonsForInvalid.Add(new InvalidReason(this,"'contentBase64' must be filled in","contentBase64"));
			}
			else if(_usage_Input_contentBase64 == WebParamUsageType.InputValue)
			{
				reasonsForInvalid.Add(new InvalidReason(this,"'contentBase64' is empty", BreakLevel.ContinueRuleSet , "contentBase64"));
			}
		}

		//Check if 'Url' must be filled in, if this 'OverrideDefaultUrl' is set
        if (overrideDefaultUrl && !_Url.IsFilledIn())
            reasonsForInvalid.Add(new InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.ContinueRuleSet , "Url"));

        // An empty list means no problems were found. Url is checked only when overrideDefaultUrl
        // is set, because otherwise the address is built from Url and the server name at run time.
        return (reasonsForInvalid.GetInvalidReasons());
        }

        #endregion
		
        #region storable
	/// <summary>
	/// The keys written here must match the ones ReadFromStream reads. Base state is written first
	/// here and is also read first there.
	/// </summary>
	public override void WriteToStream(ObjectWriteStream stream)
	{
        	base.WriteToStream(stream);

		stream.AddValue("_Url", _Url);
		stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);

		stream.AddValue("_Timeout", _Timeout);
		stream.AddValue("_canReturnNull", _canReturnNull);
		stream.AddValue("_Result", _Result);

stream.AddValue ("_usage_Input_isUrl", _usage_Input_isUrl);
            stream.AddValue ("_isUrl", _isUrl);
stream.AddValue ("_usage_Input_inpFileOrUrl", _usage_Input_inpFileOrUrl);
            stream.AddValue ("_inpFileOrUrl", _inpFileOrUrl);
stream.AddValue ("_usage_Input_description", _usage_Input_description);
            stream.AddValue ("_description", _description);
stream.AddValue ("_usage_Input_contentBase64", _usage_Input_contentBase64);
            stream.AddValue ("_contentBase64", _contentBase64);
}
	/// <summary>
	/// Url, overrideDefaultUrl, _canReturnNull and every usage and parameter value are read only if
	/// their key is present. When a key is absent, the field keeps its initializer's default.
	/// </summary>
	public override void ReadFromStream(ObjectReadStream stream)
	{
        	base.ReadFromStream(stream);

		if(stream.ContainsValue("_Url"))
		    _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

		if(stream.ContainsValue("overrideDefaultUrl"))
		    overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

		// Timeout and Result, by contrast, are read without a ContainsValue check, so the stream
		// is expected to carry both keys.
		_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
		if(stream.ContainsValue("_canReturnNull"))
			_canReturnNull = stream.GetBoolean("_canReturnNull");
		_Result = (string)stream.GetValue("_Result", typeof(string));
			if(stream.ContainsValue("_usage_Input_isUrl"))
			{
				_usage_Input_isUrl = (WebParamUsageType)stream.GetValue("_usage_Input_isUrl", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_isUrl"))
			{
				_isUrl = (VariableOrValueDataType)stream.GetValue("_isUrl", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_inpFileOrUrl"))
			{
				_usage_Input_inpFileOrUrl = (WebParamUsageType)stream.GetValue("_usage_Input_inpFileOrUrl", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_inpFileOrUrl"))
			{
				_inpFileOrUrl = (VariableOrValueDataType)stream.GetValue("_inpFileOrUrl", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_description"))
			{
				_usage_Input_description = (WebParamUsageType)stream.GetValue("_usage_Input_description", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_description"))
			{
				_description = (VariableOrValueDataType)stream.GetValue("_description", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_contentBase64"))
			{
				_usage_Input_contentBase64 = (WebParamUsageType)stream.GetValue("_usage_Input_contentBase64", typeof(WebParamUsageType));
			}
			if(stream.ContainsValue("_contentBase64"))
			{
				_contentBase64 = (VariableOrValueDataType)stream.GetValue("_contentBase64", typeof(VariableOrValueDataType));
			}
}
	#endregion

	#region operational methods

    /// <summary>
    /// Declares the single output this component adds to the process: an Attachment variable named
    /// Result, nullable exactly when CanReturnNull is true. When Result is null or empty, the
    /// returned array is empty.
    /// </summary>
    public DataDefinition[] GetAddedData()
    {
        List<DataDefinition> datas = new List<DataDefinition>();

	if(Result != null && Result != "")
	{
            datas.Add(new DataDefinition(Result, typeof(Attachment), false, CanReturnNull));
	}

        return datas.ToArray();
    }


    /// <summary>
    /// Resolves inputs in a fixed order: the four parameters, then the Notification Server name,
    /// Url and Timeout. Only after that does it require a security token, so a missing token fails
    /// after all values have been read and logged.
    /// </summary>
    public override void Run(IData data)
    {
        try
        {
            // Reference-type parameters whose usage is Ignored are set to this null, cast to the
            // parameter's type, before the call.
            object nullValue = null;
			bool isUrl_asdkValue;
			string inpFileOrUrl_asdkValue;
			string description_asdkValue;
			string contentBase64_asdkValue;
			// The value is read from the data before the usage is checked, so even an Ignored
			// parameter is evaluated first.
			isUrl_asdkValue = (bool)isUrl.GetValue(data);
			if(_usage_Input_isUrl != WebParamUsageType.Ignored)
			{
			    if(IsDebugEnabled)
				{
				    LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "isUrl", typeof(bool), isUrl_asdkValue));
				}
			}
			else
			{
				// typeof(bool).IsValueType is always true, so an Ignored isUrl always ends here
				// with an exception.
				if(typeof(bool).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");

				isUrl_asdkValue = (bool)nullValue;
			}

			inpFileOrUrl_asdkValue = (string)inpFileOrUrl.GetValue(data);
			if(_usage_Input_inpFileOrUrl != WebParamUsageType.Ignored)
			{
			    if(IsDebugEnabled)
				{
				// A null string gets its own message, so the log can tell it apart from an empty
				// string.
				if(inpFileOrUrl_asdkValue != null)
				{
				    LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "inpFileOrUrl", typeof(string), inpFileOrUrl_asdkValue));
				}
				else
				{
				    LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "inpFileOrUrl",  typeof(string)));
				}
				}
			}
			else
			{
				// string is a reference type, so this check does not throw, and an Ignored
				// inpFileOrUrl is sent to the service as null.
				if(typeof(string).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");

				inpFileOrUrl_asdkValue = (string)nullValue;
			}

			description_asdkValue = (string)description.GetValue(data);
			if(_usage_Input_description != WebParamUsageType.Ignored)
			{
			    if(IsDebugEnabled)
				{
				if(description_asdkValue != null)
				{
				    LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), description_asdkValue));
				}
				else
				{
				    LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "description",  typeof(string)));
				}
				}
			}
			else
			{
				if(typeof(string).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");

				description_asdkValue = (string)nullValue;
			}

			contentBase64_asdkValue = (string)contentBase64.GetValue(data);
			if(_usage_Input_contentBase64 != WebParamUsageType.Ignored)
			{
			    if(IsDebugEnabled)
				{
				if(contentBase64_asdkValue != null)
				{
				    LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "contentBase64", typeof(string), contentBase64_asdkValue));
				}
				else
				{
				    LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "contentBase64",  typeof(string)));
				}
				}
			}
			else
			{
				// As with inpFileOrUrl and description, an Ignored contentBase64 reaches the
				// service call as null.
				if(typeof(string).IsValueType)
					throw new Exception("ValueType webparam cannot be ignored");

				contentBase64_asdkValue = (string)nullValue;
			}

            // The as cast yields null for a non-string value instead of throwing. nsName is used
            // only when the default URL is built.
            string nsName = NotificationServerName.GetValue(data) as string;
            if (IsDebugEnabled)
                LogDebug(data, "nsName = " + nsName);

            // Url is read even when overrideDefaultUrl is false, because GetServiceUrl also takes
            // it as an argument.
            string url = (string)this.Url.GetValue(data);

            if (IsDebugEnabled)
                LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
            if (IsDebugEnabled)
                LogDebug(data, "Url = " + url);
            
            // The unboxing cast requires the Timeout value to be an Int32, which the property's
            // VariableType(typeof(Int32)) asks for in the designer.
            Int32 timeout = (Int32)this.Timeout.GetValue(data);

            if (IsDebugEnabled)
                LogDebug(data, "Timeout = " + timeout.ToString());

            // A null token aborts the run before the proxy is created or any call is made.
            ProxySecurityToken securityToken = base.GetSecurityToken(data);
            if(securityToken==null)
            {
                throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
            }

            WebService asdkService = new WebService();
            securityToken.SetAuthentication(asdkService); 
            if(overrideDefaultUrl)
            {
                asdkService.Url = url;
            }
            else
            {
                // With overrideDefaultUrl false, the Url value and nsName go to GetServiceUrl, and
                // its result becomes the address. With it true, the Url value is used as it stands
                // and nsName plays no part.
                asdkService.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
            }
            asdkService.Timeout = timeout;

            if (IsDebugEnabled)
                LogDebug(data, "Actual Url = " + asdkService.Url);
            // The arguments follow the service's parameter order: isUrl, inpFileOrUrl,
            // description, contentBase64.
            Attachment _returnValue = asdkService.PushFileToServer(isUrl_asdkValue,inpFileOrUrl_asdkValue,description_asdkValue,contentBase64_asdkValue);
// A non-null result is stored under the Result name. A null result leaves the data untouched when
// CanReturnNull is true, and otherwise is logged and thrown.
if(_returnValue != null)
{
	data[Result] = _returnValue;
}
else
{
	if(!CanReturnNull)
	{
	    Exception ex = new Exception("Null return is not allowed");
	    if(IsErrorEnabled)
			LogError(data, ex);
	    throw ex;
	}
}

			if(IsDebugEnabled)
				LogDebug(data, "done!");
        }
        
        catch (Exception ex)
        {
            // Every failure, including the exceptions thrown above, is logged here with its
            // message. The bare throw then rethrows it, so the caller sees the original exception
            // and its stack trace.
            if (IsErrorEnabled)
            {
                LogError(data, "Exception at Run method with message :" + ex.Message);
            }
            throw;
        }
    }
	#endregion
}
}
