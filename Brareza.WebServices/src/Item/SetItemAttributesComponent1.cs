/*
 * Sets or clears an attribute on one item through the item management web service as a step in a
 * workflow process. Three inputs (item identifier string, attribute string and AddRemove flag)
 * each have a usage mode that drives both validation and how Run reads them. RunValidation reports
 * unfilled inputs according to those modes, and WriteToStream and ReadFromStream persist every
 * field under matching keys. Run resolves the inputs against the process data, builds an
 * authenticated proxy, chooses its URL from the override flag or the notification server name,
 * sets the timeout and calls SetItemAttributes. A missing security token stops the run before the
 * call, and every exception is logged when error logging is on and then rethrown.
 */
using System;
using System.ComponentModel;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Item
{
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Web Services.Item")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [Serializable()]
    [PropertyPageJoin("Advanced", "Others")]
    public class SetItemAttributesComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
    {
		#region Variable declaration
			
			/// <summary>
			/// When false, Run derives the endpoint from the Url value and the notification server
			/// name through ASDKServiceHelper.GetServiceUrl; when true, Run sends the Url value
			/// directly to the proxy.
			/// </summary>
			private System.Boolean overrideDefaultUrl = false;
			
			/// <summary>
			/// Integer value copied to the proxy's Timeout in Run; it starts at 10000.
			/// </summary>
			private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), 10000);
		
        #region input params

            /// <summary>
            /// The item identifier is typed as a string here, so it reaches the service call as
            /// text rather than a Guid.
            /// </summary>
            private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Verify;
            private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.String));
            private WebParamUsageType _usage_Input_attribute = WebParamUsageType.Verify;
            private VariableOrValueDataType _attribute = new VariableOrValueDataType(typeof(System.String));
            /// <summary>
            /// AddRemove holds a Boolean, a value type, so its Ignore mode behaves differently in
            /// Run from the two string inputs.
            /// </summary>
            private WebParamUsageType _usage_Input_AddRemove = WebParamUsageType.Verify;
            private VariableOrValueDataType _AddRemove = new VariableOrValueDataType(typeof(System.Boolean));
            
		#endregion //input params

	private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
	#endregion //Variable declaration
	
		public SetItemAttributesComponent1()
		{
			// The default Url is seeded only in the designer; at run time the value comes from the
			// stored stream.
			if(DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";

			}
		}

        #region property list
        [VariableOrValueNotEmptyRule()]
		[VariableType(typeof(System.Int32), false, false)]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true);}
    	}
		
        #region input params


			[DisplayName("itemGuid")]
			[PropertyEditor(typeof(RadioButtonGroup))]
			[Category("input params")]
            public WebParamUsageType Usage_Input_itemGuid
            {
				get { return _usage_Input_itemGuid; }
				// Every input setter calls IsValid(true) so the designer's reason list stays
				// current after each change.
				set { _usage_Input_itemGuid = value; IsValid(true); }
            }
            
            [VariableType(typeof(System.String),false,false)]
			[Category("inputs")]
			[HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.Ignore)]
            public VariableOrValueDataType itemGuid
            {
				get { return _itemGuid; }
				set { _itemGuid = value; IsValid(true); }
            }
            
			[DisplayName("attribute")]
			[PropertyEditor(typeof(RadioButtonGroup))]
			[Category("input params")]
            public WebParamUsageType Usage_Input_attribute
            {
				get { return _usage_Input_attribute; }
				set { _usage_Input_attribute = value; IsValid(true); }
            }
            
            [VariableType(typeof(System.String),false,false)]
			[Category("inputs")]
			[HideIfValueIs("Usage_Input_attribute", WebParamUsageType.Ignore)]
            public VariableOrValueDataType attribute
            {
				get { return _attribute; }
				set { _attribute = value; IsValid(true); }
            }
            
			[DisplayName("AddRemove")]
			[PropertyEditor(typeof(RadioButtonGroup))]
			[Category("input params")]
            public WebParamUsageType Usage_Input_AddRemove
            {
				get { return _usage_Input_AddRemove; }
				set { _usage_Input_AddRemove = value; IsValid(true); }
            }
            
            [VariableType(typeof(System.Boolean),false,false)]
			[Category("inputs")]
			[HideIfValueIs("Usage_Input_AddRemove", WebParamUsageType.Ignore)]
            public VariableOrValueDataType AddRemove
            {
				get { return _AddRemove; }
				set { _AddRemove = value; IsValid(true); }
            }
            
		#endregion //input params

        
        #endregion //property list
		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public Boolean OverrideDefaultUrl
		{
			get { return overrideDefaultUrl ; }
			set { overrideDefaultUrl = value; }
		}
		
		[VariableType(typeof(System.String), false, false)]
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true);}
    	}
		/// <summary>
		/// Checks each input in turn and appends to one list, so several problems show at once.
		/// </summary>
		protected override InvalidReason[] RunValidation ()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			Boolean isfield_okay;
			
			
			
        #region input params below


            isfield_okay = _itemGuid.IsFilledIn();
            if (!isfield_okay)
            {
                // Use makes an empty value a blocking reason, Verify only a NoBreak warning, and
                // Ignore reports nothing; the other two inputs repeat this rule.
                if (_usage_Input_itemGuid == WebParamUsageType.Use)
                    reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] { "itemGuid"}));
                else if (_usage_Input_itemGuid == WebParamUsageType.Verify)
                    reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.NoBreak, new string[] { "itemGuid"}));
            }


            isfield_okay = _attribute.IsFilledIn();
            if (!isfield_okay)
            {
                if (_usage_Input_attribute == WebParamUsageType.Use)
                    reasons.Add(new InvalidReason(this, "'attribute' must be filled in", new string[] { "attribute"}));
                else if (_usage_Input_attribute == WebParamUsageType.Verify)
                    reasons.Add(new InvalidReason(this, "'attribute' is empty", BreakLevel.NoBreak, new string[] { "attribute"}));
            }


            isfield_okay = _AddRemove.IsFilledIn();
            if (!isfield_okay)
            {
                if (_usage_Input_AddRemove == WebParamUsageType.Use)
                    reasons.Add(new InvalidReason(this, "'AddRemove' must be filled in", new string[] { "AddRemove"}));
                else if (_usage_Input_AddRemove == WebParamUsageType.Verify)
                    reasons.Add(new InvalidReason(this, "'AddRemove' is empty", BreakLevel.NoBreak, new string[] { "AddRemove"}));
            }

		#endregion //input params
		
		// For example, overrideDefaultUrl true with an empty Url yields false here and adds a
		// NoBreak reason; with the override off, the Url may be empty.
		isfield_okay = !overrideDefaultUrl || _Url.IsFilledIn();
			if(!isfield_okay)
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, new string[]{"Url"}));
			}
			return reasons.GetInvalidReasons();
		}
		public override void WriteToStream (ObjectWriteStream stream)
		{
			// The order and key names must mirror ReadFromStream, which looks values up by these
			// same strings.
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
		
        #region input params
            stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
            stream.AddValue("_itemGuid", _itemGuid);
            stream.AddValue("_usage_Input_attribute", _usage_Input_attribute);
            stream.AddValue("_attribute", _attribute);
            stream.AddValue("_usage_Input_AddRemove", _usage_Input_AddRemove);
            stream.AddValue("_AddRemove", _AddRemove);
		#endregion //input params

        }
		
		public override void ReadFromStream (ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// Keys guarded by ContainsValue may be absent from older streams and then keep their
			// defaults; _Timeout is read unguarded, so the stream must contain it.
			if(stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
		
        #region input params
            if (stream.ContainsValue("_usage_Input_itemGuid"))
            {
                _usage_Input_itemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType));
            }
            
            if (stream.ContainsValue("_itemGuid"))
            {
                _itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
            }
            
            if (stream.ContainsValue("_usage_Input_attribute"))
            {
                _usage_Input_attribute = (WebParamUsageType)stream.GetValue("_usage_Input_attribute", typeof(WebParamUsageType));
            }
            
            if (stream.ContainsValue("_attribute"))
            {
                _attribute = (VariableOrValueDataType)stream.GetValue("_attribute", typeof(VariableOrValueDataType));
            }
            
            if (stream.ContainsValue("_usage_Input_AddRemove"))
            {
                _usage_Input_AddRemove = (WebParamUsageType)stream.GetValue("_usage_Input_AddRemove", typeof(WebParamUsageType));
            }
            
            if (stream.ContainsValue("_AddRemove"))
            {
                _AddRemove = (VariableOrValueDataType)stream.GetValue("_AddRemove", typeof(VariableOrValueDataType));
            }
            
		#endregion //input params

        }
		
		public override void Run (IData data)
		{
			try
			{
		#region input params

			object dummy = null;
			String localitemGuid;
			String localattribute;
			bool localAddRemove;
	        // Each value is resolved and cast before its usage mode is checked, so the cast must
	        // succeed even for an ignored input.
	        localitemGuid = (String)(itemGuid.GetValue(data));
			if(_usage_Input_itemGuid != WebParamUsageType.Ignore) {
				if(IsDebugEnabled)
				{
					// String inputs can resolve to null, so debug logging has a separate message
					// for that case instead of printing an empty value.
					if (localitemGuid != null)
					{
						LogDebug (data, String.Format ("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(String), localitemGuid));
					}
					else
					{
						LogDebug (data, String.Format ("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(String)));
					}
				}
			} else {
				// String is a reference type, so this check passes and an ignored string input is
				// replaced by null, which is what the service then receives.
				if(typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				localitemGuid = (String)dummy;
			}
	        localattribute = (String)(attribute.GetValue(data));
			if(_usage_Input_attribute != WebParamUsageType.Ignore) {
				if(IsDebugEnabled)
				{
					if (localattribute != null)
					{
						LogDebug (data, String.Format ("Param {0} of type = {1} and value = {2}", "attribute", typeof(String), localattribute));
					}
					else
					{
						LogDebug (data, String.Format ("Param {0} of type = {1} and value is NULL", "attribute", typeof(String)));
					}
				}
			} else {
				if(typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				localattribute = (String)dummy;
			}
	        // The cast to bool requires AddRemove to resolve to a non-null Boolean; otherwise it
	        // throws before any usage check.
	        localAddRemove = (bool)(AddRemove.GetValue(data));
			if(_usage_Input_AddRemove != WebParamUsageType.Ignore) {
				if(IsDebugEnabled)
				{
					LogDebug (data, String.Format ("Param {0} of type = {1} and value = {2}", "AddRemove", typeof(bool), localAddRemove));
				}
			} else {
				// bool is a value type, so setting AddRemove to Ignore always throws here, and the
				// null cast below is never reached.
				if(typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				localAddRemove = (bool)dummy;
			}
		#endregion //input params
			
			// The server name only affects the endpoint when overrideDefaultUrl is false.
			String nsName = NotificationServerName.GetValue(data) as string;
			if (IsDebugEnabled)
			{
				LogDebug(data, "nsName = " + nsName);
			}
			
			// The Url value is read whether or not it overrides; without an override it serves as
			// the base passed to GetServiceUrl.
			String    wsUrl = (String) Url.GetValue(data);
			if (IsDebugEnabled)
			{
				LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
			}
			
			if (IsDebugEnabled)
			{
				LogDebug(data, "Url = " + wsUrl);
			}
				
			
			int    timeout = (int)Timeout.GetValue(data);
			if (IsDebugEnabled)
			{
				LogDebug(data, "Timeout = " + timeout.ToString());
			}

			// The token must come from an earlier step in the process; with none, the step fails
			// before a proxy is created.
			ProxySecurityToken securityToken = GetSecurityToken(data);
			if(securityToken == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server."); 
			}

			Brareza.WebServices.Item.ItemManagementService ws = new Brareza.WebServices.Item.ItemManagementService();
			// Credentials are attached right after the proxy is created and before the URL, the
			// timeout or the call.
			securityToken.SetAuthentication(ws);

			if( overrideDefaultUrl )
			{
				ws.Url = wsUrl;
			}
			else
			{
				ws.Url = ASDKServiceHelper.GetServiceUrl(wsUrl, nsName);
			}
			
			// The timeout is set after the URL is chosen and before the call, so it applies to the
			// SetItemAttributes request.
			ws.Timeout = timeout;

			if (IsDebugEnabled)
			{
				LogDebug(data, "Actual Url = " + ws.Url);
			}
			
			// The service receives the three resolved inputs in this order; an ignored string
			// input arrives as null.
			ws.SetItemAttributes( localitemGuid, localattribute, localAddRemove );
			
			if (IsDebugEnabled)
			{
				LogDebug(data, "done!");
			}
			}
			catch(Exception e)
			{
			
				// The message is logged only when error logging is enabled, but the exception is
				// rethrown either way.
				if(IsErrorEnabled)
				{
					LogError ( data, "Exception at Run method with message :" + e.Message );
				}
				// The bare throw keeps the original exception and stack trace for the caller of
				// Run.
				throw;
			}
		}
    }
}
