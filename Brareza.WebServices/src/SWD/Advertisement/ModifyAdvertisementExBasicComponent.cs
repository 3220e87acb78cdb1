/*
 * Calls a remote web service to point an existing advertisement at a given package and program,
 * then stores the service's boolean reply in the workflow's process data. Each of the three GUID
 * inputs is held as a variable-or-value together with a usage mode. RunValidation reads those
 * modes to decide which empty inputs to report. WriteToStream and ReadFromStream persist every
 * setting under fixed keys, and GetAddedData declares the boolean output variable that Run later
 * fills. At run time Run resolves each input from the process data, builds and authenticates the
 * proxy, picks its URL and timeout, makes the call and writes the result under the name held in
 * Result.
 */
namespace Brareza.WebServices.SWD.Advertisement
{
	using System;
	using Alvovio.Workflow.Core;
	using LogicBase.Framework;
	using LogicBase.Core;
	using LogicBase.Core.Data.DataTypes;
	using LogicBase.Core.PropertySheets;
	
	/// <summary>
	/// Modifies the package and program of an existing advertisement.
	/// </summary>
	[Serializable]
	[PropertyPageOrder("Configuration","Advanced","Params Usage","Notification Server","Settings")]
	[PropertyPageJoin("Params Usage","input params","output params")]
	[PropertyPageJoin("Configuration","relative url","headers","inputs","outputs")]
	[PropertyPageJoin("Advanced","Others")]
	[ComponentCategoryAttribute("Brareza.Web Services.SWD.Advertisement")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class ModifyAdvertisementExBasicComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Field initializers run before this body, so _Url already exists when its default is set.
		/// The default is applied only inside the designer, so a component created at run time
		/// keeps an empty Url unless a stored value is read back.
		/// </summary>
		public ModifyAdvertisementExBasicComponent()
		{
			if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode){
				Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
			}
		}
		
	#region Proxy parameter Timeout
		
		/// <summary>
		/// Run unboxes this value to int and assigns it to the proxy's Timeout, which
		/// WebClientProtocol measures in milliseconds, so the default of 10000 is ten seconds.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		
		/// <summary>
		/// Timeout
		/// </summary>
		[VariableOrValueNotEmptyRuleAttribute]
		[VariableType(typeof(int))]
		[System.ComponentModel.Category("Others")]
		public VariableOrValueDataType Timeout
			{
			get
			{
				return _Timeout;
			}
			
			set
			{
				_Timeout = value;
				IsValid(true);
			}
		}
		
	#endregion
		
	#region IN-param sAdvertisementExGuid
		/// <summary>
		/// The usage mode drives both validation and Run. UseInputPath makes an empty value a hard
		/// validation error, and IfAvailableInputPath (the default) makes it an Indeterminate one.
		/// Ignore skips validation and makes Run send null instead of the resolved value.
		/// </summary>
		private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.IfAvailableInputPath;
		
		/// <summary>
		/// Usage sAdvertisementExGuid
		/// </summary>
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[System.ComponentModel.DisplayName("sAdvertisementExGuid")]
		[System.ComponentModel.Category("input params")]
		public WebParamUsageType Usage_Input_sAdvertisementExGuid{
			get
			{
				return _usage_Input_sAdvertisementExGuid;
			}
			set
			{
				_usage_Input_sAdvertisementExGuid = value;
				IsValid(true);
			}
		}
		
		/// <summary>
		/// Resolved against the process data in Run and cast to string. RunValidation and Run both
		/// read the backing field directly.
		/// </summary>
		private VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType(typeof(string));
		
		/// <summary>
		///   - guid of existing advertisement
		/// - example: af739bc5-5cbd-4ed0-9406-001c40a71144
		/// </summary>
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_sAdvertisementExGuid", WebParamUsageType.Ignore)]
		[VariableType(typeof(string))]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType sAdvertisementExGuid{
			get
			{
				return _sAdvertisementExGuid;
			}
			set
			{
				_sAdvertisementExGuid = value;
				IsValid(true);
			}
		}
		#endregion
		
	#region IN-param sPackageGuid
		/// <summary>
		/// Same rules as the advertisement GUID's usage: it controls whether an empty sPackageGuid
		/// is an error, a warning-level reason, or ignored and sent as null.
		/// </summary>
		private WebParamUsageType _usage_Input_sPackageGuid = WebParamUsageType.IfAvailableInputPath;
		
