/*
 * Sets an advertisement's run-as-soon-as-possible flag by calling a software-delivery web service
 * from a workflow, and stores the boolean reply in process data. The designer-facing properties
 * hold each input as a literal or variable reference, along with its usage mode, a URL override, a
 * timeout and the output variable name; every setter except OverrideDefaultUrl re-runs validation.
 * RunValidation reports unfilled inputs according to their usage. WriteToStream and ReadFromStream
 * persist the same fields by key, and GetAddedData declares the output variable. Run resolves each
 * value against the IData, builds an authenticated proxy and makes the call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.Services.Protocols;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.SWD.Advertisement
{
    #region Definition
    [Serializable]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[ComponentCategory("Brareza.Web Services.SWD.Advertisement")]
    [ComponentImage("BrarezaComponent.png", typeof (BaseBrarezaSinglePathWSComponent))]
	public class SetAdvertisementExScheduleRunASAPComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region Variables
		// When true, Run sends the request to Url exactly as given; when false, Url and the
		// notification server name are passed to ASDKServiceHelper.GetServiceUrl to build the
		// address.
		private bool overrideDefaultUrl;
		
		
		
		// Resolved in Run and assigned to the proxy's Timeout; the not-empty rule on the Timeout
		// property requires it to be filled in.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object) 10000);
		
		
		
		// The usage mode decides which message RunValidation raises for an empty value and whether
		// Run logs the value or replaces it with null.
		private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.InputParam;
		private VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType(typeof(string));
		
		
		
		// Ignore cannot work for this parameter: Run throws whenever it is selected, because bool
		// is a value type.
		private WebParamUsageType _usage_Input_bRunASAP = WebParamUsageType.InputParam;
		private VariableOrValueDataType _bRunASAP = new VariableOrValueDataType(typeof(bool));
		
		
		
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof (string));
		// Passed to the DataDefinition in GetAddedData, so it controls whether the declared output
		// variable may hold null.
		private bool _canReturnNull = false;
		
		
		
		
		
		// Name of the process variable that Run writes the service's boolean reply into, and that
		// GetAddedData declares.
		private string _Result = "SetAdvertisementExScheduleRunASAPComponentResult";
		#endregion Variables

		public SetAdvertisementExScheduleRunASAPComponent()
		{
			// The default URL is set only while the component is being edited in the designer, so
			// a runtime instance keeps an empty Url value.
			if(DesignMode.IsInDesignMode)
			{
                Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
			}
		}

		#region Override properties
		[VariableType(typeof (int), false, false)]
		[VariableOrValueNotEmptyRule]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set 
			{ 
				_Timeout = value; 
				// Each setter calls IsValid(true) after storing the value, so the component's
				// validity reflects the change immediately.
				IsValid(true);
			}
		}
		
		
		#region Params
        #region sAdvertisementExGuid
		[Category("input params")]
		[DisplayName("sAdvertisementExGuid")]
		[PropertyEditor(typeof (RadioButtonGroup))]
		public WebParamUsageType Usage_Input_sAdvertisementExGuid
		{
			get { return _usage_Input_sAdvertisementExGuid; }
			set
			{
				_usage_Input_sAdvertisementExGuid = value;
				IsValid(true);
			}
		}
		
		[VariableType(typeof (string), false, false)]
		[HideIfValueIs("Usage_Input_sAdvertisementExGuid", WebParamUsageType.Ignore)]
		[Category("inputs")]
		public VariableOrValueDataType sAdvertisementExGuid
		{
			get { return _sAdvertisementExGuid; }
			set
			{
				_sAdvertisementExGuid = value;
				IsValid(true);
			}
		}
        #endregion sAdvertisementExGuid
        #region bRunASAP
		[Category("input params")]
		[DisplayName("bRunASAP")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_bRunASAP
		{
			get { return _usage_Input_bRunASAP; }
			set
			{
				_usage_Input_bRunASAP = value;
				IsValid(true);
			}
		}
		
		[Category("inputs")]
		[VariableType(typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_bRunASAP", WebParamUsageType.Ignore)]
		public VariableOrValueDataType bRunASAP
		{
			get { return _bRunASAP; }
			set
			{
				_bRunASAP = value;
				IsValid(true);
			}
		}
		
        #endregion bRunASAP
		#endregion Params

		[PropertyIndex(0)]
		[Category("relative url")]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			// Unlike the other setters this one does not call IsValid, so the Url check in
			// RunValidation does not re-run when this flag changes.
			set { overrideDefaultUrl = value; }
		}

		[VariableType(typeof (string), false, false)]
		[Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				IsValid(true);
			}
		}
		
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}
		
			
		[StringNotEmptyRule]
		[VariableType(typeof (bool), false, true)]
		[Editor(typeof (VariableTypeEditor), typeof (UITypeEditor))]
		[Category("outputs")]
		public string Result
		{
			get { return _Result; }
			set
			{
				_Result = value;
				IsValid(true);
			}
		}
		
		
		
		#endregion Override properties

		#region Validation
		// Usage modes decide the severity of each message: Variable gives an error with the
		// default break level, InputParam gives a LogError-level reason, and Ignore adds nothing.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

			#region Params
            #region sAdvertisementExGuid
			// Example: with the guid left empty and usage at its default InputParam, the only
			// reason added is "'sAdvertisementExGuid' is empty" at LogError level.
			if(!_sAdvertisementExGuid.IsFilledIn())
			{
				if(_usage_Input_sAdvertisementExGuid == WebParamUsageType.Variable)
					reasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in", "sAdvertisementExGuid"));
				else if(_usage_Input_sAdvertisementExGuid == WebParamUsageType.InputParam)
					reasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", BreakLevel.LogError, "sAdvertisementExGuid"));
			}
			
			
            #endregion sAdvertisementExGuid
            #region bRunASAP
			if(!_bRunASAP.IsFilledIn())
			{
				if(_usage_Input_bRunASAP == WebParamUsageType.Variable)
					reasons.Add(new InvalidReason(this, "'bRunASAP' must be filled in", "bRunASAP"));
				else if(_usage_Input_bRunASAP == WebParamUsageType.InputParam)
					reasons.Add(new InvalidReason(this, "'bRunASAP' is empty", BreakLevel.LogError, "bRunASAP"));
			}
			
			
            #endregion bRunASAP
			#endregion Params

			// A Url left empty is accepted when the override is off, because Run then derives the
			// address through the helper.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.LogError, "Url"));


			return reasons.GetInvalidReasons();
		}
		#endregion Validation

		#region Serialization
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base fields are written first, and ReadFromStream also reads base fields first; each
			// field below is then stored under its own key, so the write order is not significant.
			base.WriteToStream(stream);
			
			
            #region Override
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
			
			stream.AddValue("_canReturnNull", _canReturnNull);
            #endregion Override

            stream.AddValue("_Result", _Result);
            #region Params
            #region sAdvertisementExGuid
			stream.AddValue("_usage_Input_sAdvertisementExGuid",_usage_Input_sAdvertisementExGuid); 
			stream.AddValue("_sAdvertisementExGuid",_sAdvertisementExGuid);
			
            #endregion sAdvertisementExGuid
            #region bRunASAP
			stream.AddValue("_usage_Input_bRunASAP",_usage_Input_bRunASAP); 
			stream.AddValue("_bRunASAP",_bRunASAP);
			
            #endregion bRunASAP
            #endregion Params
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Most fields are read only when their key is present, so a stream that lacks a key
			// leaves that field at its initializer default.
			base.ReadFromStream(stream);

            #region Override
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof (VariableOrValueDataType));
			
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

			// Unlike the other fields, Timeout is read without a ContainsValue check, so the
			// stream must contain the key.
			_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof (VariableOrValueDataType));
			
			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
            #endregion Override

            // Result is also read without a presence check.
            _Result = (string) stream.GetValue("_Result", typeof (string));
            #region Params
            #region sAdvertisementExGuid
			if(stream.ContainsValue("_usage_Input_sAdvertisementExGuid"))
				_usage_Input_sAdvertisementExGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType));
        	
			if(stream.ContainsValue("_sAdvertisementExGuid"))
				_sAdvertisementExGuid =   (VariableOrValueDataType) stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType));
			
            #endregion sAdvertisementExGuid
            #region bRunASAP
			if(stream.ContainsValue("_usage_Input_bRunASAP"))
				_usage_Input_bRunASAP = (WebParamUsageType)stream.GetValue("_usage_Input_bRunASAP", typeof(WebParamUsageType));
        	
			if(stream.ContainsValue("_bRunASAP"))
				_bRunASAP =   (VariableOrValueDataType) stream.GetValue("_bRunASAP", typeof(VariableOrValueDataType));
			
            #endregion bRunASAP
            #endregion Params
		}
		#endregion Serialization

		#region ISinglePathDataAdded members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> res = new List<DataDefinition>();

			// A null or empty Result name declares no output, which leaves an empty array.
			if (!(Result == null || Result == ""))
			{res.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));}

			return res.ToArray();
		}

		#endregion ISinglePathDataAdded members

		public override void Run(IData data)
		{
			try
			{
			object sAdvertisementExGuid =  null;
			// The value is resolved before the usage check and cast to string, so a null resolved
			// value simply yields a null string.
			string _sAdvertisementExGuid =  (string) this.sAdvertisementExGuid.GetValue(data);
			if(_usage_Input_sAdvertisementExGuid != WebParamUsageType.Ignore)
			{
				if(IsDebugEnabled)
				{
					if(_sAdvertisementExGuid != null)
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), _sAdvertisementExGuid));
					else
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
				}
			}
			else
			{
				// For a string parameter the check is false, so Ignore replaces the resolved value
				// with null and the service receives null.
				if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				_sAdvertisementExGuid = (string) sAdvertisementExGuid;
			}
			object bRunASAP =  null;
			// The resolved value is unboxed straight to bool.
			bool _bRunASAP =  (bool) this.bRunASAP.GetValue(data);
			if(_usage_Input_bRunASAP != WebParamUsageType.Ignore)
			{
				if(IsDebugEnabled)
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bRunASAP", typeof(bool), _bRunASAP));
				}
			}
			else
			{
				// This check is always true for bool, so selecting Ignore for bRunASAP makes Run
				// throw at this point.
				if(typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				_bRunASAP = (bool) bRunASAP;
			}

			string nsName = NotificationServerName.GetValue(data) as string;
			if(IsDebugEnabled)
			{
				LogDebug(data, "nsName = " + nsName);
			}
			string url = (string) Url.GetValue(data);
			if(IsDebugEnabled)
			{
				LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
			}
			if(IsDebugEnabled)
			{
				LogDebug(data, "Url = " + url);
			}
			int timeout = (int) this.Timeout.GetValue(data);
			if(IsDebugEnabled)
			{
				LogDebug(data, "Timeout = " + timeout.ToString());
			}

			// Credentials come from an earlier token-creating component in the process; without
			// them Run stops before any proxy is created.
			ProxySecurityToken st = GetSecurityToken(data);
			if (st == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}

			SWDSolnAdvertisementManagementLibService service = new SWDSolnAdvertisementManagementLibService();
			// Authentication is applied before the Url and Timeout are set on the proxy.
			st.SetAuthentication(service);

			// Either way, the logged "Actual Url" shows the address the proxy will call.
			if (overrideDefaultUrl)
			{
				service.Url = url;
			}
			else
			{
                service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
			}

			service.Timeout = timeout;

			if(IsDebugEnabled)
			{
				LogDebug(data, "Actual Url = " + service.Url);
			}
			
			// The reply is written under the configured Result name, matching the variable that
			// GetAddedData declared as bool.
			bool retVal = service.SetAdvertisementExScheduleRunASAP(_sAdvertisementExGuid, _bRunASAP);
			data[Result] =  retVal;
			if(IsDebugEnabled)
			{
				LogDebug(data, "done!");
			}
		}
		catch(Exception e)
		{
			// Only the message is logged, not the stack trace or inner exceptions.
			if(IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + e.Message);
			// The bare throw rethrows the original exception with its stack trace, so the caller
			// sees the real failure point.
			throw;
		}
		}
	}
	#endregion Definition
}
