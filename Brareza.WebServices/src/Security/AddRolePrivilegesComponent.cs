/*
 * Workflow component that calls a security management web service's AddRolePrivileges with a role
 * guid and a privilege-names string, then stores the returned bool in process data under a
 * configurable name. Designers fill in each input and choose its usage mode, which drives both
 * RunValidation and whether Run sends the value or null. WriteToStream and ReadFromStream persist
 * that configuration under fixed keys. GetAddedData declares the output variable, and Run resolves
 * every value from the data, authenticates through a ProxySecurityToken, picks the service URL,
 * makes the call and writes the result back.
 */
using System;
using System.Web.Services;
using Alvovio.Workflow.Core;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;
using Brareza.WebServices;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
 
namespace Brareza.WebServices.Security
{
	/// <summary>
	/// <para>
	/// Input Params:<br />
	/// (string) roleGuid<br />
	/// (string) privilegeNames<br />
	/// </para>
	/// <para>
	/// Returns:<br />
	/// (bool)
	/// </para>
	/// </summary>
	[Serializable]
	[PropertyPageJoin("Advanced",new string[]{"Others"} )]
	[PropertyPageJoin("Configuration",new string[]{"relative url","headers","inputs","outputs"} )]
	[PropertyPageJoin("Params Usage",new string[]{"input params","output params"} )]
	[PropertyPageOrder(new string[]{"Configuration", "Advanced","Params Usage","Notification Server","Settings"})]
	[ComponentImage("BrarezaComponent.png",typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Web Services.Security")]
		public class AddRolePrivilegesComponent: BaseBrarezaSinglePathWSComponent, IStorable,ISinglePathDataAdded
	{
		// Create all the default values here
		public AddRolePrivilegesComponent()
		{	
			// A default Url value is set only while designing; at run time Url keeps whatever was
			// configured or restored from the stream.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
			}
		}
		#region Fields
 
		// When false, Run passes Url and the server name to ASDKServiceHelper.GetServiceUrl to
		// build the address; when true, Url is assigned to the service as it stands.
		private bool overrideDefaultUrl;
		
		// Resolved to an int in Run and assigned unchanged to service.Timeout; the literal default
		// is 10000.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int),(object)10000);
		
		// Usage mode decides three things: Ignored hides the roleGuid input and makes Run send
		// null, Internal turns an empty value into a validation reason with no BreakLevel given,
		// and Value turns it into a reason with BreakLevel.None.
		private LogicBase.Framework.WebParamUsageType _usage_Input_roleGuid = WebParamUsageType.Value; 
		
		private VariableOrValueDataType _roleGuid = new VariableOrValueDataType(typeof(string)); 
		
		private LogicBase.Framework.WebParamUsageType _usage_Input_privilegeNames = WebParamUsageType.Value; 
		
		private VariableOrValueDataType _privilegeNames = new VariableOrValueDataType(typeof(string)); 
		
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		
		private bool _canReturnNull = false;
		
		// Name of the data variable that receives the service's bool; GetAddedData declares it and
		// Run writes to it.
		private string _Result = "AddRolePrivilegesComponentResult";
		#endregion
		#region Parameters Public Methods
		[
		System.ComponentModel.Category("Others"),
		VariableOrValueNotEmptyRule(),
		VariableType(typeof(int),false,false)
		]
		public VariableOrValueDataType Timeout
		{
			get {return _Timeout;}
			set {_Timeout = value;IsValid(true);}
		}
 
		[
		System.ComponentModel.Category("input params"),
		PropertyEditor(typeof(RadioButtonGroup)),
		System.ComponentModel.DisplayName("roleGuid")
		]
		public LogicBase.Framework.WebParamUsageType Usage_Input_roleGuid
		{
			get {return _usage_Input_roleGuid;}
			set {_usage_Input_roleGuid = value;IsValid(true);}
		}
		
		// Hidden in the property sheet while its usage mode is Ignored, since Run then discards
		// the value.
		[
		System.ComponentModel.Category("inputs"),
		VariableType(typeof(string),false,false),
		HideIfValueIsAttribute("Usage_Input_roleGuid",WebParamUsageType.Ignored)
		]
		public VariableOrValueDataType roleGuid
		{
			get {return _roleGuid;}
			set {_roleGuid = value;IsValid(true);}
		}
 
		[
		System.ComponentModel.Category("input params"),
		PropertyEditor(typeof(RadioButtonGroup)),
		System.ComponentModel.DisplayName("privilegeNames")
		]
		public LogicBase.Framework.WebParamUsageType Usage_Input_privilegeNames
		{
			get {return _usage_Input_privilegeNames;}
			set {_usage_Input_privilegeNames = value;IsValid(true);}
		}
		
		[
		System.ComponentModel.Category("inputs"),
		VariableType(typeof(string),false,false),
		HideIfValueIsAttribute("Usage_Input_privilegeNames",WebParamUsageType.Ignored)
		]
		public VariableOrValueDataType privilegeNames
		{
			get {return _privilegeNames;}
			set {_privilegeNames = value;IsValid(true);}
		}
 
		[
		System.ComponentModel.Category("relative url"),
		System.ComponentModel.DefaultValue(false),
		LogicBase.Core.PropertySheets.PropertyIndex(0)
		]
		public bool OverrideDefaultUrl
		{
			get {return overrideDefaultUrl;}
			set {overrideDefaultUrl = value;}
		}
		
		// Hidden while OverrideDefaultUrl is false, yet Run still reads it and hands it to the URL
		// helper in that case.
		[
		VariableType(typeof(string),false,false),
		System.ComponentModel.Category("relative url"),
		HideIfValueIsAttribute("OverrideDefaultUrl",false),
		LogicBase.Core.PropertySheets.PropertyIndex(1)
		]
		public VariableOrValueDataType Url
		{
			get {return _Url;}
			set {_Url = value;IsValid(true);}
		}
		
		[
		System.ComponentModel.Category("outputs"),
		LogicBase.Core.PropertySheets.PropertyIndex(0)
		]
		public bool CanReturnNull
		{
			get {return _canReturnNull;}
			set {_canReturnNull = value;IsValid(true);}
		}
		
		// Must not be empty and names a bool variable; GetAddedData skips the declaration if it is
		// null or empty.
		[
		System.ComponentModel.Category("outputs"),
		System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
		VariableType(typeof(bool),false,true),
		LogicBase.Framework.StringNotEmptyRule()
		]
		public string Result
		{
			get {return _Result;}
			set {_Result = value;IsValid(true);}
		}
		#endregion
		#region IValid Members
		// Each input is checked only when it is not filled in, and the usage mode picks the
		// message; Ignored adds nothing. Url is required only when OverrideDefaultUrl is set.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			if (!_roleGuid.IsFilledIn())
			{
				if (_usage_Input_roleGuid == WebParamUsageType.Internal)
					invalidReasons.Add(new InvalidReason(this,"'roleGuid' must be filled in",new string[]{"roleGuid"}));
				else if (_usage_Input_roleGuid == WebParamUsageType.Value)
					invalidReasons.Add(new InvalidReason(this,"'roleGuid' is empty",BreakLevel.None,new string[]{"roleGuid"}));
			}	
			
			if (!_privilegeNames.IsFilledIn())
			{
				if (_usage_Input_privilegeNames == WebParamUsageType.Internal)
					invalidReasons.Add(new InvalidReason(this,"'privilegeNames' must be filled in",new string[]{"privilegeNames"}));
				else if (_usage_Input_privilegeNames == WebParamUsageType.Value)
					invalidReasons.Add(new InvalidReason(this,"'privilegeNames' is empty",BreakLevel.None,new string[]{"privilegeNames"}));
			}	
			
			if (overrideDefaultUrl && !_Url.IsFilledIn()) 
			{
				invalidReasons.Add(new InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set",BreakLevel.None,new string[]{"Url"}));
			}
			return invalidReasons.GetInvalidReasons();
		}
		#endregion
		#region IStorable Members
		
		// The base state is written first, then each field under a key string that ReadFromStream
		// must match exactly; renaming a key breaks loading of stored components.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout",(object)_Timeout);
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_Result",_Result);
			stream.AddValue("_usage_Input_roleGuid",(object)_usage_Input_roleGuid);
			stream.AddValue("_roleGuid",(object)_roleGuid);
			stream.AddValue("_usage_Input_privilegeNames",(object)_usage_Input_privilegeNames);
			stream.AddValue("_privilegeNames",(object)_privilegeNames);
			}
		
		// Most keys are guarded by ContainsValue, so a stream missing them leaves the constructor
		// defaults in place; _Timeout and _Result are read without that guard.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout =(VariableOrValueDataType)stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result",typeof(string));
			if (stream.ContainsValue("_usage_Input_roleGuid")) 
			{
				_usage_Input_roleGuid =(WebParamUsageType)stream.GetValue("_usage_Input_roleGuid",typeof(WebParamUsageType));
				}
			if (stream.ContainsValue("_roleGuid")) 
			{
				_roleGuid =(VariableOrValueDataType)stream.GetValue("_roleGuid",typeof(VariableOrValueDataType));
				}
			if (stream.ContainsValue("_usage_Input_privilegeNames")) 
			{
				_usage_Input_privilegeNames =(WebParamUsageType)stream.GetValue("_usage_Input_privilegeNames",typeof(WebParamUsageType));
				}
			if (stream.ContainsValue("_privilegeNames")) 
			{
				_privilegeNames =(VariableOrValueDataType)stream.GetValue("_privilegeNames",typeof(VariableOrValueDataType));
				}
			}
		#endregion
		// Returns either an empty array or one bool definition named by Result, whose nullability
		// follows CanReturnNull.
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> dataDefinitions = new System.Collections.Generic.List<DataDefinition>();
			
