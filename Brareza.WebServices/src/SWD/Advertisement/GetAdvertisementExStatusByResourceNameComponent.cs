/*
 * Defines a workflow component that calls the GetAdvertisementExStatusByResourceName web method
 * with two string inputs and stores the returned object in the process data. Each input has a
 * usage mode (Mandatory, Variable or Ignored), and RunValidation uses that mode to decide whether
 * an empty value is an error, a low-level warning or nothing. WriteToStream and ReadFromStream
 * persist the same fields under matching keys. At run time, Run resolves the inputs, URL and
 * timeout from the data, authenticates the service proxy with the process's security token and
 * then writes the result under the variable named by Result.
 */
namespace Brareza.WebServices.SWD.Advertisement
{
	#region Generated Code
	using System;
	using Alvovio.Workflow.Core;
	using LogicBase.Core.PropertySheets;
	using LogicBase.Core;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Threading;
	using System.Web.Services.Description;
	using System.Xml.Serialization;
	using LogicBase.Framework;
	using LogicBase.Core.Utilities.PropertySheets;
	using LogicBase.Core.Data;
	using LogicBase.Core.Data.DataTypes;
	using LogicBase.Components.Default.Security;
	using global::Brareza.WebServices.SWD.Advertisement;
	
	/// <summary>
	/// The Category names used on the properties below match the names joined here; for example,
	/// Timeout's "Others" category joins the "Advanced" page and the usage properties' "input
	/// params" category joins "Params Usage".
	/// </summary>
	[Serializable]
	[PropertyPageOrderAttribute(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[PropertyPageJoinAttribute("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
	[PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"})]
	[ComponentCategoryAttribute("Brareza.Web Services.SWD.Advertisement")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class GetAdvertisementExStatusByResourceNameComponent : BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable, ISinglePathDataAdded
	{
		// When true, Url is used as the full service address; when false, Url and the server name
		// are passed to GetServiceUrl to build the address in Run.
		private bool overrideDefaultUrl;
		
		#region properties
		// Resolved per run and assigned directly to service.Timeout; it defaults to 10000.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

		[Category("Others")]
		[VariableTypeAttribute(typeof(int), false, false)]
		[VariableOrValueNotEmptyRuleAttribute]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}
		
		// Controls both validation of sAdvertisementExGuid and whether Run sends its value or
		// null.
		private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.Variable;
		
	    [Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("sAdvertisementExGuid")]
		public WebParamUsageType Usage_Input_sAdvertisementExGuid
		{
			get { return _usage_Input_sAdvertisementExGuid; }
			set { _usage_Input_sAdvertisementExGuid = value; IsValid(true); }
		}
		
		private VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType(typeof(string));
		
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_sAdvertisementExGuid", WebParamUsageType.Ignored)]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType sAdvertisementExGuid
		{
			get { return _sAdvertisementExGuid; }
			set { _sAdvertisementExGuid = value; IsValid(true); }
		}
		
		// Same role as the sAdvertisementExGuid usage, applied to sResourceName.
		private WebParamUsageType _usage_Input_sResourceName = WebParamUsageType.Variable;
		
	    [Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("sResourceName")]
		public WebParamUsageType Usage_Input_sResourceName
		{
			get { return _usage_Input_sResourceName; }
			set { _usage_Input_sResourceName = value; IsValid(true); }
		}
		
		private VariableOrValueDataType _sResourceName = new VariableOrValueDataType(typeof(string));
		
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_sResourceName", WebParamUsageType.Ignored)]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType sResourceName
		{
			get { return _sResourceName; }
			set { _sResourceName = value; IsValid(true); }
		}
		
		
		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		#region OverrideDefaultUrl
		public bool OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set { this.overrideDefaultUrl = value; }
		}
		
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		
		[VariableType(typeof(string), false, false)]
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		
		public VariableOrValueDataType Url
		{
			get { return _Url;}
			set { _Url = value; IsValid(true); }
		}
		#endregion
	
		#endregion
		
		private bool _canReturnNull = false;
		
		[Category("outputs")]
	    [PropertyIndex(0)]
		public bool CanReturnNull
		{
			get {return _canReturnNull;}
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}
		
	
		// Name of the data variable that receives the service result; GetAddedData declares a
		// variable under this name.
		private string _Result = "GetAdvertisementExStatusByResourceNameComponentResult";
		
	    [StringNotEmptyRule]
	    [VariableType(typeof(string), false, true)]
	    [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
	    [Category("outputs")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}


	    // Seeds Url's default address only when created in the designer, not when constructed at
	    // run time.
	    public GetAdvertisementExStatusByResourceNameComponent()
	    {
	        if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
	        {
	            Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
	        }
	    }

		// For each input, an empty value under Mandatory gives a default-level reason, under
		// Variable a Low reason, and under Ignored no reason at all.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			bool found = sAdvertisementExGuid.IsFilledIn();
			if (!found)
			{
				if (Usage_Input_sAdvertisementExGuid == WebParamUsageType.Mandatory)
					list.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in", "sAdvertisementExGuid"));
				else
				if (Usage_Input_sAdvertisementExGuid == WebParamUsageType.Variable)
					list.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", LogicBase.Framework.BreakLevel.Low, "sAdvertisementExGuid"));
			}
			found = sResourceName.IsFilledIn();
			if (!found)
			{
				if (Usage_Input_sResourceName == WebParamUsageType.Mandatory)
					list.Add(new InvalidReason(this, "'sResourceName' must be filled in", "sResourceName"));
				else
				if (Usage_Input_sResourceName == WebParamUsageType.Variable)
					list.Add(new InvalidReason(this, "'sResourceName' is empty", LogicBase.Framework.BreakLevel.Low, "sResourceName"));
			}
			// The Url check only applies when overriding; with overrideDefaultUrl false, found is
			// true even if Url is empty.
			found = !overrideDefaultUrl || Url.IsFilledIn();
			if (!found)
				list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low, "Url"));
			return list.GetInvalidReasons();
		}
		
		// Keys written here must match the ones ReadFromStream looks up, or stored settings are
		// lost on reload.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			
			stream.AddValue("_usage_Input_sAdvertisementExGuid", _usage_Input_sAdvertisementExGuid);
			stream.AddValue("_sAdvertisementExGuid", _sAdvertisementExGuid);
			
			stream.AddValue("_usage_Input_sResourceName", _usage_Input_sResourceName);
			stream.AddValue("_sResourceName", _sResourceName);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Most values are read only if their key is present, so streams without them keep the
			// field initialisers' defaults.
			base.ReadFromStream(stream);
			
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			
			// _Timeout and _Result are read without a ContainsValue check, so the stream is
			// expected to hold both keys.
			_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string) stream.GetValue("_Result", typeof(string));
			
			if (stream.ContainsValue("_usage_Input_sAdvertisementExGuid"))
			{
				_usage_Input_sAdvertisementExGuid = (WebParamUsageType) stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sAdvertisementExGuid"))
			{
				_sAdvertisementExGuid = (VariableOrValueDataType) stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType));
			}
			
			if (stream.ContainsValue("_usage_Input_sResourceName"))
			{
				_usage_Input_sResourceName = (WebParamUsageType) stream.GetValue("_usage_Input_sResourceName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sResourceName"))
			{
				_sResourceName = (VariableOrValueDataType) stream.GetValue("_sResourceName", typeof(VariableOrValueDataType));
			}
		}
		#endregion
		
