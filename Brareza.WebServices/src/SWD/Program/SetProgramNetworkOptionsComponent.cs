/*
 * Defines a workflow component that calls SetProgramNetworkOptions on a program-management web
 * service, passing three string parameters and storing the boolean reply under a named output
 * variable. At design time, the property setters feed RunValidation, which checks each input
 * against its usage mode and the URL against the override flag. WriteToStream and ReadFromStream
 * persist the same set of field keys. At run time, Run resolves each input from the workflow data,
 * builds the service client with a security token and a timeout, and writes the result to the key
 * named by Result. GetAddedData declares that output key to the workflow so later components can
 * read it.
 */
using System;
using System.ComponentModel;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Framework;
using System.Drawing.Design;
using LogicBase.Core;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core;
using LogicBase.Core.PropertySheets;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Collections.Generic;

namespace Brareza.WebServices.SWD.Program
{
	#region Component

	[Serializable]
	[ComponentCategory("Brareza.Web Services.SWD.Program")]
	[ComponentImage("BrarezaComponent.png",
	    typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	public class SetProgramNetworkOptionsComponent:BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
        #region Constructor
		// Builds the component with field defaults. In design mode it also seeds a default
		// endpoint on the Url property, which is only used directly when OverrideDefaultUrl is
		// set.
		public SetProgramNetworkOptionsComponent()
		{
            if (DesignMode.IsInDesignMode)
			{
                Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
			}
		}
        #endregion


        #region Properties


        // Holds a literal or a workflow variable of type Int32 with a default of 10000. Run
        // resolves it and assigns it to the service client's Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
        [Category("Others")]
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(Int32), false, false)]
        public VariableOrValueDataType Timeout
        {
            get { return this._Timeout; }
            set
            {
                this._Timeout = value;
                // Each setter revalidates after storing, so the designer's list of invalid reasons
                // stays in step with the edited value.
                this.IsValid(true);
            }
        }
        
