/*
 * Disables one policy item by calling DisablePolicyItem on an ItemManagementService proxy. The
 * policy identifier is held as a string VariableOrValueDataType, with a WebParamUsageType choosing
 * whether it is supplied, defaulted or ignored. A timeout and an optional explicit URL are held
 * alongside it. RunValidation checks these settings, and WriteToStream and ReadFromStream persist
 * them under matching keys. Run resolves them from the runtime data, authenticates the proxy with
 * the token from GetSecurityToken, chooses the endpoint and makes the call.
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
	/// <para>Disables a policy item through the item management web service.</para>
	/// </summary>
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable()]
	[ComponentCategoryAttribute("Brareza.Web Services.Item")]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	public class DisablePolicyItemComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{

        #region constructors
        // The endpoint default is seeded only in design mode; at run time Url keeps whatever was
        // loaded or set.
        public DisablePolicyItemComponent1()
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
		// False means Run derives the endpoint from Url and the server name; true means Url is
		// used as the whole endpoint.
		private bool overrideDefaultUrl = false;

		// Defaults to the value 10000, which Run casts to int and hands to the proxy's Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		private WebParamUsageType _usage_Input_policyItemGuid = WebParamUsageType.UseDefaultArgument;
		// The identifier is typed as string, not Guid, so it reaches DisablePolicyItem without
		// conversion and becomes null when ignored.
		private VariableOrValueDataType _policyItemGuid = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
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

		[Category("inputs")]
		[HideIfValueIs("Usage_Input_policyItemGuid", WebParamUsageType.Ignore)]
		[VariableType(typeof(string), false, false)]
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
        
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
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
			// All reasons are collected before returning. An empty policyItemGuid gives an error
			// under UseValue, a NoBreak warning under UseDefaultArgument and nothing under Ignore.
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
					invalidReasons.Add(new InvalidReason(this, "'policyItemGuid' is empty", BreakLevel.NoBreak, new string[]{"policyItemGuid"}));
				}
			}

			// Url is required only when overriding; otherwise Run derives the endpoint through
			// ASDKServiceHelper.GetServiceUrl, which also receives the server name.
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
            // Base state is written first and read first in ReadFromStream, keeping both methods
            // in the same order.
            base.WriteToStream(stream);
			
			// Keys must match those read in ReadFromStream, or the setting is not restored on
			// load.
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_policyItemGuid", _usage_Input_policyItemGuid);
			stream.AddValue("_policyItemGuid", _policyItemGuid);


        }

        /// <summary>
        /// Read the data for this object from the stream.
        /// </summary>
        /// <param name="stream">The stream to read from.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);

			// Optional keys are read only when present, so a missing key leaves the field at its
			// initializer default, such as overrideDefaultUrl staying false.
			if (stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl");
			}
			// No presence check here, so the stream must hold _Timeout; WriteToStream always
			// writes it.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_policyItemGuid"))
			{
				_usage_Input_policyItemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_policyItemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_policyItemGuid"))
			{
				_policyItemGuid = (VariableOrValueDataType)stream.GetValue("_policyItemGuid", typeof(VariableOrValueDataType));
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
				object _null = null;
				#region retrive params
				// Resolved before the usage check, so the value is read even when Ignore later
				// replaces it with null.
				string policyItemGuid_val = (string)policyItemGuid.GetValue(data);
				if (_usage_Input_policyItemGuid != WebParamUsageType.Ignore) 
				{
					//if debug mode
					if (IsDebugEnabled)
					{
						if (policyItemGuid_val != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(string) , policyItemGuid_val));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "policyItemGuid", typeof(string)));
					}
				}
				else
				{
					// string is a reference type, so the throw is skipped and Ignore sends null to
					// DisablePolicyItem.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					else
						policyItemGuid_val = (string)_null;
				}
				#endregion
				#region retrive params
				// Read with as, so a value that is not a string becomes null instead of throwing.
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

				// Without a token Run throws before creating the proxy, and the catch block logs
				// the exception and rethrows it.
				ProxySecurityToken myToken = GetSecurityToken(data);
				if (myToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}


				ItemManagementService myService = new ItemManagementService();
				myToken.SetAuthentication(myService);


				// For example, with the flag true and Url set to a full address, that address is
				// used as it is. With the flag false, GetServiceUrl builds the address from
				// Url_val and nsName.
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


				// Nothing is returned or stored; finishing without an exception is the only
				// success signal.
				myService.DisablePolicyItem(policyItemGuid_val);


				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			
			}
			catch (Exception ex)
			{
				// The message is logged only if error logging is on, and throw; then passes the
				// original exception and its stack trace to the caller.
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
