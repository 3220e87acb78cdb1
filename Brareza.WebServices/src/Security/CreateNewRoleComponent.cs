/*
 * Configures and runs a workflow step that calls the CreateNewRole operation of a security
 * management web service with a role name and a description, then stores the returned string in a
 * process variable. Each input is held as a variable-or-value together with a usage mode, and
 * RunValidation flags empty inputs according to that mode. WriteToStream and ReadFromStream
 * persist the same fields under matching keys. Run resolves the inputs, URL and timeout against
 * the runtime data and requires a security token. It uses either the explicit URL or one derived
 * from the notification server name, then writes the service's answer under the variable named by
 * Result, which GetAddedData also declares to the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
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

namespace Brareza.WebServices.Security
{
	[Serializable]
	[ComponentCategory("Brareza.Web Services.Security")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	public class CreateNewRoleComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// When false, Run ignores the literal URL as an address and passes it, with the
		/// notification server name, to ASDKServiceHelper.GetServiceUrl instead.
		/// </summary>
		private bool overrideDefaultUrl;
		/// <summary>
		/// Resolved to an int in Run and assigned to the service's Timeout; it starts as the value
		/// 10000.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		/// <summary>
		/// Usage modes start as Value, so an empty input only yields a BreakLevel.None reason until
		/// the mode is changed.
		/// </summary>
		private WebParamUsageType _usage_Input_roleName = WebParamUsageType.Value;
		private VariableOrValueDataType _roleName = new VariableOrValueDataType(typeof(String));
		private WebParamUsageType _usage_Input_roleDescription = WebParamUsageType.Value;
		private VariableOrValueDataType _roleDescription = new VariableOrValueDataType(typeof(String));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
		private Boolean _canReturnNull = false;
		/// <summary>
		/// Name of the output variable that Run writes and GetAddedData declares; an empty name
		/// stops GetAddedData from declaring anything.
		/// </summary>
		private String _Result = "CreateNewRoleComponentResult";
		
		public CreateNewRoleComponent()
		{
			// The default address is only seeded when running inside the designer, so the Url
			// field starts filled in there once OverrideDefaultUrl is switched on.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
			}
		}
		
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int), false, false)]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{ 
			get
			{ 
                return _Timeout; 
			}
			set
			{
				_Timeout = value;
				// Each setter stores the value first and then calls IsValid(true), so validation
				// sees the new value.
				IsValid(true);
			}
		}
		
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		[DisplayName("roleName")]
		public WebParamUsageType Usage_Input_roleName
		{ 
			get
			{ 
				return _usage_Input_roleName; 
			}
			set
			{
				_usage_Input_roleName = value;
				IsValid(true);
			}
		}
		
		[Category("inputs")]
		[HideIfValueIs("Usage_Input_roleName", WebParamUsageType.GenerateNull)]
		[VariableType(typeof(String), false, false)]
		public VariableOrValueDataType roleName
		{ 
			get
			{ 
				return _roleName; 
			}
			set
			{
				_roleName = value;
				IsValid(true);
			}
		}
		
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		[DisplayName("roleDescription")]
		public WebParamUsageType Usage_Input_roleDescription
		{ 
			get
			{ 
				return _usage_Input_roleDescription; 
			}
			set
			{
				_usage_Input_roleDescription = value;
				IsValid(true);
			}
		}
		
		[VariableType(typeof(String), false, false)]
		[HideIfValueIs("Usage_Input_roleDescription", WebParamUsageType.GenerateNull)]
		[Category("inputs")]
		public VariableOrValueDataType roleDescription
		{ 
			get
			{ 
				return _roleDescription; 
			}
			set
			{
				_roleDescription = value;
				IsValid(true);
			}
		}
		
		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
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
		
		/// <summary>
		/// Shown only when OverrideDefaultUrl is true, but Run reads it in both cases because the
		/// non-override path hands it to GetServiceUrl.
		/// </summary>
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(String), false, false)]
		[Category("relative url")]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{ 
			get
			{ 
                return _Url; 
			}
			set
			{
				_Url = value;
				IsValid(true);
			}
		}
		
		[Category("outputs")]
		[PropertyIndex(0)]
		public Boolean CanReturnNull
		{ 
			get
			{ 
                return _canReturnNull; 
			}
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}
		
		/// <summary>
		/// Names a variable rather than holding a value; StringNotEmptyRule requires a name to be
		/// entered.
		/// </summary>
		[VariableType(typeof(String), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("outputs")]
		[StringNotEmptyRule]
		public String Result
		{ 
			get
			{ 
                return _Result; 
			}
			set
			{
                _Result = value;
				IsValid(true);
            }
		}
		
		/// <summary>
		/// Only the Variable and Value usage modes are checked for an empty input; GenerateNull
		/// adds no reason because the input is never sent. In Variable mode the reason uses the
		/// constructor without a break level, while in Value mode it is downgraded to
		/// BreakLevel.None.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			
			if (!_roleName.IsFilledIn())
			{
				if (_usage_Input_roleName == WebParamUsageType.Variable)
				{
					invalidReasonsList.Add(new InvalidReason(this,  "'roleName' must be filled in", new string[] {"roleName"}));
				}
				else if (_usage_Input_roleName == WebParamUsageType.Value)
				{
					invalidReasonsList.Add(new InvalidReason(this,  "'roleName' is empty", BreakLevel.None, new string[] {"roleName"}));
				}
			}
			
			if (!_roleDescription.IsFilledIn())
			{
				if (_usage_Input_roleDescription == WebParamUsageType.Variable)
				{
					invalidReasonsList.Add(new InvalidReason(this,  "'roleDescription' must be filled in", new string[] {"roleDescription"}));
				}
				else if (_usage_Input_roleDescription == WebParamUsageType.Value)
				{
					invalidReasonsList.Add(new InvalidReason(this,  "'roleDescription' is empty", BreakLevel.None, new string[] {"roleDescription"}));
				}
			}
			
			// An empty Url matters only when the override is on; otherwise GetServiceUrl builds
			// the address from the notification server name.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
				invalidReasonsList.Add(new InvalidReason(this,  "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] {"Url"}));
            }

			return invalidReasonsList.GetInvalidReasons();
		}
		
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base class writes its own state first, and ReadFromStream calls the base reader
			// in the same position.
			base.WriteToStream(stream);
			
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);

			stream.AddValue("_usage_Input_roleName", _usage_Input_roleName);
			stream.AddValue("_roleName", _roleName);
			stream.AddValue("_usage_Input_roleDescription", _usage_Input_roleDescription);
			stream.AddValue("_roleDescription", _roleDescription);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Most keys are read only if present, so a stream without them leaves the field
			// initializer defaults, for example Value usage and an empty roleName.
			base.ReadFromStream(stream);
			
			if (stream.ContainsValue("_Url"))
			{
				 _Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			
            // Timeout and Result are read with no presence check, so every stream is expected to
            // contain these keys.
            _Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_canReturnNull"))
			{	
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			
			_Result = (String) stream.GetValue("_Result", typeof(String));

			if (stream.ContainsValue("_usage_Input_roleName"))
			{
				_usage_Input_roleName = (WebParamUsageType) stream.GetValue("_usage_Input_roleName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_roleName"))
			{
				_roleName = (VariableOrValueDataType) stream.GetValue("_roleName", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_roleDescription"))
			{
				_usage_Input_roleDescription = (WebParamUsageType) stream.GetValue("_usage_Input_roleDescription", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_roleDescription"))
			{
				_roleDescription = (VariableOrValueDataType) stream.GetValue("_roleDescription", typeof(VariableOrValueDataType));
			}
		}

		/// <summary>
		/// Declares one nullable-or-not String variable named by Result. Its nullability follows
		/// CanReturnNull, so a null service result is allowed at run time only if the declaration
		/// also allows it. A null or empty name gives an empty array.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();
			if (Result != null && Result != "")
			{
				dataDefinitions.Add(new DataDefinition(Result, typeof(String), false, CanReturnNull));
			}
			return dataDefinitions.ToArray();
		}
		
		public override void Run(IData data)
		{
			try
			{
				String roleName_value = null;
				// The value is resolved before the usage mode is checked, so a GenerateNull
				// parameter is still read from data and then replaced by null.
				roleName_value = (String) roleName.GetValue(data);
				
				if (_usage_Input_roleName != WebParamUsageType.GenerateNull)
				{
					if (IsDebugEnabled)
					{
						if (roleName_value != null)
						{
							LogDebug(data, String.Format(CultureInfo.InvariantCulture, "Param {0} of type = {1} and value = {2}", "roleName", typeof(String), roleName_value));
						}
						else
						{
							LogDebug(data, String.Format(CultureInfo.InvariantCulture, "Param {0} of type = {1} and value is NULL", "roleName", typeof(String)));
						}
					}
				}
				else
				{
					if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					roleName_value = null;
				}
				
				String roleDescription_value = null;
				roleDescription_value = (String) roleDescription.GetValue(data);
				
				if (_usage_Input_roleDescription != WebParamUsageType.GenerateNull)
				{
					if (IsDebugEnabled)
					{
						if (roleDescription_value != null)
						{
							LogDebug(data, String.Format(CultureInfo.InvariantCulture, "Param {0} of type = {1} and value = {2}", "roleDescription", typeof(String), roleDescription_value));
						}
						else
						{
							LogDebug(data, String.Format(CultureInfo.InvariantCulture, "Param {0} of type = {1} and value is NULL", "roleDescription", typeof(String)));
						}
					}
				}
				else
				{
					if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					roleDescription_value = null;
				}

				
				// The server name is read as a string and becomes null if the resolved value is
				// not a string; it is only used when the URL is not overridden.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				
				string overrideUrl = (string) Url.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + overrideUrl);
				}
				
				// The cast assumes the resolved timeout is an int, which the VariableType
				// attribute on Timeout requires in the designer.
				int timeout = (int) Timeout.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeout.ToString());
				}
				
				// Credentials must be supplied by an earlier token component; without them the
				// step fails before any service object is created.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				SecurityManagementService service = new SecurityManagementService();
				// Authentication is attached before the URL and timeout are set on the same
				// service object.
				securityToken.SetAuthentication(service);
				if (overrideDefaultUrl)
				{
					service.Url = overrideUrl;
				}
				else
				{
					service.Url = ASDKServiceHelper.GetServiceUrl(overrideUrl, nsName);
				}
				service.Timeout = timeout;
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}
				
				System.String CreateNewRole_Result = service.CreateNewRole(roleName_value, roleDescription_value);
				
				
				// A non-null result overwrites the output variable. A null result with
				// CanReturnNull true leaves data[Result] as it was, so any earlier value stays. A
				// null result with CanReturnNull false throws.
				if (CreateNewRole_Result != null)
				{
					data[Result] = CreateNewRole_Result;
				}
				else if (!CanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, ex);
					throw ex;
				}
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch (Exception ex)
			{
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
