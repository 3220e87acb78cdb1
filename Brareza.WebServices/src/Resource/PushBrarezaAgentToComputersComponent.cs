/*
 * Wraps one call to the PushBrarezaAgentToComputers web method of ResourceManagementService as a
 * workflow component whose inputs are configured in a property sheet. Each of the nine web-method
 * arguments has two members: a VariableOrValueDataType holding what to read at run time, and a
 * WebParamUsageType (Optional by default) that both RunValidation and Run consult. Run resolves
 * every argument from the IData, logs it when debug is on, creates the proxy, authenticates it
 * with the token from the base class, sets its URL and timeout, and makes the call. RunValidation
 * reports empty inputs according to their usage. WriteToStream and ReadFromStream persist every
 * value and usage under matching string keys. Every property setter except OverrideDefaultUrl
 * calls IsValid(true) after storing the new value.
 */
using System;
using System.Data;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Components.Default.Security;
using Brareza.WebServices.Resource;
using Alvovio.Workflow.Core;
using LogicBase.Brareza.ASDKGenerator;
using System.Web.Services.Protocols;
using LogicBase.Core.Utilities;

namespace Brareza.WebServices.Resource
{
	/// <summary>
	/// PushBrarezaAgentToComputersComponent generated from Wrapper.
	/// </summary>
	/// <remarks>
	/// Class Name : ResourceManagementService <br />
	/// Web Method Name : PushBrarezaAgentToComputers <br />
	/// </remarks>
	[Serializable]
	[ComponentImageAttribute("BrarezaComponent.png", typeof (BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Web Services.Resource")]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]

	public class PushBrarezaAgentToComputersComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region class ctr
		/// <summary>
		/// Default constructor.
		/// In design mode the constructor sets the default value of the URI to point to the NS web service.
		/// </summary>
		public PushBrarezaAgentToComputersComponent() : base()
		{
			// The design-mode guard means only a component created in the designer gets the
			// pre-filled service address. A component built at run time keeps the empty
			// string-typed _Url from its field initializer until ReadFromStream replaces it.
			if(DesignMode.IsInDesignMode)
			{
				// Only the default of the existing Url object is set here. If ReadFromStream later
				// finds the _Url key, it swaps in the stored object.
				Url.DefaultValue = "http://nsserver.example/brareza/asdk.ns/ResourceManagementService.asmx";
			}
		}
		#endregion

		#region Run logic

		/// <summary>
		/// This method implements logic for running the component. This method creates a web
		/// service object and gets inputs from the data (if defined as VariableOrValue). Then
		/// proxies are set and the webservice method is called.
		/// </summary>
		/// <param name="data">data</param>
		public override void Run(IData data)
		{
			// The locals hold plain values so the web method receives ordinary strings, bools and
			// an int rather than the configuration objects. Each is assigned inside the try before
			// it is used.
			string nsName, url;
			int timeout;
			string computerNames;
			bool showInStartMenu;
			bool showInSysTray;
			bool useProxy;
			bool showInAddRemove;
			string overrideInstallPath;
			bool useSuppliedCredentials;
			string userName;
			string password;

			// Parameter resolution, proxy setup and the web call all sit in one try. Any failure,
			// including the guard exceptions thrown below, is therefore logged once by the catch
			// and then rethrown.
			try
			{
				#region getting parameter values

				// Get the input parameter computerNames.
				computerNames = (string) this.computerNames.GetValue(data);
				// GetValue runs before the usage is checked, so even an ignored input is resolved
				// against this run's data. With debug on, a null value is logged as NULL instead
				// of being formatted, so an unresolved input shows plainly in the log.
				if (this._usage_Input_computerNames != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (computerNames != null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "computerNames", typeof(string), computerNames));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "computerNames", typeof(string)));
					}
				}
				else
				{
					// An ignored input parameter must not be of ValueType (i.e. primitive data type).
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					// For an ignored string input, the value just read is discarded and null is
					// what the web method receives.
					computerNames = null;
				}
				// Get the input parameter showInStartMenu.
				showInStartMenu = (bool) this.showInStartMenu.GetValue(data);
				// typeof(bool).IsValueType is true, so marking showInStartMenu as Ignore makes Run
				// throw in the else branch. Optional and Required both reach the debug log. The
				// unboxing cast above needs GetValue to return a boxed bool, because unboxing null
				// throws.
				if (this._usage_Input_showInStartMenu != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "showInStartMenu", typeof(bool), showInStartMenu));
				}
				else
				{
					// An ignored input parameter must not be of ValueType (i.e. primitive data type).
					if(typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					showInStartMenu = false;
				}
				// Get the input parameter showInSysTray.
				showInSysTray = (bool) this.showInSysTray.GetValue(data);
				// Same rule as showInStartMenu: this is a bool input, so Ignore throws and any
				// other usage just logs the value when debug is on.
				if (this._usage_Input_showInSysTray != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "showInSysTray", typeof(bool), showInSysTray));
				}
				else
				{
					// An ignored input parameter must not be of ValueType (i.e. primitive data type).
					if(typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					showInSysTray = false;
				}
				// Get the input parameter useProxy.
				useProxy = (bool) this.useProxy.GetValue(data);
				// useProxy follows the bool pattern: it is resolved and cast first, then Ignore
				// throws "ValueType webparam cannot be ignored".
				if (this._usage_Input_useProxy != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "useProxy", typeof(bool), useProxy));
				}
				else
				{
					// An ignored input parameter must not be of ValueType (i.e. primitive data type).
					if(typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					useProxy = false;
				}
				// Get the input parameter showInAddRemove.
				showInAddRemove = (bool) this.showInAddRemove.GetValue(data);
				// Another bool input. Its resolved value goes to the web method unchanged unless
				// the usage is Ignore, which throws.
				if (this._usage_Input_showInAddRemove != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "showInAddRemove", typeof(bool), showInAddRemove));
				}
				else
				{
					// An ignored input parameter must not be of ValueType (i.e. primitive data type).
					if(typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					showInAddRemove = false;
				}
				// Get the input parameter overrideInstallPath.
				overrideInstallPath = (string) this.overrideInstallPath.GetValue(data);
				// A null overrideInstallPath from GetValue is logged as NULL and still passed on
				// as null. An ignored one is forced to null whatever the sheet holds.
				if (this._usage_Input_overrideInstallPath != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (overrideInstallPath != null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "overrideInstallPath", typeof(string), overrideInstallPath));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "overrideInstallPath", typeof(string)));
					}
				}
				else
				{
					// An ignored input parameter must not be of ValueType (i.e. primitive data type).
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					overrideInstallPath = null;
				}
				// Get the input parameter useSuppliedCredentials.
				useSuppliedCredentials = (bool) this.useSuppliedCredentials.GetValue(data);
				// useSuppliedCredentials is a bool like the others, so it cannot be ignored. Its
				// value goes to the service alongside userName and password.
				if (this._usage_Input_useSuppliedCredentials != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "useSuppliedCredentials", typeof(bool), useSuppliedCredentials));
				}
				else
				{
					// An ignored input parameter must not be of ValueType (i.e. primitive data type).
					if(typeof(bool).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					useSuppliedCredentials = false;
				}
				// Get the input parameter userName.
				userName = (string) this.userName.GetValue(data);
				// userName is handled like overrideInstallPath: it is logged in full when debug is
				// on, and it becomes null when ignored.
				if (this._usage_Input_userName != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (userName != null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "userName", typeof(string), userName));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "userName", typeof(string)));
					}
				}
				else
				{
					// An ignored input parameter must not be of ValueType (i.e. primitive data type).
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					userName = null;
				}
				// Get the input parameter password.
				password = (string) this.password.GetValue(data);
				// Unlike every other input, the debug line for password only says whether a value
				// is present and never includes the value itself.
				if (this._usage_Input_password != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (password != null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value is hidden", "password", typeof(string)));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "password", typeof(string)));
					}
				}
				else
				{
					// An ignored input parameter must not be of ValueType (i.e. primitive data type).
					if(typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					password = null;
				}
				#endregion

				#region Setting up for calling the web method

				// Get the NS name and URL
				nsName = this.NotificationServerName.GetValue( data ) as string;
				// nsName is read with "as", so a value that is not a string becomes null instead
				// of throwing. Run only uses it when OverrideDefaultUrl is off.
				if (IsDebugEnabled)
					LogDebug(data, String.Format("nsName = {0}", nsName));

				// Url is read whether or not the override is set. Without the override it is the
				// base that ASDKServiceHelper.GetServiceUrl combines with nsName.
				url = (string) this.Url.GetValue(data);
				// This logs the override flag next to the Url, so the log shows which of the two
				// endpoint branches below will be taken.
				if (IsDebugEnabled)
					LogDebug(data, String.Format("overrideDefaultUrl = {0}", overrideDefaultUrl));
				if (IsDebugEnabled)
					LogDebug(data, String.Format("Url = {0}", url));

				// Get the timeout
				timeout = (int) this.Timeout.GetValue(data);
				// The timeout comes from _Timeout, default 10000. WebClientProtocol.Timeout counts
				// milliseconds, so with the default the proxy waits 10 seconds for the call.
				if (IsDebugEnabled)
					LogDebug(data, String.Format("Timeout = {0}", timeout));

				// Create an instance of ProxySecurityToken class
				ProxySecurityToken securityToken = base.GetSecurityToken(data);

				// GetSecurityToken on the base class supplies the credentials. Without a token the
				// run stops here, before any proxy exists, and the message names the kind of
				// component the process needs.
				if ( securityToken == null )
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				// Set web-service specific authentication
				ResourceManagementService ws = new ResourceManagementService();
				// Authentication is applied to the new proxy before its Url and Timeout are set
				// and before the web method is called.
				securityToken.SetAuthentication((WebClientProtocol) ws);

				
				// Set the Url property
				if(overrideDefaultUrl)
				{
					// With OverrideDefaultUrl on, the entered Url is used verbatim as the endpoint
					// and nsName plays no part.
					ws.Url = url;
				}
				else
				{
					// Otherwise the endpoint is derived by the helper from the Url input and the
					// Notification Server name. RunValidation does not require Url in this branch.
					ws.Url = ASDKServiceHelper.GetServiceUrl (url, nsName);
				}

				// Set timeout
				ws.Timeout = timeout;

				// This logs the endpoint actually used, which may differ from the Url input
				// whenever the helper built it.
				if (IsDebugEnabled)
					LogDebug(data, String.Format("Actual Url = {0}", ws.Url));
				#endregion
				
				#region Calling the web method
				// Make the call to the web method.
				ws.PushBrarezaAgentToComputers(computerNames, showInStartMenu, showInSysTray, useProxy, showInAddRemove, overrideInstallPath, useSuppliedCredentials, userName, password);
				// No return value from the web method is used, so reaching this log only means the
				// call returned without throwing.
				if (IsDebugEnabled)
					LogDebug(data, "done!");
				#endregion
			}
			catch (Exception ex)
			{
				// Only the exception message is logged. The bare throw then rethrows the same
				// exception with its original stack trace, so the caller still sees the failure.
				if (IsErrorEnabled)
					LogError(data, String.Format("Exception at Run method with message :{0}", ex.Message));
				throw;
			}
		}
		#endregion
		
		#region Input Properties

			#region Timeout
		// Timeout is typed int with a default of 10000. Run unboxes it with an int cast, so the
		// configured value must resolve to an Int32.
		private VariableOrValueDataType _Timeout= new VariableOrValueDataType(typeof (int), 10000);

		/// <summary>
		/// Property representing the input parameter of type Int32 mapped to Timeout
		/// </summary>
		[VariableType(typeof (Int32), false, false)]
		[VariableOrValueNotEmptyRuleAttribute()]
		[System.ComponentModel.Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get {return this._Timeout;}

			set 
			{
				_Timeout = value;
				// The setter replaces the whole VariableOrValueDataType object and then calls
				// IsValid(true). The same store-then-IsValid pattern repeats for every input and
				// usage property below.
				IsValid (
					true);
			}
		}


			#endregion


			#region computerNames

		// Usage starts as Optional. If computerNames is left empty, RunValidation reports only a
		// BreakLevel.None note, and Run passes whatever GetValue returns.
		private LogicBase.Framework.WebParamUsageType _usage_Input_computerNames = LogicBase.Framework.WebParamUsageType.Optional;

		/// <summary>
		/// Holds Usage of computerNames
		/// </summary>
		[System.ComponentModel.DisplayName("computerNames")]
		[System.ComponentModel.Category("input params")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_computerNames
		{
			get {return this._usage_Input_computerNames;}

			set 
			{
				_usage_Input_computerNames = value;
				IsValid (
					true);
			}
		}
	
		// No default value is given, so computerNames is empty until configured. HideIfValueIs
		// ties its visibility to Usage_Input_computerNames being Ignore.
		private VariableOrValueDataType _computerNames= new VariableOrValueDataType(typeof (string));

		/// <summary>
		/// Property representing the input parameter of type String mapped to computerNames
		/// </summary>
		[VariableType(typeof (string), false, false)]
		[HideIfValueIs("Usage_Input_computerNames", LogicBase.Framework.WebParamUsageType.Ignore)]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType computerNames
		{
			get {return this._computerNames;}

			set 
			{
				_computerNames = value;
				IsValid (
					true);
			}
		}


			#endregion


			#region showInStartMenu

		// This is Optional by default. Switching it to Ignore passes validation but makes Run
		// throw, because showInStartMenu is a bool.
		private LogicBase.Framework.WebParamUsageType _usage_Input_showInStartMenu = LogicBase.Framework.WebParamUsageType.Optional;

		/// <summary>
		/// Holds Usage of showInStartMenu
		/// </summary>
		[System.ComponentModel.DisplayName("showInStartMenu")]
		[System.ComponentModel.Category("input params")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_showInStartMenu
		{
			get {return this._usage_Input_showInStartMenu;}

			set 
			{
				_usage_Input_showInStartMenu = value;
				IsValid (
					true);
			}
		}
	
		// This is typed Boolean with no default. Run casts the resolved value straight to bool.
		private VariableOrValueDataType _showInStartMenu= new VariableOrValueDataType(typeof (Boolean));

		/// <summary>
		/// Property representing the input parameter of type Boolean mapped to showInStartMenu
		/// </summary>
		[VariableType(typeof (Boolean), false, false)]
		[HideIfValueIs("Usage_Input_showInStartMenu", LogicBase.Framework.WebParamUsageType.Ignore)]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType showInStartMenu
		{
			get {return this._showInStartMenu;}

			set 
			{
				_showInStartMenu = value;
				IsValid (
					true);
			}
		}


			#endregion


			#region showInSysTray

		// As with showInStartMenu, only Optional or Required let Run proceed for this bool input.
		private LogicBase.Framework.WebParamUsageType _usage_Input_showInSysTray = LogicBase.Framework.WebParamUsageType.Optional;

		/// <summary>
		/// Holds Usage of showInSysTray
		/// </summary>
		[System.ComponentModel.DisplayName("showInSysTray")]
		[System.ComponentModel.Category("input params")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_showInSysTray
		{
			get {return this._usage_Input_showInSysTray;}

			set 
			{
				_usage_Input_showInSysTray = value;
				IsValid (
					true);
			}
		}
	
		// This stores the showInSysTray input. It is written to and read from the stream under the
		// key "_showInSysTray".
		private VariableOrValueDataType _showInSysTray= new VariableOrValueDataType(typeof (Boolean));

		/// <summary>
		/// Property representing the input parameter of type Boolean mapped to showInSysTray
		/// </summary>
		[VariableType(typeof (Boolean), false, false)]
		[HideIfValueIs("Usage_Input_showInSysTray", LogicBase.Framework.WebParamUsageType.Ignore)]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType showInSysTray
		{
			get {return this._showInSysTray;}

			set 
			{
				_showInSysTray = value;
				IsValid (
					true);
			}
		}


			#endregion


			#region useProxy

		// The usage of useProxy, a bool input: Ignore is accepted here and by RunValidation, but
		// Run throws on it.
		private LogicBase.Framework.WebParamUsageType _usage_Input_useProxy = LogicBase.Framework.WebParamUsageType.Optional;

		/// <summary>
		/// Holds Usage of useProxy
		/// </summary>
		[System.ComponentModel.DisplayName("useProxy")]
		[System.ComponentModel.Category("input params")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_useProxy
		{
			get {return this._usage_Input_useProxy;}

			set 
			{
				_usage_Input_useProxy = value;
				IsValid (
					true);
			}
		}
	
		// This holds the useProxy input. Run unboxes its resolved value to bool before the call.
		private VariableOrValueDataType _useProxy= new VariableOrValueDataType(typeof (Boolean));

		/// <summary>
		/// Property representing the input parameter of type Boolean mapped to useProxy
		/// </summary>
		[VariableType(typeof (Boolean), false, false)]
		[HideIfValueIs("Usage_Input_useProxy", LogicBase.Framework.WebParamUsageType.Ignore)]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType useProxy
		{
			get {return this._useProxy;}

			set 
			{
				_useProxy = value;
				IsValid (
					true);
			}
		}


			#endregion


			#region showInAddRemove

		// The usage for showInAddRemove, Optional by default and subject to the same bool rule in
		// Run.
		private LogicBase.Framework.WebParamUsageType _usage_Input_showInAddRemove = LogicBase.Framework.WebParamUsageType.Optional;

		/// <summary>
		/// Holds Usage of showInAddRemove
		/// </summary>
		[System.ComponentModel.DisplayName("showInAddRemove")]
		[System.ComponentModel.Category("input params")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_showInAddRemove
		{
			get {return this._usage_Input_showInAddRemove;}

			set 
			{
				_usage_Input_showInAddRemove = value;
				IsValid (
					true);
			}
		}
	
		// This holds the showInAddRemove input, typed Boolean and persisted as "_showInAddRemove".
		private VariableOrValueDataType _showInAddRemove= new VariableOrValueDataType(typeof (Boolean));

		/// <summary>
		/// Property representing the input parameter of type Boolean mapped to showInAddRemove
		/// </summary>
		[VariableType(typeof (Boolean), false, false)]
		[HideIfValueIs("Usage_Input_showInAddRemove", LogicBase.Framework.WebParamUsageType.Ignore)]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType showInAddRemove
		{
			get {return this._showInAddRemove;}

			set 
			{
				_showInAddRemove = value;
				IsValid (
					true);
			}
		}


			#endregion


			#region overrideInstallPath

		// A string input, so Ignore is allowed here and makes Run send null for
		// overrideInstallPath.
		private LogicBase.Framework.WebParamUsageType _usage_Input_overrideInstallPath = LogicBase.Framework.WebParamUsageType.Optional;

		/// <summary>
		/// Holds Usage of overrideInstallPath
		/// </summary>
		[System.ComponentModel.DisplayName("overrideInstallPath")]
		[System.ComponentModel.Category("input params")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_overrideInstallPath
		{
			get {return this._usage_Input_overrideInstallPath;}

			set 
			{
				_usage_Input_overrideInstallPath = value;
				IsValid (
					true);
			}
		}
	
		// This has no default, so an unset path resolves to whatever GetValue returns for an empty
		// string-typed value.
		private VariableOrValueDataType _overrideInstallPath= new VariableOrValueDataType(typeof (string));

		/// <summary>
		/// Property representing the input parameter of type String mapped to overrideInstallPath
		/// </summary>
		[VariableType(typeof (string), false, false)]
		[HideIfValueIs("Usage_Input_overrideInstallPath", LogicBase.Framework.WebParamUsageType.Ignore)]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType overrideInstallPath
		{
			get {return this._overrideInstallPath;}

			set 
			{
				_overrideInstallPath = value;
				IsValid (
					true);
			}
		}


			#endregion


			#region useSuppliedCredentials

		// The usage of the useSuppliedCredentials bool, Optional by default. Ignore makes Run
		// throw.
		private LogicBase.Framework.WebParamUsageType _usage_Input_useSuppliedCredentials = LogicBase.Framework.WebParamUsageType.Optional;

		/// <summary>
		/// Holds Usage of useSuppliedCredentials
		/// </summary>
		[System.ComponentModel.DisplayName("useSuppliedCredentials")]
		[System.ComponentModel.Category("input params")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_useSuppliedCredentials
		{
			get {return this._usage_Input_useSuppliedCredentials;}

			set 
			{
				_usage_Input_useSuppliedCredentials = value;
				IsValid (
					true);
			}
		}
	
		// This holds the useSuppliedCredentials input, sent to the service together with userName
		// and password.
		private VariableOrValueDataType _useSuppliedCredentials= new VariableOrValueDataType(typeof (Boolean));

		/// <summary>
		/// Property representing the input parameter of type Boolean mapped to useSuppliedCredentials
		/// </summary>
		[VariableType(typeof (Boolean), false, false)]
		[HideIfValueIs("Usage_Input_useSuppliedCredentials", LogicBase.Framework.WebParamUsageType.Ignore)]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType useSuppliedCredentials
		{
			get {return this._useSuppliedCredentials;}

			set 
			{
				_useSuppliedCredentials = value;
				IsValid (
					true);
			}
		}


			#endregion


			#region userName

		// The usage of userName. Ignore is allowed because the input is a string, and it sends
		// null.
		private LogicBase.Framework.WebParamUsageType _usage_Input_userName = LogicBase.Framework.WebParamUsageType.Optional;

		/// <summary>
		/// Holds Usage of userName
		/// </summary>
		[System.ComponentModel.DisplayName("userName")]
		[System.ComponentModel.Category("input params")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_userName
		{
			get {return this._usage_Input_userName;}

			set 
			{
				_usage_Input_userName = value;
				IsValid (
					true);
			}
		}
	
		// This holds the userName input. Its value appears in debug logs when debug is on.
		private VariableOrValueDataType _userName= new VariableOrValueDataType(typeof (string));

		/// <summary>
		/// Property representing the input parameter of type String mapped to userName
		/// </summary>
		[VariableType(typeof (string), false, false)]
		[HideIfValueIs("Usage_Input_userName", LogicBase.Framework.WebParamUsageType.Ignore)]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType userName
		{
			get {return this._userName;}

			set 
			{
				_userName = value;
				IsValid (
					true);
			}
		}


			#endregion


			#region password

		// The usage of password. Ignore is allowed and sends null in place of the configured
		// value.
		private LogicBase.Framework.WebParamUsageType _usage_Input_password = LogicBase.Framework.WebParamUsageType.Optional;

		/// <summary>
		/// Holds Usage of password
		/// </summary>
		[System.ComponentModel.DisplayName("password")]
		[System.ComponentModel.Category("input params")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public LogicBase.Framework.WebParamUsageType Usage_Input_password
		{
			get {return this._usage_Input_password;}

			set 
			{
				_usage_Input_password = value;
				IsValid (
					true);
			}
		}
	
		// This holds the password input. It is persisted under "_password" like every other input,
		// and only its debug logging differs.
		private VariableOrValueDataType _password= new VariableOrValueDataType(typeof (string));

		/// <summary>
		/// Property representing the input parameter of type String mapped to password
		/// </summary>
		[VariableType(typeof (string), false, false)]
		[HideIfValueIs("Usage_Input_password", LogicBase.Framework.WebParamUsageType.Ignore)]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType password
		{
			get {return this._password;}

			set 
			{
				_password = value;
				IsValid (
					true);
			}
		}


			#endregion

		#endregion
		#region URL Override
		// Outside design mode Url has no default. It is persisted as "_Url" and read back only
		// when that key is present.
		private VariableOrValueDataType _Url= new VariableOrValueDataType(typeof (string));
		// In Run this flag chooses between using Url verbatim and building the endpoint with
		// ASDKServiceHelper. In RunValidation it decides whether an empty Url is reported.
		private bool overrideDefaultUrl = false;
		
		
		/// <summary>
		/// Property representing the input parameter of type String mapped to Url.
		/// Used as is when 'OverrideDefaultUrl' is set; otherwise the service URL is built from it and the Notification Server name.
		/// </summary>
		[VariableType(typeof (string), false, false)]	
		[PropertyIndex(1)]
		[System.ComponentModel.Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get {return this._Url;}

			set 
			{
				_Url = value;
				IsValid (
					true);
			}
		}

		// DefaultValue(false) matches the field initializer, and ReadFromStream leaves that false
		// in place when no "overrideDefaultUrl" key is stored.
		[System.ComponentModel.DefaultValue(false)]
		[PropertyIndex(0)]
		[System.ComponentModel.Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get {return this.overrideDefaultUrl;}
			set {this.overrideDefaultUrl=value;}
			

		}


			#endregion

		#region Validation Logic
		// This builds one InvalidReason per empty input, as judged by IsFilledIn, with the usage
		// deciding what is reported. Required gives a reason built without a BreakLevel argument,
		// Optional gives one at BreakLevel.None, and Ignore gives nothing. For example, an empty
		// userName marked Required yields "'userName' must be filled in", while the same field
		// left Optional yields "'userName' is empty" at BreakLevel.None.
		protected override InvalidReason[] RunValidation()
		{
			// The list collects reasons in the order of the blocks below: the nine inputs, then
			// Url.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
				
							// computerNames Input
			{
				// A filled-in input adds nothing whatever its usage, so the usage is examined only
				// for empty inputs.
				bool _var = _computerNames.IsFilledIn() == false;
				if(_var)
				{
					_var = this._usage_Input_computerNames == WebParamUsageType.Required;
					if (_var)
					{
						invalidReasons.Add(new InvalidReason(this, "'computerNames' must be filled in", new string[] { "computerNames" }));
					}
					else
					{
						// Ignore matches neither Required nor Optional, so an ignored empty input
						// adds no reason at all.
						_var = this._usage_Input_computerNames == WebParamUsageType.Optional;
						if(_var)
						{
							invalidReasons.Add(new InvalidReason(this, "'computerNames' is empty", BreakLevel.None, new string[] { "computerNames" }));
						}
					}
				}
			}
							// showInStartMenu Input
			{
				// Validation treats bool inputs like strings: an ignored, empty showInStartMenu
				// passes here even though Run throws for it.
				bool _var = _showInStartMenu.IsFilledIn() == false;
				if(_var)
				{
					_var = this._usage_Input_showInStartMenu == WebParamUsageType.Required;
					if (_var)
					{
						invalidReasons.Add(new InvalidReason(this, "'showInStartMenu' must be filled in", new string[] { "showInStartMenu" }));
					}
					else
					{
						_var = this._usage_Input_showInStartMenu == WebParamUsageType.Optional;
						if(_var)
						{
							invalidReasons.Add(new InvalidReason(this, "'showInStartMenu' is empty", BreakLevel.None, new string[] { "showInStartMenu" }));
						}
					}
				}
			}
							// showInSysTray Input
			{
				bool _var = _showInSysTray.IsFilledIn() == false;
				if(_var)
				{
					_var = this._usage_Input_showInSysTray == WebParamUsageType.Required;
					if (_var)
					{
						invalidReasons.Add(new InvalidReason(this, "'showInSysTray' must be filled in", new string[] { "showInSysTray" }));
					}
					else
					{
						_var = this._usage_Input_showInSysTray == WebParamUsageType.Optional;
						if(_var)
						{
							invalidReasons.Add(new InvalidReason(this, "'showInSysTray' is empty", BreakLevel.None, new string[] { "showInSysTray" }));
						}
					}
				}
			}
							// useProxy Input
			{
				// useProxy gets the same emptiness check as every other input. The
				// bool-versus-Ignore rule exists only in Run.
				bool _var = _useProxy.IsFilledIn() == false;
				if(_var)
				{
					_var = this._usage_Input_useProxy == WebParamUsageType.Required;
					if (_var)
					{
						invalidReasons.Add(new InvalidReason(this, "'useProxy' must be filled in", new string[] { "useProxy" }));
					}
					else
					{
						_var = this._usage_Input_useProxy == WebParamUsageType.Optional;
						if(_var)
						{
							invalidReasons.Add(new InvalidReason(this, "'useProxy' is empty", BreakLevel.None, new string[] { "useProxy" }));
						}
					}
				}
			}
							// showInAddRemove Input
			{
				bool _var = _showInAddRemove.IsFilledIn() == false;
				if(_var)
				{
					_var = this._usage_Input_showInAddRemove == WebParamUsageType.Required;
					if (_var)
					{
						invalidReasons.Add(new InvalidReason(this, "'showInAddRemove' must be filled in", new string[] { "showInAddRemove" }));
					}
					else
					{
						_var = this._usage_Input_showInAddRemove == WebParamUsageType.Optional;
						if(_var)
						{
							invalidReasons.Add(new InvalidReason(this, "'showInAddRemove' is empty", BreakLevel.None, new string[] { "showInAddRemove" }));
						}
					}
				}
			}
							// overrideInstallPath Input
			{
				// An empty overrideInstallPath marked Optional yields a BreakLevel.None note, and
				// Run still passes the resolved value.
				bool _var = _overrideInstallPath.IsFilledIn() == false;
				if(_var)
				{
					_var = this._usage_Input_overrideInstallPath == WebParamUsageType.Required;
					if (_var)
					{
						invalidReasons.Add(new InvalidReason(this, "'overrideInstallPath' must be filled in", new string[] { "overrideInstallPath" }));
					}
					else
					{
						_var = this._usage_Input_overrideInstallPath == WebParamUsageType.Optional;
						if(_var)
						{
							invalidReasons.Add(new InvalidReason(this, "'overrideInstallPath' is empty", BreakLevel.None, new string[] { "overrideInstallPath" }));
						}
					}
				}
			}
							// useSuppliedCredentials Input
			{
				// This is the same three-way check on useSuppliedCredentials. No rule here links
				// it to userName or password being filled in.
				bool _var = _useSuppliedCredentials.IsFilledIn() == false;
				if(_var)
				{
					_var = this._usage_Input_useSuppliedCredentials == WebParamUsageType.Required;
					if (_var)
					{
						invalidReasons.Add(new InvalidReason(this, "'useSuppliedCredentials' must be filled in", new string[] { "useSuppliedCredentials" }));
					}
					else
					{
						_var = this._usage_Input_useSuppliedCredentials == WebParamUsageType.Optional;
						if(_var)
						{
							invalidReasons.Add(new InvalidReason(this, "'useSuppliedCredentials' is empty", BreakLevel.None, new string[] { "useSuppliedCredentials" }));
						}
					}
				}
			}
							// userName Input
			{
				bool _var = _userName.IsFilledIn() == false;
				if(_var)
				{
					_var = this._usage_Input_userName == WebParamUsageType.Required;
					if (_var)
					{
						invalidReasons.Add(new InvalidReason(this, "'userName' must be filled in", new string[] { "userName" }));
					}
					else
					{
						_var = this._usage_Input_userName == WebParamUsageType.Optional;
						if(_var)
						{
							invalidReasons.Add(new InvalidReason(this, "'userName' is empty", BreakLevel.None, new string[] { "userName" }));
						}
					}
				}
			}
							// password Input
			{
				// password is judged only by IsFilledIn and its usage. Its contents are never
				// inspected.
				bool _var = _password.IsFilledIn() == false;
				if(_var)
				{
					_var = this._usage_Input_password == WebParamUsageType.Required;
					if (_var)
					{
						invalidReasons.Add(new InvalidReason(this, "'password' must be filled in", new string[] { "password" }));
					}
					else
					{
						_var = this._usage_Input_password == WebParamUsageType.Optional;
						if(_var)
						{
							invalidReasons.Add(new InvalidReason(this, "'password' is empty", BreakLevel.None, new string[] { "password" }));
						}
					}
				}
			}
							// Url Input
			{
				// Url is checked only when OverrideDefaultUrl is on, and even then the reason is
				// at BreakLevel.None. Without the override an empty Url adds nothing.
				bool _var=overrideDefaultUrl ;
				if (_var)
				{
					_var = _Url.IsFilledIn() == false;
					if(_var)
					{
						invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
					}
				}
			}


			// The collected reasons are returned as an array in the fixed block order described
			// above.
			return invalidReasons.GetInvalidReasons();
		}
		#endregion
		#region IStorable Members

		//Write custom properties

		/// <summary>
		/// Writes public properties of this component to an ObjectWriteStream
		/// </summary>
		/// <param name="stream">the stream to write to</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			
			// Base state is written first, then this class adds its own keys. Each key string must
			// match the one ReadFromStream looks up, or the value is not restored.
			base.WriteToStream(stream);

			// The URL settings come first, then the timeout, then each input as a usage key
			// followed by its value key.
			stream.AddValue("_Url", _Url);	
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			// "_Timeout" is written on every save, which ReadFromStream relies on because it reads
			// this key without a presence check.
			stream.AddValue("_Timeout", _Timeout);
			// Each usage is stored as the WebParamUsageType value. ReadFromStream casts it back to
			// that enum.
			stream.AddValue("_usage_Input_computerNames", _usage_Input_computerNames);
			stream.AddValue("_computerNames", _computerNames);
			stream.AddValue("_usage_Input_showInStartMenu", _usage_Input_showInStartMenu);
			stream.AddValue("_showInStartMenu", _showInStartMenu);
			stream.AddValue("_usage_Input_showInSysTray", _usage_Input_showInSysTray);
			stream.AddValue("_showInSysTray", _showInSysTray);
			stream.AddValue("_usage_Input_useProxy", _usage_Input_useProxy);
			stream.AddValue("_useProxy", _useProxy);
			stream.AddValue("_usage_Input_showInAddRemove", _usage_Input_showInAddRemove);
			stream.AddValue("_showInAddRemove", _showInAddRemove);
			stream.AddValue("_usage_Input_overrideInstallPath", _usage_Input_overrideInstallPath);
			stream.AddValue("_overrideInstallPath", _overrideInstallPath);
			stream.AddValue("_usage_Input_useSuppliedCredentials", _usage_Input_useSuppliedCredentials);
			stream.AddValue("_useSuppliedCredentials", _useSuppliedCredentials);
			stream.AddValue("_usage_Input_userName", _usage_Input_userName);
			stream.AddValue("_userName", _userName);
			stream.AddValue("_usage_Input_password", _usage_Input_password);
			// The password input object is stored like every other input, under "_password".
			stream.AddValue("_password", _password);		
		}


		/// <summary>
		/// Reads public properties of this class from an ObjectReadStream
		/// </summary>
		/// <param name="stream">the stream to read from</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Base state is restored first, mirroring the order in WriteToStream.
			base.ReadFromStream(stream);
			
			// Each ContainsValue check keeps the field-initializer default when a stored component
			// lacks the key. For example, overrideDefaultUrl stays false and every usage stays
			// Optional.
			if(stream.ContainsValue("_Url"))
					_Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof (VariableOrValueDataType));
			
			
			// The flag is read with the generic GetValue<bool>, while the other entries use the
			// Type overload and a cast.
			if(stream.ContainsValue("overrideDefaultUrl"))
					overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			
			
			// _Timeout has no ContainsValue check, so the stream must hold the "_Timeout" key that
			// WriteToStream always writes.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof (VariableOrValueDataType));
			
			if(stream.ContainsValue("_usage_Input_computerNames"))
			{
				// The stored object is cast back to WebParamUsageType and replaces the Optional
				// default.
				_usage_Input_computerNames  = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_computerNames", typeof (LogicBase.Framework.WebParamUsageType));
			}
			
			if(stream.ContainsValue("_computerNames"))
			{
				// The whole VariableOrValueDataType object is replaced, so any design-time default
				// on the old object is lost.
				_computerNames = (VariableOrValueDataType) stream.GetValue("_computerNames", typeof (VariableOrValueDataType));
			}
			
			if(stream.ContainsValue("_usage_Input_showInStartMenu"))
			{
				_usage_Input_showInStartMenu  = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_showInStartMenu", typeof (LogicBase.Framework.WebParamUsageType));
			}
			
			if(stream.ContainsValue("_showInStartMenu"))
			{
				_showInStartMenu = (VariableOrValueDataType) stream.GetValue("_showInStartMenu", typeof (VariableOrValueDataType));
			}
			
			if(stream.ContainsValue("_usage_Input_showInSysTray"))
			{
				_usage_Input_showInSysTray  = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_showInSysTray", typeof (LogicBase.Framework.WebParamUsageType));
			}
			
			if(stream.ContainsValue("_showInSysTray"))
			{
				_showInSysTray = (VariableOrValueDataType) stream.GetValue("_showInSysTray", typeof (VariableOrValueDataType));
			}
			
			if(stream.ContainsValue("_usage_Input_useProxy"))
			{
				_usage_Input_useProxy  = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_useProxy", typeof (LogicBase.Framework.WebParamUsageType));
			}
			
			if(stream.ContainsValue("_useProxy"))
			{
				_useProxy = (VariableOrValueDataType) stream.GetValue("_useProxy", typeof (VariableOrValueDataType));
			}
			
			if(stream.ContainsValue("_usage_Input_showInAddRemove"))
			{
				_usage_Input_showInAddRemove  = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_showInAddRemove", typeof (LogicBase.Framework.WebParamUsageType));
			}
			
			if(stream.ContainsValue("_showInAddRemove"))
			{
				_showInAddRemove = (VariableOrValueDataType) stream.GetValue("_showInAddRemove", typeof (VariableOrValueDataType));
			}
			
			if(stream.ContainsValue("_usage_Input_overrideInstallPath"))
			{
				_usage_Input_overrideInstallPath  = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_overrideInstallPath", typeof (LogicBase.Framework.WebParamUsageType));
			}
			
			if(stream.ContainsValue("_overrideInstallPath"))
			{
				_overrideInstallPath = (VariableOrValueDataType) stream.GetValue("_overrideInstallPath", typeof (VariableOrValueDataType));
			}
			
			if(stream.ContainsValue("_usage_Input_useSuppliedCredentials"))
			{
				// Missing usage keys leave useSuppliedCredentials at Optional, which Run accepts
				// for a bool input.
				_usage_Input_useSuppliedCredentials  = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_useSuppliedCredentials", typeof (LogicBase.Framework.WebParamUsageType));
			}
			
			if(stream.ContainsValue("_useSuppliedCredentials"))
			{
				_useSuppliedCredentials = (VariableOrValueDataType) stream.GetValue("_useSuppliedCredentials", typeof (VariableOrValueDataType));
			}
			
			if(stream.ContainsValue("_usage_Input_userName"))
			{
				_usage_Input_userName  = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_userName", typeof (LogicBase.Framework.WebParamUsageType));
			}
			
			if(stream.ContainsValue("_userName"))
			{
				_userName = (VariableOrValueDataType) stream.GetValue("_userName", typeof (VariableOrValueDataType));
			}
			
			if(stream.ContainsValue("_usage_Input_password"))
			{
				_usage_Input_password  = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_password", typeof (LogicBase.Framework.WebParamUsageType));
			}
			
			if(stream.ContainsValue("_password"))
			{
				// This is the last key read. A stream without it leaves _password as the empty
				// string-typed object from the field initializer.
				_password = (VariableOrValueDataType) stream.GetValue("_password", typeof (VariableOrValueDataType));
			}
		}

		#endregion
	}
}
