/*
 * Lets a workflow call the help desk ContactUpdate web method with a contact number, a version and
 * an array of name/value pairs, then stores the long it returns in a process variable. Each input
 * is held as a fixed value or a variable. Each also has a usage flag that decides whether an empty
 * input is an error, a softer warning or skipped. RunValidation checks those pairs, and
 * WriteToStream and ReadFromStream persist them under matching keys. GetAddedData declares the
 * output variable that Run fills after resolving inputs, endpoint, timeout and credentials from
 * the process data and making a single call.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default.Security;
using LogicBase.Brareza.ASDKGenerator;
using System.Web.Services;

namespace Brareza.WebServices.HelpDesk
{
	/// <summary>
	/// Component ContactUpdateComponent inherits from BaseBrarezaSinglePathWSComponent.
	/// The component contains:
	///	 - OverrideDefaultUrl
	///		- When OverrideDefaultUrl is false, the service url is resolved from the Notification Server.
	///		- When OverrideDefaultUrl is true, Url is used.
	///	 - Timeout
	///		- int
	///		- how long to wait for response (in miliseconds) (Web service call)
	///            Default value is 10000.
	///	 - Input params - input web service parameters
	///      NOTE - ignored params :
	///         A web service parameter of a value type cannot be ignored;
	///         otherwise, an exception occurs at the component's runtime.
	///		 - contactNumber , type : long
	///			(Contact Number.)
	///
	///		 - contactVersion , type : int
	///
	///		 - contactData , type : NameValue
	///
	///	 - Output params - output web service parameters
	///      - ContactUpdateComponentResult , type : long
	/// </summary>
	[Serializable]
	[ComponentImage( "BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Web Services.HelpDesk")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	public class ContactUpdateComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded, IOrchestrationComponent
	{
		/// <summary>
		/// When true, Run sends the call to the resolved Url value as it is; when false, Url and
		/// the Notification Server name are passed to ASDKServiceHelper.GetServiceUrl to build the
		/// endpoint.
		/// </summary>
		private bool				overrideDefaultUrl = false;

		/// <summary>
		/// Defaults to 10000, is resolved from the process data on each run, and is then assigned
		/// to the service client's Timeout.
		/// </summary>
		private VariableOrValueDataType	_Timeout =  new VariableOrValueDataType(typeof(int), 10000);
		[Category("Others")]
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(int))]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			// The setters here call IsValid(true) so the designer's validation reflects a change
			// at once; the OverrideDefaultUrl setter is the one that does not.
			set { _Timeout = value; this.IsValid(true); }
		}

		/// <summary>
		/// The usage flag drives both validation and Run: Required and Optional inputs are sent,
		/// while Ignore hides the input in the designer and makes Run throw for value-type
		/// parameters such as this long.
		/// </summary>
		private WebParamUsageType				_usage_Input_contactNumber = WebParamUsageType.Optional;
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[DisplayName("contactNumber")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_contactNumber
		{
			get { return _usage_Input_contactNumber; }
			set { _usage_Input_contactNumber = value; this.IsValid(true); }
		}

		/// <summary>
		/// Run resolves this and unboxes it to long, so at run time it has to yield a long value.
		/// </summary>
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType	_contactNumber = new VariableOrValueDataType(typeof(long));
		[Category("inputs")]
		[VariableType(typeof(long))]
		[HideIfValueIs("Usage_Input_contactNumber", WebParamUsageType.Ignore)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType contactNumber
		{
			get { return _contactNumber; }
			set { _contactNumber = value; this.IsValid(true); }
		}

		/// <summary>
		/// Like contactNumber, this is an int and so cannot be set to Ignore without Run throwing.
		/// </summary>
		private WebParamUsageType				_usage_Input_contactVersion = WebParamUsageType.Optional;
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[DisplayName("contactVersion")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_contactVersion
		{
			get { return _usage_Input_contactVersion; }
			set { _usage_Input_contactVersion = value; this.IsValid(true); }
		}

		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType	_contactVersion = new VariableOrValueDataType(typeof(int));
		[Category("inputs")]
		[VariableType(typeof(int))]
		[HideIfValueIs("Usage_Input_contactVersion", WebParamUsageType.Ignore)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType contactVersion
		{
			get { return _contactVersion; }
			set { _contactVersion = value; this.IsValid(true); }
		}

		private WebParamUsageType				_usage_Input_contactData = WebParamUsageType.Optional;
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[DisplayName("contactData")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_contactData
		{
			get { return _usage_Input_contactData; }
			set { _usage_Input_contactData = value; this.IsValid(true); }
		}

		/// <summary>
		/// Builds the NameValue array sent as contactData; unlike the two value inputs, Run accepts
		/// a null array here and logs it as NULL.
		/// </summary>
		private LogicBase.Core.Data.DataTypes.ArrayBuilderDataType	_contactData = new ArrayBuilderDataType(typeof(NameValue));
		[Category("inputs")]
		[VariableType(typeof(NameValue), true)]
		[HideIfValueIs("Usage_Input_contactData", WebParamUsageType.Ignore)]
		public LogicBase.Core.Data.DataTypes.ArrayBuilderDataType contactData
		{
			get { return _contactData; }
			set { _contactData = value; this.IsValid(true); }
		}

		[Category("relative url")]
		[DefaultValue(false)]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			// Unlike the other setters this one does not call IsValid(true); the Url requirement
			// it implies is checked when RunValidation next runs.
			set { overrideDefaultUrl = value; }

		}

		/// <summary>
		/// Holds the full endpoint when the override is on, or the value handed to GetServiceUrl
		/// together with the server name when it is off; RunValidation requires it only in the
		/// first case.
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(string))]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; this.IsValid(true); }

		}

		/// <summary>
		/// Forwarded to the DataDefinition that GetAddedData declares for the output variable.
		/// </summary>
		private bool _canReturnNull = false;
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; this.IsValid(true); }

		}

		/// <summary>
		/// Name of the process variable that receives the long returned by ContactUpdate;
		/// GetAddedData declares it and Run writes to it, so both see the same name.
		/// </summary>
		private string			_Result = "ContactUpdateComponentResult";
		[Category("outputs")]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(long), false, true)]
		[StringNotEmptyRule()]
		public string Result
		{
			get { return this._Result; }
			set { this._Result = value; this.IsValid(true); }
		}

		public ContactUpdateComponent()
		{
			// Only a designer-side instance gets this default Url; at run time the field holds
			// whatever ReadFromStream restored.
			if( DesignMode.IsInDesignMode )
			{
				this.Url.DefaultValue = "http://helpdesk.example/aexhd/webService.asmx";
			}
		}

		/// <summary>
		/// Checks each input against its usage flag: an empty Required input yields a reason at the
		/// default break level, an empty Optional input yields a BreakLevel.Reset reason, and
		/// Ignore yields nothing. For example, contactVersion left empty with usage Optional adds
		/// "'contactVersion' is empty" at BreakLevel.Reset. The Url check applies only while
		/// OverrideDefaultUrl is true.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			var invalidReasons = new InvalidReasonsList(); 
			bool filled;

			filled = this._contactNumber.IsFilledIn();
			if (!filled)
			{
				if (this._usage_Input_contactNumber == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, "'contactNumber' must be filled in", new string[]{"contactNumber"}));
				else if (this._usage_Input_contactNumber == WebParamUsageType.Optional)
					invalidReasons.Add(new InvalidReason(this, "'contactNumber' is empty", BreakLevel.Reset, new string[]{"contactNumber"}));
			}

			filled = this._contactVersion.IsFilledIn();
			if (!filled)
			{
				if (this._usage_Input_contactVersion == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, "'contactVersion' must be filled in", new string[]{"contactVersion"}));
				else if (this._usage_Input_contactVersion == WebParamUsageType.Optional)
					invalidReasons.Add(new InvalidReason(this, "'contactVersion' is empty", BreakLevel.Reset, new string[]{"contactVersion"}));
			}

			filled = this._contactData.IsFilledIn();
			if (!filled)
			{
				if (this._usage_Input_contactData == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, "'contactData' must be filled in", new string[]{"contactData"}));
				else if (this._usage_Input_contactData == WebParamUsageType.Optional)
					invalidReasons.Add(new InvalidReason(this, "'contactData' is empty", BreakLevel.Reset, new string[]{"contactData"}));
			}

			if ((overrideDefaultUrl && (!this._Url.IsFilledIn())))
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Reset, new string[]{"Url"}));
			}
			return invalidReasons.GetInvalidReasons();
		}

		/// <summary>
		/// Keys written here must match those ReadFromStream looks up; renaming one on either side
		/// stops saved components from loading that value.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url",this._Url );
			stream.AddValue("overrideDefaultUrl",overrideDefaultUrl);

			stream.AddValue("_Timeout", this._Timeout);

			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", _Result);

			stream.AddValue("_usage_Input_contactNumber", _usage_Input_contactNumber);
			stream.AddValue("_contactNumber", _contactNumber);
			stream.AddValue("_usage_Input_contactVersion", _usage_Input_contactVersion);
			stream.AddValue("_contactVersion", _contactVersion);
			stream.AddValue("_usage_Input_contactData", _usage_Input_contactData);
			stream.AddValue("_contactData", _contactData);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Most keys are read only if present, so streams saved without them keep the field
			// defaults; _Timeout and _Result are read without that check and must be in the
			// stream.
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
				this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

			this._Timeout =  (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) 
				this._canReturnNull = stream.GetBoolean("_canReturnNull");			
			this._Result = (string)stream.GetValue("_Result", typeof(string));

			if (stream.ContainsValue("_usage_Input_contactNumber"))
			{
				this._usage_Input_contactNumber = (WebParamUsageType)stream.GetValue("_usage_Input_contactNumber", typeof(WebParamUsageType));
				
			}
			if (stream.ContainsValue("_contactNumber"))
			{
				this._contactNumber = (VariableOrValueDataType)stream.GetValue("_contactNumber", typeof(VariableOrValueDataType));
				
			}
			if (stream.ContainsValue("_usage_Input_contactVersion"))
			{
				this._usage_Input_contactVersion = (WebParamUsageType)stream.GetValue("_usage_Input_contactVersion", typeof(WebParamUsageType));
				
			}
			if (stream.ContainsValue("_contactVersion"))
			{
				this._contactVersion = (VariableOrValueDataType)stream.GetValue("_contactVersion", typeof(VariableOrValueDataType));
				
			}
			if (stream.ContainsValue("_usage_Input_contactData"))
			{
				this._usage_Input_contactData = (WebParamUsageType)stream.GetValue("_usage_Input_contactData", typeof(WebParamUsageType));
				
			}
			if (stream.ContainsValue("_contactData"))
			{
				this._contactData = (ArrayBuilderDataType)stream.GetValue("_contactData", typeof(ArrayBuilderDataType));
				
			}
		}

		/// <summary>
		/// Declares the long output under the name in Result so later components can bind to it; a
		/// null or empty Result yields an empty array and no variable.
		/// </summary>
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<LogicBase.Core.Data.DataDefinition> list = new List<LogicBase.Core.Data.DataDefinition>();
			if (Result != null && Result != "") 
			{
				list.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(long), false, CanReturnNull));
			}
			return list.ToArray();
		}

		/// <summary>
		/// Resolves each input from the process data, builds and authenticates a service client,
		/// calls ContactUpdate once and writes the return value to the Result variable. Any
		/// exception has its message logged and is then rethrown by the bare throw, so the caller
		/// still sees the original stack trace.
		/// </summary>
		public override void Run(LogicBase.Core.Data.IData data)
        {
            try
            {
				#region local variables declarations

				Object _tmpLocalVar = null;

				long _returnValue;

            	long	_contactNumber;

            	int	_contactVersion;

            	NameValue[]	_contactData;

				#pragma warning disable 618
				string nsName;
				string strUrl;

				int _Timeout;
				
				LogicBase.Components.Default.Security.ProxySecurityToken _optionalSecurityToken;
				WebService wsHandler;
				#pragma warning restore 618

				
				#endregion

				#region params obtain

				// The value is fetched and cast before the usage flag is checked, so even an input
				// set to Ignore is resolved from the data first.
				_contactNumber = (long)this.contactNumber.GetValue(data);
				if (this._usage_Input_contactNumber != WebParamUsageType.Ignore)
				{
					if (this.IsDebugEnabled) 
					{
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "contactNumber", typeof(long), _contactNumber));
					}
				}
				else 
				{
					// typeof(long).IsValueType is true, so choosing Ignore for contactNumber ends
					// here with an exception on every run.
					if (typeof(long).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored");
					_contactNumber = (long)_tmpLocalVar;
				}


				_contactVersion = (int)this.contactVersion.GetValue(data);
				if (this._usage_Input_contactVersion != WebParamUsageType.Ignore)
				{
					if (this.IsDebugEnabled) 
					{
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "contactVersion", typeof(int), _contactVersion));
					}
				}
				else 
				{
					if (typeof(int).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored");
					_contactVersion = (int)_tmpLocalVar;
				}


				_contactData = (NameValue[])this.contactData.GetValue(data);
				if (this._usage_Input_contactData != WebParamUsageType.Ignore)
				{
					if (this.IsDebugEnabled) 
					{
						if (_contactData != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "contactData", typeof(NameValue[]), _contactData));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "contactData", typeof(NameValue[])));
						}
					}
				}
				else 
				{
					// NameValue[] is a reference type, so ignoring contactData skips the throw and
					// sends null in its place.
					if (typeof(NameValue[]).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored");
					_contactData = (NameValue[])_tmpLocalVar;
				}

				#pragma warning disable 618
				nsName = base.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "nsName = " + nsName );
				}

				// Url is read even when the override is off, because it is then the first argument
				// to GetServiceUrl.
				strUrl = (string)this.Url.GetValue(data);
				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}

				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "Url = " + strUrl );
				}

				_Timeout = (int)this.Timeout.GetValue(data);
				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "Timeout = " + _Timeout.ToString() );
				}
				
				// Credentials come from the process data; without a token the run stops before any
				// client is built.
				_optionalSecurityToken = GetSecurityToken(data);

				if (_optionalSecurityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				wsHandler = new WebService();

				
				(_optionalSecurityToken).SetAuthentication(wsHandler);
						
				// With the override on, the Actual Url logged below is the Url value unchanged;
				// with it off, it is whatever GetServiceUrl builds from that value and nsName.
				if (overrideDefaultUrl)
				{
					wsHandler.Url = strUrl;
				}
				else
				{
					wsHandler.Url = ASDKServiceHelper.GetServiceUrl(strUrl, nsName);
				}
				wsHandler.Timeout = _Timeout;

				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "Actual Url = " + wsHandler.Url);
				}

				#pragma warning restore 618

				#endregion

				#region call web service method

				_returnValue = wsHandler.ContactUpdate(_contactNumber, _contactVersion, _contactData);
				
				// Stored under the name GetAddedData declared, as a long.
				data[this.Result] = _returnValue;
				if (this.IsDebugEnabled)
				{
					base.LogDebug(data, "done!");
				}

				#endregion


            }
            catch (Exception ex)
            {
				if (this.IsErrorEnabled)
				{
					base.LogError(data, "Exception at Run method with message :" + ex.Message );
				}
                throw;
            }
        }
	}

}
