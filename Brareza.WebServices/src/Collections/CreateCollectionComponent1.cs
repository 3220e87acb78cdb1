/*
 * Configures and runs a workflow step that creates a collection through a remote collection
 * management web service, passing a collection name, a folder GUID and an SQL query, and stores
 * the returned ItemDetails in the process data under the name held in Result. Design-time settings
 * live in private fields. WriteToStream and ReadFromStream persist those fields, and RunValidation
 * checks them against each parameter's usage mode. GetAddedData declares the output variable to
 * later steps. At run time Run resolves each input against the data, picks the service URL,
 * authenticates the client proxy with the security token and makes a single CreateCollection call.
 */
using System;
using System.Collections.Generic;
using Brareza.WebServices;

using LogicBase.Core;
using System.ComponentModel;
using System.Data;
using System.Threading;
using Alvovio.Workflow.Core;
using LogicBase.Components.Default.Security;


using Alvovio.Workflow.Core.ItemMgmtWS;


using LogicBase.Framework;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities.PropertySheets;


using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.Collections
{
	/// <summary>
	/// The PropertyPageJoin attributes merge property categories into pages. For example, the
	/// "inputs", "outputs", "headers" and "relative url" categories used by the properties below
	/// all show on the "Configuration" page, and the page order follows PropertyPageOrder.
	/// </summary>
	[Serializable]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[ComponentCategory("Brareza.Web Services.Collections")]
	public class CreateCollectionComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
		
		// At run time the constructor returns before touching Url, so the default URL value is
		// only applied when the component is created in the designer.
		public CreateCollectionComponent1()
			:base()
		{
			// We can set up a default URL when the component is been created in the project
			if ( !LogicBase.Core.Utilities.DesignMode.IsInDesignMode )
				return;

			// This is only the default; Run ignores it unless OverrideDefaultUrl is set, and
			// otherwise resolves the URL through ASDKServiceHelper.
			Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/CollectionManagementService.asmx";
		}
		
		// The key strings must match the ones ReadFromStream looks up; renaming a key without
		// updating both methods loses that setting on reload.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written first so that ReadFromStream can read it back in the same
			// order before the component's own keys.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_collectionName", _usage_Input_collectionName);
			stream.AddValue("_collectionName", _collectionName);
			stream.AddValue("_usage_Input_folderGuid", _usage_Input_folderGuid);
			stream.AddValue("_folderGuid", _folderGuid);
			stream.AddValue("_usage_Input_SQLQuery", _usage_Input_SQLQuery);
			stream.AddValue("_SQLQuery", _SQLQuery);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Keys checked with ContainsValue are optional: a stream that lacks one leaves the
			// field at its initializer default, such as VariableOrValue usage or an empty string
			// input.
			if (stream.ContainsValue("_Url"))
				_Url = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Timeout is read without a presence check, so the stream is expected to contain the
			// "_Timeout" key written by WriteToStream.
			_Timeout = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				_canReturnNull = stream.GetBoolean("_canReturnNull");

			// Like the timeout, the result variable name is read unconditionally.
			_Result = (string)stream.GetValue("_Result", typeof(string));
			
			if (stream.ContainsValue("_usage_Input_collectionName")) {
				_usage_Input_collectionName = (LogicBase.Framework.WebParamUsageType)stream.GetValue("_usage_Input_collectionName", typeof(LogicBase.Framework.WebParamUsageType));
			}
			
			if (stream.ContainsValue("_collectionName")) {
				_collectionName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_collectionName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			}
			
			if (stream.ContainsValue("_usage_Input_folderGuid")) {
				_usage_Input_folderGuid = (LogicBase.Framework.WebParamUsageType)stream.GetValue("_usage_Input_folderGuid", typeof(LogicBase.Framework.WebParamUsageType));
			}
			
			if (stream.ContainsValue("_folderGuid")) {
				_folderGuid = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			}
			
			if (stream.ContainsValue("_usage_Input_SQLQuery")) {
				_usage_Input_SQLQuery = (LogicBase.Framework.WebParamUsageType)stream.GetValue("_usage_Input_SQLQuery", typeof(LogicBase.Framework.WebParamUsageType));
			}
			
			if (stream.ContainsValue("_SQLQuery")) {
				_SQLQuery = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_SQLQuery", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			}
			
		}

		#region Inputs


		/// <summary>
		/// Timeout (milliseconds)
		/// </summary>
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Int32), 10000);

		// The value resolves to an Int32 holding milliseconds, with a default of 10000. Run casts
		// it straight to int and assigns it to the proxy's Timeout.
		[LogicBase.Core.VariableTypeAttribute(typeof(System.Int32), false, false)]
		[LogicBase.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
		[CategoryAttribute("Others")]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout {
			get {
				return this._Timeout;
			}
			set {
				this._Timeout = value;
				// Calling IsValid(true) after each assignment reruns validation, so the designer's
				// error and warning list tracks the new value.
				this.IsValid(true);
			}
		}
		

		/// <summary>
		/// How to pass parameter 'collectionName' to the method
		/// </summary>
		private LogicBase.Framework.WebParamUsageType _usage_Input_collectionName = WebParamUsageType.VariableOrValue;

		// The usage mode drives both the designer and run time: Ignored hides the matching input
		// and makes Run pass null, Required makes an empty value an error, and VariableOrValue
		// makes it only a warning.
		[PropertyEditor(typeof(RadioButtonGroup))]
		[CategoryAttribute("input params")]
		[DisplayName("collectionName")]
		public LogicBase.Framework.WebParamUsageType Usage_Input_collectionName {
			get {
				return this._usage_Input_collectionName;
			}
			set {
				this._usage_Input_collectionName = value;
				this.IsValid(true);
			}
		}
		
		// The input starts as an empty string-typed value, so under the default VariableOrValue
		// usage a new component shows an "is empty" warning until it is filled in.
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _collectionName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));

		// The input is hidden while its usage is Ignored, because Run then discards whatever value
		// it holds.
		[LogicBase.Core.VariableTypeAttribute(typeof(System.String), false, false)]
		[HideIfValueIs("Usage_Input_collectionName", WebParamUsageType.Ignored)]
		[CategoryAttribute("inputs")]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType collectionName {
			get {
				return this._collectionName;
			}
			set {
				this._collectionName = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// How to pass parameter 'folderGuid' to the method
		/// </summary>
		private LogicBase.Framework.WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.VariableOrValue;

		[PropertyEditor(typeof(RadioButtonGroup))]
		[CategoryAttribute("input params")]
		[DisplayName("folderGuid")]
		public LogicBase.Framework.WebParamUsageType Usage_Input_folderGuid {
			get {
				return this._usage_Input_folderGuid;
			}
			set {
				this._usage_Input_folderGuid = value;
				this.IsValid(true);
			}
		}
		
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _folderGuid = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));

		[LogicBase.Core.VariableTypeAttribute(typeof(System.String), false, false)]
		[HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.Ignored)]
		[CategoryAttribute("inputs")]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType folderGuid {
			get {
				return this._folderGuid;
			}
			set {
				this._folderGuid = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// How to pass parameter 'SQLQuery' to the method
		/// </summary>
		private LogicBase.Framework.WebParamUsageType _usage_Input_SQLQuery = WebParamUsageType.VariableOrValue;

		[PropertyEditor(typeof(RadioButtonGroup))]
		[CategoryAttribute("input params")]
		[DisplayName("SQLQuery")]
		public LogicBase.Framework.WebParamUsageType Usage_Input_SQLQuery {
			get {
				return this._usage_Input_SQLQuery;
			}
			set {
				this._usage_Input_SQLQuery = value;
				this.IsValid(true);
			}
		}
		
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _SQLQuery = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));

		[LogicBase.Core.VariableTypeAttribute(typeof(System.String), false, false)]
		[HideIfValueIs("Usage_Input_SQLQuery", WebParamUsageType.Ignored)]
		[CategoryAttribute("inputs")]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType SQLQuery {
			get {
				return this._SQLQuery;
			}
			set {
				this._SQLQuery = value;
				this.IsValid(true);
			}
		}
		#endregion

		#region Relative Url
		/// <summary>
		/// Should be set to 'true' to override the default WSDL URL
		/// </summary>
		private bool overrideDefaultUrl = false;

		// When this is false the Url property is hidden, and its value serves only as the relative
		// part passed to ASDKServiceHelper.GetServiceUrl together with the server name.
		[CategoryAttribute("relative url")]
		[PropertyIndexAttribute(0)]
		[DefaultValueAttribute(false)]
		public bool OverrideDefaultUrl {
			get {
				return this.overrideDefaultUrl;
			}
			set {
				this.overrideDefaultUrl = value;
			}
		}
		

		/// <summary>
		/// Overriden Url that will override the WSDL default Url property
		/// </summary>
		private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));

		// When OverrideDefaultUrl is true, Run assigns this value unchanged as the full service
		// URL.
		[LogicBase.Core.VariableTypeAttribute(typeof(System.String), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[CategoryAttribute("relative url")]
		[PropertyIndexAttribute(1)]
		public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url {
			get {
				return this._Url;
			}
			set {
				this._Url = value;
				this.IsValid(true);
			}
		}
		#endregion

		#region Outputs
		// When false, a null reply from the service makes Run log and throw; when true, a null
		// reply leaves the output variable unset.
		private bool _canReturnNull = false;

		[CategoryAttribute("outputs")]
		[PropertyIndexAttribute(0)]
		public bool CanReturnNull {
			get {
				return this._canReturnNull;
			}
			set {
				this._canReturnNull = value;
				this.IsValid(true);
			}
		}
		

		// This is the name of the process variable that receives the service result, not the
		// result itself.
		private string _Result = "CreateCollectionComponent1Result";

		// The editor lets the user pick or name a variable of type ItemDetails, and
		// StringNotEmptyRule requires the name to be non-empty.
		[LogicBase.Core.VariableTypeAttribute(typeof(ItemDetails), false, true)]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule()]
		[CategoryAttribute("outputs")]
		public string Result {
			get {
				return this._Result;
			}
			set {
				this._Result = value;
				this.IsValid(true);
			}
		}
		#endregion
		// For each input, an empty value gives an error when usage is Required, a warning with
		// BreakLevel.None when usage is VariableOrValue, and nothing when usage is Ignored. For
		// example, an empty SQLQuery with Required usage yields "'SQLQuery' must be filled in",
		// while the same empty value with VariableOrValue yields only "'SQLQuery' is empty".
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList InvalidReasons = new InvalidReasonsList();
			
			if (!_collectionName.IsFilledIn())
			{
				if(_usage_Input_collectionName == WebParamUsageType.Required)
					InvalidReasons.Add(new InvalidReason(this, "'collectionName' must be filled in", new string[] {"collectionName"}));
				else if(_usage_Input_collectionName == WebParamUsageType.VariableOrValue)
					InvalidReasons.Add(new InvalidReason(this, "'collectionName' is empty", BreakLevel.None, new string[] {"collectionName"}));
			}
			
			if (!_folderGuid.IsFilledIn())
			{
				if(_usage_Input_folderGuid == WebParamUsageType.Required)
					InvalidReasons.Add(new InvalidReason(this, "'folderGuid' must be filled in", new string[] {"folderGuid"}));
				else if(_usage_Input_folderGuid == WebParamUsageType.VariableOrValue)
					InvalidReasons.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.None, new string[] {"folderGuid"}));
			}
			
			if (!_SQLQuery.IsFilledIn())
			{
				if(_usage_Input_SQLQuery == WebParamUsageType.Required)
					InvalidReasons.Add(new InvalidReason(this, "'SQLQuery' must be filled in", new string[] {"SQLQuery"}));
				else if(_usage_Input_SQLQuery == WebParamUsageType.VariableOrValue)
					InvalidReasons.Add(new InvalidReason(this, "'SQLQuery' is empty", BreakLevel.None, new string[] {"SQLQuery"}));
			}
			
			//If the component should ovverride the default URL then a constant Url must be filled in
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				InvalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] {"Url"}));
			
			// An empty array means the component is fully valid.
			return InvalidReasons.GetInvalidReasons();
		}

		// Declares the output variable that later steps can bind to, typed as ItemDetails and
		// nullable exactly when CanReturnNull is set.
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<LogicBase.Core.Data.DataDefinition> list = new List<LogicBase.Core.Data.DataDefinition>();
			// With a null or empty name no variable is declared and an empty array is returned.
			if (Result != null && Result != "")
				list.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));
			return list.ToArray();
		}

		// Any exception raised inside the body, including the null-result one, is logged by the
		// catch block and rethrown to the workflow engine.
		public override void Run(LogicBase.Core.Data.IData data)
		{
			try
			{
				// Read all of the input parameter's actual values at runtime
				#region Input params
				object ignoredValue = null;
				// This local string shadows the field of the same name, so within Run the bare
				// names refer to the resolved runtime values, while the usage checks still read
				// the _usage_Input_ fields.
				string _collectionName = (string)collectionName.GetValue(data);
				if (_usage_Input_collectionName != WebParamUsageType.Ignored)
				{
					if (base.IsDebugEnabled)
					{
						if (_collectionName != null)
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionName", typeof(string), _collectionName.ToString()));
						else
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionName", typeof(string)));
					}
				}
				else
				{
					// string is a reference type, so this check never throws and an ignored
					// parameter is always sent to the service as null.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_collectionName = (System.String)ignoredValue;
				}
				string _folderGuid = (string)folderGuid.GetValue(data);
				if (_usage_Input_folderGuid != WebParamUsageType.Ignored)
				{
					if (base.IsDebugEnabled)
					{
						if (_folderGuid != null)
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(string), _folderGuid.ToString()));
						else
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(string)));
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_folderGuid = (System.String)ignoredValue;
				}
				string _SQLQuery = (string)SQLQuery.GetValue(data);
				if (_usage_Input_SQLQuery != WebParamUsageType.Ignored)
				{
					if (base.IsDebugEnabled)
					{
						if (_SQLQuery != null)
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "SQLQuery", typeof(string), _SQLQuery.ToString()));
						else
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "SQLQuery", typeof(string)));
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					_SQLQuery = (System.String)ignoredValue;
				}
				#endregion
				// The server name is used only when the default URL is not overridden, where it is
				// combined with strUrl by ASDKServiceHelper.GetServiceUrl.
				string nsName = base.NotificationServerName.GetValue(data) as string;
				if (base.IsDebugEnabled)
					base.LogDebug(data, "nsName = " + nsName);

				// Read the Url property in case it was overriden
				string strUrl = (string)Url.GetValue(data);

				if ( base.IsDebugEnabled )
					base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if ( base.IsDebugEnabled )
					base.LogDebug(data, "Url = " + strUrl);
				
				// Read the Time out property in case it was overriden
				int Timeout = (int)this.Timeout.GetValue(data);
				
				// The timeout goes to the proxy in milliseconds, so the default of 10000 gives the
				// call ten seconds.
				if ( base.IsDebugEnabled )
					base.LogDebug(data, "Timeout = " + Timeout.ToString());

				// Get the token
				LogicBase.Components.Default.Security.ProxySecurityToken sToken = base.GetSecurityToken(data) as LogicBase.Components.Default.Security.ProxySecurityToken;
				// Only a ProxySecurityToken can authenticate the proxy; a missing token or one of
				// another type ends the run here, before any network call is made.
				if ( sToken == null )
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");					
				}

				// Here base on the WSDL we create the webservice client proxy
				CollectionManagementService WebServiceClient = new CollectionManagementService();
				// Authentication is set on the proxy before its URL and timeout, and always before
				// CreateCollection is called.
				sToken.SetAuthentication(WebServiceClient);
				
				// When OverrideDefaultUrl is set, strUrl is taken as the complete service address.
				// Otherwise it is only one input to the helper, which builds the address from it
				// and nsName.
				if ( overrideDefaultUrl )
				{
					WebServiceClient.Url = strUrl;
				}
				else
				{
					WebServiceClient.Url = ASDKServiceHelper.GetServiceUrl(strUrl, nsName);
				}				
				// Set the Time out
				WebServiceClient.Timeout = Timeout;
				
				if ( base.IsDebugEnabled )
					base.LogDebug(data, "Actual Url = " + WebServiceClient.Url);
				#region invoking
				// Call the method
				ItemDetails result = WebServiceClient.CreateCollection(_collectionName, _folderGuid, _SQLQuery);
				// Check that result is not null if CanReturnNull is set to false
				if ( result != null )
				{
					// Store the return value in the datacontainer
					data[this.Result] = result;
				}
				else
				{
					// A null result with CanReturnNull set falls through silently, so data[Result]
					// keeps whatever it held before, or stays unset.
					if ( !CanReturnNull )
					{
						Exception returnNullEx = new Exception("Null return is not allowed");
						// The error is logged here and again by the catch block below, so a
						// disallowed null appears twice in the error log.
						if ( base.IsErrorEnabled )
							base.LogError(data, returnNullEx);
						throw returnNullEx;
					}
				}
				#endregion
				if ( base.IsDebugEnabled )
					base.LogDebug(data, "done!");
			}
			catch (Exception e)
			{
				// Only the message is logged here; the full exception travels with the rethrow.
				if ( base.IsErrorEnabled )
					base.LogError(data, "Exception at Run method with message :" + e.Message);
				// Using a bare throw keeps the original stack trace, including for exceptions
				// raised by the web service proxy.
				throw;
			}
		}
    }
}
