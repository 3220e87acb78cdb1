/*
 * Wraps one ViewContactComplete call on a ContactManagementService proxy as a workflow component
 * with a single outgoing path. The designer sets the string inputs retrieve and retrieveBy, a
 * usage mode for each, a timeout, an optional URL override and the name of the output variable.
 * RunValidation checks these settings, and WriteToStream and ReadFromStream persist them under
 * fixed keys. At run time Run resolves each input against the process data and requires a security
 * token from earlier in the process. It then builds the proxy with either the given URL or one
 * derived from the Notification Server name, and stores the returned string under the variable
 * named by Result, which GetAddedData declares for later steps.
 */
namespace Brareza.WebServices.Contact
{
	using System;
	using System.ComponentModel;
	using System.Web.Services.Protocols ;
	using System.Web.Services;
	using LogicBase.Framework;
	using LogicBase.Core;
	using LogicBase.Core.Data;
	using LogicBase.Core.Data.DataTypes;
	using LogicBase.Core.Utilities;
	using LogicBase.Core.PropertySheets;
	using LogicBase.Core.Utilities.PropertySheets;
	using Alvovio.Workflow.Core;
	using LogicBase.Components.Default.Security;

	[Serializable]	
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[ComponentCategoryAttribute("Brareza.Web Services.Contact")]
	[ComponentImageAttribute(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class ViewContactCompleteComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		#region Constructor

		public ViewContactCompleteComponent()
			: base()
		{
			// The default address is filled in only while the designer is running; at run time Url
			// keeps whatever was configured or read back from the stream.
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.helpdesk/ContactManagementService.asmx";
			}
		}
		#endregion // Constructor

		/// <summary>
		/// When true, Run sends Url unchanged as the service address and RunValidation requires Url
		/// to be filled in. When false, Url is still read and passed to GetServiceUrl together with
		/// the Notification Server name.
		/// </summary>
		private bool overrideDefaultUrl = false;

		#region Properties

		#region Timeout
		/// <summary>
		/// Defaults to 10000 and is passed as-is to the proxy's Timeout property in Run.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int),10000);
		
		[Category("Others")]		
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(int))]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value;
				IsValid(true);
			}
		}
		#endregion


		#region Usage - input params - retrieve

		/// <summary>
		/// With Ignore, retrieve is hidden in the editor, skipped by validation and sent as null.
		/// UseValue and UseVariable only change how RunValidation reports an empty input.
		/// </summary>
		private WebParamUsageType _usage_Input_retrieve = WebParamUsageType.UseVariable;

		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		[DisplayName("retrieve")]
		public WebParamUsageType Usage_Input_retrieve
		{
			get{ return _usage_Input_retrieve; }
			set
			{
				_usage_Input_retrieve = value;
				IsValid(true);
			}
		}

		#endregion

		#region Param - input - retrieve

		private VariableOrValueDataType _retrieve = new VariableOrValueDataType(typeof(string));
		
		[Category("inputs")]
		[VariableType(typeof(string))]
		[HideIfValueIs("Usage_Input_retrieve", WebParamUsageType.Ignore)]
		public VariableOrValueDataType retrieve
		{
			get{ return _retrieve; }
			set
			{
				_retrieve = value;
				IsValid(true);
			}
		}
		#endregion
		#region Usage - input params - retrieveBy

		/// <summary>
		/// Follows the same rules as the retrieve usage, applied to retrieveBy.
		/// </summary>
		private WebParamUsageType _usage_Input_retrieveBy = WebParamUsageType.UseVariable;

		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		[DisplayName("retrieveBy")]
		public WebParamUsageType Usage_Input_retrieveBy
		{
			get{ return _usage_Input_retrieveBy; }
			set
			{
				_usage_Input_retrieveBy = value;
				IsValid(true);
			}
		}

		#endregion

		#region Param - input - retrieveBy

		private VariableOrValueDataType _retrieveBy = new VariableOrValueDataType(typeof(string));
		
		[Category("inputs")]
		[VariableType(typeof(string))]
		[HideIfValueIs("Usage_Input_retrieveBy", WebParamUsageType.Ignore)]
		public VariableOrValueDataType retrieveBy
		{
			get{ return _retrieveBy; }
			set
			{
				_retrieveBy = value;
				IsValid(true);
			}
		}
		#endregion

		#region OverrideDefaultUrl

		[PropertyIndex(0)]
		[Category("relative url")]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set { this.overrideDefaultUrl = value; }
		}
		#endregion

		#region Url

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				IsValid(true);
			}
		}
		#endregion


		#region Result

		/// <summary>
		/// When false, a null reply makes Run throw; when true, a null reply leaves the Result
		/// variable untouched. It also sets the nullability of the variable that GetAddedData
		/// declares.
		/// </summary>
		private bool _canReturnNull = false;

		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get { return this._canReturnNull; }
			set
			{
				this._canReturnNull = value;
				IsValid(true);
			}
		}		

		/// <summary>
		/// Name of the process variable that Run writes the reply into, and the same name
		/// GetAddedData declares.
		/// </summary>
		private string _Result = "ViewContactCompleteComponentResult";

		[Category("outputs")]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(string), false, true)]
		[StringNotEmptyRule()]
		public string Result
		{
			get{ return _Result; }
			set
			{
				this._Result = value;
				IsValid(true);
			}
		}

		#endregion

		#endregion //Properties

		#region Validation

		/// <summary>
		/// An input is checked only when it is not filled in. For example, an empty retrieve under
		/// UseValue adds a reason with no BreakLevel argument, under UseVariable a reason at
		/// BreakLevel.None, and under Ignore nothing. The URL reason is added only when the
		/// override is on and Url is empty.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList ret = new InvalidReasonsList();		
		
		
			bool isWSParameterRequired;

			isWSParameterRequired = _retrieve.IsFilledIn();
			if (!isWSParameterRequired) 
			{
				isWSParameterRequired = (_usage_Input_retrieve == WebParamUsageType.UseValue);
				if (isWSParameterRequired) 
					ret.Add(new InvalidReason(this,"'retrieve' must be filled in", "retrieve"));
				else 
				{
					isWSParameterRequired = (_usage_Input_retrieve == WebParamUsageType.UseVariable);
					if (isWSParameterRequired) 
						ret.Add(new InvalidReason(this,"'retrieve' is empty", BreakLevel.None, "retrieve"));
				}
			}

			isWSParameterRequired = _retrieveBy.IsFilledIn();
			if (!isWSParameterRequired) 
			{
				isWSParameterRequired = (_usage_Input_retrieveBy == WebParamUsageType.UseValue);
				if (isWSParameterRequired) 
					ret.Add(new InvalidReason(this,"'retrieveBy' must be filled in", "retrieveBy"));
				else 
				{
					isWSParameterRequired = (_usage_Input_retrieveBy == WebParamUsageType.UseVariable);
					if (isWSParameterRequired) 
						ret.Add(new InvalidReason(this,"'retrieveBy' is empty", BreakLevel.None, "retrieveBy"));
				}
			}

			if (overrideDefaultUrl && (!this._Url.IsFilledIn()))
				ret.Add(new InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));
			
			return ret.GetInvalidReasons();
		}

		#endregion

		#region IStorable Members

		/// <summary>
		/// Base state is written first, and every key written here must match the key
		/// ReadFromStream looks up.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_retrieve", _usage_Input_retrieve);
			stream.AddValue("_retrieve", _retrieve);
			stream.AddValue("_usage_Input_retrieveBy", _usage_Input_retrieveBy);
			stream.AddValue("_retrieveBy", _retrieveBy);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);

			// Keys guarded by ContainsValue leave the field at its initializer value when absent;
			// _Timeout and _Result are read without that guard.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_retrieve")) 
			{
				_usage_Input_retrieve = (WebParamUsageType) stream.GetValue("_usage_Input_retrieve", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_retrieve")) 
			{
				_retrieve = (VariableOrValueDataType)stream.GetValue("_retrieve", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_retrieveBy")) 
			{
				_usage_Input_retrieveBy = (WebParamUsageType) stream.GetValue("_usage_Input_retrieveBy", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_retrieveBy")) 
			{
				_retrieveBy = (VariableOrValueDataType)stream.GetValue("_retrieveBy", typeof(VariableOrValueDataType));
			}
		}

		#endregion //IStorable Members

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Returns one string variable named by Result, nullable when CanReturnNull is set. When
		/// Result is null or empty it returns an empty array.
		/// </summary>
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition> list = new System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition>();
						
			if (Result!=null && Result!="")
			{
				list.Add(new LogicBase.Core.Data.DataDefinition(Result,typeof(string), false, CanReturnNull));
			}
			return list.ToArray();
		}

		#endregion // ISinglePathDataAdded Members

		#region Run

		public override void Run(IData data)
		{
			try 
			{
				#region 0 - dump input values

				// ignoredValue stays null and is what an ignored parameter is sent as.
				object ignoredValue = null;
				// The value is resolved even when the usage is Ignore, and is then replaced by
				// null in the else branch.
				string _retrieve = (string)this.retrieve.GetValue(data);
				if (this._usage_Input_retrieve != WebParamUsageType.Ignore) 
				{
					if (IsDebugEnabled) 
					{
						if (_retrieve != null) LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "retrieve", typeof(string), _retrieve));
						else LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "retrieve", typeof(string)));
					}
				} 
				else 
				{
					// This throws only for a parameter type that cannot hold null. Because string
					// is a reference type, the check passes and null is sent.
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					_retrieve = (string) ignoredValue;
				}
				string _retrieveBy = (string)this.retrieveBy.GetValue(data);
				if (this._usage_Input_retrieveBy != WebParamUsageType.Ignore) 
				{
					if (IsDebugEnabled) 
					{
						if (_retrieveBy != null) LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "retrieveBy", typeof(string), _retrieveBy));
						else LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "retrieveBy", typeof(string)));
					}
				} 
				else 
				{
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					_retrieveBy = (string) ignoredValue;
				}

				// Comes from the base class's Notification Server setting and matters only when
				// the default URL is not overridden.
				string nsName = base.NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}

				string url = (string)this.Url.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + url);
				}
				int timeout = (int)this.Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeout.ToString());
				}
				#endregion //0 - dump input values

				// Credentials come from an earlier token component in the process; without one,
				// Run stops before any proxy is built.
				ProxySecurityToken securityToken = this.GetSecurityToken(data);
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				#region 1 - setup service

				ContactManagementService service;
				service = new ContactManagementService();
				securityToken.SetAuthentication(service);

				if (this.overrideDefaultUrl)
				{
					service.Url = url;
				}
				else
				{
					// GetServiceUrl combines the configured Url with the Notification Server name
					// to form the address that is actually called, which the debug line below
					// reports.
					service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);
				}

				// set the timeout
				service.Timeout = timeout;
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}
				#endregion //1 - setup service

				#region 2 - Make the service call

				string outParamResult = service.ViewContactComplete(_retrieve, _retrieveBy);

				#endregion //2 - Make the service call

				#region 3 - handle the output
				// A null reply with CanReturnNull true leaves any earlier value of the Result
				// variable in place. With it false, the error is logged here and again by the
				// catch below, so it appears twice when error logging is on.
				if (outParamResult != null)
				{
					data[Result] = outParamResult;
				}
				else 
				{
					if (!CanReturnNull) 
					{
						Exception ex = new Exception("Null return is not allowed");
						if (IsErrorEnabled) LogError(data, ex);
						throw ex;
					}
				}
				#endregion //3 - handle the output
			
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			} 
			catch (Exception e)
			{
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + e.Message);
				}
				throw;
			}
		}
		#endregion //Run
	}
}
