/*
 * Moves one item into a destination folder by calling MoveItem on an ItemManagementService proxy.
 * The designer edits the inputs, their usage flags, the timeout and the URL through the
 * properties, and most setters call IsValid after storing the new value. WriteToStream and
 * ReadFromStream persist the same keys after the base class's own data. At run time Run resolves
 * each value against the process data, gets a security token from the base class, points the proxy
 * at either the URL as given or one built from it and the Notification Server name, and makes the
 * call; any exception is logged and rethrown.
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
	/// The property sheet groups categories into pages: 'relative url', 'headers', 'inputs' and
	/// 'outputs' form Configuration, 'input params' and 'output params' form Params Usage, and
	/// 'Others', where Timeout sits, forms Advanced; PropertyPageOrder fixes the order of the
	/// pages.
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

	public class MoveItemComponent1: 
		Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, 
		IStorable
		
	{
		        
        // When false, Run builds the service URL from Url and the Notification Server name; when
        // true, Url is used as the endpoint unchanged and RunValidation requires it to be filled
        // in.
        private bool overrideDefaultUrl = false;
        
        // Holds an int that defaults to 10000; Run casts the resolved value to int and assigns it
        // to the proxy's Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);
				
        /// <param name="itemGuid">
        /// Type: System.String.
        /// </param>
        
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Send;
        
		// Run resolves this against the process data with GetValue and casts the result to string,
		// so a null result passes through as null.
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));
		
        
        /// <param name="destinationFolderGuid">
        /// Type: System.String.
        /// </param>
        
        private WebParamUsageType _usage_Input_destinationFolderGuid = WebParamUsageType.Send;
        
		private VariableOrValueDataType _destinationFolderGuid = new VariableOrValueDataType(typeof(string));
		
					
        // Either the full endpoint address when OverrideDefaultUrl is true, or the value handed to
        // GetServiceUrl together with the Notification Server name when it is false.
        private VariableOrValueDataType _Url =  new VariableOrValueDataType(typeof(string));
        
		// Only in design mode does the constructor seed Url's default value, so a newly placed
		// component starts with an endpoint filled in; otherwise the value restored by
		// ReadFromStream or set later is what Run uses.
		public MoveItemComponent1()
		{
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = @"http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
            }
		}
		
		// Declared as a non-empty int on the Advanced page; because the setter calls IsValid, the
		// designer checks the component again after each change.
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
        /// itemGuid : Type: System.String.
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
                    // Storing Ignore also hides the itemGuid input, whose HideIfValueIs attribute
                    // names this property, and changes how RunValidation and Run treat that input.
                    _usage_Input_itemGuid = value;
                    this.IsValid();
                }
            }
		
		// Hidden in the property sheet while Usage_Input_itemGuid is Ignore, since Run replaces
		// the configured value with null in that case.
		[
			LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_itemGuid" , (WebParamUsageType)WebParamUsageType.Ignore),
			LogicBase.Core.VariableType( typeof(string), false, false), 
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
        /// destinationFolderGuid : Type: System.String.
        /// </summary>
		[
			DisplayName("destinationFolderGuid"),
            Category("input params"),
            PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))
		]
        public WebParamUsageType Usage_Input_destinationFolderGuid
            {
                get
                {
                    return _usage_Input_destinationFolderGuid;
                }
                set
                {
                    // Storing Ignore hides the destinationFolderGuid input through its
                    // HideIfValueIs attribute and makes Run send null for it.
                    _usage_Input_destinationFolderGuid = value;
                    this.IsValid();
                }
            }
		
		// Typed as string, so GetValue's result is cast to string in Run; hidden while its usage
		// flag is Ignore.
		[
			Category("inputs"),
			LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_destinationFolderGuid" , (WebParamUsageType)WebParamUsageType.Ignore),
			LogicBase.Core.VariableType( typeof(string), false, false)
		]
        public VariableOrValueDataType destinationFolderGuid
            {
                get
                {
                    return _destinationFolderGuid;
                }
                set
                {
                    _destinationFolderGuid = value;
                    this.IsValid();
                }
            }


        // PropertyIndex 0 places it above Url in the 'relative url' category; Url stays hidden
        // while this is false.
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

        // Shown only when OverrideDefaultUrl is true, yet Run reads it in both cases and passes it
        // to GetServiceUrl when the flag is false.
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

			
		// Collects one reason per problem and returns them as an array. An empty input yields a
		// 'must be filled in' reason under Send and a Warn reason under Ignore; any other usage
		// value adds nothing. Example: itemGuid empty with Send, and OverrideDefaultUrl true with
		// Url empty, gives two reasons, the second at Fatal.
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
			invalid = !_destinationFolderGuid.IsFilledIn() ;
			if( invalid )
			{
				if (this._usage_Input_destinationFolderGuid == WebParamUsageType.Send)
				{
					reasons.Add(new InvalidReason(this, "'destinationFolderGuid' must be filled in",  new string[]{"destinationFolderGuid"}));
				}
				else if (this._usage_Input_destinationFolderGuid == WebParamUsageType.Ignore)
				{
					reasons.Add(new InvalidReason(this, "'destinationFolderGuid' is empty",  LogicBase.Framework.BreakLevel.Warn, new string[]{"destinationFolderGuid"}));
				}
			}

            // The Url check applies only when overriding; with the flag false an empty Url passes
            // validation here.
            invalid = (overrideDefaultUrl && !_Url.IsFilledIn());
            if (invalid)
            {
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Fatal, new string[] { "Url" }));
            }


			return reasons.GetInvalidReasons() ;
		}

        // Writes the base class's data first, then each field under a key equal to its field name;
        // ReadFromStream must read back the same keys.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream (stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            
                stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
                stream.AddValue("_itemGuid", _itemGuid);
            
                stream.AddValue("_usage_Input_destinationFolderGuid", _usage_Input_destinationFolderGuid);
                stream.AddValue("_destinationFolderGuid", _destinationFolderGuid);
            
        }

        // Mirrors WriteToStream after the base read. Every key except _Timeout is guarded by
        // ContainsValue, so a stream lacking one leaves that field at its initializer, for example
        // Send for a usage flag; _Timeout is read without that check.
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
            
            if (stream.ContainsValue("_usage_Input_destinationFolderGuid"))
            {
                _usage_Input_destinationFolderGuid = (WebParamUsageType) stream.GetValue("_usage_Input_destinationFolderGuid", typeof(WebParamUsageType));
            }
            
            if (stream.ContainsValue("_destinationFolderGuid"))
            {
                _destinationFolderGuid = (VariableOrValueDataType) stream.GetValue("_destinationFolderGuid", typeof(VariableOrValueDataType));
            }
            
        }
        
        // Resolves and logs inputs, the server name, URL and timeout in that order, then obtains
        // credentials, configures the proxy and calls MoveItem; all of it runs inside one try so
        // any failure reaches the same logging catch.
        public override void Run(IData data)
        {
            try
			{
			    
                // Stays null throughout; it is the value substituted for any input whose usage is
                // Ignore.
                string parentGuid = null;
                // The value is resolved before the usage flag is checked, so GetValue runs even
                // when the result is then replaced.
                string var_itemGuid = (string)itemGuid.GetValue(data);
                if ( _usage_Input_itemGuid != WebParamUsageType.Ignore )
                {
                    if (IsDebugEnabled)
                    {
                        if (var_itemGuid != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid",typeof(string), var_itemGuid));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "itemGuid",typeof(string)));
                        }
                    }
                }
                else
                {
	                // string is a reference type, so this guard never throws here and the input
	                // simply becomes null; only a value-type parameter would end the run at this
	                // point.
	                if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
	                var_itemGuid = (string) parentGuid;
                }
			    
                string var_destinationFolderGuid = (string)destinationFolderGuid.GetValue(data);
                if ( _usage_Input_destinationFolderGuid != WebParamUsageType.Ignore )
                {
                    if (IsDebugEnabled)
                    {
                        if (var_destinationFolderGuid != null)
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "destinationFolderGuid",typeof(string), var_destinationFolderGuid));
                        }
                        else
                        {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "destinationFolderGuid",typeof(string)));
                        }
                    }
                }
                else
                {
	                if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
	                var_destinationFolderGuid = (string) parentGuid;
                }
			    // The 'as' cast yields null rather than throwing if the resolved server name is
			    // not a string.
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
                
                // The cast relies on the resolved Timeout being an int, as its VariableType
                // attribute declares.
                int	var_Timeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + var_Timeout.ToString());
                }

				// Credentials must come from an earlier step in the process; without a token the
				// run fails before any proxy is created.
				ProxySecurityToken securityToken = base.GetSecurityToken( data );
				 if( securityToken == null )
				 {
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server." );
				 }
				
                ItemManagementService serviceInstance = new ItemManagementService();
                securityToken.SetAuthentication(serviceInstance);
                
                // With the override on, the configured Url is the endpoint as it stands; otherwise
                // GetServiceUrl derives the endpoint from Url and nsName.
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
                // Nothing is returned and the component declares no outputs, so success is only
                // recorded by the debug log below.
                serviceInstance.MoveItem(var_itemGuid, var_destinationFolderGuid);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
			}
            catch (Exception ex)
			{
                // The message is logged only when error logging is on, and the bare throw rethrows
                // the same exception with its stack trace to the caller.
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                    }
                throw;
                }
            }
        }
}
