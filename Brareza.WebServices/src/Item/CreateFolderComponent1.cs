/*
 * Wraps the item management web service's CreateFolder call as a configurable workflow component.
 * Designers set the two string inputs, the URL override, the timeout and the output variable name
 * on property pages, and each of those setters except OverrideDefaultUrl's calls IsValid(true) so
 * RunValidation rechecks the configuration. WriteToStream and ReadFromStream persist the same
 * fields under string keys. GetAddedData announces the output variable to the workflow. Run
 * resolves the inputs from the runtime data, builds an authenticated proxy, makes the call and
 * stores the returned ItemDetails under the Result name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;

using LogicBase.Core;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;

using System.Web.Services;
using System.Web.Services.Protocols;

using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ItemMgmtWS;


namespace Brareza.WebServices.Item
{
	[Serializable, ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Web Services.Item"), PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs"), PropertyPageJoin("Advanced", "Others"), PropertyPageJoin("Params Usage", "input params", "output params")]
	public class CreateFolderComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		/// <summary>
		/// Only in design mode does Url get a default value, which gives a newly placed component a
		/// starting address that designers can edit.
		/// </summary>
		public CreateFolderComponent1() : base()
		{
		    if(DesignMode.IsInDesignMode)
		    {
		    	Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
		    }
        }
        
		/// <summary>
		/// Resolved on each run and passed unchanged to the proxy's Timeout. The not-empty rule
		/// rejects a blank value, and the field starts at 10000.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int))]
        [Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}

		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

		/// <summary>
		/// Chooses how folderName is supplied. With Constant or Variable, RunValidation requires
		/// the input to be filled in. With Ignore, the input is hidden and Run sends null in place
		/// of the resolved value.
		/// </summary>
		[Category("input params"), DisplayName("folderName")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_folderName
		{
			get { return _usage_Input_folderName; }
			set { _usage_Input_folderName = value; IsValid(true); }
		}
		private WebParamUsageType _usage_Input_folderName = WebParamUsageType.Variable;
		
		/// <summary>
		/// Resolved against the run's data in Run and sent as the first CreateFolder argument.
		/// </summary>
		[VariableType(typeof(string))]
		[HideIfValueIs("Usage_Input_folderName", WebParamUsageType.Ignore)]
		[Category("inputs")]
		public VariableOrValueDataType folderName
		{
			get { return _folderName; }
			set { _folderName = value; IsValid(true); }
		}
		private VariableOrValueDataType _folderName = new VariableOrValueDataType(typeof(string));
		
		
		/// <summary>
		/// Offers the same three-way choice as folderName. Like folderName, the guid is resolved as
		/// a string, not a Guid.
		/// </summary>
		[Category("input params"), DisplayName("parentFolderGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_parentFolderGuid
		{
			get { return _usage_Input_parentFolderGuid; }
			set { _usage_Input_parentFolderGuid = value; IsValid(true); }
		}
		private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.Variable;
		
		[VariableType(typeof(string))]
		[HideIfValueIs("Usage_Input_parentFolderGuid", WebParamUsageType.Ignore)]
		[Category("inputs")]
		public VariableOrValueDataType parentFolderGuid
		{
			get { return _parentFolderGuid; }
			set { _parentFolderGuid = value; IsValid(true); }
		}
		private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(string));
		
		
		/// <summary>
		/// When false, Url is passed with the notification server name to
		/// ASDKServiceHelper.GetServiceUrl to build the endpoint. When true, Url is used verbatim
		/// as the endpoint.
		/// </summary>
		[DefaultValue(false), PropertyIndex(0)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
		
		
		[VariableType(typeof(string))]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}
		
		
		/// <summary>
		/// Sets the nullability declared in GetAddedData. It also decides whether Run accepts a
		/// null reply from the service or throws.
		/// </summary>
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set 
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}
		
		
		/// <summary>
		/// Name of the process variable that receives the ItemDetails. An empty name fails
		/// StringNotEmptyRule and makes GetAddedData declare nothing.
		/// </summary>
		[Category("outputs")]
		[VariableType(typeof(ItemDetails), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule]
		public string Result
		{
			get { return _Result; }
			set 
			{
				_Result = value;
				IsValid(true);
			}
		}

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		private bool overrideDefaultUrl;
		private bool _canReturnNull = false;
		/// <summary>
		/// Default output variable name, so a freshly placed component already has a non-empty
		/// Result.
		/// </summary>
		private string _Result = "CreateFolderComponent1Result";
		
		/// <summary>
		/// Collects every configuration problem rather than stopping at the first one. An empty
		/// input gets a reason with no break level when its usage is Constant, a Recoverable reason
		/// when it is Variable, and no reason at all when it is Ignore.
		/// </summary>
		protected override LogicBase.Framework.InvalidReason[] RunValidation() 
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            
			if (!_folderName.IsFilledIn()) 
			{
				if (_usage_Input_folderName == WebParamUsageType.Constant)
				{
					reasons.Add(new InvalidReason(this, "'folderName' must be filled in", "folderName"));
				}
				else if (_usage_Input_folderName == WebParamUsageType.Variable)
				{
					reasons.Add(new InvalidReason(this, "'folderName' is empty", BreakLevel.Recoverable, "folderName"));
				}
			}
			
			if (!_parentFolderGuid.IsFilledIn()) 
			{
				if (_usage_Input_parentFolderGuid == WebParamUsageType.Constant)
				{
					reasons.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", "parentFolderGuid"));
				}
				else if (_usage_Input_parentFolderGuid == WebParamUsageType.Variable)
				{
					reasons.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.Recoverable, "parentFolderGuid"));
				}
			}
			
            // Reads as "override implies a filled-in Url". With override true and Url empty,
            // !(false || false) is true and a Recoverable reason is added. With override false, no
            // reason is ever added.
            if (!(!overrideDefaultUrl || _Url.IsFilledIn()))
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Recoverable, "Url"));
            return reasons.GetInvalidReasons();
		}
		
		public override void WriteToStream(ObjectWriteStream stream)
        {
			// Base fields are written first, mirroring the base call at the top of ReadFromStream.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_folderName", _usage_Input_folderName);
			stream.AddValue("_folderName", _folderName);
			stream.AddValue("_usage_Input_parentFolderGuid", _usage_Input_parentFolderGuid);
			stream.AddValue("_parentFolderGuid", _parentFolderGuid);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);
			// Keys guarded by ContainsValue keep their initializer defaults when a stream lacks
			// them. _Timeout and _Result are read without that guard.
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_folderName")) {
				_usage_Input_folderName = (WebParamUsageType)stream.GetValue("_usage_Input_folderName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_folderName")) {
				_folderName = (VariableOrValueDataType)stream.GetValue("_folderName", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_parentFolderGuid")) {
				_usage_Input_parentFolderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_parentFolderGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_parentFolderGuid")) {
				_parentFolderGuid = (VariableOrValueDataType)stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));
			}
        }

        /// <summary>
        /// Declares the single variable this component adds: an ItemDetails named by Result,
        /// nullable according to CanReturnNull. A null or empty Result yields an empty array, so no
        /// new variable is declared.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> returnList = new List<DataDefinition>();
            if (Result != null && !String.IsNullOrEmpty(Result))
            {
                returnList.Add(new DataDefinition(Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, CanReturnNull));
            }
            return returnList.ToArray();
        }

		/// <summary>
		/// Runs these steps in order: resolve the inputs, read the server name, URL and timeout,
		/// require a security token, configure the proxy, call CreateFolder, then store or reject
		/// the reply.
		/// </summary>
		public override void Run(IData data)
		{
			
			try
			{
				// assign values to stack inside webmethod
				object nullObject = null;
				// GetValue runs even when the usage is Ignore; in that case the resolved value is
				// replaced with null just below.
				System.String fn_folderName = (System.String)folderName.GetValue(data);
				if (_usage_Input_folderName == WebParamUsageType.Ignore)
				{
					// string is a reference type, so this test is false and the ignored parameter
					// simply becomes null.
					if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					fn_folderName = (System.String)nullObject;
				}				
				else if (this.IsDebugEnabled) {
					if (fn_folderName != null) this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderName", typeof(System.String), fn_folderName));
					else this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderName", typeof(System.String)));
				}
				System.String fn_parentFolderGuid = (System.String)parentFolderGuid.GetValue(data);
				if (_usage_Input_parentFolderGuid == WebParamUsageType.Ignore)
				{
					if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					fn_parentFolderGuid = (System.String)nullObject;
				}				
				else if (this.IsDebugEnabled) {
					if (fn_parentFolderGuid != null) this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(System.String), fn_parentFolderGuid));
					else this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentFolderGuid", typeof(System.String)));
				}
				// The server name is used only when OverrideDefaultUrl is false, where
				// GetServiceUrl combines it with the Url value.
				string nsName = base.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) this.LogDebug(data, "nsName = " + nsName);
				System.String fwsu_url = (System.String)Url.GetValue(data);
				if (this.IsDebugEnabled) this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (this.IsDebugEnabled) this.LogDebug(data, "Url = " + fwsu_url);
				System.Int32 fwsu_timeout = (System.Int32)Timeout.GetValue(data);
				if (this.IsDebugEnabled) this.LogDebug(data, "Timeout = " + fwsu_timeout.ToString());
				// The token must exist before the proxy is configured, because SetAuthentication
				// applies its credentials to the proxy. Without a token the run stops here.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				ItemManagementService sd = new ItemManagementService();
				securityToken.SetAuthentication(sd);
				if(overrideDefaultUrl == true)
				{
					sd.Url = fwsu_url;
				}
				else
				{
					sd.Url = ASDKServiceHelper.GetServiceUrl(fwsu_url, nsName);
				}
				sd.Timeout = fwsu_timeout;
				if (this.IsDebugEnabled) this.LogDebug(data, "Actual Url = " + sd.Url);
				// Either argument is null when its usage is Ignore.
				Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails webMethodReturn = sd.CreateFolder(fn_folderName, fn_parentFolderGuid);

				// When CanReturnNull is true, a null reply leaves data[Result] untouched, so any
				// earlier value under that name stays.
				if (webMethodReturn != null) {
					data[Result] = webMethodReturn;
				}
				else {
					if (!CanReturnNull) {
						Exception ex = new Exception("Null return is not allowed");
						if (this.IsErrorEnabled) LogError(data, ex);
						throw ex;
					}
				}
				if (this.IsDebugEnabled) this.LogDebug(data, "done!");
			}
			catch (Exception ex)
			{
				// Only the message is logged. The bare throw then passes the original exception
				// and stack trace on to the caller.
				if (this.IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
		

	}
}
