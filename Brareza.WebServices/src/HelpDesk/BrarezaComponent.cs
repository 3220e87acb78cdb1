/*
 * Two workflow components, each wrapping one operation of a generated web service proxy: the first
 * sends a string worker GUID and stores a long result, the second sends a string key and stores a
 * bool result. Each component keeps design-time settings: the input value and how it is used, an
 * optional URL override, a timeout, and the result variable's name and nullability. Setters re-run
 * validation, and WriteToStream/ReadFromStream persist the settings under matching keys. At run
 * time Run resolves each setting against the process data, requires a security token, configures
 * the proxy, calls the operation and stores the return value under the Result name that
 * GetAddedData declares.
 */
using System;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using LogicBase.Core;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Framework;
using LogicBase.Core.PropertySheets;
using System.ComponentModel;
using System.Drawing.Design;
using Alvovio.Workflow.Core;
using LogicBase.Core.Data.TypeEditors;
using ErrorLevel = LogicBase.Framework.BreakLevel;
using LogicBase.Components.Default.Security;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.HelpDesk{
	/// <summary>
	/// AuthenticateComponent WebService proxy. 
	/// </summary>
	/// <remarks>
	/// <para><b>Please do not change this code, any code changes will be lost when automatically regenerated!
	/// Instead, please create another component that extends this one or implements the same interface
	/// (IBrarezaDataAdded for example) and changes the appropriate functions that will not be
	///  affected by code regeneration process.</b></para>
	/// <para><b>We do not support any modification to the original code!</b></para>
	/// </remarks>
	[Serializable]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] {"Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentCategory("Brareza.Web Services.HelpDesk")]
		[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class AuthenticateComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent,
		IOrchestrationComponent, IValidWithNofication, IValid
	{

		// Only in design mode does the constructor seed Url's default value, so the property
		// editor shows a service address. At run time Url keeps whatever ReadFromStream loaded.
		public AuthenticateComponent() 
		{
			//These two lines ensures the script will work even after regeneration
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/aexhd/webService.asmx";
			}
		}

		/// <summary>
		///	Timeout 
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);

		// The timeout is a variable-or-literal int that defaults to 10000. Run casts the resolved
		// value to int and assigns it to the proxy's Timeout without conversion. The not-empty
		// rule flags a blank entry.
		[Category("Others")]
		[VariableTypeAttribute(typeof(int), false, false)]
		[VariableOrValueNotEmptyRuleAttribute]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set 
			{
				_Timeout = value;
				// Every setter here assigns first and then calls IsValid(true), so RunValidation
				// checks the new value rather than the old one.
				IsValid(true);
			}
		}

		// This mode decides how the serviceWorkerGuid input is treated. Run only tells Ignore
		// apart from the other modes, while RunValidation only reacts to UseConstant and
		// UseVariable. The default is UseVariable.
		private WebParamUsageType _usage_Input_serviceWorkerGuid = WebParamUsageType.UseVariable;
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		[DisplayName("serviceWorkerGuid")]
		public WebParamUsageType Usage_Input_serviceWorkerGuid
		{
			get
			{
				return _usage_Input_serviceWorkerGuid;
			}
			set 
			{
			    			_usage_Input_serviceWorkerGuid = value;
				IsValid(true);
			}
		}


		private VariableOrValueDataType _serviceWorkerGuid = new VariableOrValueDataType(typeof(string));
		// The input is hidden in the editor while its usage is Ignore. Run resolves it against the
		// process data and casts the result to string.
		[HideIfValueIs("Usage_Input_serviceWorkerGuid", WebParamUsageType.Ignore)]
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType serviceWorkerGuid
		{
			get
			{
				return _serviceWorkerGuid;
			}
			set 
			{
			    			_serviceWorkerGuid = value;
				IsValid(true);
			}
		}

		// When this flag is false, Run treats Url as a relative part and combines it with the
		// notification server name through ASDKServiceHelper.GetServiceUrl. When it is true, Url
		// is used as the complete address.
		private bool overrideDefaultUrl = false;
		[Category("relative url")]
		[DefaultValue(false)]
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

		/// <summary>
		///	Url 
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		// Url is shown only while OverrideDefaultUrl is true. RunValidation requires Url to be
		// filled in only in that case.
		[Category("relative url")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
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

		/// <summary>
		///	Result 
		/// </summary>
                // Authenticate :: OutPut Result Type :: [System.Int64]
		private bool _canReturnNull = false;

		// CanReturnNull becomes the last argument of the DataDefinition built in GetAddedData,
		// which declares whether the result variable may hold null.
		[Category("outputs")]
		[PropertyIndex(0)]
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


		// Result is the name of the process variable that receives the long returned by
		// Authenticate. Run writes data[Result], and GetAddedData declares the same name. If it is
		// null or empty, no variable is declared.
		private string _Result = "AuthenticateComponentResult";
		[Category("outputs")]
        	[VariableType(typeof(long), false, true)]
        	[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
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

		#region IValid Members

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			//Ensures that if serviceWorkerGuid param is set to UseVariable, the variable cannot be empty.
			if (!_serviceWorkerGuid.IsFilledIn())
			{
				// When the value is empty, UseConstant adds a reason without an explicit
				// ErrorLevel and UseVariable adds one at ErrorLevel.Error. Ignore adds nothing, so
				// an empty input is accepted only in that mode.
				if (_usage_Input_serviceWorkerGuid == WebParamUsageType.UseConstant)
					invalidReasons.Add(new InvalidReason(this, "'serviceWorkerGuid' must be filled in", "serviceWorkerGuid"));
				else if (_usage_Input_serviceWorkerGuid == WebParamUsageType.UseVariable)
					invalidReasons.Add(new InvalidReason(this, "'serviceWorkerGuid' is empty", ErrorLevel.Error, "serviceWorkerGuid"));
			}
			//Validate that an Url is specified
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", ErrorLevel.Error, "Url"));

			return invalidReasons.GetInvalidReasons();
		}

		#endregion

		#region IStorable Members

		// The base state is written first, followed by one key per field. Each key string must
		// match the one ReadFromStream looks up, or that field falls back to its initializer on
		// load.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl );
            		stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
            		stream.AddValue("_usage_Input_serviceWorkerGuid", (object)_usage_Input_serviceWorkerGuid);
			stream.AddValue("_serviceWorkerGuid", _serviceWorkerGuid);

		}

		// Keys checked with ContainsValue keep their field initializer when absent; for example, a
		// stream without "_usage_Input_serviceWorkerGuid" leaves the mode at UseVariable.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if( stream.ContainsValue("_Url") )
				 _Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
		
			if(stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

            		// _Timeout and _Result are read without a ContainsValue check, unlike the keys
            		// around them, so the stream must hold both.
            		_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");

                	_Result = (string) stream.GetValue("_Result", typeof(string));

		    			    if(stream.ContainsValue("_usage_Input_serviceWorkerGuid")){
				     _usage_Input_serviceWorkerGuid = (WebParamUsageType)stream.GetValue("_usage_Input_serviceWorkerGuid", typeof(WebParamUsageType));
				     
				    }
			
                	if(stream.ContainsValue("_serviceWorkerGuid")){
                	     _serviceWorkerGuid = (VariableOrValueDataType)stream.GetValue("_serviceWorkerGuid", typeof(VariableOrValueDataType));

                	}
		}

		#endregion

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Returns the list of added data the component uses.
		/// </summary>
		/// <returns>An array of DataDefinition specifying the data that the component will generate.</returns>
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> dataDefinitionsList = new System.Collections.Generic.List<DataDefinition>();
			// A null or empty Result gives an empty array, so no output variable is declared for
			// later steps.
			if (Result != null && Result != "")
				dataDefinitionsList.Add(new DataDefinition(Result, typeof(long), false, CanReturnNull));
			return dataDefinitionsList.ToArray();
		}

		#endregion

		#region ISinglePathComponent Members

		// Run resolves the input, server name, URL and timeout, obtains credentials, builds and
		// configures the proxy, calls it, and stores the result. Any exception is logged and
		// rethrown.
		public override void Run(IData data)
		{
			try
			{				
				object serviceWorkerGuidVariableObject = null;
			    				// The input is resolved before the usage check, so even in Ignore
			    				// mode GetValue runs. A resolved value that is not a string makes
			    				// the cast throw.
			    				string serviceWorkerGuidParam = (string)serviceWorkerGuid.GetValue(data);
				if (_usage_Input_serviceWorkerGuid != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (serviceWorkerGuidParam != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "serviceWorkerGuid", typeof(string), serviceWorkerGuidParam));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "serviceWorkerGuid", typeof(string)));
					}
				}
				else
				{
					// string is a reference type, so this check does not throw. The parameter is
					// then replaced by the null variable object, and the service receives null.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					serviceWorkerGuidParam = (string)serviceWorkerGuidVariableObject; 
				}

						// The 'as' cast turns a non-string server name into null instead of
						// throwing.
						string nsName = NotificationServerName.GetValue(data) as string;
			if (IsDebugEnabled) 
			    LogDebug(data, "nsName = " + nsName);

			string relativeUrl = (string)Url.GetValue(data);
			if (IsDebugEnabled) 
			    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); 
			if (IsDebugEnabled) 
			    LogDebug(data, "Url = " + relativeUrl);

			// The unboxing cast throws if the resolved timeout is not a boxed int.
			int actualTimeout = (int)Timeout.GetValue(data);
			if (IsDebugEnabled) 
			    LogDebug(data, "Timeout = " + actualTimeout.ToString());

			// Without a token from an earlier step there are no credentials for the proxy, so the
			// run stops here with an exception.
			ProxySecurityToken credentials = GetSecurityToken(data);
			if (credentials == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}

			WebService service = new WebService();
			// Authentication is applied to the new proxy before its URL and timeout are set; the
			// call itself comes only after all three.
			credentials.SetAuthentication(service);
			if (overrideDefaultUrl)
			     service.Url = relativeUrl;
			else
			     service.Url = ASDKServiceHelper.GetServiceUrl(relativeUrl, nsName);
			service.Timeout = actualTimeout;
			if (IsDebugEnabled) 
			    LogDebug(data, "Actual Url = " + service.Url);

		    			// The long return value is stored in the process data under the variable
		    			// named by Result, the same name GetAddedData declared.
		    			long retVal = service.Authenticate(serviceWorkerGuidParam);
														data[Result] = retVal;
				if (IsDebugEnabled) 
				    LogDebug(data, "done!");

			}
			catch (Exception ex)
			{
				// Only the message is logged. The bare throw rethrows the original exception with
				// its stack trace, so the caller sees the failure unchanged.
				if (IsErrorEnabled) 
				    LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}

			}
		#endregion

	}
	/// <summary>
	/// AutoConfigureComponent WebService proxy. 
	/// </summary>
	/// <remarks>
	/// <para><b>Please do not change this code, any code changes will be lost when automatically regenerated!
	/// Instead, please create another component that extends this one or implements the same interface
	/// (IBrarezaDataAdded for example) and changes the appropriate functions that will not be
	///  affected by code regeneration process.</b></para>
	/// <para><b>We do not support any modification to the original code!</b></para>
	/// </remarks>
	[Serializable]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] {"Others" })]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentCategory("Brareza.Web Services.HelpDesk")]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	public class AutoConfigureComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent,
		IOrchestrationComponent, IValidWithNofication, IValid
	{

		// As in the first component, the constructor sets Url's default only in design mode and
		// leaves run-time state to ReadFromStream.
		public AutoConfigureComponent() 
		{
			//These two lines ensures the script will work even after regeneration
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/aexhd/webService.asmx";
			}
		}

		/// <summary>
		///	Timeout 
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);

		// This timeout defaults to 10000 and, like the first component's, is cast to int in Run
		// and assigned to the proxy unchanged.
		[Category("Others")]
		[VariableTypeAttribute(typeof(int), false, false)]
		[VariableOrValueNotEmptyRuleAttribute]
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


		// The usage mode of secretKey defaults to UseVariable. Ignore hides the input and makes
		// Run send null.
		private WebParamUsageType _usage_Input_secretKey = WebParamUsageType.UseVariable;
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		[DisplayName("secretKey")]
		public WebParamUsageType Usage_Input_secretKey
		{
			get
			{
				return _usage_Input_secretKey;
			}
			set 
			{
							_usage_Input_secretKey = value;
				IsValid(true);
			}
		}


		// Run resolves secretKey and casts it to string. Its debug logging records only whether
		// the value is set, never the value itself.
		private VariableOrValueDataType _secretKey = new VariableOrValueDataType(typeof(string));
		[HideIfValueIs("Usage_Input_secretKey", WebParamUsageType.Ignore)]
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType secretKey
		{
			get
			{
				return _secretKey;
			}
			set 
			{
			    			_secretKey = value;
				IsValid(true);
			}
		}

		// The override flag picks between a URL built from Url plus the server name and Url taken
		// verbatim.
		private bool overrideDefaultUrl = false;
		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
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

		/// <summary>
		///	Url 
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		[Category("relative url")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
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

		/// <summary>
		///	Result 
		/// </summary>
                // AutoConfigure :: OutPut Result Type :: [System.Boolean]
		private bool _canReturnNull = false;
		// This flag is passed to the bool DataDefinition in GetAddedData to declare whether the
		// output may be null.
		[Category("outputs")]
		[PropertyIndex(0)]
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


		// This is the name of the variable that receives the bool returned by AutoConfigure,
		// defaulting to "AutoConfigureComponentResult".
		private string _Result = "AutoConfigureComponentResult";
		[Category("outputs")]
        	[VariableType(typeof(bool), false, true)]
        	[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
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

		#region IValid Members

		// The rules match the first component: an empty secretKey is an error under UseVariable, a
		// reason without an explicit level under UseConstant, and nothing under Ignore. A filled
		// Url is required when the override is on.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			//Ensures that if secretKey param is set to UseVariable, the variable cannot be empty.
			if (!_secretKey.IsFilledIn())
			{
				if (_usage_Input_secretKey == WebParamUsageType.UseConstant)
					invalidReasons.Add(new InvalidReason(this, "'secretKey' must be filled in", "secretKey"));
				else if (_usage_Input_secretKey == WebParamUsageType.UseVariable)
					invalidReasons.Add(new InvalidReason(this, "'secretKey' is empty", ErrorLevel.Error, "secretKey"));
			}
			//Validate that an Url is specified
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", ErrorLevel.Error, "Url"));

			return invalidReasons.GetInvalidReasons();
		}

		#endregion

		#region IStorable Members

		// The key set is parallel to the first component's, with secretKey in place of
		// serviceWorkerGuid. Keep it in step with ReadFromStream.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl );
            		stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
            		stream.AddValue("_usage_Input_secretKey", (object)_usage_Input_secretKey);
			stream.AddValue("_secretKey", _secretKey);

		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if( stream.ContainsValue("_Url") )
				 _Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
		
			if(stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

            		// These two keys are read without a presence check, while the surrounding keys
            		// keep their defaults when missing.
            		_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");

                	_Result = (string) stream.GetValue("_Result", typeof(string));

		    			    if(stream.ContainsValue("_usage_Input_secretKey")){
				     _usage_Input_secretKey = (WebParamUsageType)stream.GetValue("_usage_Input_secretKey", typeof(WebParamUsageType));
				     
				    }
			
                	if(stream.ContainsValue("_secretKey")){
                	     _secretKey = (VariableOrValueDataType)stream.GetValue("_secretKey", typeof(VariableOrValueDataType));

                	}
		}

		#endregion

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Returns the list of added data the component uses.
		/// </summary>
		/// <returns>An array of DataDefinition specifying the data that the component will generate.</returns>
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> dataDefinitionsList = new System.Collections.Generic.List<DataDefinition>();
			// A blank Result name means no bool variable is declared.
			if (Result != null && Result != "")
				dataDefinitionsList.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
			return dataDefinitionsList.ToArray();
		}

		#endregion

		#region ISinglePathComponent Members

		public override void Run(IData data)
		{
			try
			{				
				object secretKeyVariableObject = null;
			    				string secretKeyParam = (string)secretKey.GetValue(data);
				if (_usage_Input_secretKey != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						// Unlike the first component, the log line says only "value is set" or
						// "NULL", so the key never reaches the debug log.
						if (secretKeyParam != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value is set", "secretKey", typeof(string)));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "secretKey", typeof(string)));
					}
				}
				else
				{
					// string is a reference type, so the check passes and Ignore mode sends null
					// as the key.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					secretKeyParam = (string)secretKeyVariableObject; 
				}

						string nsName = NotificationServerName.GetValue(data) as string;
			if (IsDebugEnabled) 
			    LogDebug(data, "nsName = " + nsName);

			string relativeUrl = (string)Url.GetValue(data);
			if (IsDebugEnabled) 
			    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); 
			if (IsDebugEnabled) 
			    LogDebug(data, "Url = " + relativeUrl);

			int actualTimeout = (int)Timeout.GetValue(data);
			if (IsDebugEnabled) 
			    LogDebug(data, "Timeout = " + actualTimeout.ToString());

			// Credentials must come from an earlier token-creating step in the process, or the run
			// fails before any network call.
			ProxySecurityToken credentials = GetSecurityToken(data);
			if (credentials == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}

			WebService service = new WebService();
			credentials.SetAuthentication(service);
			if (overrideDefaultUrl)
			     service.Url = relativeUrl;
			else
			     service.Url = ASDKServiceHelper.GetServiceUrl(relativeUrl, nsName);
			service.Timeout = actualTimeout;
			if (IsDebugEnabled) 
			    LogDebug(data, "Actual Url = " + service.Url);

		    			// The bool from AutoConfigure is stored under the Result variable name.
		    			bool retVal = service.AutoConfigure(secretKeyParam);
														data[Result] = retVal;
				if (IsDebugEnabled) 
				    LogDebug(data, "done!");

			}
			catch (Exception ex)
			{
				// The error is logged and rethrown unchanged, so the failure still reaches the
				// workflow engine.
				if (IsErrorEnabled) 
				    LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}

			}
		#endregion

	}
}
