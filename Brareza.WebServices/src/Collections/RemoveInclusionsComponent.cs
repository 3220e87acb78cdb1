/*
 * Wraps one RemoveInclusions call on the collection management web service as a workflow
 * component, taking a collection Guid and an item string. Property setters mostly revalidate,
 * RunValidation reports empty inputs by usage mode, and WriteToStream and ReadFromStream persist
 * seven fields under matching keys after the base state. Run resolves the inputs from process
 * data, applies each usage mode, chooses the endpoint from the override flag, attaches the
 * security token's credentials, then calls the service and rethrows any failure after logging it.
 */
namespace Brareza.WebServices.Collections
{
using System;
using System.Data;
using System.CodeDom;

using LogicBase.Core;
using LogicBase.Framework;
using LogicBase.Core.Data;
using System.ComponentModel;
using System.Web.Services;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using LogicBase.Brareza.ASDKGenerator;


    
	[Serializable]
		
	[ComponentCategory( "Brareza.Web Services.Collections" ), 
		PropertyPageOrder( "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" ),
	PropertyPageJoin( "Advanced", "Others" ), 
	PropertyPageJoin( "Params Usage", "input params", "output params" ), 
	PropertyPageJoin( "Configuration", "relative url", "headers", "inputs", "outputs" ),
	 
	ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class RemoveInclusionsComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable 
	{
		private bool overrideDefaultUrl;
/// <summary>
/// Default timeout of 10000, applied to the proxy in Run after unboxing to int.
/// </summary>
private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Variable;
	         /// <summary>
	         /// Typed as System.Guid, so Run unboxes the resolved value to Guid instead of reading
	         /// a string.
	         /// </summary>
	         private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(System.Guid));
private WebParamUsageType _usage_Input_itemGuids = WebParamUsageType.Variable;
	         private VariableOrValueDataType _itemGuids = new VariableOrValueDataType(typeof(string));
	         private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		public RemoveInclusionsComponent()
		{
			
			// Only design-mode instances get the default Url; run-time instances depend on the
			// stored value.
			if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
			{
						//set default for Url in ASDK generation
						Url.DefaultValue = @"http://203.0.113.20/brareza/asdk.ns/CollectionManagementService.asmx";
					}
		}
		
		[VariableTypeAttribute(typeof(int), false, false), Category("Others")]
	    	[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout
		{
			get
			{ 
				return _Timeout; 
			}
			set
			{
				// As with the other setters except OverrideDefaultUrl's, assigning a new value
				// revalidates immediately.
				_Timeout = value; IsValid( true );
			
			}
		}
		
	[Category("input params")]
	[DisplayName("collectionItemGuid")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	public WebParamUsageType Usage_Input_collectionItemGuid
	{	get{ return _usage_Input_collectionItemGuid; }
		set{ _usage_Input_collectionItemGuid = value; IsValid( true ); }
	}
	[Category("inputs")][VariableType(typeof(System.Guid), false, false)]
		[HideIfValueIs("Usage_Input_collectionItemGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType collectionItemGuid
		{
			get{ return _collectionItemGuid; }
			set { _collectionItemGuid = value; IsValid( true );}
		}
		
	[Category("input params")]
	[DisplayName("itemGuids")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	public WebParamUsageType Usage_Input_itemGuids
	{	get{ return _usage_Input_itemGuids; }
		set{ _usage_Input_itemGuids = value; IsValid( true ); }
	}
	[Category("inputs")][VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_itemGuids", WebParamUsageType.Ignore)]
		public VariableOrValueDataType itemGuids
		{
			get{ return _itemGuids; }
			set { _itemGuids = value; IsValid( true );}
		}
		
		[Category("relative url"), DefaultValue(false), PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return overrideDefaultUrl;
			}
			set
			{
				// Unlike the other setters, this one leaves validation alone, so the Url rule is
				// checked on the next validation pass.
				overrideDefaultUrl = value;
			}
		}
		[Category("relative url"), PropertyIndex(1), HideIfValueIs("OverrideDefaultUrl", false)]
	    [VariableType(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get
			{ 
				return _Url; 
			}
			set
			{
				_Url = value; IsValid( true );
			
			}
		}
		
	  	/// <summary>
	  	/// Returns blocking problems. Example: collectionItemGuid empty with usage Static gives
	  	/// "must be filled in" with no BreakLevel, with Variable "is empty" at WillNotExecute, and
	  	/// with Ignore nothing.
	  	/// </summary>
	  	protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
	       			if (!_collectionItemGuid.IsFilledIn())
			{
				if (_usage_Input_collectionItemGuid == WebParamUsageType.Static)
				{
      	          				reasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", "collectionItemGuid"));
				}
				else if (_usage_Input_collectionItemGuid == WebParamUsageType.Variable)
				{
					reasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.WillNotExecute, "collectionItemGuid"));
				}
			}
				if (!_itemGuids.IsFilledIn())
			{
				if (_usage_Input_itemGuids == WebParamUsageType.Static)
				{
      	          				reasons.Add(new InvalidReason(this, "'itemGuids' must be filled in", "itemGuids"));
				}
				else if (_usage_Input_itemGuids == WebParamUsageType.Variable)
				{
					reasons.Add(new InvalidReason(this, "'itemGuids' is empty", BreakLevel.WillNotExecute, "itemGuids"));
				}
			}
				// An empty Url only matters with the override on, since otherwise GetServiceUrl
				// builds the endpoint.
				if (overrideDefaultUrl && !_Url.IsFilledIn())
		{
          				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.WillNotExecute, "Url"));
		}

			return reasons.GetInvalidReasons();
		}
		
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written first, matching the read order in ReadFromStream.
			base.WriteToStream (stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
		stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
				stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
	stream.AddValue("_usage_Input_itemGuids", this._usage_Input_itemGuids);
				stream.AddValue("_itemGuids", this._itemGuids);
			}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Missing keys leave fields at their initializers, so older stored data still loads
			// with Variable usage and an empty value.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType)); 
					if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType)); 
			if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
			{
				_usage_Input_collectionItemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_collectionItemGuid"))
				_collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_itemGuids"))
			{
				_usage_Input_itemGuids = (WebParamUsageType)stream.GetValue("_usage_Input_itemGuids", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_itemGuids"))
				_itemGuids = (VariableOrValueDataType)stream.GetValue("_itemGuids", typeof(VariableOrValueDataType));
			}

			
	    			/// <summary>
	    			/// Order matters: inputs, server name, Url and timeout are resolved first, then
	    			/// the token is required, then the proxy is configured and called once.
	    			/// </summary>
	    			public override void Run(IData data)
			{
			try
			{
			object obj = null;
				 // Unboxing to Guid means a null from GetValue raises NullReferenceException,
				 // which the handler below logs and rethrows.
				 System.Guid _collectionItemGuid = (System.Guid) this.collectionItemGuid.GetValue(data);      
	         			if ( _usage_Input_collectionItemGuid == WebParamUsageType.Ignore)
	                     		{
	                     			// Guid is a value type, so choosing Ignore for
	                     			// collectionItemGuid always throws "cannot be ignored"; the
	                     			// null assignment branch is never reached.
	                     			if ( typeof(System.Guid).IsValueType )
					                      			throw new Exception("ValueType webparam cannot be ignored");
	       					else
	       						_collectionItemGuid = (System.Guid) obj;
					} 
	          	else if ( IsDebugEnabled )
					{ 
					    		// No null check is needed for the log, because a Guid local always
					    		// holds a value.
					    		LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.Guid), (System.Guid) _collectionItemGuid));
	     				}
			  
     				 string _itemGuids = (string) this.itemGuids.GetValue(data);      
	         			if ( _usage_Input_itemGuids == WebParamUsageType.Ignore)
	                     		{
	                     			// string is a reference type, so Ignore here replaces the
	                     			// resolved itemGuids with null instead of throwing.
	                     			if ( typeof(string).IsValueType )
					                      			throw new Exception("ValueType webparam cannot be ignored");
	       					else
	       						_itemGuids = (string) obj;
					} 
	          	else if ( IsDebugEnabled )
					{ 
		      			if (_itemGuids != null)
					    {
					    		LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(string), (string) _itemGuids));
	                   			}
	                   			else
	                   			{
	                   				LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(string)));
	                   			}
	     				}
			  
     					// Used only for the default endpoint; "as string" yields null rather than
     					// throwing for a non-string value.
     					string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				string strUrl = (string)this.Url.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + strUrl);
				}
				// Unboxed to int, matching the Timeout property's int VariableType.
				int strTimeout = (int)this.Timeout.GetValue(data);
				
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + strTimeout.ToString());
				}
				
				// The token comes from an earlier token-creating step; if none is present the run
				// stops before contacting the service.
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
	    			 
				Brareza.WebServices.Collections.CollectionManagementService instance = new Brareza.WebServices.Collections.CollectionManagementService();
				// Credentials are set on the proxy before the URL and timeout, and before the
				// call.
				securityToken.SetAuthentication(instance);
			
	    			if (overrideDefaultUrl)
				{
					instance.Url = strUrl;
				}
				else
				{
					// With the override off, the configured Url and the server name are combined
					// by GetServiceUrl into the endpoint logged below.
					instance.Url = ASDKServiceHelper.GetServiceUrl(strUrl, nsName);
				}
				instance.Timeout = strTimeout;
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + instance.Url);
				}
				// Sends the Guid and the item string in that order; itemGuids may be null when its
				// usage is Ignore.
				instance.RemoveInclusions(_collectionItemGuid,_itemGuids);
			
	    			if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch(Exception e)
			{
				if (IsErrorEnabled)
				{
					// The error log carries only the message; throw; then rethrows with the
					// original stack trace.
					LogError(data, "Exception at Run method with message :" + e.Message);
				}
				
				throw;
			}
		}
		}
}