			if (Result != null && Result != "")
			{
				dataDefinitions.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
			}
			return dataDefinitions.ToArray();
		}
		
		// Order matters: inputs are resolved and logged, then the server name, Url and Timeout,
		// then the token is required before the service is built, authenticated, addressed and
		// called.
		public override void Run(LogicBase.Core.Data.IData data) 
		{
			try 
			{
				object val = null;
			
				// The value is resolved from data even when the parameter is Ignored; the else
				// branch then replaces it.
				string o_roleGuid = (string)roleGuid.GetValue(data);
				if (_usage_Input_roleGuid != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if (o_roleGuid == null)
							LogDebug(data, "Param " + "roleGuid" + " of type = " + typeof(string) + " and value is NULL");
						else
							LogDebug(data, "Param " + "roleGuid" + " of type = " + typeof(string) + " and value = " + o_roleGuid);
					}
				}
				else
				{
					// For string this test is false, so an Ignored parameter always ends up as
					// null from val.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					o_roleGuid = (string) val;
				}
			
				// Same pattern as roleGuid: read first, then replaced by null if the usage mode is
				// Ignored.
				string o_privilegeNames = (string)privilegeNames.GetValue(data);
				if (_usage_Input_privilegeNames != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if (o_privilegeNames == null)
							LogDebug(data, "Param " + "privilegeNames" + " of type = " + typeof(string) + " and value is NULL");
						else
							LogDebug(data, "Param " + "privilegeNames" + " of type = " + typeof(string) + " and value = " + o_privilegeNames);
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					o_privilegeNames = (string) val;
				}
			
				// get server name
				string nsName = this.NotificationServerName.GetValue(data) as string;
				// The server name comes from the base class property and is only used when the URL
				// is not overridden.
				if (IsDebugEnabled) 
				{
					LogDebug(data, "nsName = " + nsName);
				}
			
				// get url to use
				string url = (string)this.Url.GetValue(data);
				if (IsDebugEnabled) 
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled) 
				{
					LogDebug(data, "Url = " + url);
				}
			
				// get timeout
				int lTimeout = (int)this.Timeout.GetValue(data);
				if (IsDebugEnabled) 
				{
					LogDebug(data, "Timeout = " + lTimeout.ToString());
				}
				
				// get security token
				ProxySecurityToken token = this.GetSecurityToken(data) as ProxySecurityToken;
				// Credentials must come from an earlier token step; a missing token, or one that
				// is not a ProxySecurityToken, stops the run with this exception.
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				SecurityManagementService service = new Brareza.WebServices.Security.SecurityManagementService();
				// Authentication is applied to the service object before its Url and Timeout are
				// set and before the call.
				token.SetAuthentication(service);
				
				// set the service url
				if (overrideDefaultUrl)
				{
					service.Url = url;
				} 
				else
				{
					// The configured Url and the server name are combined by the helper; the shown
					// code does not decide the final address here.
					service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url,nsName);
				}
				// Timeout is applied after the URL is chosen, on the same service instance used
				// for the call.
				service.Timeout = lTimeout;
				if (IsDebugEnabled) 
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}
			
				// call the service
				bool result = (bool)service.AddRolePrivileges(o_roleGuid,o_privilegeNames);
			
				// save outputs
				data[Result] = result;
			
				// By this point the bool returned by AddRolePrivileges has been stored in data
				// under the configured Result name.
				if (IsDebugEnabled) 
				{
					LogDebug(data, "done!");
				}
			}
			catch (Exception ex) 
			{
				// Any failure, including the missing-token case, is logged with its message only
				// when error logging is on, then rethrown with throw so the original stack trace
				// is kept.
				if (IsErrorEnabled) 
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
