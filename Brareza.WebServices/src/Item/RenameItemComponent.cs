/*
 * Renames one item by calling RenameItem on an ItemManagementService proxy with the item's Guid
 * and a new name. Properties hold the inputs, their usage flags, the timeout and the URL, and most
 * setters call IsValid after storing. WriteToStream and ReadFromStream persist these under keys
 * named after the fields. Run resolves the values against the process data, requires a security
 * token from the base class, sets the proxy's URL either directly or through GetServiceUrl, and
 * makes the call, logging and rethrowing any exception.
 */
namespace Brareza.WebServices.Item
{
	using System;
	using System.Xml.Serialization;

	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.ComponentModel;
	using LogicBase.Core.Data;
	using LogicBase.Core;
	using LogicBase.Core.Utilities;
	using LogicBase.Core.Data.DataTypes;
	using LogicBase.Framework;
	using LogicBase.Core.PropertySheets;
	using LogicBase.Core.Utilities.PropertySheets;
	using LogicBase.Components.Default.Security;
	using SWC = Alvovio.Workflow.Core;

	/// <summary>
	/// Pages are built from categories: Configuration from 'relative url', 'headers', 'inputs' and
	/// 'outputs', Params Usage from 'input params' and 'output params', Advanced from 'Others';
	/// PropertyPageOrder sets their sequence.
	/// </summary>
	[Serializable, LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
																   "relative url",
																   "headers",
																   "inputs",
																   "outputs"}),
		LogicBase.Core.PropertySheets.PropertyPageJoin("Params Usage", new string[] {
										"input params",
										"output params"}),
		LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
									"Others"}),
		LogicBase.Core.PropertySheets.PropertyPageOrder(new string[] {"Configuration",
																 "Advanced",
																 "Params Usage",
																 "Notification Server",
																 "Settings"}),
		ComponentCategory("Brareza.Web Services.Item"), 
        LogicBase.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]

	public class RenameItemComponent: 
		Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, 
		IStorable
		
	{
        
        // Chooses between using Url as the endpoint unchanged (true) and passing it to
        // GetServiceUrl with the Notification Server name (false); when true, RunValidation
        // requires Url.
        private bool overrideDefaultUrl = false;
        
        // Defaults to the int 10000; Run casts the resolved value to int and sets it as the
        // proxy's Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);
        /// <param name="itemGuid">
        /// Type: System.Guid.
        /// </param>
        
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Send;
        
		// Typed as Guid, so Run unboxes the resolved object with a direct cast.
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(Guid));
		
        
        /// <param name="newName">
        /// Type: System.String.
        /// </param>
        
        private WebParamUsageType _usage_Input_newName = WebParamUsageType.Send;
        
		private VariableOrValueDataType _newName = new VariableOrValueDataType(typeof(string));
		
		
        // Either the complete endpoint (override on) or the input to GetServiceUrl (override off).
        private VariableOrValueDataType _Url =  new VariableOrValueDataType(typeof(string));
        
		// The default Url is set only in design mode, giving a newly placed component an endpoint;
		// otherwise the stored or configured value applies.
		public RenameItemComponent()
		{
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = @"http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
            }
		}
		
		// Non-empty int on the Advanced page; the setter calls IsValid after storing.
		[
			VariableType( typeof(int), false, false),
			VariableOrValueNotEmptyRule(),
			 Category("Others")
		]
        public VariableOrValueDataType Timeout
            {
                get
                {
                    return _Timeout;
                }
                set
                {
                    _Timeout = value;
                    this.IsValid();
                }
            }
							
        /// <summary>
        /// itemGuid : Type: System.Guid.
        /// </summary>
		[
			DisplayName("itemGuid"),
            Category("input params"),
            PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))
		]
        public WebParamUsageType Usage_Input_itemGuid
            {
                get
                {
                    return _usage_Input_itemGuid;
                }
                set
                {
                    // Ignore here hides the itemGuid input through its HideIfValueIs attribute
                    // and, for this Guid input, causes Run to throw.
                    _usage_Input_itemGuid = value;
                    this.IsValid();
                }
            }
		
		// Hidden while its usage flag is Ignore; the VariableType attribute restricts it to Guid
		// values.
		[
			LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_itemGuid" , (WebParamUsageType)WebParamUsageType.Ignore),
			LogicBase.Core.VariableType( typeof(Guid), false, false), 
			Category("inputs")
		]
        public VariableOrValueDataType itemGuid
            {
                get
                {
                    return _itemGuid;
                }
                set
                {
                    _itemGuid = value;
                    this.IsValid();
                }
            }

        
        /// <summary>
        /// newName : Type: System.String.
        /// </summary>
		[
			DisplayName("newName"),
            Category("input params"),
            PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))
		]
        public WebParamUsageType Usage_Input_newName
            {
                get
                {
                    return _usage_Input_newName;
                }
                set
                {
                    // Ignore hides the newName input and makes Run send null as the name.
                    _usage_Input_newName = value;
                    this.IsValid();
                }
            }
		
		// Typed as string; Run casts the resolved value to string, so null passes through.
		[
			Category("inputs"),
			LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_newName" , (WebParamUsageType)WebParamUsageType.Ignore),
			LogicBase.Core.VariableType( typeof(string), false, false)
		]
        public VariableOrValueDataType newName
            {
                get
                {
                    return _newName;
                }
                set
                {
                    _newName = value;
                    this.IsValid();
                }
            }


        // PropertyIndex 0 keeps it above Url, which is hidden while this is false.
        [
            Category("relative url"),
            DefaultValue(false),
            PropertyIndex(0)
        ]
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

        // Visible only with OverrideDefaultUrl set, though Run reads it either way and uses it as
        // GetServiceUrl's input when the flag is false.
        [
            VariableType(typeof(string), false, false),
            Category("relative url"),
            LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl", false),
            PropertyIndex(1)
        ]
        public VariableOrValueDataType Url
            {
                get
                {
                    return _Url;
                }
                set
                {
                    _Url = value;
                    this.IsValid();
                }
            }

			
		// Builds the reason list: for each empty input, Send adds a 'must be filled in' reason and
		// Ignore a Warn reason, other usage values add none; an empty Url adds a Fatal reason only
		// when overriding. Example: newName empty with Ignore and everything else filled gives one
		// warning.
		protected override LogicBase.Framework.InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			bool invalid;
			
			//Check required params
			invalid = !_itemGuid.IsFilledIn() ;
			if( invalid )
			{
				if (this._usage_Input_itemGuid == WebParamUsageType.Send)
				{
					reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in",  new string[]{"itemGuid"}));
				}
				else if (this._usage_Input_itemGuid == WebParamUsageType.Ignore)
				{
					reasons.Add(new InvalidReason(this, "'itemGuid' is empty",  LogicBase.Framework.BreakLevel.Warn, new string[]{"itemGuid"}));
				}
			}
            
			//Check required params
			invalid = !_newName.IsFilledIn() ;
			if( invalid )
			{
				if (this._usage_Input_newName == WebParamUsageType.Send)
				{
					reasons.Add(new InvalidReason(this, "'newName' must be filled in",  new string[]{"newName"}));
				}
				else if (this._usage_Input_newName == WebParamUsageType.Ignore)
				{
					reasons.Add(new InvalidReason(this, "'newName' is empty",  LogicBase.Framework.BreakLevel.Warn, new string[]{"newName"}));
				}
			}

            invalid = (overrideDefaultUrl && !_Url.IsFilledIn());
            if (invalid)
            {
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Fatal, new string[] { "Url" }));
            }


			return reasons.GetInvalidReasons() ;
		}

        // Base data first, then each field under its own name as the key; ReadFromStream depends
        // on these exact keys.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream (stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            
                stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
                stream.AddValue("_itemGuid", _itemGuid);
            
                stream.AddValue("_usage_Input_newName", _usage_Input_newName);
                stream.AddValue("_newName", _newName);
            
        }

        // Reads the base data, then restores each key present; missing keys leave fields at their
        // initializers, except _Timeout, which is read without a ContainsValue check.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream (stream);
            if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            _Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            
            if (stream.ContainsValue("_usage_Input_itemGuid"))
            {
                _usage_Input_itemGuid = (WebParamUsageType) stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType));
            }
            
            if (stream.ContainsValue("_itemGuid"))
            {
                _itemGuid = (VariableOrValueDataType) stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
            }
            
            if (stream.ContainsValue("_usage_Input_newName"))
            {
                _usage_Input_newName = (WebParamUsageType) stream.GetValue("_usage_Input_newName", typeof(WebParamUsageType));
            }
            
            if (stream.ContainsValue("_newName"))
            {
                _newName = (VariableOrValueDataType) stream.GetValue("_newName", typeof(VariableOrValueDataType));
            }
            
        }
        
        // Resolves and logs inputs, server name, URL and timeout, then checks the token,
        // configures the proxy and calls RenameItem; one try wraps the whole sequence.
        public override void Run(IData data)
        {
            try
			{
			    
                Guid var_itemGuid;
                // Typed object and left null; it is the value substituted for an ignored input.
                object parentGuid = null;
                // The unboxing cast runs before the usage check, so a null resolved value would
                // throw NullReferenceException here regardless of the flag.
                var_itemGuid = (Guid)itemGuid.GetValue(data);
                if ( _usage_Input_itemGuid != WebParamUsageType.Ignore )
                {
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid",typeof(Guid), var_itemGuid));
                    }
                }
                else
                {
	                // Guid is a value type, so choosing Ignore for itemGuid always ends the run
	                // with this exception, which the catch block logs and rethrows.
	                if (typeof(Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
	                var_itemGuid = (Guid) parentGuid;
                }
			    
                string var_newName = (string)newName.GetValue(data);
                if ( _usage_Input_newName != WebParamUsageType.Ignore )
                {
                    if (IsDebugEnabled)
                    {
                        if (var_newName != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "newName",typeof(string), var_newName));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "newName",typeof(string)));
                        }
                    }
                }
                else
                {
	                // string is a reference type, so this guard never throws and an ignored
	                // newName becomes null.
	                if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
	                var_newName = (string) parentGuid;
                }
			    // The 'as' cast gives null instead of an exception when the resolved name is not a
			    // string.
			    var nsName = (NotificationServerName.GetValue(data) as string);
                
                if(IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }
                
                string var_Url = (string)Url.GetValue(data);
                if (IsDebugEnabled)
			    {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (IsDebugEnabled)
			    {
                    LogDebug(data, "Url = " + var_Url);
                }
                
                int	var_Timeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + var_Timeout.ToString());
                }

				// The token must be supplied by an earlier step in the process; if it is missing,
				// no proxy is created.
				ProxySecurityToken securityToken = base.GetSecurityToken( data );
				 if( securityToken == null )
				 {
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server." );
				 }
				
                ItemManagementService serviceInstance = new ItemManagementService();
                securityToken.SetAuthentication(serviceInstance);
                
                // Override on: Url is the endpoint as given; off: GetServiceUrl derives it from
                // Url and nsName.
                if (overrideDefaultUrl)
                {
                    serviceInstance.Url = var_Url;
                }
                else
                {
                    serviceInstance.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(var_Url, nsName);
                }
                serviceInstance.Timeout = var_Timeout;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + serviceInstance.Url);
                }
                // Sends the Guid and name; nothing is returned, so only the debug log marks
                // completion.
                serviceInstance.RenameItem(var_itemGuid, var_newName);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
			}
            catch (Exception ex)
			{
                // Logs only when error logging is enabled; the bare throw keeps the original
                // exception and stack trace for the caller.
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                    }
                throw;
                }
            }
        }
}