        // Usage mode for sProgramGuid. Mandatory, DynamicParam and Ignored decide how
        // RunValidation reacts to an empty value, and Ignored makes Run send null instead.
        private WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.Mandatory;
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("sProgramGuid")]
        public WebParamUsageType Usage_Input_sProgramGuid
		{
			get { return this._usage_Input_sProgramGuid; }
			set
			{
                this._usage_Input_sProgramGuid = value;
				this.IsValid(true);
			}
		}        
        
        private VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(string));
        // This property is hidden in the property sheet while its usage mode is Ignored.
        [Category("inputs")]
		[HideIfValueIs("Usage_Input_sProgramGuid", WebParamUsageType.Ignored)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sProgramGuid
        {
            get { return this._sProgramGuid; }
            set
            {
                this._sProgramGuid = value;
                this.IsValid(true);
            }
        }
        
        // Usage mode for sProgramRequiresNWConnection. It follows the same rules as the
        // sProgramGuid usage mode.
        private WebParamUsageType _usage_Input_sProgramRequiresNWConnection = WebParamUsageType.Mandatory;
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("sProgramRequiresNWConnection")]
        public WebParamUsageType Usage_Input_sProgramRequiresNWConnection
		{
			get { return this._usage_Input_sProgramRequiresNWConnection; }
			set
			{
                this._usage_Input_sProgramRequiresNWConnection = value;
				this.IsValid(true);
			}
		}        
        
        private VariableOrValueDataType _sProgramRequiresNWConnection = new VariableOrValueDataType(typeof(string));
        [Category("inputs")]
		[HideIfValueIs("Usage_Input_sProgramRequiresNWConnection", WebParamUsageType.Ignored)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sProgramRequiresNWConnection
        {
            get { return this._sProgramRequiresNWConnection; }
            set
            {
                this._sProgramRequiresNWConnection = value;
                this.IsValid(true);
            }
        }
        
        // Usage mode for sMinimumSpeedOptions. It follows the same rules as the sProgramGuid usage
        // mode.
        private WebParamUsageType _usage_Input_sMinimumSpeedOptions = WebParamUsageType.Mandatory;
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("sMinimumSpeedOptions")]
        public WebParamUsageType Usage_Input_sMinimumSpeedOptions
		{
			get { return this._usage_Input_sMinimumSpeedOptions; }
			set
			{
                this._usage_Input_sMinimumSpeedOptions = value;
				this.IsValid(true);
			}
		}        
        
        private VariableOrValueDataType _sMinimumSpeedOptions = new VariableOrValueDataType(typeof(string));
        [Category("inputs")]
		[HideIfValueIs("Usage_Input_sMinimumSpeedOptions", WebParamUsageType.Ignored)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType sMinimumSpeedOptions
        {
            get { return this._sMinimumSpeedOptions; }
            set
            {
                this._sMinimumSpeedOptions = value;
                this.IsValid(true);
            }
        }
        
        // When false, Run passes Url and the notification server name to the helper that resolves
        // the service address. When true, the resolved Url value becomes the endpoint as it
        // stands.
        bool overrideDefaultUrl=false;
		[Category("relative url")]
		[PropertyIndex(0)]
        [DefaultValue(false)]
        public Boolean OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set
			{
                this.overrideDefaultUrl = value;
			}
		}

        // Shown only when OverrideDefaultUrl is true. RunValidation requires it to be filled in
        // only in that case.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType Url
        {
			get { return this._Url; }
			set
			{
				this._Url = value;
                this.IsValid(true);
			}
		}
        
        // Passed as the last argument of the DataDefinition built in GetAddedData, so it controls
        // whether the declared boolean output may be null.
        private bool _canReturnNull = false;
        [Category("outputs")]
		[PropertyIndex(0)]
        public bool CanReturnNull
        {
            get { return this._canReturnNull; ; }
            set
            {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        // The name of the workflow data key that Run writes the service reply to. It must not be
        // empty, and its default is the method name followed by "Result".
        private String _Result = "SetProgramNetworkOptionsComponentResult";
		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRule]
        [VariableType(typeof(Boolean), false, true)]
        public String Result
		{
			get { return this._Result; }
			set
			{
                this._Result = value;
                this.IsValid(true);
			}
		}

        #endregion
		
		#region Implementation of IValid

		// Builds the list of problems shown in the designer. For each input whose value is not
		// filled in, DynamicParam adds a reason with no break level and Mandatory adds a HardBreak
		// reason, while Ignored adds nothing. For example, an empty sProgramGuid in Mandatory mode
		// yields "'sProgramGuid' is empty" as a HardBreak.
		protected override InvalidReason[] RunValidation()
		{
            bool isFilledIn;
            InvalidReasonsList reasonsList = new InvalidReasonsList();
			isFilledIn=this._sProgramGuid.IsFilledIn();
			if (!isFilledIn)
			{
                if(this._usage_Input_sProgramGuid == WebParamUsageType.DynamicParam)
                    reasonsList.Add(new InvalidReason(this, @"'sProgramGuid' must be filled in", "sProgramGuid"));
                else if(this._usage_Input_sProgramGuid == WebParamUsageType.Mandatory)
					reasonsList.Add(new InvalidReason(this, @"'sProgramGuid' is empty", BreakLevel.HardBreak, "sProgramGuid"));
			}
			isFilledIn=this._sProgramRequiresNWConnection.IsFilledIn();
			if (!isFilledIn)
			{
                if(this._usage_Input_sProgramRequiresNWConnection == WebParamUsageType.DynamicParam)
                    reasonsList.Add(new InvalidReason(this, @"'sProgramRequiresNWConnection' must be filled in", "sProgramRequiresNWConnection"));
                else if(this._usage_Input_sProgramRequiresNWConnection == WebParamUsageType.Mandatory)
					reasonsList.Add(new InvalidReason(this, @"'sProgramRequiresNWConnection' is empty", BreakLevel.HardBreak, "sProgramRequiresNWConnection"));
			}
			isFilledIn=this._sMinimumSpeedOptions.IsFilledIn();
			if (!isFilledIn)
			{
                if(this._usage_Input_sMinimumSpeedOptions == WebParamUsageType.DynamicParam)
                    reasonsList.Add(new InvalidReason(this, @"'sMinimumSpeedOptions' must be filled in", "sMinimumSpeedOptions"));
                else if(this._usage_Input_sMinimumSpeedOptions == WebParamUsageType.Mandatory)
					reasonsList.Add(new InvalidReason(this, @"'sMinimumSpeedOptions' is empty", BreakLevel.HardBreak, "sMinimumSpeedOptions"));
			}
			// This is true when the override is off, whatever Url holds. When the override is on,
			// it is true only if Url is filled in.
			isFilledIn = (!this.overrideDefaultUrl || this._Url.IsFilledIn());
			if (!isFilledIn)
			    reasonsList.Add(new InvalidReason(this, @"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.HardBreak, "Url"));
			return reasonsList.GetInvalidReasons();
		}

		#endregion	

        #region Implementation of IStorable

        // Writes the base state first, then each field under a fixed key. ReadFromStream looks up
        // these exact strings, so renaming a key stops saved components from reloading that field.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);

			stream.AddValue("_usage_Input_sProgramGuid", this._usage_Input_sProgramGuid);
			stream.AddValue("_sProgramGuid", this._sProgramGuid);

			stream.AddValue("_usage_Input_sProgramRequiresNWConnection", this._usage_Input_sProgramRequiresNWConnection);
			stream.AddValue("_sProgramRequiresNWConnection", this._sProgramRequiresNWConnection);

			stream.AddValue("_usage_Input_sMinimumSpeedOptions", this._usage_Input_sMinimumSpeedOptions);
			stream.AddValue("_sMinimumSpeedOptions", this._sMinimumSpeedOptions);
        }

        // Restores the base state, then the fields. Most keys are read only if present, so a
        // stream that lacks one keeps the field's initializer default. For example, a missing
        // usage key keeps Mandatory.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
				if (stream.ContainsValue("_Url"))
					this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
				if (stream.ContainsValue("overrideDefaultUrl"))
					this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Unlike most fields, _Timeout and _Result are read without a ContainsValue check.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (String)stream.GetValue("_Result", typeof(String));

			if (stream.ContainsValue("_usage_Input_sProgramGuid"))
			{
				this._usage_Input_sProgramGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sProgramGuid"))
			{
				this._sProgramGuid = (VariableOrValueDataType)stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType));
			}

			if (stream.ContainsValue("_usage_Input_sProgramRequiresNWConnection"))
			{
				this._usage_Input_sProgramRequiresNWConnection = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramRequiresNWConnection", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sProgramRequiresNWConnection"))
			{
				this._sProgramRequiresNWConnection = (VariableOrValueDataType)stream.GetValue("_sProgramRequiresNWConnection", typeof(VariableOrValueDataType));
			}

			if (stream.ContainsValue("_usage_Input_sMinimumSpeedOptions"))
			{
				this._usage_Input_sMinimumSpeedOptions = (WebParamUsageType)stream.GetValue("_usage_Input_sMinimumSpeedOptions", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sMinimumSpeedOptions"))
			{
				this._sMinimumSpeedOptions = (VariableOrValueDataType)stream.GetValue("_sMinimumSpeedOptions", typeof(VariableOrValueDataType));
			}

        }

        #endregion

        #region Implementation of ISinglePathDataAdded

        // Declares the single boolean output that Run writes. When Result is null or empty, it
        // returns an empty array and declares nothing.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();

            if (Result != null && Result != "")
            {
                list.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
            }

            return list.ToArray();
        }
        #endregion

        #region Implementation of ISinglePathComponent
        // Resolves the three inputs, the server name, the URL and the timeout from the workflow
        // data, then obtains credentials and builds the service client. It calls the web method
        // and stores the boolean at data[Result]. Any exception is logged and rethrown.
        public override void Run(IData data)
        {
            try
            {
                Object value;
                String sProgramGuid;
				String sProgramRequiresNWConnection;
				String sMinimumSpeedOptions;
				String nsName;
                String url;
                Int32 timeout;
                ProxySecurityToken credential;
                SWDSolnProgramManagementLibService service;
                bool result;

                // A null source used to overwrite parameters whose usage mode is Ignored.
                value=null;
				//read the WebParam from the Data
				sProgramGuid = (String)this.sProgramGuid.GetValue(data);
				if (Usage_Input_sProgramGuid == WebParamUsageType.Ignored)
				{
					// Ignore the WebParam
					if (typeof(String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					// String is a reference type, so the IsValueType check does not throw, and an
					// ignored parameter is sent to the service as null.
					sProgramGuid = (String)value;
				}
				else
				{
					// In this branch the value is only logged; nothing here checks for null or
					// empty before the call.
					if (IsDebugEnabled)
					{
						if (sProgramGuid!=null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}",
								"sProgramGuid", typeof(String), sProgramGuid));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL",
								"sProgramGuid", typeof(String)));
					}
				}
				sProgramRequiresNWConnection = (String)this.sProgramRequiresNWConnection.GetValue(data);
				if (Usage_Input_sProgramRequiresNWConnection == WebParamUsageType.Ignored)
				{
					// Ignore the WebParam
					if (typeof(String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					sProgramRequiresNWConnection = (String)value;
				}
				else
				{
					if (IsDebugEnabled)
					{
						if (sProgramRequiresNWConnection!=null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}",
								"sProgramRequiresNWConnection", typeof(String), sProgramRequiresNWConnection));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL",
								"sProgramRequiresNWConnection", typeof(String)));
					}
				}
				sMinimumSpeedOptions = (String)this.sMinimumSpeedOptions.GetValue(data);
				if (Usage_Input_sMinimumSpeedOptions == WebParamUsageType.Ignored)
				{
					// Ignore the WebParam
					if (typeof(String).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					sMinimumSpeedOptions = (String)value;
				}
				else
				{
					if (IsDebugEnabled)
					{
						if (sMinimumSpeedOptions!=null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}",
								"sMinimumSpeedOptions", typeof(String), sMinimumSpeedOptions));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL",
								"sMinimumSpeedOptions", typeof(String)));
					}
				}

                // NotificationServerName comes from the base class. Its value is used only when
                // the default URL is not overridden.
                nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                    LogDebug(data, "nsName = " + nsName);

                // Resolved every time, because the non-override path also passes it to the service
                // URL helper.
                url = (String)Url.GetValue(data);
                if (IsDebugEnabled)
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                if (IsDebugEnabled)
                    LogDebug(data, "Url = " + url);

				// The cast requires the resolved value to be an Int32. The property's VariableType
				// attribute restricts the variable to that type.
				timeout = (Int32)Timeout.GetValue(data);
                if (IsDebugEnabled)
                    LogDebug(data, "Timeout = " + timeout.ToString());

                // Get the Security Token
                credential = GetSecurityToken(data);

                //if credential is null, throw Exception
                if (credential == null)
                {
                    // This check runs before the service client is built, so without a token no
                    // request is made.
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                //Create the service and attach the credentials
                service = new SWDSolnProgramManagementLibService();
	            // Authentication is attached before the URL and the timeout are set.
	            credential.SetAuthentication(service);
                if(overrideDefaultUrl)
                	service.Url = url;
                else
                    service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);
                service.Timeout = timeout;
                if (IsDebugEnabled)
                    LogDebug(data, "Actual Url = " + service.Url);

                // Call dynamic method SetProgramNetworkOptions
                result = service.SetProgramNetworkOptions(
					sProgramGuid,
	sProgramRequiresNWConnection,
	sMinimumSpeedOptions
				);

				// Write the result to the Data
				data[Result] = result;
				
				// The debug log also reports the endpoint actually used, so a URL resolved by the
				// helper can be compared with the configured one.
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}

            }
            catch (Exception ex)
            {
                if (IsErrorEnabled)
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                // The bare throw rethrows the same exception with its original stack trace after
                // the message is logged.
                throw;
            }
        }
        #endregion
    }
    #endregion
}