		#region ISinglePathDataAdded Members
		
		// Returns an empty array when Result is null or empty, so no output variable is declared;
		// otherwise it declares one string variable whose nullability follows CanReturnNull.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			if ((Result != null) && (Result != ""))
			{
				definitions.Add(new DataDefinition(Result, typeof(string), false, this.CanReturnNull));
			}
			return definitions.ToArray();
		}
		
		#endregion
		
		// Exceptions from any step are logged (if error logging is on) and rethrown with throw; so
		// the original stack trace is kept.
		public override void Run(IData data)
		{
			try
			{
					object p_sAdvertisementExGuid;
					object p_sResourceName;
				string nsName;
				string url;
				int timeout;
				object result;
				
				p_sAdvertisementExGuid = null;
				// The value is always read from data first, even when the usage is Ignored and it
				// is then replaced.
				string local_p_sAdvertisementExGuid = (string) sAdvertisementExGuid.GetValue(data);
				if (Usage_Input_sAdvertisementExGuid != WebParamUsageType.Ignored)
				{
				if (IsDebugEnabled)
				{
					if (local_p_sAdvertisementExGuid != null)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), local_p_sAdvertisementExGuid));
					}
					else
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
					}
				}
				}
				else 
				{
				
				
				// For an Ignored parameter the value becomes null; the value-type guard only
				// throws for value types, and string is a reference type, so this path just passes
				// null to the service.
				if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				local_p_sAdvertisementExGuid = (string) p_sAdvertisementExGuid;
				}
				p_sResourceName = null;
				string local_p_sResourceName = (string) sResourceName.GetValue(data);
				if (Usage_Input_sResourceName != WebParamUsageType.Ignored)
				{
				if (IsDebugEnabled)
				{
					if (local_p_sResourceName != null)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sResourceName", typeof(string), local_p_sResourceName));
					}
					else
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sResourceName", typeof(string)));
					}
				}
				}
				else 
				{
				
				
				if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				local_p_sResourceName = (string) p_sResourceName;
				}
				
			
				// The server name is read from the base class and used only when the default URL
				// is built, not when overrideDefaultUrl is set.
				nsName = base.NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = "+nsName);
				}
				
				//If user has asked for his own configurations key, we use those for overriding..
				//============OVERRIDE_WAY_START 
				url = (string) Url.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = "+overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = "+url);
				timeout = (int) Timeout.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "Timeout = "+timeout);
				
				// Run cannot proceed without a token from an earlier step in the process; it is
				// applied to the proxy before the URL and timeout are set.
				ProxySecurityToken _token = GetSecurityToken(data);
				if (_token == null)
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				SWDSolnAdvertisementManagementLibService service = new SWDSolnAdvertisementManagementLibService();
				_token.SetAuthentication(service);
				
				if (overrideDefaultUrl) 
				{
					service.Url = url; 
				}
				else  
				{
					// With override off, the configured Url and the server name are combined by
					// the helper; for example, an empty Url still reaches GetServiceUrl along with
					// nsName.
					service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				
				service.Timeout = timeout;
				if (IsDebugEnabled) LogDebug(data, "Actual Url = "+service.Url);
				//============OVERRIDE_WAY_END
				
				#region Example How To Call Web Service Method SWDSolnAdvertisementManagementLibService.GetAdvertisementExStatusByResourceName
				result = service.GetAdvertisementExStatusByResourceName(local_p_sAdvertisementExGuid, local_p_sResourceName);
				#endregion
				// A non-null result is stored under the Result variable name; a null result leaves
				// data untouched and is accepted only when CanReturnNull is true.
				if (result != null)
				{
					data[Result] = result;
				}
				else
				{
					if (!CanReturnNull)
					{
						// Thrown and logged here, then logged again by the outer catch before
						// being rethrown.
						Exception ex = new Exception("Null return is not allowed");
						if (IsErrorEnabled) LogError(data, ex);
						throw ex;
					}
				}
				if (IsDebugEnabled) LogDebug(data, "done!");
			}
			catch (Exception exc)
			{
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :"+exc.Message);
				}
				throw;
			}
		}
	}
}