		/// <summary>
		/// Usage sPackageGuid
		/// </summary>
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[System.ComponentModel.DisplayName("sPackageGuid")]
		[System.ComponentModel.Category("input params")]
		
		public WebParamUsageType Usage_Input_sPackageGuid{
			get
			{
				return _usage_Input_sPackageGuid;
			}
			set
			{
				_usage_Input_sPackageGuid = value;
				IsValid(true);
			}
		}
		
		private VariableOrValueDataType _sPackageGuid = new VariableOrValueDataType(typeof(string));
		
		/// <summary>
		///   - guid of existing package
		/// - example: af739bc5-5cbd-4ed0-9406-001c40a71144
		/// </summary>
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_sPackageGuid", WebParamUsageType.Ignore)]
		[VariableType(typeof(string))]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType sPackageGuid{
			get
			{
				return _sPackageGuid;
			}
			set
			{
				_sPackageGuid = value;
				IsValid(true);
			}
		}
		#endregion
		
	#region IN-param sProgramGuid
		/// <summary>
		/// Same rules as the other two usage modes, here applied to sProgramGuid.
		/// </summary>
		private WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.IfAvailableInputPath;
		
		/// <summary>
		/// Usage sProgramGuid
		/// </summary>
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[System.ComponentModel.DisplayName("sProgramGuid")]
		[System.ComponentModel.Category("input params")]
		
		public WebParamUsageType Usage_Input_sProgramGuid{
			get
			{
				return _usage_Input_sProgramGuid;
			}
			set
			{
				_usage_Input_sProgramGuid = value;
				IsValid(true);
			}
		}
		
