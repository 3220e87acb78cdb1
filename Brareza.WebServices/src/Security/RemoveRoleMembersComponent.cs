/*
 * Removes members from a role by reading a role GUID and a member-names string from process data,
 * calling RemoveRoleMembers on a SecurityManagementService proxy and storing its boolean reply in
 * process data under the name held in Result. Each input has a usage-mode property that steers
 * both RunValidation and Run. The same fields are persisted by WriteToStream and ReadFromStream.
 * GetAddedData declares the output variable that Run later fills. Run needs a ProxySecurityToken
 * from GetSecurityToken before it can build and authenticate the proxy.
 */
namespace Brareza.WebServices.Security
{
	using System.ComponentModel;
	using LogicBase.Core;
	using System;
	using LogicBase.Core.Data;
	using LogicBase.Core.Data.DataTypes;
	using LogicBase.Framework;
	using LogicBase.Brareza.ASDKGenerator;
	using LogicBase.Components.Default.Security;
	using LogicBase.Core.Utilities.PropertySheets ;
	using PropertySheets = LogicBase.Core.PropertySheets;
	using Alvovio.Workflow.Core;
	using System.Collections.Generic;

	/// <summary>
	/// RemoveRoleMembers
	/// </summary>
	[Serializable()]
	[ComponentCategory("Brareza.Web Services.Security")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertySheets.PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertySheets.PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertySheets.PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertySheets.PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	public class RemoveRoleMembersComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		// Default of 10000, which Run casts to int and copies into the proxy's Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Both usage modes start as AlternateData, so an empty input is reported at Field level
		// rather than as a plain reason until the mode is changed to Use.
		private WebParamUsageType _usage_Input_roleGuid = WebParamUsageType.AlternateData;
		private VariableOrValueDataType _roleGuid = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_memberNames = WebParamUsageType.AlternateData;
		private VariableOrValueDataType _memberNames = new VariableOrValueDataType(typeof(string));

		public RemoveRoleMembersComponent()
			{
			// The default endpoint is only filled in when the designer constructs the component.
			// ReadFromStream replaces Url with the stored value whenever one is present.
			if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
			{
		Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
			}
		}

		[VariableOrValueNotEmptyRule]
		[VariableType(typeof (Int32) , false, false)]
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
			// Each setter that stores a validated or output value calls IsValid(true) after the
			// assignment.
			IsValid(true);
			}
		}

		[DisplayName("roleGuid")]
		[Category("input params")]
		[PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_roleGuid
			{
			get
			{
			return _usage_Input_roleGuid;
			}
			set
			{
			_usage_Input_roleGuid = value;
			IsValid(true);
			}
		}

		[Category("inputs")]
		[VariableType(typeof (String) , false, false)]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_roleGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType roleGuid
			{
			get
			{
			return _roleGuid;
			}
			set
			{
			_roleGuid = value;
			IsValid(true);
			}
		}

		[DisplayName("memberNames")]
		[Category("input params")]
		[PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		public WebParamUsageType Usage_Input_memberNames
			{
			get
			{
			return _usage_Input_memberNames;
			}
			set
			{
			_usage_Input_memberNames = value;
			IsValid(true);
			}
		}

		[Category("inputs")]
		[VariableType(typeof (String) , false, false)]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_memberNames", WebParamUsageType.Ignore)]
		public VariableOrValueDataType memberNames
			{
			get
			{
			return _memberNames;
			}
			set
			{
			_memberNames = value;
			IsValid(true);
			}
		}

		// When true, Run sends requests to Url exactly as given. When false, Url and the
		// notification server name are combined through ASDKServiceHelper.GetServiceUrl.
		private bool overrideDefaultUrl;

		[PropertySheets.PropertyIndex(0)]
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
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof (String));

		[PropertySheets.PropertyIndex(1)]
		[VariableType(typeof (String) , false, false)]
		[Category("relative url")]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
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


		private bool _canReturnNull = false;

		[Category("outputs")]
		[PropertySheets.PropertyIndex(0)]
		public bool CanReturnNull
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
		// Name of the process variable that receives the Boolean result. It must stay non-empty
		// for GetAddedData to declare it.
		private string _Result = "RemoveRoleMembersComponentResult";

		[StringNotEmptyRule]
		[Category("outputs")]
		[VariableType(typeof (Boolean) , false, true)]
		[System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string Result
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
			// Example: roleGuid empty with mode Use adds "must be filled in". With AlternateData
			// it adds a Field-level "is empty". With Ignore it adds nothing. memberNames follows
			// the same three cases.
			protected override InvalidReason[] RunValidation()
			{
			InvalidReasonsList reasonsList = new InvalidReasonsList();
			bool check = _roleGuid.IsFilledIn();
			if(!check)
				{
				if(_usage_Input_roleGuid == WebParamUsageType.Use)
					{
					reasonsList.Add(new InvalidReason(this, "'roleGuid' must be filled in", "roleGuid" ));
					}
				else if(_usage_Input_roleGuid == WebParamUsageType.AlternateData)
					{
					reasonsList.Add(new InvalidReason (this, "'roleGuid' is empty", BreakLevel.Field, "roleGuid" ));
					}
				}
			check = (_memberNames.IsFilledIn());
			if(!check)
				{
				if(_usage_Input_memberNames == WebParamUsageType.Use)
					{
					reasonsList.Add(new InvalidReason(this, "'memberNames' must be filled in", "memberNames" ));
					}
				else if(_usage_Input_memberNames == WebParamUsageType.AlternateData)
					{
					reasonsList.Add(new InvalidReason (this, "'memberNames' is empty", BreakLevel.Field, "memberNames" ));
					}
				}
			// The Url check only applies when overriding. With overrideDefaultUrl false, the check
			// passes even if Url is empty.
			check = (!overrideDefaultUrl || _Url.IsFilledIn());
			if(!check)
				{
				reasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Field, "Url" ));
				}
			return reasonsList.GetInvalidReasons();
			}

		// Each key written here is the key ReadFromStream looks up, so renaming one on only one
		// side loses that value on load.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_roleGuid", _usage_Input_roleGuid);
			stream.AddValue("_roleGuid", _roleGuid);
			stream.AddValue("_usage_Input_memberNames", _usage_Input_memberNames);
			stream.AddValue("_memberNames", _memberNames);
		}

		// Keys guarded by ContainsValue keep their field initializer when a stream lacks them.
		// _Timeout and _Result are read without that guard.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if(stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url" ,typeof (VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout" ,typeof (VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result" ,typeof (string));
			if(stream.ContainsValue("_usage_Input_roleGuid"))
				{
				_usage_Input_roleGuid = (WebParamUsageType)stream.GetValue("_usage_Input_roleGuid" ,typeof (WebParamUsageType));
				}
			if(stream.ContainsValue("_roleGuid"))
				{
				_roleGuid = (VariableOrValueDataType)stream.GetValue("_roleGuid" ,typeof (VariableOrValueDataType));
				}
			if(stream.ContainsValue("_usage_Input_memberNames"))
				{
				_usage_Input_memberNames = (WebParamUsageType)stream.GetValue("_usage_Input_memberNames" ,typeof (WebParamUsageType));
				}
			if(stream.ContainsValue("_memberNames"))
				{
				_memberNames = (VariableOrValueDataType)stream.GetValue("_memberNames" ,typeof (VariableOrValueDataType));
				}
		}

		// Returns an empty array when Result is null or "". Otherwise it returns one Boolean
		// definition whose nullability follows CanReturnNull.
		public DataDefinition[] GetAddedData()
			{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();
			if (Result != null && Result != "")
				{
				dataDefinitions.Add(new DataDefinition(Result, typeof(Boolean), false, CanReturnNull));
				}
			return dataDefinitions.ToArray ();
			}
		
		public override void Run(LogicBase.Core.Data.IData data)
		{
			try 
			{
				Object paramValue = null;
					// The value is read before the usage check. Under Ignore it is replaced by
					// paramValue, which is null.
					string local_roleGuid = (string)roleGuid.GetValue(data);
					if(_usage_Input_roleGuid != WebParamUsageType.Ignore)
					{
						if (IsDebugEnabled)
							{
							if(local_roleGuid != null)
								LogDebug (data, string.Format("Param {0} of type = {1} and value = {2}", "roleGuid", typeof (string), local_roleGuid));
							else
								LogDebug (data, string.Format("Param {0} of type = {1} and value is NULL", "roleGuid", typeof (string)));
							}
					}
					else
						{
							// string is a reference type, so this throw is never reached, and an
							// ignored string parameter is passed to the service as null.
							if (typeof(string).IsValueType)
								throw new Exception ("ValueType webparam cannot be ignored");
							local_roleGuid = (string)paramValue;
						}
				string local_memberNames = (string)memberNames.GetValue(data);
				if(_usage_Input_memberNames != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
						{
						if(local_memberNames != null)
							LogDebug (data, string.Format("Param {0} of type = {1} and value = {2}", "memberNames", typeof (string), local_memberNames));
						else
							LogDebug (data, string.Format("Param {0} of type = {1} and value is NULL", "memberNames", typeof (string)));
						}
				}
				else
					{
						if (typeof(string).IsValueType)
							throw new Exception ("ValueType webparam cannot be ignored");
						local_memberNames = (string)paramValue;
					}
			// nsName only affects the endpoint when overrideDefaultUrl is false.
			string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
					LogDebug(data, "nsName = " + nsName);
			string local_Url = (string) Url.GetValue(data);
				if (IsDebugEnabled)
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled)
					LogDebug(data, "Url = " + local_Url);
			// The direct int cast relies on Timeout being constrained to Int32 by its VariableType
			// attribute.
			int local_Timeout = (int) Timeout.GetValue(data);
				if (IsDebugEnabled)
					LogDebug(data, "Timeout = " + local_Timeout.ToString ());
			// The "as" cast yields null both when no token is found and when the token is of
			// another type. Either case stops the run here.
			ProxySecurityToken proxyToken = GetSecurityToken(data) as ProxySecurityToken;
				if (proxyToken == null)
					{
					throw new Exception ("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
					}
				SecurityManagementService Service = new SecurityManagementService();
				// Credentials are attached to the proxy before its Url and Timeout are set.
				proxyToken.SetAuthentication(Service);
				if (overrideDefaultUrl)
					{
					Service.Url = local_Url;
					}
				else
					{
					Service.Url = ASDKServiceHelper.GetServiceUrl(local_Url, nsName);
					}
				Service.Timeout = local_Timeout;
				if (IsDebugEnabled)
					LogDebug(data, "Actual Url = " + Service.Url);
				bool returnValue = Service.RemoveRoleMembers(local_roleGuid, local_memberNames);
				// The reply is written under the same name and type that GetAddedData declares.
				data[Result] = returnValue;
				if (IsDebugEnabled)
					LogDebug (data, "done!");
			}
			catch (Exception e)
			{
				// The message is logged only when error logging is enabled. The bare throw then
				// rethrows the original exception with its stack trace intact.
				if(IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + e.Message);
				throw;
			}
		}
	}
}
