/*
 * Wraps one call to the security management web service's AssignItemOwnership operation as a
 * workflow component: it takes an item GUID and a fully qualified name and stores the boolean
 * reply in a process variable. Each designer property holds an input as a variable-or-value,
 * paired with a usage mode, and most setters call IsValid(true), which feeds RunValidation.
 * WriteToStream and ReadFromStream persist the same fields under matching keys, and GetAddedData
 * declares the output variable so later steps can use it. At run time Run resolves the inputs
 * against the process data, requires a security token from an earlier step, points the service
 * proxy at an address, and makes the call.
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
	public class AssignItemOwnershipComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		/// <summary>
		/// Sets a default address only while running inside the designer, so a newly placed
		/// component shows a starting service URL.
		/// </summary>
		public AssignItemOwnershipComponent()
		{	
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/SecurityManagementService.asmx";
			}
		}

		 /// <summary>
		 /// Timeout for the web service call, defaulting to 10000; Run passes it to the proxy's
		 /// Timeout, which the .NET web client reads as milliseconds, so the default is ten
		 /// seconds.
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
		 /// Usage mode for itemGuid: with Required an empty value is a validation error, with
		 /// Variable only a BreakLevel.None notice, and with Ignore the input is hidden in the
		 /// editor and Run sends null.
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

		 /// <summary>
		 /// Holds itemGuid as either a literal string or a process variable, resolved in Run
		 /// through GetValue(data).
		 /// </summary>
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
		 /// Same usage rules as itemGuid, applied to fullyQualifiedName.
		 /// </summary>
		 private WebParamUsageType _usage_Input_fullyQualifiedName = WebParamUsageType.Variable;
		 [PropertyEditor(typeof(RadioButtonGroup))]
		 [DisplayName("fullyQualifiedName")]
		 [Category("input params")]
		 public WebParamUsageType Usage_Input_fullyQualifiedName
		 {
			 get{return _usage_Input_fullyQualifiedName;}
			 set{_usage_Input_fullyQualifiedName = value;IsValid(true);}		 
		 }

		 private VariableOrValueDataType _fullyQualifiedName = new VariableOrValueDataType(typeof(String));
		 [HideIfValueIs("Usage_Input_fullyQualifiedName", WebParamUsageType.Ignore)]
		 [VariableType(typeof(String), false)]
		 [Category("inputs")]
		 public VariableOrValueDataType fullyQualifiedName
		 {
			 get{return _fullyQualifiedName;}
			 set{_fullyQualifiedName = value;IsValid(true);}
			 
		 }

		 /// <summary>
		 /// When false, Url is hidden in the editor, and Run passes its value with the server name
		 /// to a helper that builds the service address; when true, Url is used as the address as
		 /// it stands. Unlike the other setters, this one does not revalidate.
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
		 /// <summary>
		 /// Passed by GetAddedData as the nullability flag of the declared output variable.
		 /// </summary>
		 private bool _canReturnNull = false;
		 [Category("outputs")]
		 [PropertyIndex(0)]
		 public bool CanReturnNull
		 {
			 get{return _canReturnNull;}
			 set{_canReturnNull = value;this.IsValid(true);}
			 
		 }

		 /// <summary>
		 /// Name of the process variable that receives the boolean reply; GetAddedData declares it
		 /// and Run writes data[Result].
		 /// </summary>
		 private String _Result = "AssignItemOwnershipComponentResult";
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
		/// Keys written here must match those read in ReadFromStream; renaming one stops saved
		/// components from loading that value.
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
			stream.AddValue("_usage_Input_fullyQualifiedName", _usage_Input_fullyQualifiedName);
			stream.AddValue("_fullyQualifiedName", _fullyQualifiedName);
		 }
		/// <summary>
		/// Most keys are read only if present, so a stream written without them keeps the field
		/// initializer defaults; _Timeout and _Result have no presence check, so the stream must
		/// contain them.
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
			if (stream.ContainsValue("_usage_Input_fullyQualifiedName"))
			{
				_usage_Input_fullyQualifiedName = (WebParamUsageType)stream.GetValue("_usage_Input_fullyQualifiedName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_fullyQualifiedName"))
			{
				_fullyQualifiedName = (VariableOrValueDataType)stream.GetValue("_fullyQualifiedName", typeof(VariableOrValueDataType));
			}
		 }
		/// <summary>
		/// Declares one Boolean output named by Result, and a null or empty Result yields an empty
		/// array. For example, Result = "ok" with CanReturnNull = false gives a single non-nullable
		/// Boolean definition named ok.
		/// </summary>
		public DataDefinition[] GetAddedData()
	    {
	        List<DataDefinition> ddl = new List<DataDefinition>();
            if ((Result != null) && (Result != ""))
	            ddl.Add(new DataDefinition(Result, typeof(Boolean), false, CanReturnNull));
	        return ddl.ToArray();
	    }

		/// <summary>
		/// Collects every reason instead of stopping at the first, so the editor can list all
		/// problems at once; an input in Ignore mode is never reported.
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
			if(!this._fullyQualifiedName.IsFilledIn())
			{
				if(this._usage_Input_fullyQualifiedName == WebParamUsageType.Required)
					_InvalidReasonsListInstance.Add(new LogicBase.Framework.InvalidReason(this, "'fullyQualifiedName' must be filled in", new string[]{"fullyQualifiedName"}));
				else if(this._usage_Input_fullyQualifiedName == WebParamUsageType.Variable)
					_InvalidReasonsListInstance.Add(new LogicBase.Framework.InvalidReason(this, "'fullyQualifiedName' is empty", BreakLevel.None,new string[]{"fullyQualifiedName"}));
			}
			 // A missing Url matters only in override mode; otherwise Run builds the address from
			 // Url and the server name.
			 if(overrideDefaultUrl && !this._Url.IsFilledIn())
			 _InvalidReasonsListInstance.Add(new LogicBase.Framework.InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.None, new string[]{"Url"}));
			 return (LogicBase.Framework.InvalidReason[])(_InvalidReasonsListInstance.GetInvalidReasons());
		}
		/// <summary>
		/// The whole body is inside a try, so any failure, including a missing token or a service
		/// fault, is logged at error level when enabled and then rethrown with throw, which keeps
		/// the original stack trace.
		/// </summary>
		public override void  Run(LogicBase.Core.Data.IData data)
		{
            try
            {
				object nullValue = null;//for Value Type Web-Params. For example string=null , int?=null until .net 2
				// This local _itemGuid hides the field of the same name, so from here on the bare
				// name means the resolved string, and the usage mode is reached through this.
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
				// Resolved the same way as itemGuid, and Ignore mode turns it into null.
				string _fullyQualifiedName = (System.String)this.fullyQualifiedName.GetValue(data);
				if(this._usage_Input_fullyQualifiedName == WebParamUsageType.Ignore)
				{
					if(typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					_fullyQualifiedName = (System.String)nullValue;
				}else{
					if(IsDebugEnabled)
					{
						if(_fullyQualifiedName != null)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "fullyQualifiedName", typeof(System.String), _fullyQualifiedName));
						else
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "fullyQualifiedName", typeof(System.String)));
					}
				}				
				// Server name comes from the base component's settings; the as cast leaves nsName
				// null if the resolved value is not a string.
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
				// The unboxing cast expects the resolved value to be an Int32, which the
				// VariableType attribute on Timeout enforces in the editor.
				int _Timeout = (int)this.Timeout.GetValue(data);
				if(IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + _Timeout.ToString());
				}

				// The token must come from a token-creating step earlier in the process; without
				// it the call cannot be authenticated, so Run stops before building the proxy.
				ProxySecurityToken securityToken = this.GetSecurityToken(data); 
				if (securityToken == null) 
				{ 
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server."); 
				} 

			    Brareza.WebServices.Security.SecurityManagementService _otherInstance = new Brareza.WebServices.Security.SecurityManagementService();
				 // Authentication is applied to the proxy first, then its URL and timeout are set;
				 // the service call below uses all three.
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
				 // Either input may be null here when its usage mode is Ignore; the service's
				 // boolean reply is stored under the variable name held in Result.
				 bool actualResult = _otherInstance.AssignItemOwnership(_itemGuid, _fullyQualifiedName );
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
