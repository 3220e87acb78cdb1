/*
 * Configures and runs a workflow step that calls GetAdvertisementStatus on a web service proxy
 * with two string inputs, and stores the returned string in a process variable named by Result.
 * Designer properties hold each input, its usage mode, the URL, the timeout and the output
 * settings. RunValidation checks these properties, and WriteToStream and ReadFromStream persist
 * the same fields by key. At run time Run resolves each input against the IData, requires a
 * security token, builds the proxy URL and writes the reply into data, while GetAddedData declares
 * that output variable to later steps.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Resources;
using System.Web.Services;
using System.Data;

using LogicBase.Core;
using LogicBase.Framework;
using Alvovio.Workflow.Core;

using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default.Security;

using LogicBase.Core.Data.DataTypes;

using LogicBase.Core.Data;

using LogicBase.Core.Utilities;
using LogicBase.Brareza.ASDKGenerator;


namespace Brareza.WebServices.SWD
{
	/// <summary>
	/// The page attributes group properties by their Category names: relative url, headers, inputs
	/// and outputs appear under Configuration, and Others under Advanced.
	/// </summary>
	[Serializable()]
	[ComponentCategory("Brareza.Web Services.SWD")]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	  public class GetAdvertisementStatusComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded, LogicBase.Core.ISinglePathComponent, LogicBase.Core.IOrchestrationComponent, LogicBase.Framework.IValidWithNofication, LogicBase.Framework.IValid
	{
		#region Static

		
		// Constructor sets default Url Property
		public GetAdvertisementStatusComponent1()
		{
			// The default Url value is only assigned inside the designer, so a component built at
			// run time gets no such default from this constructor.
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = @"http://192.168.20.239/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
			}
		}

		#endregion

		#region Input parameters

		// Input server Url parameters:
		private bool overrideDefaultUrl = false;
		/// <summary>
		/// Run casts the resolved value straight to int, so a variable bound here must hold an int;
		/// the value is passed to the proxy's Timeout unchanged.
		/// </summary>
		[VariableType(typeof(int))]
		[Category("Others")]
		[VariableOrValueNotEmptyRuleAttribute()]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return this._Timeout;
			}
			set
			{
				this._Timeout = value;
				this.IsValid(true);
			}
		}
		/// <summary>
		/// Starts as a literal int value of 10000 rather than a variable reference.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

		// Input parameters:
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("advertisementGuid")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_advertisementGuid
		{
			get { return this._usage_Input_advertisementGuid; }
			set
			{
				this._usage_Input_advertisementGuid = value;
				this.IsValid(true);
			}
		}
		/// <summary>
		/// The usage mode decides how strict validation is and whether Run passes the value or
		/// null; OnlyString is the starting mode.
		/// </summary>
		private WebParamUsageType _usage_Input_advertisementGuid = WebParamUsageType.OnlyString;

		/// <summary>
		/// Hidden in the property sheet when usage is Ignore, because Run then discards this value.
		/// </summary>
		[HideIfValueIs("Usage_Input_advertisementGuid", WebParamUsageType.Ignore)]
		[VariableType(typeof(string))]
		[Category("inputs")]
		public VariableOrValueDataType advertisementGuid
		{
			get { return this._advertisementGuid; }
			set
			{
				this._advertisementGuid = value;
				this.IsValid(true);
			}
		}

		private VariableOrValueDataType _advertisementGuid = new VariableOrValueDataType(typeof(string));

		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("resourceGuid")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_resourceGuid
		{
			get { return this._usage_Input_resourceGuid; }
			set
			{
				this._usage_Input_resourceGuid = value;
				this.IsValid(true);
			}
		}
		private WebParamUsageType _usage_Input_resourceGuid = WebParamUsageType.OnlyString;

		/// <summary>
		/// Hidden under Ignore for the same reason as advertisementGuid.
		/// </summary>
		[HideIfValueIs("Usage_Input_resourceGuid", WebParamUsageType.Ignore)]
		[VariableType(typeof(string))]
		[Category("inputs")]
		public VariableOrValueDataType resourceGuid
		{
			get { return this._resourceGuid; }
			set
			{
				this._resourceGuid = value;
				this.IsValid(true);
			}
		}

		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(string));

		

		#endregion

		#region Output parameters

		/// <summary>
		/// Declares at most one added variable: with Result at its default, one string definition
		/// under that name is returned, nullable when CanReturnNull is set. A null or empty Result
		/// yields an empty array, so no output is declared.
		/// </summary>
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<LogicBase.Core.Data.DataDefinition> dataDefinitions = new List<LogicBase.Core.Data.DataDefinition>();
			if (this.Result != null && this.Result != "")
			{
				dataDefinitions.Add(new LogicBase.Core.Data.DataDefinition(this.Result, typeof(string), false, this.CanReturnNull));
			}
			return dataDefinitions.ToArray();
		}

		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set { this.overrideDefaultUrl = value; }
		}

		/// <summary>
		/// When OverrideDefaultUrl is false, this value is still read in Run and passed with the
		/// Notification Server name to ASDKServiceHelper.GetServiceUrl.
		/// </summary>
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType Url
		{
			get { return this._Url; }
			set
			{
				this._Url = value;
				this.IsValid(true);
			}
		}
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		/// <summary>
		/// Controls both the nullability of the declared output and whether a null service reply
		/// throws in Run.
		/// </summary>
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get { return this._canReturnNull; }
			set
			{
				this._canReturnNull = value;
				this.IsValid(true);
			}
		}
		private bool _canReturnNull = false;

		[Category("outputs")]
		[VariableType(typeof(string), writeable: true)]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule]
		public string Result
		{
			get { return this._Result; }
			set
			{
				this._Result = value;
				this.IsValid(true);
			}
		}
		/// <summary>
		/// Default variable name; GetAddedData uses it as the declared name, and Run uses it as the
		/// key when writing the reply.
		/// </summary>
		private string _Result = "GetAdvertisementStatusComponent1Result";

		#endregion

		#region Validation

		/// <summary>
		/// Each empty input is judged by its usage mode. For example, an empty advertisementGuid
		/// with NotIgnore adds a reason with no break level, with OnlyString adds a Critical one,
		/// and with Ignore adds none.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			if (!this._advertisementGuid.IsFilledIn())
			{
				if (this._usage_Input_advertisementGuid == WebParamUsageType.NotIgnore)
				{
					reasons.Add(new InvalidReason(this, "'advertisementGuid' must be filled in", new string[] { "advertisementGuid" }));
				}
				else
				{
					if (this._usage_Input_advertisementGuid == WebParamUsageType.OnlyString)
					{
						reasons.Add(new InvalidReason(this, "'advertisementGuid' is empty", BreakLevel.Critical, new string[] { "advertisementGuid" }));
					}
				}
			}
			if (!this._resourceGuid.IsFilledIn())
			{
				if (this._usage_Input_resourceGuid == WebParamUsageType.NotIgnore)
				{
					reasons.Add(new InvalidReason(this, "'resourceGuid' must be filled in", new string[] { "resourceGuid" }));
				}
				else
				{
					if (this._usage_Input_resourceGuid == WebParamUsageType.OnlyString)
					{
						reasons.Add(new InvalidReason(this, "'resourceGuid' is empty", BreakLevel.Critical, new string[] { "resourceGuid" }));
					}
				}
			}
			// An empty Url counts only when overriding is on; otherwise it is just an input to the
			// derived service URL.
			if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Critical, new string[] { "Url" }));
			}
			
			return reasons.GetInvalidReasons();
		}

		#endregion

		#region Streaming

		/// <summary>
		/// The keys written here must match those read in ReadFromStream, and both methods handle
		/// base state first.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url); // for backward compatibility..
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			stream.AddValue("_usage_Input_advertisementGuid", this._usage_Input_advertisementGuid);
			stream.AddValue("_advertisementGuid", this._advertisementGuid);
			stream.AddValue("_usage_Input_resourceGuid", this._usage_Input_resourceGuid);
			stream.AddValue("_resourceGuid", this._resourceGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Keys guarded by ContainsValue keep their field defaults when absent from the stream;
			// _Timeout and _Result are read without such a guard.
			if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));  // previous implementation
			if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_advertisementGuid"))
			{
				this._usage_Input_advertisementGuid = (WebParamUsageType)stream.GetValue("_usage_Input_advertisementGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_advertisementGuid"))
			{
				this._advertisementGuid = (VariableOrValueDataType)stream.GetValue("_advertisementGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_resourceGuid"))
			{
				this._usage_Input_resourceGuid = (WebParamUsageType)stream.GetValue("_usage_Input_resourceGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_resourceGuid"))
			{
				this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
			}
			
		}

		#endregion

		#region Orchestration Plan member overrides

		/// <summary>
		/// The inputs, nsName, Url and Timeout are all resolved before the token check, which comes
		/// before the proxy is created. A missing token therefore fails before any service call.
		/// </summary>
		public override void Run(LogicBase.Core.Data.IData data)
		{
			try
			{
				#region Get value of Input parameter advertisementGuid
				string advertisementGuid;
				#pragma warning disable 219
				// Stays null; it is the value substituted for this parameter when its usage is
				// Ignore.
				object advertisementGuidTypelessValueHolder = null;
				#pragma warning restore 219
				advertisementGuid = (System.String)this.advertisementGuid.GetValue(data);
				// With Ignore, the value just read is replaced by null, so the service gets null
				// for this argument whatever the bound variable holds.
				if (this._usage_Input_advertisementGuid == WebParamUsageType.Ignore)
				{
					if (typeof(System.String).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					advertisementGuid = (System.String)advertisementGuidTypelessValueHolder;
				}
				else
				{
					if (this.IsDebugEnabled)
					{
						if (advertisementGuid != null) this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "advertisementGuid", typeof(System.String), advertisementGuid));
						else this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "advertisementGuid", typeof(System.String)));
					}
				}
				#endregion

				#region Get value of Input parameter resourceGuid
				string resourceGuid;
				#pragma warning disable 219
				object resourceGuidTypelessValueHolder = null;
				#pragma warning restore 219
				resourceGuid = (System.String)this.resourceGuid.GetValue(data);
				// Same handling as advertisementGuid: with Ignore, resourceGuid is sent as null.
				if (this._usage_Input_resourceGuid == WebParamUsageType.Ignore)
				{
					if (typeof(System.String).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					resourceGuid = (System.String)resourceGuidTypelessValueHolder;
				}
				else
				{
					if (this.IsDebugEnabled)
					{
						if (resourceGuid != null) this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceGuid", typeof(System.String), resourceGuid));
						else this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceGuid", typeof(System.String)));
					}
				}
				#endregion

				// Uses as, so a resolved value that is not a string gives null rather than a cast
				// error.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) this.LogDebug(data, "nsName = " + nsName);
				string url = (string)this.Url.GetValue(data);
				if (this.IsDebugEnabled) this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				if (this.IsDebugEnabled) this.LogDebug(data, "Url = " + url);
				// Direct unboxing cast, so the resolved Timeout must be a boxed int or this
				// throws.
				int timeout = (int)this.Timeout.GetValue(data);
				if (this.IsDebugEnabled) this.LogDebug(data, "Timeout = " + timeout.ToString());
				// Null means no token was supplied for the Notification Server credentials, and
				// the step stops with an explicit message.
				ProxySecurityToken token = this.GetSecurityToken(data);
				if (token == null)
				{
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				// Call WebService
				Brareza.WebServices.SWD.SoftwareManagementBasicService proxy = new Brareza.WebServices.SWD.SoftwareManagementBasicService();

				// Credentials go onto the proxy before its Url and Timeout are set and before the
				// call.
				token.SetAuthentication(proxy);

				// With override on, the resolved Url is used as given; with it off, the service
				// URL is derived from Url together with the Notification Server name.
				if (overrideDefaultUrl)
				{
					proxy.Url = url;
				}
				else
				{
					proxy.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}

				proxy.Timeout = timeout;

				if (this.IsDebugEnabled) this.LogDebug(data, "Actual Url = " + proxy.Url);

				// Synchronous call with both resolved strings, either of which may be null.
				string status = proxy.GetAdvertisementStatus(advertisementGuid, resourceGuid);
				#region Get outputs
				// A non-null reply is written under the name held in Result; a null reply writes
				// nothing, leaving data untouched when null is allowed.
				if (status != null) 
				{
					data[this.Result] = status;
				}	
				else
				{
					// With CanReturnNull off, a null reply is logged here and then thrown, and the
					// outer catch logs it again before rethrowing.
					if (!this.CanReturnNull)
					{
						System.Exception ex = new System.Exception("Null return is not allowed");
						if (this.IsErrorEnabled) this.LogError(data, ex);
						throw ex;
					}
				}
				#endregion
				if (this.IsDebugEnabled) this.LogDebug(data, "done!");
			}
			catch (System.Exception ex)
			{
				// Logs only the message, then rethrows with throw; so the original exception and
				// its stack trace reach the caller.
				if (this.IsErrorEnabled) this.LogError(data, "Exception at Run method with message :"+ex.Message);
				throw ;
			}
		}
		
		#endregion	
	}
}
