/*
 * Assigns one policy to collections by calling AssignPolicyToCollections on an
 * ItemManagementService proxy. The designer configures a Guid policy input, a string collections
 * input, a timeout and an optional explicit URL, each held as a VariableOrValueDataType. A
 * WebParamUsageType per input chooses how that input is used. RunValidation checks these settings
 * before a run, and WriteToStream and ReadFromStream persist them under matching keys. Run
 * resolves them against the runtime data, authenticates the proxy with the token from
 * GetSecurityToken, picks the endpoint and makes the call.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using LogicBase.Brareza.ASDKGenerator;



namespace Brareza.WebServices.Item
{
	/// <summary>
	/// <para>Assigns a policy to collections through the item management web service.</para>
	/// </summary>
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable()]
	[ComponentCategoryAttribute("Brareza.Web Services.Item")]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	public class AssignPolicyToCollectionsComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{

        #region constructors
        // Seeds Url's default with the service endpoint only in design mode, so the designer
        // starts with an address; at run time the constructor leaves Url untouched.
        public AssignPolicyToCollectionsComponent()
		{
			if (DesignMode.IsInDesignMode) 
			{
				Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx"; 
			}
		}
        #endregion

        #region constants

        #endregion

        #region fields
		// When false, Run builds the endpoint from Url and the notification server name through
		// ASDKServiceHelper.GetServiceUrl; when true, Url is used as the whole endpoint.
		private bool overrideDefaultUrl = false;

		// Defaults to the value 10000; Run casts the resolved value to int and assigns it to the
		// proxy's Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Both usage fields start at UseDefaultArgument, which RunValidation turns into a
		// non-blocking warning rather than an error when the matching value is empty.
		private WebParamUsageType _usage_Input_policyItemGuid = WebParamUsageType.UseDefaultArgument;
		// Typed as Guid, so Run casts the resolved value to Guid before it looks at the usage
		// setting.
		private VariableOrValueDataType _policyItemGuid = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
		private WebParamUsageType _usage_Input_collectionItemGuids = WebParamUsageType.UseDefaultArgument;
		// Held as a single string and passed to the service as it is; nothing here splits or
		// parses it.
		private VariableOrValueDataType _collectionItemGuids = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        #endregion

        #region properties
		[Category("Others")]
		[VariableType(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule()]
		public VariableOrValueDataType Timeout
		{
			get {
				return _Timeout;
			}
			set {
				_Timeout = value;
				IsValid(true);
			}
		}

		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
		[DisplayName("policyItemGuid")]
		public WebParamUsageType Usage_Input_policyItemGuid
		{
			get {
				return _usage_Input_policyItemGuid;
			}
			set {
				_usage_Input_policyItemGuid = value;
				IsValid(true);
			}
		}

		[VariableType(typeof(Guid), false, false)]
		[HideIfValueIs("Usage_Input_policyItemGuid", WebParamUsageType.Ignore)]
		[Category("inputs")]
		public VariableOrValueDataType policyItemGuid
		{
			get {
				return _policyItemGuid;
			}
			set {
				_policyItemGuid = value;
				IsValid(true);
			}
		}
        
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[DisplayName("collectionItemGuids")]
		public WebParamUsageType Usage_Input_collectionItemGuids
		{
			get {
				return _usage_Input_collectionItemGuids;
			}
			set {
				_usage_Input_collectionItemGuids = value;
				IsValid(true);
			}
		}

		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("Usage_Input_collectionItemGuids", WebParamUsageType.Ignore)]
		public VariableOrValueDataType collectionItemGuids
		{
			get {
				return _collectionItemGuids;
			}
			set {
				_collectionItemGuids = value;
				IsValid(true);
			}
		}
        
		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get {
				return overrideDefaultUrl;
			}
			set {
				overrideDefaultUrl = value;
			}
		}
        
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get {
				return _Url;
			}
			set {
				_Url = value;
				IsValid(true);
			}
		}
        #endregion

        #region run

        #region validation 
		/// <summary>
		/// Perform any necessary validation to ensure the component is ready to run.
		/// </summary>
		/// <returns>Returned is an array of returns, well-structured for return
		/// of validation messages.</returns>
		protected override InvalidReason[] RunValidation()
		{
			// Reasons are collected rather than returned on the first failure, so every problem is
			// reported at once. For each input, an empty value adds an error under UseValue, adds
			// a NoBreak warning under UseDefaultArgument and adds nothing under Ignore. For
			// example, an empty policyItemGuid under UseValue yields "'policyItemGuid' must be
			// filled in".
			InvalidReasonsList invalidReasons = new InvalidReasonsList();;

			// If the VariableOrValue as a Value is not specified..
			if (!_policyItemGuid.IsFilledIn())
			{
				//Only if it's an input param, since we dont need it in output param
				if (_usage_Input_policyItemGuid == WebParamUsageType.UseValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'policyItemGuid' must be filled in", new string[]{"policyItemGuid"}));
				}
				else
					if (_usage_Input_policyItemGuid == WebParamUsageType.UseDefaultArgument)
				{
					// BreakLevel.NoBreak marks this reason as non-blocking, unlike the reason
					// added in the UseValue branch, which uses the default break level.
					invalidReasons.Add(new InvalidReason(this, "'policyItemGuid' is empty", BreakLevel.NoBreak, new string[]{"policyItemGuid"}));
				}
			}
			// If the VariableOrValue as a Value is not specified..
			if (!_collectionItemGuids.IsFilledIn())
			{
				//Only if it's an input param, since we dont need it in output param
				if (_usage_Input_collectionItemGuids == WebParamUsageType.UseValue)
				{
					invalidReasons.Add(new InvalidReason(this, "'collectionItemGuids' must be filled in", new string[]{"collectionItemGuids"}));
				}
				else
					if (_usage_Input_collectionItemGuids == WebParamUsageType.UseDefaultArgument)
				{
					invalidReasons.Add(new InvalidReason(this, "'collectionItemGuids' is empty", BreakLevel.NoBreak, new string[]{"collectionItemGuids"}));
				}
			}

			// Url is required only when overriding. With the flag false an empty Url passes,
			// because Run hands it to ASDKServiceHelper.GetServiceUrl together with the server
			// name.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, new string[] {"Url"} ));
			}
   
			return invalidReasons.GetInvalidReasons();
		}
 
		#endregion

        #region stream
        /// <summary>
        /// Write the current state of this object to the IPersistWriteStream.
        /// </summary>
        /// <param name="stream">The IPersistWriteStream to which to data should be saved.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state is written first here and read first in ReadFromStream, so the two
            // methods stay in the same order.
            base.WriteToStream(stream);
			
			// These keys must match the ones read in ReadFromStream; renaming one here means that
			// setting is not restored on the next load.
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_policyItemGuid", _usage_Input_policyItemGuid);
			stream.AddValue("_policyItemGuid", _policyItemGuid);
			stream.AddValue("_usage_Input_collectionItemGuids", _usage_Input_collectionItemGuids);
			stream.AddValue("_collectionItemGuids", _collectionItemGuids);


        }

        /// <summary>
        /// Read the data for this object from the stream.
        /// </summary>
        /// <param name="stream">The stream to read from.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);

			// Each optional key is read only when present. A stream that lacks a key leaves the
			// field at its initializer default; for example, overrideDefaultUrl stays false.
			if (stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl");
			}
			// _Timeout has no presence check, so the stream must contain this key; WriteToStream
			// always writes it.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_policyItemGuid"))
			{
				_usage_Input_policyItemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_policyItemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_policyItemGuid"))
			{
				_policyItemGuid = (VariableOrValueDataType)stream.GetValue("_policyItemGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_collectionItemGuids"))
			{
				_usage_Input_collectionItemGuids = (WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuids", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_collectionItemGuids"))
			{
				_collectionItemGuids = (VariableOrValueDataType)stream.GetValue("_collectionItemGuids", typeof(VariableOrValueDataType));
			}

        }

        #endregion

		/// <summary>
        /// This is the method that performs the primary action of the component at data run-time.
        /// </summary>
        /// <param name="data">The data object, containing the variable context, through which component data can be accessed.</param>
		public override void Run(IData data)
		{
			try
			{
				// _null supplies the null that reference-type inputs receive when set to Ignore.
				object _null = null;
				#region retrive params
				// The value is resolved and cast before the usage is checked, so this input is
				// read from the data even when it is set to Ignore.
				Guid policyItemGuid_val = (Guid)policyItemGuid.GetValue(data);
				if (_usage_Input_policyItemGuid != WebParamUsageType.Ignore) 
				{
					//if debug mode
					if (IsDebugEnabled)
					{
						if (policyItemGuid_val != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(Guid) , policyItemGuid_val));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "policyItemGuid", typeof(Guid)));
					}
				}
				else
				{
					// Guid is a value type, so choosing Ignore for this input makes Run throw
					// here.
					if (typeof(Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						policyItemGuid_val = (Guid)_null;
				}
				#endregion
				#region retrive params
				string collectionItemGuids_val = (string)collectionItemGuids.GetValue(data);
				if (_usage_Input_collectionItemGuids != WebParamUsageType.Ignore) 
				{
					//if debug mode
					if (IsDebugEnabled)
					{
						if (collectionItemGuids_val != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuids", typeof(string) , collectionItemGuids_val));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuids", typeof(string)));
					}
				}
				else
				{
					// string is a reference type, so Ignore replaces the resolved value with null
					// before it is sent to the service.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						collectionItemGuids_val = (string)_null;
				}
				#endregion
				#region retrive params
				// The server name is read with as, so a value that is not a string becomes null
				// instead of throwing.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				string Url_val = (string)Url.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + Url_val);
				}
				int Timeout_val = (int)Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + Timeout_val);
				}
				#endregion

				// A token is required before any call. Without one Run throws, and the catch block
				// logs the exception and rethrows it.
				ProxySecurityToken myToken = GetSecurityToken(data);
				if (myToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}


				ItemManagementService myService = new ItemManagementService();
				// Credentials are applied to the new proxy before its Url and Timeout are set, and
				// before the service call below.
				myToken.SetAuthentication(myService);


				// With overrideDefaultUrl true, Url_val is used verbatim. With it false,
				// ASDKServiceHelper.GetServiceUrl combines Url_val, which may be empty, with
				// nsName.
				if (overrideDefaultUrl) 
				{
					myService.Url = Url_val;
				}
				else
				{
					myService.Url = ASDKServiceHelper.GetServiceUrl(Url_val, nsName);
				}
				myService.Timeout = Timeout_val;
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + myService.Url);
				}


				// No result is read or stored; returning without an exception is the only sign of
				// success.
				myService.AssignPolicyToCollections(policyItemGuid_val, collectionItemGuids_val);


				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			
			}
			catch (Exception ex)
			{
				// Only the message is logged. throw; rethrows the original exception with its
				// stack trace, so the caller still sees the failure.
				if (IsErrorEnabled) 
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
        #endregion
	}
}
