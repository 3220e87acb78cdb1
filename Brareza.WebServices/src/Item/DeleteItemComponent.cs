/*
 * Deletes one item through the item management web service as a step in a workflow process. A
 * designer sets the item identifier, a timeout and, optionally, an explicit endpoint.
 * RunValidation reports missing values, and WriteToStream and ReadFromStream persist those same
 * fields under matching string keys. Run resolves each value against the process data, builds an
 * authenticated service proxy, picks its URL and calls DeleteItem. Run needs a security token
 * supplied earlier in the process and throws before any service call if there is none; every
 * exception is logged when error logging is on and then rethrown.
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
    public class DeleteItemComponent : BaseBrarezaSinglePathWSComponent, IStorable
    {
		#region Variable declaration
			
			/// <summary>
			/// When false, Run builds the endpoint from the Url value and the notification server
			/// name through ASDKServiceHelper.GetServiceUrl; when true, Run uses the Url value as
			/// it stands.
			/// </summary>
			private System.Boolean overrideDefaultUrl = false;
			
			/// <summary>
			/// Integer value passed unchanged to the proxy's Timeout in Run; it starts at 10000
			/// unless the designer or the stream replaces it.
			/// </summary>
			private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), 10000);
		
        #region input params

            /// <summary>
            /// Decides how RunValidation reports an unfilled itemGuid: Use adds a blocking reason,
            /// Verify adds a NoBreak reason, and Ignore adds none.
            /// </summary>
            private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Verify;
            private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.Guid));
            
		#endregion //input params

	private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
	#endregion //Variable declaration
	
		public DeleteItemComponent()
		{
			// Only in the designer does the Url get a starting default, so a component created at
			// run time keeps whatever the stream supplies.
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
			// Each setter calls IsValid(true) so the designer's list of invalid reasons follows
			// every edit.
			set { _Timeout = value; IsValid(true);}
    	}
		
        #region input params


			[DisplayName("itemGuid")]
			[PropertyEditor(typeof(RadioButtonGroup))]
			[Category("input params")]
            public WebParamUsageType Usage_Input_itemGuid
            {
				get { return _usage_Input_itemGuid; }
				set { _usage_Input_itemGuid = value; IsValid(true); }
            }
            
            [VariableType(typeof(System.Guid),false,false)]
			[Category("inputs")]
			[HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.Ignore)]
            public VariableOrValueDataType itemGuid
            {
				get { return _itemGuid; }
				set { _itemGuid = value; IsValid(true); }
            }
            
		#endregion //input params
        
        #endregion //property list
		[PropertyIndex(0)]
		[Category("relative url")]
		[DefaultValue(false)]
		public Boolean OverrideDefaultUrl
		{
			get { return overrideDefaultUrl ; }
			set { overrideDefaultUrl = value; }
		}
		
		[VariableType(typeof(System.String), false, false)]
		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true);}
    	}
		/// <summary>
		/// Collects every problem in one list instead of stopping at the first one, so the designer
		/// can show all of them together.
		/// </summary>
		protected override InvalidReason[] RunValidation ()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			Boolean isfield_okay;
			
			
			
        #region input params below


            isfield_okay = _itemGuid.IsFilledIn();
            if (!isfield_okay)
            {
                // Only Use and Verify produce a reason; an empty itemGuid marked Ignore passes
                // validation silently.
                if (_usage_Input_itemGuid == WebParamUsageType.Use)
                    reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] { "itemGuid"}));
                else if (_usage_Input_itemGuid == WebParamUsageType.Verify)
                    reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.NoBreak, new string[] { "itemGuid"}));
            }

		#endregion //input params
		
		// The Url is required only when overriding; for example, override false with an empty Url
		// gives true and no reason, while override true with an empty Url adds a NoBreak reason.
		isfield_okay = !overrideDefaultUrl || _Url.IsFilledIn();
			if(!isfield_okay)
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, new string[]{"Url"}));
			}
			return reasons.GetInvalidReasons();
		}
		public override void WriteToStream (ObjectWriteStream stream)
		{
			// The base state is written first, and ReadFromStream reads it in the same order;
			// every key here must match the one read back.
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
		
        #region input params
            stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
            stream.AddValue("_itemGuid", _itemGuid);
		#endregion //input params

        }
		
		public override void ReadFromStream (ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// Optional keys are checked with ContainsValue, so an older stream without them leaves
			// the field defaults in place; _Timeout is read without that check and must be
			// present.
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
            
		#endregion //input params
        }
		
		public override void Run (IData data)
		{
			try
			{
		#region input params

			object dummy = null;
			System.Guid localitemGuid;
	        // The value is read and cast before the usage mode is checked, so itemGuid must
	        // resolve to a Guid even when the parameter is marked Ignore.
	        localitemGuid = (System.Guid)(itemGuid.GetValue(data));
			if(_usage_Input_itemGuid != WebParamUsageType.Ignore) {
				if(IsDebugEnabled)
				{
					LogDebug (data, String.Format ("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid), localitemGuid));
				}
			} else {
				// Guid is a value type, so choosing Ignore always ends here with an exception; the
				// null cast below is never reached.
				if(typeof(System.Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
				localitemGuid = (System.Guid)dummy;
			}
		#endregion //input params

			// nsName only matters when overrideDefaultUrl is false, where it goes to
			// GetServiceUrl.
			String nsName = NotificationServerName.GetValue(data) as string;
			if (IsDebugEnabled)
			{
				LogDebug(data, "nsName = " + nsName);
			}
			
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

			// The token comes from the process data and must already exist when this step runs.
			ProxySecurityToken securityToken = GetSecurityToken(data);
			if(securityToken == null)
			{
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server."); 
			}

			Brareza.WebServices.Item.ItemManagementService ws = new Brareza.WebServices.Item.ItemManagementService();
			// Authentication is applied to the proxy before any URL or call, so the request
			// carries the token's credentials.
			securityToken.SetAuthentication(ws);

			if( overrideDefaultUrl )
			{
				ws.Url = wsUrl;
			}
			else
			{
				// With no override, the Url value is a base that GetServiceUrl combines with the
				// server name; the Actual Url log below shows the result.
				ws.Url = ASDKServiceHelper.GetServiceUrl(wsUrl, nsName);
			}
			
			ws.Timeout = timeout;

			if (IsDebugEnabled)
			{
				LogDebug(data, "Actual Url = " + ws.Url);
			}
			
			ws.DeleteItem( localitemGuid );
			
			if (IsDebugEnabled)
			{
				LogDebug(data, "done!");
			}
			}
			catch(Exception e)
			{
			
				if(IsErrorEnabled)
				{
					LogError ( data, "Exception at Run method with message :" + e.Message );
				}
				// A bare throw keeps the original exception and stack trace for the workflow
				// engine after logging.
				throw;
			}
		}
    }
}
