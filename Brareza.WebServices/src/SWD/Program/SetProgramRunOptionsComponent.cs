/*
 * Configures and runs a workflow step that calls the SetProgramRunOptions web method with four
 * string arguments and stores the method's boolean reply in a process variable. Each argument has
 * a variable-or-value holder and a usage mode (value, variable or ignored); the mode decides how
 * strict validation is, whether the designer shows the holder, and whether Run sends the real
 * value or null. RunValidation, WriteToStream/ReadFromStream and GetAddedData all work on the same
 * private fields, so adding an argument means touching each of them. At run time Run resolves the
 * arguments, URL and timeout from the process data, authenticates a service proxy with a security
 * token, calls the method and writes the result under the Result name.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using LogicBase.Core;
using Alvovio.Workflow.Core;
using LogicBase.Framework;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using System.Drawing.Design;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;


namespace Brareza.WebServices.SWD.Program
{
   	/// <summary>
   	/// The page joins group the Category names used on the properties below into designer pages:
   	/// "inputs" and "outputs" appear on Configuration, "input params" on Params Usage, and "Others"
   	/// (Timeout) on Advanced, in the order given by PropertyPageOrder.
   	/// </summary>
   	[Serializable()]
	[ComponentCategory("Brareza.Web Services.SWD.Program")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params"})]
	[PropertyPageJoin("Advanced", new string[] { "Others"})] 
	public class SetProgramRunOptionsComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{

		#region Class data
		// When false, Run builds the endpoint by passing Url and the server name to GetServiceUrl;
		// when true, Url is used exactly as entered, and validation then requires Url to be filled
		// in.
		private bool overrideDefaultUrl;
		// Holds an Int32 value or variable with a default of 10000; Run casts the resolved value
		// to int and assigns it to the proxy's Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Each web-method argument has a pair of fields: a usage mode and a value holder. Both
		// default to the value mode and an empty string holder.
		private WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.value; 
		private VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(string)); 
		private WebParamUsageType _usage_Input_sActionAfterRunning = WebParamUsageType.value; 
		private VariableOrValueDataType _sActionAfterRunning = new VariableOrValueDataType(typeof(string)); 
		private WebParamUsageType _usage_Input_sDeferTimeforRestartInMinutes = WebParamUsageType.value; 
		private VariableOrValueDataType _sDeferTimeforRestartInMinutes = new VariableOrValueDataType(typeof(string)); 
		private WebParamUsageType _usage_Input_sForceRunningApplicationToCloseOnRestart = WebParamUsageType.value; 
		private VariableOrValueDataType _sForceRunningApplicationToCloseOnRestart = new VariableOrValueDataType(typeof(string)); 
		// Created without a default value; the constructor supplies one only in design mode.
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		#endregion

		#region Constructor
		public SetProgramRunOptionsComponent()
			: base()
		{
			
			// The default endpoint is filled in only when the component is created inside the
			// designer. At run time the stored value comes from ReadFromStream instead.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://nsserver.example/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
			}
		}
		#endregion

		#region Config page props

		[VariableType(typeof(Int32), false, false)]
        [Category("Others")]
        [VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value;
				// Every setter that calls IsValid(true) re-runs validation straight away, so the
				// designer shows the new list of invalid reasons as soon as a property is edited.
				this.IsValid(true);		
			}
		}	

		#region WebMethods Input Params
		
        // Rendered as a radio-button group. Choosing ignored hides the matching value property
        // through HideIfValueIs and makes Run send null for this argument.
        [ DisplayName( "sProgramGuid" )] 
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [Category("input params")]
		public WebParamUsageType Usage_Input_sProgramGuid
		{
			get { return _usage_Input_sProgramGuid; }
			set
			{
				_usage_Input_sProgramGuid = value;
				this.IsValid(true);
			}
		}

        // Hidden in the designer while its usage is ignored. Validation still checks whether it is
        // filled in, but only the variable and value modes add a reason.
        [VariableType(typeof(System.String), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sProgramGuid", WebParamUsageType.ignored)]
        public VariableOrValueDataType sProgramGuid
		{
			get { return _sProgramGuid; }
			set
			{
				_sProgramGuid = value;
				this.IsValid(true);		
			}
		}
		
        // Same usage pattern as sProgramGuid, applied to the second argument passed to
        // SetProgramRunOptions.
        [ DisplayName( "sActionAfterRunning" )] 
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [Category("input params")]
		public WebParamUsageType Usage_Input_sActionAfterRunning
		{
			get { return _usage_Input_sActionAfterRunning; }
			set
			{
				_usage_Input_sActionAfterRunning = value;
				this.IsValid(true);
			}
		}

        [VariableType(typeof(System.String), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sActionAfterRunning", WebParamUsageType.ignored)]
        public VariableOrValueDataType sActionAfterRunning
		{
			get { return _sActionAfterRunning; }
			set
			{
				_sActionAfterRunning = value;
				this.IsValid(true);		
			}
		}
		
        // Usage mode for the third web-method argument. Although the name speaks of minutes, the
        // value is typed and sent as a string.
        [ DisplayName( "sDeferTimeforRestartInMinutes" )] 
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [Category("input params")]
		public WebParamUsageType Usage_Input_sDeferTimeforRestartInMinutes
		{
			get { return _usage_Input_sDeferTimeforRestartInMinutes; }
			set
			{
				_usage_Input_sDeferTimeforRestartInMinutes = value;
				this.IsValid(true);
			}
		}

        [VariableType(typeof(System.String), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sDeferTimeforRestartInMinutes", WebParamUsageType.ignored)]
        public VariableOrValueDataType sDeferTimeforRestartInMinutes
		{
			get { return _sDeferTimeforRestartInMinutes; }
			set
			{
				_sDeferTimeforRestartInMinutes = value;
				this.IsValid(true);		
			}
		}
		
        // Usage mode for the fourth and last web-method argument.
        [ DisplayName( "sForceRunningApplicationToCloseOnRestart" )] 
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [Category("input params")]
		public WebParamUsageType Usage_Input_sForceRunningApplicationToCloseOnRestart
		{
			get { return _usage_Input_sForceRunningApplicationToCloseOnRestart; }
			set
			{
				_usage_Input_sForceRunningApplicationToCloseOnRestart = value;
				this.IsValid(true);
			}
		}

        [VariableType(typeof(System.String), false, false)]
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_sForceRunningApplicationToCloseOnRestart", WebParamUsageType.ignored)]
        public VariableOrValueDataType sForceRunningApplicationToCloseOnRestart
		{
			get { return _sForceRunningApplicationToCloseOnRestart; }
			set
			{
				_sForceRunningApplicationToCloseOnRestart = value;
				this.IsValid(true);		
			}
		}
		
		
		#endregion

		// Setting this only controls visibility and how Run picks the endpoint. The setter does
		// not call IsValid, so the Url rule is checked on the next validation run.
		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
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

		// Shown only when OverrideDefaultUrl is true. Run resolves it in both cases, and when it
		// is not overriding it passes the value on to GetServiceUrl.
		[PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        
		[VariableType(typeof(System.String), false, false)]
		[Category("relative url")]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				this.IsValid(true);		
			}
		}

        // Passed as the nullability flag of the output DataDefinition built in GetAddedData.
        bool _canReturnNull = false;
		[PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            set { _canReturnNull = value; IsValid(true); }
            get { return _canReturnNull; }
        }

        // Holds the name of the process variable that receives the boolean reply, not the reply
        // itself; StringNotEmptyRule flags it when blank.
        string _Result = "SetProgramRunOptionsComponentResult"; 
		[Category("outputs")]
		[StringNotEmptyRule()]
        [VariableType(typeof(Boolean), false, true)]
		[System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]		
		public string Result
		{
			get { return _Result; }
			set
			{
				_Result = value;
				this.IsValid(true);		
			}
		}

		#endregion
		
		#region Validation
		 
		// Checks each argument holder in turn. If a holder is not filled in, the variable mode
		// adds a reason through the overload without a BreakLevel, the value mode adds one at
		// BreakLevel.None, and the ignored mode adds nothing. For example, value mode with an
		// empty sProgramGuid yields "'sProgramGuid' is empty" at BreakLevel.None.
		protected override InvalidReason[] RunValidation()
		{
	  		
			InvalidReasonsList list = new InvalidReasonsList();  								

            bool isFilledIn = _sProgramGuid.IsFilledIn();
			if (!isFilledIn)
			{
				if (_usage_Input_sProgramGuid == WebParamUsageType.variable)
					list.Add(new InvalidReason(this, "'sProgramGuid' must be filled in", new string[] { "sProgramGuid" }));
                else if (_usage_Input_sProgramGuid == WebParamUsageType.value)
					list.Add(new InvalidReason(this, "'sProgramGuid' is empty", BreakLevel.None, new string[] { "sProgramGuid" }));
			}
            isFilledIn = _sActionAfterRunning.IsFilledIn();
			if (!isFilledIn)
			{
				if (_usage_Input_sActionAfterRunning == WebParamUsageType.variable)
					list.Add(new InvalidReason(this, "'sActionAfterRunning' must be filled in", new string[] { "sActionAfterRunning" }));
                else if (_usage_Input_sActionAfterRunning == WebParamUsageType.value)
					list.Add(new InvalidReason(this, "'sActionAfterRunning' is empty", BreakLevel.None, new string[] { "sActionAfterRunning" }));
			}
            isFilledIn = _sDeferTimeforRestartInMinutes.IsFilledIn();
			if (!isFilledIn)
			{
				if (_usage_Input_sDeferTimeforRestartInMinutes == WebParamUsageType.variable)
					list.Add(new InvalidReason(this, "'sDeferTimeforRestartInMinutes' must be filled in", new string[] { "sDeferTimeforRestartInMinutes" }));
                else if (_usage_Input_sDeferTimeforRestartInMinutes == WebParamUsageType.value)
					list.Add(new InvalidReason(this, "'sDeferTimeforRestartInMinutes' is empty", BreakLevel.None, new string[] { "sDeferTimeforRestartInMinutes" }));
			}
            isFilledIn = _sForceRunningApplicationToCloseOnRestart.IsFilledIn();
			if (!isFilledIn)
			{
				if (_usage_Input_sForceRunningApplicationToCloseOnRestart == WebParamUsageType.variable)
					list.Add(new InvalidReason(this, "'sForceRunningApplicationToCloseOnRestart' must be filled in", new string[] { "sForceRunningApplicationToCloseOnRestart" }));
                else if (_usage_Input_sForceRunningApplicationToCloseOnRestart == WebParamUsageType.value)
					list.Add(new InvalidReason(this, "'sForceRunningApplicationToCloseOnRestart' is empty", BreakLevel.None, new string[] { "sForceRunningApplicationToCloseOnRestart" }));
			}

			// The check only passes or fails when an override is requested. With
			// OverrideDefaultUrl false, isFilledIn is true whatever Url holds; with it true and
			// Url empty, one reason is added at BreakLevel.None.
			isFilledIn = (!overrideDefaultUrl || _Url.IsFilledIn());
			if (!isFilledIn)
			{
                 list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
			}
			 
			return list.GetInvalidReasons();
		}
		#endregion
  
		#region Load/Save
		// The base state is written first, then each field under a key equal to its field name.
		// These keys must match the ones ReadFromStream looks up, or saved settings are lost.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_sProgramGuid", _usage_Input_sProgramGuid);
			stream.AddValue("_sProgramGuid", _sProgramGuid);
			stream.AddValue("_usage_Input_sActionAfterRunning", _usage_Input_sActionAfterRunning);
			stream.AddValue("_sActionAfterRunning", _sActionAfterRunning);
			stream.AddValue("_usage_Input_sDeferTimeforRestartInMinutes", _usage_Input_sDeferTimeforRestartInMinutes);
			stream.AddValue("_sDeferTimeforRestartInMinutes", _sDeferTimeforRestartInMinutes);
			stream.AddValue("_usage_Input_sForceRunningApplicationToCloseOnRestart", _usage_Input_sForceRunningApplicationToCloseOnRestart);
			stream.AddValue("_sForceRunningApplicationToCloseOnRestart", _sForceRunningApplicationToCloseOnRestart);
		}

		// Restores the base state first, then the fields. Most keys are checked with
		// ContainsValue, so a stream without them leaves the field initializers in place.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Unlike most keys, _Timeout and _Result are read without a presence check, so every
			// stream this method reads must contain both.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_sProgramGuid")) { _usage_Input_sProgramGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType)); }
			if (stream.ContainsValue("_sProgramGuid")) {_sProgramGuid = (VariableOrValueDataType)stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType));}
			if (stream.ContainsValue("_usage_Input_sActionAfterRunning")) { _usage_Input_sActionAfterRunning = (WebParamUsageType)stream.GetValue("_usage_Input_sActionAfterRunning", typeof(WebParamUsageType)); }
			if (stream.ContainsValue("_sActionAfterRunning")) {_sActionAfterRunning = (VariableOrValueDataType)stream.GetValue("_sActionAfterRunning", typeof(VariableOrValueDataType));}
			if (stream.ContainsValue("_usage_Input_sDeferTimeforRestartInMinutes")) { _usage_Input_sDeferTimeforRestartInMinutes = (WebParamUsageType)stream.GetValue("_usage_Input_sDeferTimeforRestartInMinutes", typeof(WebParamUsageType)); }
			if (stream.ContainsValue("_sDeferTimeforRestartInMinutes")) {_sDeferTimeforRestartInMinutes = (VariableOrValueDataType)stream.GetValue("_sDeferTimeforRestartInMinutes", typeof(VariableOrValueDataType));}
			if (stream.ContainsValue("_usage_Input_sForceRunningApplicationToCloseOnRestart")) { _usage_Input_sForceRunningApplicationToCloseOnRestart = (WebParamUsageType)stream.GetValue("_usage_Input_sForceRunningApplicationToCloseOnRestart", typeof(WebParamUsageType)); }
			if (stream.ContainsValue("_sForceRunningApplicationToCloseOnRestart")) {_sForceRunningApplicationToCloseOnRestart = (VariableOrValueDataType)stream.GetValue("_sForceRunningApplicationToCloseOnRestart", typeof(VariableOrValueDataType));}
		}
		#endregion 

		#region ISinglePathDataAdded Members

		// Declares the output variable so that later components can see it. With a non-empty
		// Result it returns one Boolean definition named after Result; with a null or empty Result
		// it returns an empty array.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> data = new List<DataDefinition>();

			if (!(this.Result == null || this.Result == ""))
			{
				data.Add(new DataDefinition(this.Result, typeof(Boolean), false, this.CanReturnNull));
			}

			return data.ToArray();
		}


		#endregion

		#region Run
		// Resolves the inputs, builds and configures the proxy, calls the method and stores the
		// reply. Any exception is logged at error level and rethrown unchanged.
		public override void Run(IData data)
		{
			try
			{
				#region get argument values
				// GetValue is evaluated before the usage mode is checked, so it runs even for an
				// ignored argument; the result is then replaced with null below.
				string sProgramGuid = (string)this.sProgramGuid.GetValue(data);
                if (_usage_Input_sProgramGuid != WebParamUsageType.ignored)
				{
					if (IsDebugEnabled)
					{
						if (sProgramGuid != null)
						{ 
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramGuid", typeof(string), sProgramGuid));
						}
						else 
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramGuid", typeof(string)));
						}
					}
				}
				else
				{
					// typeof(string).IsValueType is false, so for these string arguments this
					// branch never throws and an ignored argument is always sent as null.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					sProgramGuid = null;
				}



				// Same resolve, log and null-if-ignored sequence as sProgramGuid.
				string sActionAfterRunning = (string)this.sActionAfterRunning.GetValue(data);
                if (_usage_Input_sActionAfterRunning != WebParamUsageType.ignored)
				{
					if (IsDebugEnabled)
					{
						if (sActionAfterRunning != null)
						{ 
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sActionAfterRunning", typeof(string), sActionAfterRunning));
						}
						else 
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sActionAfterRunning", typeof(string)));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					sActionAfterRunning = null;
				}



				// Same sequence for the third argument; the value is passed through as a string
				// without parsing it as a number.
				string sDeferTimeforRestartInMinutes = (string)this.sDeferTimeforRestartInMinutes.GetValue(data);
                if (_usage_Input_sDeferTimeforRestartInMinutes != WebParamUsageType.ignored)
				{
					if (IsDebugEnabled)
					{
						if (sDeferTimeforRestartInMinutes != null)
						{ 
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sDeferTimeforRestartInMinutes", typeof(string), sDeferTimeforRestartInMinutes));
						}
						else 
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sDeferTimeforRestartInMinutes", typeof(string)));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					sDeferTimeforRestartInMinutes = null;
				}



				// Same sequence for the last argument before the connection settings are resolved.
				string sForceRunningApplicationToCloseOnRestart = (string)this.sForceRunningApplicationToCloseOnRestart.GetValue(data);
                if (_usage_Input_sForceRunningApplicationToCloseOnRestart != WebParamUsageType.ignored)
				{
					if (IsDebugEnabled)
					{
						if (sForceRunningApplicationToCloseOnRestart != null)
						{ 
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sForceRunningApplicationToCloseOnRestart", typeof(string), sForceRunningApplicationToCloseOnRestart));
						}
						else 
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sForceRunningApplicationToCloseOnRestart", typeof(string)));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					sForceRunningApplicationToCloseOnRestart = null;
				}


				// The server name is read with an "as string" cast, so a non-string value becomes
				// null rather than throwing. It is used only when the URL is not overridden.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					base.LogDebug(data, "nsName = " + nsName);
				}

				string url = (string)this.Url.GetValue(data);
				if (IsDebugEnabled)
				{
					base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					base.LogDebug(data, "Url = " + url);
				}
				// Direct cast to int, which relies on the Timeout holder resolving to an Int32 as
				// its VariableType declares.
				int timeout = (int)this.Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					base.LogDebug(data, "Timeout = " + timeout.ToString());
				}
				#endregion

				// Credentials come from a token supplied earlier in the process. A missing token
				// throws here; the catch block below logs it and rethrows.
				ProxySecurityToken stk = this.GetSecurityToken(data);
				if (stk == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
 
               	SWDSolnProgramManagementLibService wm = new SWDSolnProgramManagementLibService();
 
				// Authentication is applied to the proxy before its Url and Timeout are set and
				// before any call is made.
				stk.SetAuthentication(wm);
				// For example, with OverrideDefaultUrl false and Url left at its designer default,
				// the endpoint is whatever GetServiceUrl returns for that Url and nsName. With it
				// true, that same Url string is used as is.
				if (overrideDefaultUrl)
				{
					wm.Url = url;
				}
				else
				{
					wm.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				wm.Timeout = timeout;
				if (IsDebugEnabled)
				{
					base.LogDebug(data, "Actual Url = " + wm.Url);
				}
				#region call web method
				// The arguments go in the order the method expects. Ignored arguments arrive as
				// null.
				bool rc = wm.SetProgramRunOptions(
					sProgramGuid, sActionAfterRunning, sDeferTimeforRestartInMinutes, sForceRunningApplicationToCloseOnRestart);
   				#endregion
				#region set the output data if any defined
    				// Stores the reply under the variable name held in Result, which matches the
    				// definition that GetAddedData declares.
    				data[Result] = rc;
				#endregion
                 
				if (IsDebugEnabled)
				{
					base.LogDebug(data, "done!");
				}
			}
			#region error/global exception
			catch (Exception ex)
			{
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				// A bare throw rethrows the same exception with its original stack trace after the
				// error is logged.
				throw;
			}
			#endregion          
		}
		#endregion
		
	}
}
