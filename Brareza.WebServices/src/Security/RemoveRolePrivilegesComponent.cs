/*
 * Workflow component that calls the RemoveRolePrivileges web method with a role GUID and privilege
 * names, then stores the boolean reply in process data under the variable named by Result.
 * Designer properties hold each input as a variable-or-value, and most setters rerun validation at
 * once. RunValidation checks empty inputs against their usage mode. WriteToStream and
 * ReadFromStream persist the fields under matching keys, and GetAddedData announces the output
 * variable to later steps. Run resolves every value from the process data, requires a
 * ProxySecurityToken for credentials, builds the service proxy, picks its URL and makes the call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Framework;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using Alvovio.Workflow.Core;
using System.Web.Services.Protocols;
using LogicBase.Components.Default.Security;

namespace Brareza.WebServices.Security
{
    /// <summary>
    /// These attributes group the property categories into the Configuration, Params Usage and
    /// Advanced pages and fix the page order. The category strings on the properties below must
    /// match these names for a property to appear on a page.
    /// </summary>
    [Serializable]
	[ComponentCategory("Brareza.Web Services.Security")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)) ]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }) ]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" }) ]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }) ]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	public class RemoveRolePrivilegesComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region Members
		// When false, Run builds the service address from Url and the notification server name.
		// When true, Url is used as the full address.
		bool overrideDefaultUrl = false;
		// The value is passed to the proxy's Timeout, which is in milliseconds, so the default
		// 10000 means ten seconds.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// The usage mode decides how an empty input is treated: Variable makes it a validation
		// error, IgnoreIfEmpty gives a NoRun reason, and Ignore makes Run send null in its place.
		WebParamUsageType _usage_Input_roleGuid = WebParamUsageType.IgnoreIfEmpty;
		VariableOrValueDataType _roleGuid = new VariableOrValueDataType(typeof(string));
		WebParamUsageType _usage_Input_privilegeNames = WebParamUsageType.IgnoreIfEmpty;
		VariableOrValueDataType _privilegeNames = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		bool _canReturnNull = false;
		// This holds a variable name, not a result value. GetAddedData and Run both key on it, so
		// they stay in step.
		string _Result = "RemoveRolePrivilegesComponentResult";
		#endregion
		#region Constructors
		public RemoveRolePrivilegesComponent() : base()
		{
			// The default address is filled in only in design mode. At run time Url keeps whatever
			// ReadFromStream loaded, or stays empty.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx" ;
            }
		}
		#endregion
		#region Properties

		[Category("Others")]
		[VariableType(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule]
		public new VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
                // Calling IsValid(true) here makes the designer's validation state follow each
                // edit.
                IsValid(true);
			}
		}


		[Category("outputs")]
		[PropertyIndex(0)]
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
		#endregion
	
		#region WS properties
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("roleGuid")]
		[Category("input params")]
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

		// The designer hides this input while its usage mode is Ignore.
		[Category("inputs")]
        [HideIfValueIs("Usage_Input_roleGuid", WebParamUsageType.Ignore)]
        [VariableType(typeof(string), false, false)]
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


		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("privilegeNames")]
		[Category("input params")]
		public WebParamUsageType Usage_Input_privilegeNames
		{
			get
			{
				return _usage_Input_privilegeNames;
			}
			set
			{
				_usage_Input_privilegeNames = value;
                IsValid(true);
			}
		}

		[Category("inputs")]
		[HideIfValueIs("Usage_Input_privilegeNames", WebParamUsageType.Ignore)]
        [VariableType(typeof(string), false, false)]
		public VariableOrValueDataType privilegeNames
		{
			get
			{
				return _privilegeNames;
			}
			set
			{
				_privilegeNames = value;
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


		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string), false, false)]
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
		#endregion

	    // The editor lets the user pick or name a bool variable. StringNotEmptyRule flags an empty
	    // name.
	    [ Category("outputs")]
	    [ VariableType(typeof(bool), false, true)]
	    [ StringNotEmptyRule()]
        [ Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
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
    	
        // Each input is checked only when it is not filled in. For example, an empty roleGuid in
        // Variable mode gives a reason with the default break level, IgnoreIfEmpty gives a NoRun
        // reason, and Ignore gives no reason at all.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
	        //Validate
	        if (!_roleGuid.IsFilledIn())
	        { 
		        //One of value or variable must be provided
		        if (Usage_Input_roleGuid == WebParamUsageType.Variable)
			        invalidReasons.Add(new InvalidReason(this, "'roleGuid' must be filled in", new string[] { "roleGuid" }));
		        else
		        {
			        if (Usage_Input_roleGuid == WebParamUsageType.IgnoreIfEmpty)
				        invalidReasons.Add(new InvalidReason(this, "'roleGuid' is empty", BreakLevel.NoRun, new string[] { "roleGuid" }));
		        }
	        }
	        //Validate
	        if (!_privilegeNames.IsFilledIn())
	        { 
		        //One of value or variable must be provided
		        if (Usage_Input_privilegeNames == WebParamUsageType.Variable)
			        invalidReasons.Add(new InvalidReason(this, "'privilegeNames' must be filled in", new string[] { "privilegeNames" }));
		        else
		        {
			        if (Usage_Input_privilegeNames == WebParamUsageType.IgnoreIfEmpty)
				        invalidReasons.Add(new InvalidReason(this, "'privilegeNames' is empty", BreakLevel.NoRun, new string[] { "privilegeNames" }));
		        }
	        }

	        // Url needs to be checked only when it replaces the built address. Otherwise an empty
	        // Url still goes to GetServiceUrl together with the server name.
	        if (overrideDefaultUrl && !_Url.IsFilledIn())
		        invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, new string[] { "Url" }));

            return invalidReasons.GetInvalidReasons();
        }

		// The keys written here must match the ones ReadFromStream looks up. The base class writes
		// its own state first.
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
			stream.AddValue("_usage_Input_privilegeNames", _usage_Input_privilegeNames);
			stream.AddValue("_privilegeNames", _privilegeNames);
		}

		// Guarding with ContainsValue lets saved data that lacks a key keep the field's default.
		// _Timeout and _Result are read without that guard.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

            if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

			_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string) stream.GetValue("_Result", typeof(string));
            
			if (stream.ContainsValue("_usage_Input_roleGuid")) 
				_usage_Input_roleGuid = (WebParamUsageType) stream.GetValue("_usage_Input_roleGuid", typeof(WebParamUsageType));
			if (stream.ContainsValue("_roleGuid")) 
				_roleGuid = (VariableOrValueDataType) stream.GetValue("_roleGuid", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_privilegeNames")) 
				_usage_Input_privilegeNames = (WebParamUsageType) stream.GetValue("_usage_Input_privilegeNames", typeof(WebParamUsageType));
			if (stream.ContainsValue("_privilegeNames")) 
				_privilegeNames = (VariableOrValueDataType) stream.GetValue("_privilegeNames", typeof(VariableOrValueDataType));
		}

		#region ISinglePathDataAdded Members

		// This returns one bool definition named by Result, nullable according to CanReturnNull.
		// It returns an empty array when Result is null or empty. With the defaults, the array
		// holds RemoveRolePrivilegesComponentResult, not nullable.
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> retVal = new System.Collections.Generic.List<DataDefinition>();
			if (Result != null && Result != "")
				retVal.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));

			return retVal.ToArray();
		}

		#endregion
        
		#region Run
        public override void Run(IData data)
		{
			try
			{
				//Prepare WebMethod parameters
				object obj = null;
				#region roleGuid
				// The value is resolved from process data before the usage check, so it is
				// evaluated even when the parameter is ignored.
				string roleGuid = (string) this.roleGuid.GetValue(data);
				if (_usage_Input_roleGuid != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (roleGuid != null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "roleGuid", typeof(string), roleGuid));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "roleGuid", typeof(string)));
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
						
					// obj is null, so an ignored parameter reaches the web method as null.
					roleGuid = (string)obj;
				}
				#endregion
				
				#region privilegeNames
				// This follows the same pattern as roleGuid: resolve first, log in the non-ignored
				// case, and replace with null when ignored.
				string privilegeNames = (string) this.privilegeNames.GetValue(data);
				if (_usage_Input_privilegeNames != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (privilegeNames != null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "privilegeNames", typeof(string), privilegeNames));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "privilegeNames", typeof(string)));
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
						
					privilegeNames = (string)obj;
				}
				#endregion
				
				
                // The server name is used only when the URL is built from Url rather than
                // overridden.
                String nsName = NotificationServerName.GetValue(data) as String;
            if (IsDebugEnabled) { LogDebug(data, "nsName = " + nsName); }
                
				string url = (string) Url.GetValue(data);
            if (IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); }
            if (IsDebugEnabled) { LogDebug(data, "Url = " + url); }
				int timeout = (int) Timeout.GetValue(data);
            if (IsDebugEnabled) { LogDebug(data, "Timeout = " + timeout.ToString()); }

            // The token comes from earlier in the process. Anything other than a
            // ProxySecurityToken is treated as missing and stops the run.
            ProxySecurityToken wcToken = GetSecurityToken(data) as ProxySecurityToken;
            if (wcToken == null)
            {
                throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
            }

				SecurityManagementService proxy = new SecurityManagementService();
                // Credentials are applied before the URL and timeout are set, and all of them are
                // in place before the call.
                wcToken.SetAuthentication(proxy); //apply credentials

                // An override uses Url exactly as given. Otherwise ASDKServiceHelper combines Url
                // with the server name.
                if (overrideDefaultUrl)
					proxy.Url = url;
                else
                    proxy.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);

				proxy.Timeout = timeout;

            if (IsDebugEnabled) { LogDebug(data, "Actual Url = " + proxy.Url); }
            
            
				// This is a synchronous SOAP call, bounded by the proxy Timeout.
				bool retVal = proxy.RemoveRolePrivileges(roleGuid, privilegeNames);

                // The reply is stored under the variable name in Result, which GetAddedData
                // declared as bool.
                data[Result] = retVal;

            if (IsDebugEnabled) { LogDebug(data, "done!"); }
            }
			catch (Exception ex)
			{
                // Only the message is logged. throw; then rethrows the same exception with its
                // original stack trace to the caller.
                if (IsErrorEnabled) { LogError(data, "Exception at Run method with message :" + ex.Message); }
				throw;
			}
        }
		#endregion
	}
}    