		private VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(string));
		
		/// <summary>
		///   - guid of existing program
		/// - example: af739bc5-5cbd-4ed0-9406-001c40a71144
		/// </summary>
		[VariableType(typeof(string))]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("Usage_Input_sProgramGuid", WebParamUsageType.Ignore)]
		[System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType sProgramGuid{
			get
			{
				return _sProgramGuid;
			}
			set
			{
				_sProgramGuid = value;
				IsValid(true);
			}
		}
		#endregion
		
		/// <summary>
		/// When true, Run hands Url to the proxy unchanged. When false, Url and the notification
		/// server name are combined through GetServiceUrl instead.
		/// </summary>
		private bool overrideDefaultUrl = false;
		
		[PropertyIndex(0)]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("relative url")]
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
		
		/// <summary>
		/// Hidden in the property sheet while OverrideDefaultUrl is false, but Run still resolves
		/// it in both cases, because the non-override path passes it to GetServiceUrl.
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		
		///<summary>
		/// Override default url
		///</summary>
		[PropertyIndex(1)]
		[VariableType(typeof(string))]
		[LogicBase.Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl", false)]
		[System.ComponentModel.Category("relative url")]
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
		
	#region OUT-param Result
		/// <summary>
		/// Passed as the last argument of the DataDefinition that GetAddedData declares for the
		/// output variable.
		/// </summary>
		private bool _canReturnNull = false;
		
		/// <summary>
		/// Can return NULL
		/// </summary>
		[PropertyIndex(0)]
		[System.ComponentModel.Category("outputs")]
		public bool CanReturnNull {
			get {
				return _canReturnNull;
			}
			set {
				_canReturnNull = value;
				IsValid(true);
			}
		}
		
		/// <summary>
		/// Holds the name of the output variable, not a value. Run writes the service's bool into
		/// data under this name, and GetAddedData declares a variable with the same name.
		/// </summary>
		private string _Result = "ModifyAdvertisementExBasicComponentResult";
		
		/// <summary>
		/// Result
		/// </summary>
		[StringNotEmptyRule]
		[System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(bool), IsAlwaysDefined=true)]
		[System.ComponentModel.Category("outputs")]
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
		#endregion
		
		/// <summary>
		/// Checks each GUID input only when it is not filled in, and then its usage mode picks the
		/// outcome. For example, an empty sPackageGuid with UseInputPath adds "'sPackageGuid' must
		/// be filled in" with no break level. With IfAvailableInputPath it adds "'sPackageGuid' is
		/// empty" at BreakLevel.Indeterminate, and with Ignore it adds nothing. The Url check
		/// applies only when OverrideDefaultUrl is set.
		/// </summary>
		protected override InvalidReason[] RunValidation(){
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			if(!(_sAdvertisementExGuid.IsFilledIn())){
				if(_usage_Input_sAdvertisementExGuid == WebParamUsageType.UseInputPath){
					invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in", new string[]{"sAdvertisementExGuid"}));
				}
				else if(_usage_Input_sAdvertisementExGuid == WebParamUsageType.IfAvailableInputPath){
					invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", BreakLevel.Indeterminate, new string[]{"sAdvertisementExGuid"}));
				}
			}
			
			if(!(_sPackageGuid.IsFilledIn())){
				if(_usage_Input_sPackageGuid == WebParamUsageType.UseInputPath){
					invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' must be filled in", new string[]{"sPackageGuid"}));
				}
				else if(_usage_Input_sPackageGuid == WebParamUsageType.IfAvailableInputPath){
					invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' is empty", BreakLevel.Indeterminate, new string[]{"sPackageGuid"}));
				}
			}
			
			if(!(_sProgramGuid.IsFilledIn())){
				if(_usage_Input_sProgramGuid == WebParamUsageType.UseInputPath){
					invalidReasons.Add(new InvalidReason(this, "'sProgramGuid' must be filled in", new string[]{"sProgramGuid"}));
				}
				else if(_usage_Input_sProgramGuid == WebParamUsageType.IfAvailableInputPath){
					invalidReasons.Add(new InvalidReason(this, "'sProgramGuid' is empty", BreakLevel.Indeterminate, new string[]{"sProgramGuid"}));
				}
			}
			
			if(overrideDefaultUrl && !_Url.IsFilledIn()){
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Indeterminate, new string[]{"Url"}));
			}
			
			return invalidReasons.GetInvalidReasons();
		}
		
	#region Storage
		/// <summary>
		/// The base state is written first, then each field under a key that ReadFromStream looks
		/// up by the same string. Renaming a key here without changing the reader makes that field
		/// fall back to its default or fail to load.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_sAdvertisementExGuid", _usage_Input_sAdvertisementExGuid);
			stream.AddValue("_sAdvertisementExGuid", _sAdvertisementExGuid);
			stream.AddValue("_usage_Input_sPackageGuid", _usage_Input_sPackageGuid);
			stream.AddValue("_sPackageGuid", _sPackageGuid);
			stream.AddValue("_usage_Input_sProgramGuid", _usage_Input_sProgramGuid);
			stream.AddValue("_sProgramGuid", _sProgramGuid);
		}
		/// <summary>
		/// Restores the base state first, mirroring the write order. Most keys are guarded by
		/// ContainsValue, so a stream without them leaves the field at its initializer value.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			
			if (stream.ContainsValue("_Url")){
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl")){
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			// Unlike the guarded keys, _Timeout and _Result are read unconditionally, so this code
			// relies on every stored stream containing both.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")){
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_sAdvertisementExGuid")){
				_usage_Input_sAdvertisementExGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sAdvertisementExGuid")){
				_sAdvertisementExGuid = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sPackageGuid")){
				_usage_Input_sPackageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sPackageGuid")){
				_sPackageGuid = (VariableOrValueDataType)stream.GetValue("_sPackageGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_sProgramGuid")){
				_usage_Input_sProgramGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_sProgramGuid")){
				_sProgramGuid = (VariableOrValueDataType)stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType));
			}	
		}
		#endregion
		#region ISinglePathDataAdded Members

		/// <summary>
		/// Returns an empty array when Result is null or empty. Otherwise it returns exactly one
		/// bool definition named by Result, with nullability taken from CanReturnNull.
		/// </summary>
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition> datas = new System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition>();
			if (Result != null && Result != "")
			{
				datas.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(bool), false, this.CanReturnNull));
			}
			return datas.ToArray();
		}

		#endregion

		#region ISinglePathComponent Members

		/// <summary>
		/// Resolves all inputs first, then the notification server name, Url and Timeout. It then
		/// gets a security token, configures the proxy and makes one service call. Any exception is
		/// logged and rethrown.
		/// </summary>
		public override void Run(LogicBase.Core.Data.IData data)
		{
			try{
				
		#region Reading Webservice Parameters
				// Casting this null to string is how an ignored parameter becomes null.
				object p_Not_Used = null;
				
				// This local shadows the field of the same name for the rest of Run, while the
				// _usage_ names still refer to fields. The value is resolved even when the mode is
				// Ignore and is then overwritten.
				string _sAdvertisementExGuid = (string)sAdvertisementExGuid.GetValue(data);
				if(_usage_Input_sAdvertisementExGuid == WebParamUsageType.Ignore){
					// typeof(string).IsValueType is false, so for these string parameters this
					// throw is never reached and Ignore always yields null.
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored");
					_sAdvertisementExGuid = (string)p_Not_Used;
				}else if(IsDebugEnabled){
					if(_sAdvertisementExGuid != null){
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExGuid", typeof(string), _sAdvertisementExGuid));
					}else{
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExGuid", typeof(string)));
					}
				}
				
				string _sPackageGuid = (string)sPackageGuid.GetValue(data);
				if(_usage_Input_sPackageGuid == WebParamUsageType.Ignore){
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored");
					_sPackageGuid = (string)p_Not_Used;
				}else if(IsDebugEnabled){
					if(_sPackageGuid != null){
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageGuid", typeof(string), _sPackageGuid));
					}else{
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageGuid", typeof(string)));
					}
				}
				
				string _sProgramGuid = (string)sProgramGuid.GetValue(data);
				if(_usage_Input_sProgramGuid == WebParamUsageType.Ignore){
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored");
					_sProgramGuid = (string)p_Not_Used;
				}else if(IsDebugEnabled){
					if(_sProgramGuid != null){
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramGuid", typeof(string), _sProgramGuid));
					}else{
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramGuid", typeof(string)));
					}
				}
				
		#endregion
				
				// The as cast leaves nsName null if the resolved value is not a string.
				string nsName = NotificationServerName.GetValue(data) as string;
				if(IsDebugEnabled){
					LogDebug(data, "nsName = " + nsName);
				}
				string _Url = (string)Url.GetValue(data);
				if(IsDebugEnabled){
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if(IsDebugEnabled){
					LogDebug(data, "Url = " + _Url);
				}
				
				// A direct unboxing cast, so the resolved value must be a boxed int or the cast
				// throws.
				int _Timeout = (int)Timeout.GetValue(data);
				if(IsDebugEnabled){
					LogDebug(data, "Timeout = " + _Timeout.ToString());
				}
				
				// The token supplies credentials for the proxy. Without one, Run stops here,
				// before any network call.
				LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
				if(securityToken is null){	
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");	
				}
				
				SWDSolnAdvertisementManagementLibService wsWrapper = new SWDSolnAdvertisementManagementLibService();
				// Authentication is applied to the proxy before its URL is chosen and before the
				// call is made.
				securityToken.SetAuthentication((System.Web.Services.Protocols.WebClientProtocol)wsWrapper);
				 
				// Example: with OverrideDefaultUrl false, the resolved Url and nsName go through
				// GetServiceUrl and its return becomes the proxy URL. With it true, the resolved
				// Url is used as typed.
				if(overrideDefaultUrl){
					wsWrapper.Url = _Url;
				}else{
					wsWrapper.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(_Url, nsName);
				}
				 
				wsWrapper.Timeout = _Timeout;
				if(IsDebugEnabled){
					LogDebug(data, "Actual Url = " + wsWrapper.Url);
				}
				
				bool r;
				// The arguments go in the order advertisement, package, program. Each may be null
				// if its usage mode is Ignore.
				r = wsWrapper.ModifyAdvertisementExBasic(_sAdvertisementExGuid, _sPackageGuid, _sProgramGuid);
				#region storing retVal in data
				#pragma warning disable 162
				// The result is stored under the variable name in Result, which GetAddedData
				// declared as bool.
				data[Result] = r;
				#pragma warning restore 162
				#endregion
				if(IsDebugEnabled){
					LogDebug(data, "done!");
				}
			}catch(Exception exc){
				if(IsErrorEnabled)LogError(data, "Exception at Run method with message :"+exc.Message);
				// A bare throw rethrows the same exception with its original stack trace after
				// logging only its message.
				throw;
			}
		}
		#endregion
	}
}
