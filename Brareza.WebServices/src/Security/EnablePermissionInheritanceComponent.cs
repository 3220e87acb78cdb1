/*
 * Wraps the security management web service's EnablePermissionInheritance operation as a workflow
 * component that takes a single item GUID and stores the boolean reply in a process variable. Most
 * property setters revalidate through IsValid(true), which runs RunValidation. WriteToStream and
 * ReadFromStream persist the fields under matching keys, and GetAddedData declares the output
 * variable for later steps. Run resolves the input and settings against the process data, requires
 * a security token, sets up the proxy's authentication, address and timeout, and then makes the
 * call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using LogicBase.Components.Default.Security;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
namespace Brareza.WebServices.Security
{
	[ComponentCategory("Brareza.Web Services.Security")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]		 
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	 
	[Serializable]
	public class EnablePermissionInheritanceComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		/// <summary>
		/// Gives Url a default only inside the designer; elsewhere the value comes from the
		/// serialized component.
		/// </summary>
		public EnablePermissionInheritanceComponent()
		{	
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/SecurityManagementService.asmx";
			}
		}

		 /// <summary>
		 /// Defaults to 10000 and is handed to the proxy's Timeout, which counts milliseconds.
		 /// </summary>
		 private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), (Int32)10000);
		 [VariableOrValueNotEmptyRule]
		 [VariableType(typeof(Int32), false)]
		 [Category("Others")]		 
		 public VariableOrValueDataType Timeout
		 {
			 get{return _Timeout;}
			 set{_Timeout = value;IsValid(true);}
			 
		 }
		 /// <summary>
		 /// With Required an empty itemGuid is a validation error, with Variable it is a
		 /// BreakLevel.None notice, and with Ignore the input is hidden and Run sends null.
		 /// </summary>
		 private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Variable;
		 [PropertyEditor(typeof(RadioButtonGroup))]
		 [DisplayName("itemGuid")]
		 [Category("input params")]
		 public WebParamUsageType Usage_Input_itemGuid
		 {
			 get{return _usage_Input_itemGuid;}
			 set{_usage_Input_itemGuid = value;IsValid(true);}		 
		 }

		 private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(String));
		 [HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.Ignore)]
		 [VariableType(typeof(String), false)]
		 [Category("inputs")]
		 public VariableOrValueDataType itemGuid
		 {
			 get{return _itemGuid;}
			 set{_itemGuid = value;IsValid(true);}
			 
		 }

		 /// <summary>
		 /// Chooses between using Url as the address as it stands and having Run build the address
		 /// from Url and the server name; this setter does not trigger revalidation.
		 /// </summary>
		 private bool overrideDefaultUrl = false;
		 [DefaultValue(false)]
		 [Category("relative url")]
		 [PropertyIndexAttribute(0)]
		 public bool OverrideDefaultUrl
		 {
			 get{return overrideDefaultUrl;}
			 set{overrideDefaultUrl = value;}
			 
		 }
		 private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
		 [HideIfValueIs("OverrideDefaultUrl", false)]
		 [VariableType(typeof(String), false)]
		 [Category("relative url")]
		 [PropertyIndexAttribute(1)]
		 public VariableOrValueDataType Url
		 {
			 get{return _Url;}
			 set{_Url = value;IsValid(true);}
			 
		 }
		 private bool _canReturnNull = false;
		 [Category("outputs")]
		 [PropertyIndex(0)]
		 public bool CanReturnNull
		 {
			 get{return _canReturnNull;}
			 set{_canReturnNull = value;this.IsValid(true);}
			 
		 }

		 /// <summary>
		 /// Name of the variable that receives the service's boolean reply, also declared by
		 /// GetAddedData.
		 /// </summary>
		 private String _Result = "EnablePermissionInheritanceComponentResult";
		 [Category("outputs")]
		 [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		 [VariableType(typeof(Boolean), false, true)]
		 [StringNotEmptyRule]
		 public String Result
		 {
			 get{return _Result;}
			 set{_Result = value;IsValid(true);}
			 
		 }

		/// <summary>
		/// These key names are the contract with ReadFromStream and must stay in step with it.
		/// </summary>
		public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);

			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
			stream.AddValue("_itemGuid", _itemGuid);
		 }
		/// <summary>
		/// Optional keys fall back to field defaults when absent; _Timeout and _Result have no
		/// presence check and must be in the stream.
		/// </summary>
		public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (String)stream.GetValue("_Result", typeof(String));
			if (stream.ContainsValue("_usage_Input_itemGuid"))
			{
				_usage_Input_itemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_itemGuid"))
			{
				_itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
			}
		 }
		/// <summary>
		/// Adds nothing when Result is null or empty; otherwise it adds one Boolean definition
		/// whose nullability follows CanReturnNull.
		/// </summary>
		public DataDefinition[] GetAddedData()
	    {
	        List<DataDefinition> ddl = new List<DataDefinition>();
            if ((Result != null) && (Result != ""))
	            ddl.Add(new DataDefinition(Result, typeof(Boolean), false, CanReturnNull));
	        return ddl.ToArray();
	    }

		/// <summary>
		/// Ignore mode skips the itemGuid check entirely, and the Url check applies only in
		/// override mode.
		/// </summary>
		protected override LogicBase.Framework.InvalidReason[] RunValidation()
		 {
			 InvalidReasonsList _InvalidReasonsListInstance = new InvalidReasonsList();
			if(!this._itemGuid.IsFilledIn())
			{
				if(this._usage_Input_itemGuid == WebParamUsageType.Required)
					_InvalidReasonsListInstance.Add(new LogicBase.Framework.InvalidReason(this, "'itemGuid' must be filled in", new string[]{"itemGuid"}));
				else if(this._usage_Input_itemGuid == WebParamUsageType.Variable)
					_InvalidReasonsListInstance.Add(new LogicBase.Framework.InvalidReason(this, "'itemGuid' is empty", BreakLevel.None,new string[]{"itemGuid"}));
			}
			 if(overrideDefaultUrl && !this._Url.IsFilledIn())
			 _InvalidReasonsListInstance.Add(new LogicBase.Framework.InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.None, new string[]{"Url"}));
			 return (LogicBase.Framework.InvalidReason[])(_InvalidReasonsListInstance.GetInvalidReasons());
		}
		/// <summary>
		/// Any exception is logged when error logging is on and then rethrown unchanged for the
		/// process to handle.
		/// </summary>
		public override void  Run(LogicBase.Core.Data.IData data)
		{
            try
            {
				object nullValue = null;//for Value Type Web-Params. For example string=null , int?=null until .net 2
				// This local hides the _itemGuid field, so the usage check below reaches the field
				// through this.
				string _itemGuid = (System.String)this.itemGuid.GetValue(data);
				if(this._usage_Input_itemGuid == WebParamUsageType.Ignore )
				{
					if(typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					_itemGuid = (System.String)nullValue;
				}else{
					if(IsDebugEnabled)
					{
						if(_itemGuid != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.String), _itemGuid));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(System.String)));
					}
				}				
				// A non-string server name becomes null through the as cast and is passed on to
				// the URL helper as null.
				string nsName = NotificationServerName.GetValue(data) as string;
				if(IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				//Url is not a trivial Web Param!				
				string sUrl = (string)this.Url.GetValue(data);
				if(IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (this.IsDebugEnabled)
				{
					LogDebug(data, "Url = " + sUrl);
				}
				int _Timeout = (int)this.Timeout.GetValue(data);
				if(IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + _Timeout.ToString());
				}

				// Must come from a token-creating step earlier in the process; Run fails here,
				// before any proxy is built.
				ProxySecurityToken securityToken = this.GetSecurityToken(data); 
				if (securityToken == null) 
				{ 
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server."); 
				} 

			    Brareza.WebServices.Security.SecurityManagementService _otherInstance = new Brareza.WebServices.Security.SecurityManagementService();
				 securityToken.SetAuthentication((System.Web.Services.Protocols.WebClientProtocol)_otherInstance);
				
				 if(overrideDefaultUrl)
				 {
					 _otherInstance.Url = sUrl;
				}else{
					 _otherInstance.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(sUrl, nsName);
				}
				 _otherInstance.Timeout = _Timeout;
				 if(IsDebugEnabled)
				 {
					 LogDebug(data, "Actual Url = " + _otherInstance.Url);
				 }
				 // With usage Ignore the GUID sent is null; the reply is stored under the name
				 // held in Result.
				 bool actualResult = _otherInstance.EnablePermissionInheritance(_itemGuid);
				data[Result] = actualResult;
				 if(IsDebugEnabled)
				 {
					 LogDebug(data, "done!");
				 }
			}
			catch (System.Exception ex)
			{
				if (this.IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}

	}
}
