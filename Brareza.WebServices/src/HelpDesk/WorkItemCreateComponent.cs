/*
 * Defines a workflow component that calls the help desk web service's WorkItemCreate method and
 * stores the returned Int64 on the data bus. Each of the four web-service inputs is paired with a
 * WebParamUsageType. RunValidation uses that usage to decide whether an unfilled input is an
 * error, and Run uses it to decide whether the value is passed on or replaced by null.
 * WriteToStream and ReadFromStream persist the same fields under matching keys. GetAddedData
 * declares the Result variable so later components in the process can see it. At run time Run
 * resolves every input from the data bus, requires a security token, builds the proxy, chooses its
 * Url and timeout, makes the call and writes the result.
 */
using System;
using System.ComponentModel;
using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using LogicBase.Core.PropertySheets;
using Brareza.WebServices.HelpDesk;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.HelpDesk
{

	/// <summary>
	/// Wrapper class for Brareza.WebServices.HelpDesk.WorkItemCreateComponent web component.
	/// </summary>
	[Serializable] 
    [ComponentCategory("Brareza.Web Services.HelpDesk")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))] 
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    public class WorkItemCreateComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded, IStorable, IValidWithNofication
    {
        /// <summary>
        /// Field initializers run before this body, so _Url already exists when its DefaultValue is
        /// set. The default is applied only inside the designer; at run time the Url starts as an
        /// empty VariableOrValueDataType.
        /// </summary>
        public WorkItemCreateComponent()
        {
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://192.168.20.239/aexhd/webService.asmx"; //default for helpdesk web service proxy
            }
        }

	    /// <summary>
	    /// Timeout handed to the proxy in Run, where the resolved value is unboxed with an (int)
	    /// cast, so it must resolve to an Int32 or Run throws InvalidCastException. The proxy's
	    /// Timeout is in milliseconds, so the default 10000 means ten seconds.
	    /// </summary>
	    [Category("Others"), VariableOrValueNotEmptyRule, VariableType(typeof(Int32))]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                _Timeout = value;
                // Every setter in this class except OverrideDefaultUrl's calls IsValid after
                // storing the value, so designer validation messages refresh as soon as a property
                // changes.
                IsValid();
            }
        }
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
        
        

	#region workitemData properties
        /// <summary>
        /// Starts as Empty, so a new component with no workitemData shows a NoRun reason from
        /// RunValidation until the user fills it in or picks another usage.
        /// </summary>
        private WebParamUsageType _usage_Input_workitemData = WebParamUsageType.Empty;

        [DisplayName("workitemData")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_workitemData
        {
            get { return _usage_Input_workitemData; }
            set
            {
                _usage_Input_workitemData = value;
                IsValid();
            }
        }

        /// <summary>
        /// Builds an array of NameValue items; Run casts the resolved value to NameValue[] before
        /// passing it as the first argument of WorkItemCreate.
        /// </summary>
        private ArrayBuilderDataType _workitemData = new ArrayBuilderDataType(typeof(Brareza.WebServices.HelpDesk.NameValue));

        /// <summary>
        /// The value editor is hidden when usage is Ignored, which matches Run: in that case the
        /// built value is discarded and null is sent instead.
        /// </summary>
        [HideIfValueIs("Usage_Input_workitemData", WebParamUsageType.Ignored)]
        [CategoryAttribute("inputs")] 
		[VariableType(typeof(NameValue), ConsiderAsArray=true)]
        public ArrayBuilderDataType workitemData
        {
            get { return _workitemData; }
            set { _workitemData = value; IsValid(); }
        }
	#endregion
	#region notifyRuleIDs properties
        /// <summary>
        /// Default Empty, so an unfilled notifyRuleIDs produces a NoRun reason in RunValidation.
        /// </summary>
        private WebParamUsageType _usage_Input_notifyRuleIDs = WebParamUsageType.Empty;

        [DisplayName("notifyRuleIDs")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_notifyRuleIDs
        {
            get { return _usage_Input_notifyRuleIDs; }
            set
            {
                _usage_Input_notifyRuleIDs = value;
                IsValid();
            }
        }

        /// <summary>
        /// Resolved at run time and cast to string; it becomes the second argument of
        /// WorkItemCreate.
        /// </summary>
        private VariableOrValueDataType _notifyRuleIDs = new VariableOrValueDataType(typeof(System.String));

        [HideIfValueIs("Usage_Input_notifyRuleIDs", WebParamUsageType.Ignored)]
        [CategoryAttribute("inputs")]
        [VariableType(typeof(string))]
        public VariableOrValueDataType notifyRuleIDs
        {
            get { return _notifyRuleIDs; }
            set { _notifyRuleIDs = value; IsValid(); }
        }
	#endregion
	#region attachments properties
        /// <summary>
        /// Default Empty, with the same validation effect as the other usage fields when
        /// attachments is left unfilled.
        /// </summary>
        private WebParamUsageType _usage_Input_attachments = WebParamUsageType.Empty;

        [DisplayName("attachments")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_attachments
        {
            get { return _usage_Input_attachments; }
            set
            {
                _usage_Input_attachments = value;
                IsValid();
            }
        }

        /// <summary>
        /// Array builder for Attachment items; Run casts its value to Attachment[] for the third
        /// argument of WorkItemCreate.
        /// </summary>
        private ArrayBuilderDataType _attachments = new ArrayBuilderDataType(typeof(Brareza.WebServices.HelpDesk.Attachment));

        [HideIfValueIs("Usage_Input_attachments", WebParamUsageType.Ignored)]
        [CategoryAttribute("inputs")] 
		[VariableType(typeof(Attachment), ConsiderAsArray=true)]
        public ArrayBuilderDataType attachments
        {
            get { return _attachments; }
            set { _attachments = value; IsValid(); }
        }
	#endregion
	#region auxdata properties
        /// <summary>
        /// Default Empty, so an unfilled auxdata is reported with BreakLevel.NoRun.
        /// </summary>
        private WebParamUsageType _usage_Input_auxdata = WebParamUsageType.Empty;

        [DisplayName("auxdata")]
        [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_auxdata
        {
            get { return _usage_Input_auxdata; }
            set
            {
                _usage_Input_auxdata = value;
                IsValid();
            }
        }

        /// <summary>
        /// String input resolved from the data bus and passed as the last argument of
        /// WorkItemCreate.
        /// </summary>
        private VariableOrValueDataType _auxdata = new VariableOrValueDataType(typeof(System.String));

        [HideIfValueIs("Usage_Input_auxdata", WebParamUsageType.Ignored)]
        [CategoryAttribute("inputs")]
        [VariableType(typeof(string))]
        public VariableOrValueDataType auxdata
        {
            get { return _auxdata; }
            set { _auxdata = value; IsValid(); }
        }
	#endregion

        /// <summary>
        /// When false, Run passes Url together with the Notification Server name to
        /// ASDKServiceHelper.GetServiceUrl; when true, Url is used as the proxy address unchanged.
        /// </summary>
        private bool overrideDefaultUrl = false;
        [Category("relative url"), PropertyIndex(0)]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set
            {
                overrideDefaultUrl = value;
            }
        }

        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Hidden in the designer while OverrideDefaultUrl is false. Run still reads it in that
        /// case and hands it to GetServiceUrl.
        /// </summary>
        [Category("relative url"), PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string))]
        
        public VariableOrValueDataType Url
        {
            get
            {
                return _Url;
            }
            set
            {
                _Url = value;
                IsValid();
            }
        }


        /// <summary>
        /// Feeds the nullability flag of the DataDefinition that GetAddedData builds for Result.
        /// </summary>
        private bool _canReturnNull = false;
        /// <summary>
        /// Whether the Result can be null
        /// </summary>
        [Category("outputs"), PropertyIndex(0)]
        public bool CanReturnNull {
            get { return _canReturnNull; }
            set {
                _canReturnNull = value;
                IsValid();
            }
        }
        /// <summary>
        /// Name of the data bus variable that receives the Int64 returned by WorkItemCreate.
        /// GetAddedData declares it under this name and Run writes it there.
        /// </summary>
        private string _Result = "WorkItemCreateComponentResult";

	/// <summary>
	/// Field where the method return value will be stored.
	/// </summary>
	[
		Category("outputs"), 
		Editor(typeof (LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof (System.Drawing.Design.UITypeEditor)),
		VariableType(typeof(System.Int64), false, true), 
		LogicBase.Framework.StringNotEmptyRule
	] 
	public string Result 
	{ 
		get { return _Result; } 
		set 
		{ 
			_Result = value; 
			IsValid();
		} 
	}


        /// <summary>
        /// Override of the component's RunValidation method
        /// </summary> 
        /// <returns>Reasons why component is not valid</returns>
        protected override InvalidReason[] RunValidation()
        {
            // Each of the four inputs is checked the same way. A filled-in value passes whatever
            // its usage. An unfilled one adds a reason with the constructor's default level when
            // usage is Required, and one with BreakLevel.NoRun when usage is Empty. Ignored adds
            // nothing. For example, an unfilled auxdata with usage Required yields "'auxdata' must
            // be filled in".
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            bool isFilledIn;


            isFilledIn = _workitemData.IsFilledIn();

            if (!isFilledIn)
            {
                if (_usage_Input_workitemData == WebParamUsageType.Required)
                    invalidReasons.Add(new InvalidReason(this, "'workitemData' must be filled in", new string[] { "workitemData" }));
                else if (_usage_Input_workitemData == WebParamUsageType.Empty)
                    invalidReasons.Add(new InvalidReason(this, "'workitemData' is empty", BreakLevel.NoRun, new string[] { "workitemData" }));
            }

            isFilledIn = _notifyRuleIDs.IsFilledIn();

            if (!isFilledIn)
            {
                if (_usage_Input_notifyRuleIDs == WebParamUsageType.Required)
                    invalidReasons.Add(new InvalidReason(this, "'notifyRuleIDs' must be filled in", new string[] { "notifyRuleIDs" }));
                else if (_usage_Input_notifyRuleIDs == WebParamUsageType.Empty)
                    invalidReasons.Add(new InvalidReason(this, "'notifyRuleIDs' is empty", BreakLevel.NoRun, new string[] { "notifyRuleIDs" }));
            }

            isFilledIn = _attachments.IsFilledIn();

            if (!isFilledIn)
            {
                if (_usage_Input_attachments == WebParamUsageType.Required)
                    invalidReasons.Add(new InvalidReason(this, "'attachments' must be filled in", new string[] { "attachments" }));
                else if (_usage_Input_attachments == WebParamUsageType.Empty)
                    invalidReasons.Add(new InvalidReason(this, "'attachments' is empty", BreakLevel.NoRun, new string[] { "attachments" }));
            }

            isFilledIn = _auxdata.IsFilledIn();

            if (!isFilledIn)
            {
                if (_usage_Input_auxdata == WebParamUsageType.Required)
                    invalidReasons.Add(new InvalidReason(this, "'auxdata' must be filled in", new string[] { "auxdata" }));
                else if (_usage_Input_auxdata == WebParamUsageType.Empty)
                    invalidReasons.Add(new InvalidReason(this, "'auxdata' is empty", BreakLevel.NoRun, new string[] { "auxdata" }));
            }

            // Short-circuit: when OverrideDefaultUrl is false the Url is not checked at all. When
            // it is true, an unfilled Url adds a NoRun reason.
            isFilledIn = !overrideDefaultUrl || _Url.IsFilledIn();

            if (!isFilledIn)
            {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, new string[] { "Url" }));
            }

            // Returns the collected reasons; none are added when every check passes.
            return invalidReasons.GetInvalidReasons();
        }


        /// <summary>
        /// This method writes serializable properties to a stream as part of composite serialization of the component.
        /// </summary>
        /// <param name="stream">The ObjectWriteStream the serializer passes to the component for writing its state.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base class writes its own state first, and ReadFromStream likewise reads the
            // base before this class's keys.
            base.WriteToStream(stream);
        
            // Each key must match the string used in ReadFromStream; renaming one on either side
            // would leave that field at its initializer default after loading.
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
			// The usage enums are stored as boxed objects and cast back to WebParamUsageType when
			// read.
			stream.AddValue("_usage_Input_workitemData", (object)_usage_Input_workitemData);
			stream.AddValue("_workitemData", _workitemData);
			stream.AddValue("_usage_Input_notifyRuleIDs", (object)_usage_Input_notifyRuleIDs);
			stream.AddValue("_notifyRuleIDs", _notifyRuleIDs);
			stream.AddValue("_usage_Input_attachments", (object)_usage_Input_attachments);
			stream.AddValue("_attachments", _attachments);
			stream.AddValue("_usage_Input_auxdata", (object)_usage_Input_auxdata);
			stream.AddValue("_auxdata", _auxdata);        }

        /// <summary>
        /// This method reads serializable properties to a stream as part of composite serialization of the component.
        /// </summary>
        /// <param name="stream">ObjectReadWriteStream the serializer passes to the component for reading its state.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            
            base.ReadFromStream(stream);
            // Most keys are read only when present, so a stream without them leaves the field
            // initializers in place, such as usage Empty, an empty Url and OverrideDefaultUrl
            // false.
            if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

			// _Timeout and _Result are read without a ContainsValue check, so the stream is
			// expected to hold both keys.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_workitemData"))
			{
				_usage_Input_workitemData = (WebParamUsageType)stream.GetValue("_usage_Input_workitemData", typeof(WebParamUsageType));
			} 

			if (stream.ContainsValue("_workitemData"))
			{
				_workitemData = (ArrayBuilderDataType)stream.GetValue("_workitemData", typeof(ArrayBuilderDataType));
			} 

			if (stream.ContainsValue("_usage_Input_notifyRuleIDs"))
			{
				_usage_Input_notifyRuleIDs = (WebParamUsageType)stream.GetValue("_usage_Input_notifyRuleIDs", typeof(WebParamUsageType));
			} 

			if (stream.ContainsValue("_notifyRuleIDs"))
			{
				_notifyRuleIDs = (VariableOrValueDataType)stream.GetValue("_notifyRuleIDs", typeof(VariableOrValueDataType));
			} 

			if (stream.ContainsValue("_usage_Input_attachments"))
			{
				_usage_Input_attachments = (WebParamUsageType)stream.GetValue("_usage_Input_attachments", typeof(WebParamUsageType));
			} 

			if (stream.ContainsValue("_attachments"))
			{
				_attachments = (ArrayBuilderDataType)stream.GetValue("_attachments", typeof(ArrayBuilderDataType));
			} 

			if (stream.ContainsValue("_usage_Input_auxdata"))
			{
				_usage_Input_auxdata = (WebParamUsageType)stream.GetValue("_usage_Input_auxdata", typeof(WebParamUsageType));
			} 

			if (stream.ContainsValue("_auxdata"))
			{
				_auxdata = (VariableOrValueDataType)stream.GetValue("_auxdata", typeof(VariableOrValueDataType));
			} 

        }

        #region ISinglePathDataAdded Members

        /// <summary>
        /// Declares one Int64 variable named by Result, whose nullability follows CanReturnNull.
        /// When Result is null or empty, the returned array is empty and nothing is added to the
        /// data bus definition.
        /// </summary>
        public LogicBase.Core.Data.DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition> list = new System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition>();

            if (Result != null && Result != "")
            {
                list.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(System.Int64), false, this.CanReturnNull));
            }

            return list.ToArray();
        }

        #endregion

        /// <summary>
        /// This method is called at run time indirectly by the Run() method in the base class as
        /// part of the generated component code.
        /// </summary>
        /// <param name="data">A reference to the data bus that the component should look in to find its parameter values
        /// and place its results.</param>
        public override void Run(LogicBase.Core.Data.IData data)
        {
            // Any exception in the body is logged when error logging is enabled and then rethrown
            // by the catch below.
            try
            {
                // Typed null assigned to each input whose usage is Ignored.
                object nullValue = null; //to check when Usage is WebParamUsageType.Ignored
            
				Brareza.WebServices.HelpDesk.NameValue[] _workitemData;
				// The value is resolved from the data bus before the usage is checked; when usage
				// is Ignored the Ignored branch overwrites it with null.
				_workitemData = (Brareza.WebServices.HelpDesk.NameValue[])workitemData.GetValue(data);
				if (this.Usage_Input_workitemData != WebParamUsageType.Ignored)
				{
					if (base.IsDebugEnabled)
					{
						if (_workitemData != null)
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "workitemData", typeof(Brareza.WebServices.HelpDesk.NameValue[]), _workitemData));
						else
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "workitemData", typeof(Brareza.WebServices.HelpDesk.NameValue[])));
					}

				}
				else
				{
					// Arrays and strings are reference types, so this check does not throw for any
					// of the four inputs here, and null is an acceptable argument for each of
					// them.
					if (typeof(Brareza.WebServices.HelpDesk.NameValue[]).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");

					_workitemData = (Brareza.WebServices.HelpDesk.NameValue[])nullValue;
				}


				string _notifyRuleIDs;
				// Cast to string; a value of another type on the data bus makes this throw
				// InvalidCastException, which the catch logs and rethrows.
				_notifyRuleIDs = (string)notifyRuleIDs.GetValue(data);
				if (this.Usage_Input_notifyRuleIDs != WebParamUsageType.Ignored)
				{
					if (base.IsDebugEnabled)
					{
						if (_notifyRuleIDs != null)
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "notifyRuleIDs", typeof(string), _notifyRuleIDs));
						else
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "notifyRuleIDs", typeof(string)));
					}

				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");

					_notifyRuleIDs = (string)nullValue;
				}


				Brareza.WebServices.HelpDesk.Attachment[] _attachments;
				// Same pattern as workitemData: resolved first, logged in debug mode, replaced by
				// null when usage is Ignored.
				_attachments = (Brareza.WebServices.HelpDesk.Attachment[])attachments.GetValue(data);
				if (this.Usage_Input_attachments != WebParamUsageType.Ignored)
				{
					if (base.IsDebugEnabled)
					{
						if (_attachments != null)
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "attachments", typeof(Brareza.WebServices.HelpDesk.Attachment[]), _attachments));
						else
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "attachments", typeof(Brareza.WebServices.HelpDesk.Attachment[])));
					}

				}
				else
				{
					if (typeof(Brareza.WebServices.HelpDesk.Attachment[]).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");

					_attachments = (Brareza.WebServices.HelpDesk.Attachment[])nullValue;
				}


				string _auxdata;
				// Last input, handled exactly like notifyRuleIDs.
				_auxdata = (string)auxdata.GetValue(data);
				if (this.Usage_Input_auxdata != WebParamUsageType.Ignored)
				{
					if (base.IsDebugEnabled)
					{
						if (_auxdata != null)
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "auxdata", typeof(string), _auxdata));
						else
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "auxdata", typeof(string)));
					}

				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");

					_auxdata = (string)nullValue;
				}

                // The "as" cast yields null rather than throwing if the server name does not
                // resolve to a string; that null is then passed to GetServiceUrl when the Url is
                // not overridden.
                string nsName = (this.NotificationServerName.GetValue(data)) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nsName); 
                }
                // Read whatever OverrideDefaultUrl is set to, because both branches below use it,
                // either directly or as input to GetServiceUrl.
                string ssUrl = (string)Url.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Url = " + ssUrl);
                }
                // Unboxing requires the resolved value to be exactly an Int32.
                int timeout = (int)Timeout.GetValue(data);

                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Timeout = " + timeout);
                }

                // The token supplies the credentials applied to the proxy; without one the call
                // cannot be made, so Run stops with an exception here.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);

                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                //create web service proxy instance
                Brareza.WebServices.HelpDesk.WebService webService =
                    new Brareza.WebServices.HelpDesk.WebService();

                // The proxy is cast to WebClientProtocol so the token can set its authentication
                // before the Url and Timeout are assigned.
                securityToken.SetAuthentication((System.Web.Services.Protocols.WebClientProtocol)webService);

                if (overrideDefaultUrl)
                {
                    // Override mode: the resolved Url string becomes the endpoint as it is.
                    webService.Url = ssUrl;
                }
                else
                {
                    // Default mode: the endpoint is derived by the helper from the Url value and
                    // the Notification Server name.
                    webService.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(ssUrl, nsName);
                }

                // Applied to the proxy before the call, so a slow response fails after the
                // configured number of milliseconds.
                webService.Timeout = timeout;

                if (base.IsDebugEnabled)
                {
                    // Logs the endpoint actually used, which differs from the configured Url when
                    // GetServiceUrl builds it.
                    base.LogDebug(data, "Actual Url = " + webService.Url);
                }
				 
				
				
				long returnValue = 0;
				 
                // The switch on the constant 0 always takes its only case, so WorkItemCreate is
                // called exactly once, with the four inputs in the order the proxy method expects.
                switch(0)
                {
					case 0:
						returnValue = webService.WorkItemCreate(_workitemData, _notifyRuleIDs, _attachments, _auxdata);
						break;
                }

				// Stores the Int64 result under the variable name declared by GetAddedData.
				data[Result] = returnValue;
 				 
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the full exception travels on with the rethrow.
                if (base.IsErrorEnabled)
                {
                    base.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // A bare throw keeps the original stack trace, so the process sees the exception
                // that the proxy or the checks above raised.
                throw;
            }
        }
    }
}
