/*
 * Defines a workflow component that passes a collection identifier and a string of resource GUIDs,
 * both held as text, to a collection-management web service's ExcludeResourcesFromCollection call.
 * Each input pairs a variable-or-value with a usage mode that RunValidation uses to decide whether
 * an empty input is an error and how severe. WriteToStream and ReadFromStream save and restore the
 * fields under matching keys. Run resolves the inputs from workflow data, authenticates a proxy,
 * chooses the endpoint from either an override Url or the Notification Server name, and makes one
 * call, logging and rethrowing any failure.
 */
using System;
using System.ComponentModel;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using Brareza.WebServices.Collections;
using LogicBase.Components.Default.Security;
using LogicBase.Core.PropertySheets;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.Collections
{
	/// <summary>
	/// Excludes the given resourceGuids from the given collection. Any resources in the collection other than the ones given will be completely removed from the collection.
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.Web Services.Collections"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" )]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs" )]
	[PropertyPageJoin("Params Usage", "input params" , "output params")]
	[PropertyPageJoin("Advanced", "Others")]
	public class ExcludeResourcesFromCollectionComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region Attributes

		/// <summary>
		/// When true, Run uses Url verbatim as the endpoint; when false, Url and the Notification
		/// Server name go through ASDKServiceHelper.GetServiceUrl.
		/// </summary>
		private bool overrideDefaultUrl = false;

		/// <summary>
		/// Int32 variable-or-value starting at 10000, assigned unchanged to the proxy's Timeout in
		/// Run.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);

		/// <param name="collectionItemGuid"> The GUID for the Collection. </param>
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.DefaultValue;
		/// <summary>
		/// Typed as string, so the collection identifier reaches the service as text and is never
		/// parsed into a Guid by this component.
		/// </summary>
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(string));

		/// <param name="resourceGuids"> The resources to remove from the collection </param>
		private WebParamUsageType _usage_Input_resourceGuids = WebParamUsageType.DefaultValue;
		/// <summary>
		/// Sent to the service as a single string; this component neither splits nor checks the
		/// GUIDs inside it.
		/// </summary>
		private VariableOrValueDataType _resourceGuids = new VariableOrValueDataType(typeof(string));

		/// <summary>
		/// Serves as the whole endpoint when overrideDefaultUrl is set, and otherwise as the first
		/// argument to GetServiceUrl.
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		#endregion

		#region Constructors

		public ExcludeResourcesFromCollectionComponent1() : base()
		{
			//
			// We set the default value of the Url to our default web service location.
			// We only do this in design mode because doing it in run mode can cause
			// unsuspecting customers to worry about wasting 4-6 hours debugging only
			// to find out that the reason why their workflow doesn't work is because
			// the code above sets their Url to a value they didn't intend.
			//
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://ns.example/brareza/asdk.ns/CollectionManagementService.asmx";
			}
		}

		#endregion

		#region Properties

		[Category("Others"), VariableType(typeof(Int32), false), VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout 
		{
			get {	return _Timeout;}
			set 
			{
				_Timeout = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// The GUID for the Collection.
		/// </summary>
		[Category("input params"), DisplayName("collectionItemGuid"), PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_collectionItemGuid 
		{
			get {	return _usage_Input_collectionItemGuid;}
			set 
			{
				_usage_Input_collectionItemGuid = value;
				IsValid(true);
			}
		}

		[Category("inputs"), VariableType(typeof(string)), HideIfValueIs("Usage_Input_collectionItemGuid", WebParamUsageType.Ignore)]
		public VariableOrValueDataType collectionItemGuid 
		{
			get {	return _collectionItemGuid;}
			set 
			{
				_collectionItemGuid = value;
				IsValid(true);
			}
		}


		/// <summary>
		/// The resources to remove from the collection
		/// </summary>
		[Category("input params"), DisplayName("resourceGuids"), PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_resourceGuids 
		{
			get {	return _usage_Input_resourceGuids;}
			set 
			{
				_usage_Input_resourceGuids = value;
				IsValid(true);
			}
		}

		[Category("inputs"), VariableType(typeof(string)), HideIfValueIs("Usage_Input_resourceGuids", WebParamUsageType.Ignore)]
		public VariableOrValueDataType resourceGuids 
		{
			get {	return _resourceGuids;}
			set 
			{
				_resourceGuids = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// RunValidation reads this flag to decide whether an empty Url is fatal, and this setter
		/// stores it without calling IsValid.
		/// </summary>
		[Category("relative url"), DefaultValue(false), PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

		[Category("relative url"), VariableType(typeof(string)), HideIfValueIs("OverrideDefaultUrl", false), PropertyIndex(1)]
		public VariableOrValueDataType Url 
		{
			get {	return _Url; }
			set 
			{
				_Url = value;
				IsValid( true );
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Produces invalid reasons from three separate checks. An empty input marked Required gets
		/// a reason with no explicit break level, an empty input at DefaultValue gets a Fatal one,
		/// and an empty input with any other usage adds nothing. For example, an empty
		/// collectionItemGuid with usage Required plus an empty resourceGuids at DefaultValue gives
		/// two reasons, only the second explicitly Fatal.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			if (!_collectionItemGuid.IsFilledIn()) { if (_usage_Input_collectionItemGuid == WebParamUsageType.Required) { reasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[] { "collectionItemGuid" } )); } else if (_usage_Input_collectionItemGuid == WebParamUsageType.DefaultValue) { reasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.Fatal, new string[] { "collectionItemGuid" } )); } }
			if (!_resourceGuids.IsFilledIn()) { if (_usage_Input_resourceGuids == WebParamUsageType.Required) { reasons.Add(new InvalidReason(this, "'resourceGuids' must be filled in", new string[] { "resourceGuids" } )); } else if (_usage_Input_resourceGuids == WebParamUsageType.DefaultValue) { reasons.Add(new InvalidReason(this, "'resourceGuids' is empty", BreakLevel.Fatal, new string[] { "resourceGuids" } )); } }
			// The Url check applies only while the override is on; otherwise an empty Url is
			// allowed and passed on to GetServiceUrl.
			if (overrideDefaultUrl && !_Url.IsFilledIn()) 
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Fatal, new string[] { "Url" } ));
			}
			return reasons.GetInvalidReasons();
		}

		/// <summary>
		/// The base class writes first, then each field goes under a key that ReadFromStream reads
		/// back by the same name; the keys have to stay in step between the two methods.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			
			stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid); 
			stream.AddValue("_collectionItemGuid", _collectionItemGuid); 
			
			stream.AddValue("_usage_Input_resourceGuids", _usage_Input_resourceGuids); 
			stream.AddValue("_resourceGuids", _resourceGuids); 
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Checked keys keep the field initializers' values when absent from the stream,
			// whereas _Timeout is read unconditionally, so the stream has to contain it.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
			
			if (stream.ContainsValue("_usage_Input_collectionItemGuid")) 
			{
				_usage_Input_collectionItemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_collectionItemGuid")) 
			{
				_collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_resourceGuids")) 
			{
				_usage_Input_resourceGuids = (WebParamUsageType)stream.GetValue("_usage_Input_resourceGuids", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_resourceGuids")) 
			{
				_resourceGuids = (VariableOrValueDataType)stream.GetValue("_resourceGuids", typeof(VariableOrValueDataType));
			}
		}

		/// <summary>
		/// Resolves the inputs from workflow data in order, builds and authenticates a
		/// CollectionManagementService proxy, sets its Url and Timeout, and makes the single
		/// ExcludeResourcesFromCollection call; any exception is logged when error logging is on
		/// and rethrown.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				object value = null;
				// input 'collectionItemGuid' 
				string collectionItemGuid;
				// The value is resolved before the usage is checked; the string cast accepts null,
				// which the debug branch below reports as NULL.
				collectionItemGuid = (string)this.collectionItemGuid.GetValue(data);
				if (this._usage_Input_collectionItemGuid != WebParamUsageType.Ignore) 
				{
					if (base.IsDebugEnabled)
					{
						if (collectionItemGuid != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(String), collectionItemGuid));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(String)));
						}
					}
				} 
				else 
				{
					// string isn't a value type, so this test never throws and Ignore simply
					// replaces the collection identifier with null before it is sent.
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					collectionItemGuid = (string)value;
				}

				// input 'resourceGuids' 
				string resourceGuids;
				resourceGuids = (string)this.resourceGuids.GetValue(data);
				if (this._usage_Input_resourceGuids != WebParamUsageType.Ignore) 
				{
					if (base.IsDebugEnabled) 
					{
						if (resourceGuids != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceGuids", typeof(String), resourceGuids));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceGuids", typeof(String)));
						}
					}
				} 
				else 
				{
					if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					// As with the collection identifier, Ignore makes Run send null for
					// resourceGuids regardless of what was resolved.
					resourceGuids = (string)value;
				}

				// The as cast gives null instead of throwing when the server name doesn't resolve
				// to a string.
				string nsName = base.NotificationServerName.GetValue(data) as string;
				if (base.IsDebugEnabled) { base.LogDebug(data, "nsName = " + nsName); }

				string Url;
				Url = (string)this.Url.GetValue(data);
				if (base.IsDebugEnabled) { base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); }
				if (base.IsDebugEnabled) { base.LogDebug(data, "Url = " + Url); }
	
				int Timeout;
				Timeout = (Int32)this.Timeout.GetValue(data);
				if (base.IsDebugEnabled) { base.LogDebug(data, "Timeout = " + Timeout.ToString()); }

				// Get the authentication information for connecting to the NS.
				ProxySecurityToken securityToken = base.GetSecurityToken(data);
				// A token has to come from the workflow; without one Run ends here before any
				// proxy exists.
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
	
				CollectionManagementService theProxyObject = new CollectionManagementService();
				// Credentials go onto the proxy before its Url and Timeout are assigned, and all
				// of that precedes the service call.
				securityToken.SetAuthentication(theProxyObject);
				if (overrideDefaultUrl)
				{  
					//
					// User has specified an override of the default webserivce url.
					//
					theProxyObject.Url = Url; 
				}
				else
				{
					// With the override off, GetServiceUrl combines Url and nsName; the Actual Url
					// debug line records what was chosen.
					theProxyObject.Url = ASDKServiceHelper.GetServiceUrl(Url, nsName); 
				}
				theProxyObject.Timeout = Timeout;
				if (base.IsDebugEnabled) { base.LogDebug(data, "Actual Url = " + theProxyObject.Url); }
	
				theProxyObject.ExcludeResourcesFromCollection(collectionItemGuid, resourceGuids); 
				if (base.IsDebugEnabled) { base.LogDebug(data, "done!"); }
			}
			catch (Exception e)
			{
				if (base.IsErrorEnabled)
				{
					base.LogError(data, "Exception at Run method with message :" + e.Message);
				}
				// throw; rethrows the caught exception unchanged, keeping its original stack trace
				// after the message has been logged.
				throw;
			}
		}
		
		#endregion //Methods

	}
}
