/*
 * Calls a collection management web service's GetInclusions operation with two string inputs,
 * collectionItemGuid and type, and stores the returned ItemDetails array in a process variable
 * whose name is held in Result. The properties set each input's value and usage mode, the URL
 * override, the timeout and whether a null reply is accepted, and most setters re-run validation.
 * RunValidation turns empty inputs into errors or warnings according to their usage mode.
 * WriteToStream and ReadFromStream persist the same fields under matching keys, and GetAddedData
 * declares the output variable. Run resolves every value from the IData, builds an authenticated
 * proxy, picks its URL, calls the service and writes the result.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities.PropertySheets;
using Alvovio.Workflow.Core;



namespace Brareza.WebServices.Collections
{
	[LogicBase.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[Serializable()]
	[ComponentCategory("Brareza.Web Services.Collections"),
		PropertyPageJoin("Advanced", new string[] { "Others" }),
        PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"),
		PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }),
 		PropertyPageJoin("Params Usage", new string[]{	"input params", "output params" })]
	public class GetInclusionsComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{

        // The default Url is set only in design mode, so an instance built at run time keeps an
        // empty Url unless ReadFromStream restores a stored one.
        public GetInclusionsComponent1()
        {
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
            {
                // This value is used in two ways: it is passed as-is when OverrideDefaultUrl is
                // true, and otherwise it is given to ASDKServiceHelper.GetServiceUrl together with
                // the notification server name.
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
            }
        }

        // When false, Run builds the service URL from Url and the notification server name; when
        // true, Url is assigned to the proxy unchanged.
        private bool overrideDefaultUrl = false;

		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return this.overrideDefaultUrl;
			}
            set
            {
                overrideDefaultUrl = value;
            }
		}

		// Holds either a literal string or a reference to a string variable, resolved per run
		// through GetValue(data); it is hidden in the property sheet while OverrideDefaultUrl is
		// false.
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(string))]
		public VariableOrValueDataType Url
		{
			get
			{
				return this._Url;
			}
            set
            {
                this._Url = value;
                this.IsValid(true);
            }
		}

		// Defaults to the literal 10000, which Run casts to int and assigns to the proxy's
		// Timeout; the not-empty rule keeps it filled in.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

		[Category("Others")]
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(int))]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return this._Timeout;
			}
            set
            {
                this._Timeout = value;
                this.IsValid(true);
            }
		}


		// When false, a null reply from the service makes Run throw; the same flag is passed to
		// the DataDefinition built in GetAddedData.
		private bool _canReturnNull = false;

		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get
			{
				return this._canReturnNull;
			}
            set
            {
                this._canReturnNull = value;
                this.IsValid(true);
            }
		}


		// Controls validation and sending of collectionItemGuid: Required makes an empty value an
		// error, Variable makes it a low-level warning, and DontUse hides the value and sends
		// null.
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Variable;

		[DisplayName("collectionItemGuid")]
		[Category("input params")]
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		
		public WebParamUsageType Usage_Input_collectionItemGuid
		{
			get
			{
				return this._usage_Input_collectionItemGuid;
			}
            set
            {
                this._usage_Input_collectionItemGuid = value;
                this.IsValid(true);
            }
		}

		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(string));

		[Category("inputs")]
		[HideIfValueIs("Usage_Input_collectionItemGuid", WebParamUsageType.DontUse)]
		[VariableType(typeof(string))]
		public VariableOrValueDataType collectionItemGuid
		{
			get
			{
				return this._collectionItemGuid;
			}
            set
            {
                this._collectionItemGuid = value;
                this.IsValid(true);
            }
		}
		// Same usage rules as for collectionItemGuid, applied to the type input.
		private WebParamUsageType _usage_Input_type = WebParamUsageType.Variable;

		[DisplayName("type")]
		[Category("input params")]
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		
		public WebParamUsageType Usage_Input_type
		{
			get
			{
				return this._usage_Input_type;
			}
            set
            {
                this._usage_Input_type = value;
                this.IsValid(true);
            }
		}

		private VariableOrValueDataType _type = new VariableOrValueDataType(typeof(string));

		[Category("inputs")]
		[HideIfValueIs("Usage_Input_type", WebParamUsageType.DontUse)]
		[VariableType(typeof(string))]
		public VariableOrValueDataType type
		{
			get
			{
				return this._type;
			}
            set
            {
                this._type = value;
                this.IsValid(true);
            }
		}
		// Name of the process variable that receives the ItemDetails array; an empty name would
		// make GetAddedData declare nothing, so the not-empty rule guards it.
		private string _Result = "GetInclusionsComponent1Result";

		[Category("outputs")]
		[VariableType(typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), true, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule()]
		public string Result
		{
			get
			{
				return this._Result;
			}
            set
            {
                this._Result = value;
                this.IsValid(true);
            }
		}

		// Checks each input against its usage mode. For example, an empty collectionItemGuid gives
		// an error without a break level when the mode is Required, a BreakLevel.Low warning when
		// it is Variable, and nothing when it is DontUse.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			if(!_collectionItemGuid.IsFilledIn())
			{
				if(_usage_Input_collectionItemGuid == LogicBase.Framework.WebParamUsageType.Required)
				{
					list.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[]{"collectionItemGuid"}));
				}
				else if(_usage_Input_collectionItemGuid == LogicBase.Framework.WebParamUsageType.Variable)
				{
					list.Add(new InvalidReason(this, "'collectionItemGuid' is empty", LogicBase.Framework.BreakLevel.Low, new string[]{"collectionItemGuid"}));
				}
			}
			if(!_type.IsFilledIn())
			{
				if(_usage_Input_type == LogicBase.Framework.WebParamUsageType.Required)
				{
					list.Add(new InvalidReason(this, "'type' must be filled in", new string[]{"type"}));
				}
				else if(_usage_Input_type == LogicBase.Framework.WebParamUsageType.Variable)
				{
					list.Add(new InvalidReason(this, "'type' is empty", LogicBase.Framework.BreakLevel.Low, new string[]{"type"}));
				}
			}
			// An empty Url only matters when it is used verbatim, so the check applies just when
			// the override flag is set.
			if((this.overrideDefaultUrl) && !_Url.IsFilledIn())
			{
				list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.Low, new string[]{"Url"}));
			}
			return list.GetInvalidReasons();
		}
		// Keys written here must match those read in ReadFromStream, or stored settings will not
		// be restored.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
			stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
			stream.AddValue("_usage_Input_type", this._usage_Input_type);
			stream.AddValue("_type", this._type);
		}

		// Most keys are read only if present, so a stream that lacks one leaves that field at its
		// initializer value. _Timeout and _Result are read without a ContainsValue check.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			if (stream.ContainsValue("_Url")) 
				this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			
			if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			
			this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			
			if (stream.ContainsValue("_canReturnNull")) 
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string) stream.GetValue("_Result", typeof(string));
                        if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
                        {
                        this._usage_Input_collectionItemGuid = (WebParamUsageType) stream.GetValue("_usage_Input_collectionItemGuid", typeof(WebParamUsageType));
                        }
                        if (stream.ContainsValue("_collectionItemGuid"))
                        {
                        this._collectionItemGuid = (VariableOrValueDataType) stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
                        }
                        if (stream.ContainsValue("_usage_Input_type"))
                        {
                        this._usage_Input_type = (WebParamUsageType) stream.GetValue("_usage_Input_type", typeof(WebParamUsageType));
                        }
                        if (stream.ContainsValue("_type"))
                        {
                        this._type = (VariableOrValueDataType) stream.GetValue("_type", typeof(VariableOrValueDataType));
                        }
		}
		// Declares the output variable to the surrounding workflow: one entry named by Result,
		// typed as ItemDetails, with CanReturnNull as its null flag. A null or empty Result gives
		// an empty array.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> listData = new List<DataDefinition>();
			if(Result != null && Result != "")
			{
				listData.Add(new DataDefinition(Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), true, this.CanReturnNull));
			}
			return listData.ToArray();
		}

		// Resolves both inputs, the notification server name, the Url and the Timeout from data,
		// logging each when debug is enabled. It then authenticates and configures the proxy,
		// calls GetInclusions and stores or rejects the reply.
		public override void Run(IData data)
		{
			try
			{
				object ignoreValue = null;
				// The value is resolved even when the usage is DontUse; the else branch then
				// overwrites it with null.
				string collectionItemGuidValue = (string)collectionItemGuid.GetValue(data);
				if(_usage_Input_collectionItemGuid != WebParamUsageType.DontUse)
				{
					if(IsDebugEnabled)
					{
						if(collectionItemGuidValue != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(string), collectionItemGuidValue));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(string)));
						}
					}
				}
				else
				{
					// typeof(string).IsValueType is false, so this throw cannot fire here and
					// DontUse always sends a null argument.
					if(typeof(string).IsValueType)
					{					
						throw new Exception("ValueType webparam cannot be ignored");
					}
					collectionItemGuidValue = (string)ignoreValue;
				}
				string typeValue = (string)type.GetValue(data);
				if(_usage_Input_type != WebParamUsageType.DontUse)
				{
					if(IsDebugEnabled)
					{
						if(typeValue != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "type", typeof(string), typeValue));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "type", typeof(string)));
						}
					}
				}
				else
				{
					if(typeof(string).IsValueType)
					{					
						throw new Exception("ValueType webparam cannot be ignored");
					}
					typeValue = (string)ignoreValue;
				}
				// NotificationServerName is resolved from data; it is only used when the URL is
				// built through GetServiceUrl.
				string nsName = NotificationServerName.GetValue(data) as string;			
				if(IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);					
				}
				string tmpUrl = (string)(Url.GetValue(data));
				if(IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);					
				}
				if(IsDebugEnabled)
				{
					LogDebug(data, "Url = " + tmpUrl);					
				}
				int tmpTimeout = (int)(Timeout.GetValue(data));
				if(IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + tmpTimeout.ToString());					
				}
				// Credentials come from a token placed in the process data by another component;
				// without it the run stops before any request is made.
				LogicBase.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);
				if(token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				CollectionManagementService _instance = new Brareza.WebServices.Collections.CollectionManagementService();
				// Authentication is attached to the new proxy before its URL and timeout are set.
				token.SetAuthentication(_instance);
				
				if (overrideDefaultUrl)
				{
					_instance.Url = tmpUrl;
				}
				else
				{
					_instance.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(tmpUrl, nsName);
				}
				_instance.Timeout = tmpTimeout;
				if(IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + _instance.Url);					
				}
				// A non-null array is stored under the Result name. A null reply with
				// CanReturnNull true leaves that variable unchanged, and with CanReturnNull false
				// it is logged and thrown.
				Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] webresult = _instance.GetInclusions(collectionItemGuidValue,typeValue);
				if(webresult != null)
				{
					data[Result] = webresult;
				}
				else if(!CanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if(IsErrorEnabled)
					{
						LogError(data, ex);
					}
					throw ex;
				}
				if(IsDebugEnabled)
				{
					LogDebug(data, "done!");					
				}
			}
			catch(Exception ex)
			{
				// Every exception from the try block, including the null-return one already logged
				// above, is logged by message and rethrown with throw, which keeps its original
				// stack trace.
				if(IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);					
				}
				throw;
			}
		}
	}
}
