/*
 * Runs the item management web service's CreateFolder operation as a single-path workflow
 * component and stores the returned ItemDetails in the process data under the name held in Result.
 * Designer properties choose how each input is used, whether the URL is overridden, the timeout
 * and whether a null reply is allowed. RunValidation checks these settings, and WriteToStream and
 * ReadFromStream persist them under matching keys. GetAddedData declares the output variable to
 * the workflow. At run time Run resolves each value against the data, gets a security token from
 * the base class, configures and authenticates the service proxy, makes the call, and then writes
 * or rejects the reply.
 */
using System;
using System.Collections.Generic;
using LogicBase.Core;
using LogicBase.Framework;
using LogicBase.Core.PropertySheets;
using Alvovio.Workflow.Core;
using LogicBase.Core.Data;
using  System.Drawing.Design;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Utilities;
using System.ComponentModel;
using LogicBase.Core.Utilities.PropertySheets;
using System.Data;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core.ItemMgmtWS;


namespace Brareza.WebServices.Item
{
	/// <summary>
	/// The PropertyPageJoin attributes gather the Category names used on the members below into the
	/// designer pages listed in PropertyPageOrder; for example the inputs, outputs and relative url
	/// categories appear together on the Configuration page.
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.Web Services.Item")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" } )]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" } )]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" } )]
	public class CreateFolderComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// When true, Run sends the request to the Url value exactly as given; when false, Url and
		// the server name are passed to ASDKServiceHelper.GetServiceUrl to build the address.
		private bool overrideDefaultUrl = false;

		// GetAddedData reads this to mark the output as nullable, and Run reads it to decide
		// whether a null reply from CreateFolder is accepted or turned into an exception.
		private bool _canReturnNull = false;
		// Name of the process variable that Run writes the returned ItemDetails to; when it is
		// null or empty, GetAddedData declares nothing.
		private string _Result = "CreateFolderComponentResult";

		public CreateFolderComponent()
		{
			// Url gets a default value only in the designer, so a component built at run time
			// keeps whatever Url ReadFromStream restored.
			if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = @"http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
			}
		}

		#region Properties

		#region Others
		// Resolved in Run, cast to int and handed unchanged to the proxy's Timeout property; it
		// defaults to 10000.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int))]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value; 
				IsValid(true);
			}
		}

		#endregion

		#region input params

		// Break or Variable usage makes RunValidation report an unfilled folderName (Break with no
		// break level, Variable at BreakLevel.Parameter). Ignore hides the input and makes Run
		// pass null to the service.
		private WebParamUsageType _usage_Input_folderName = WebParamUsageType.Variable;
		[DisplayName("folderName")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_folderName
		{
			get { return _usage_Input_folderName; }
			set 
			{
				_usage_Input_folderName = value; 
				IsValid(true);
			}
		}

		private VariableOrValueDataType _folderName = new VariableOrValueDataType(typeof(string));
		[HideIfValueIs("Usage_Input_folderName", WebParamUsageType.Ignore)]
		[Category("inputs")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType folderName
		{
			get { return _folderName; }
			set 
			{
				_folderName = value; 
				IsValid(true);
			}
		}

		// This is the same usage choice for parentFolderGuid, but because Guid is a value type,
		// choosing Ignore makes Run throw before the service is called.
		private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.Variable;
		[DisplayName("parentFolderGuid")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_parentFolderGuid
		{
			get { return _usage_Input_parentFolderGuid; }
			set 
			{
				_usage_Input_parentFolderGuid = value; 
				IsValid(true);
			}
		}

		// Run casts the resolved value to Guid, so the literal or variable must yield a Guid.
		private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(Guid));
		[HideIfValueIs("Usage_Input_parentFolderGuid", WebParamUsageType.Ignore)]
		[Category("inputs")]
		[VariableType(typeof(Guid))]
		public VariableOrValueDataType parentFolderGuid
		{
			get { return _parentFolderGuid; }
			set 
			{
				_parentFolderGuid = value; 
				IsValid(true);
			}
		}

		#endregion

		#region output params
		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}
		#endregion

		#region relative url

		private VariableOrValueDataType _Url= new VariableOrValueDataType(typeof(string));
	
		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

		// Url is hidden unless OverrideDefaultUrl is true, but Run reads it either way: as the
		// full address when overriding, or otherwise as input to GetServiceUrl.
		[Category("relative url")]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(string))]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value; 
				IsValid(true);
			}
		}

		#endregion

		#region outputs

		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(ItemDetails), false, true)]
		[StringNotEmptyRule]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}
		#endregion

		#endregion

		#region IValid Members

		// Adds one reason per problem. An unfilled input gives a reason with no break level under
		// Break usage, one at BreakLevel.Parameter under Variable usage, and none under Ignore. An
		// empty Url counts only when OverrideDefaultUrl is set. For example, an empty folderName
		// under Variable usage plus an override with no Url yields two reasons.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

			if (!_folderName.IsFilledIn())
			{
				if (_usage_Input_folderName == WebParamUsageType.Break)
					reasons.Add(new InvalidReason(this, "'folderName' must be filled in", "folderName"));
				else if (_usage_Input_folderName == WebParamUsageType.Variable)
					reasons.Add(new InvalidReason(this, "'folderName' is empty", BreakLevel.Parameter, "folderName"));
			}
			if (!_parentFolderGuid.IsFilledIn())
			{
				if (_usage_Input_parentFolderGuid == WebParamUsageType.Break)
					reasons.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", "parentFolderGuid"));
				else if (_usage_Input_parentFolderGuid == WebParamUsageType.Variable)
					reasons.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.Parameter, "parentFolderGuid"));
			}
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Parameter, "Url"));

			return reasons.GetInvalidReasons();
		}


		#endregion

		#region IStorable Members

		// Calls the base first and then writes each field under a key named after it;
		// ReadFromStream looks up the same keys, so renaming a key here stops stored components
		// from loading that value.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			stream.AddValue("_usage_Input_folderName", _usage_Input_folderName);
			stream.AddValue("_folderName", _folderName);
			stream.AddValue("_usage_Input_parentFolderGuid", _usage_Input_parentFolderGuid);
			stream.AddValue("_parentFolderGuid", _parentFolderGuid);
		}

		// Most keys are read only if present, so an absent key leaves the field's initializer
		// value; _Timeout and _Result are read without that check.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_folderName"))
			{
				_usage_Input_folderName = (WebParamUsageType)stream.GetValue("_usage_Input_folderName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_folderName"))
			{
				_folderName = (VariableOrValueDataType)stream.GetValue("_folderName", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_parentFolderGuid"))
			{
				_usage_Input_parentFolderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_parentFolderGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_parentFolderGuid"))
			{
				_parentFolderGuid = (VariableOrValueDataType)stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));
			}
		}
		#endregion
		
        #region ISinglePathDataAdded Members
        
        // Returns a single definition naming the Result variable as ItemDetails (nullable when
        // CanReturnNull is set), or an empty array when Result is null or empty.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
            
            if (!((Result == null) || (Result == "")))
            {
                defs.Add(new DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));
            }

            return defs.ToArray();
        }
        #endregion
        
		#region IWorkflowComponent implementation

		// All inputs, the server name, Url and Timeout are resolved and logged before the token
		// check. The proxy is authenticated before its Url and Timeout are set, and Result is
		// written only after the call returns.
		public override void Run(IData data)
		{
		  try
		  {
				object undefined = null;

				// GetValue runs before the usage check, so the value is resolved even under Ignore
				// and is then replaced with null.
				string folderName_value = (string)folderName.GetValue(data);
				if (_usage_Input_folderName != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (folderName_value != null)
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderName", typeof(string), folderName_value));
						else
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderName", typeof(string)));
					}
				}
				else
				{
					// String is a reference type, so this test is false and an ignored folderName
					// simply becomes null.
					if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					folderName_value = (string)undefined;
				}

				Guid parentFolderGuid_value = (Guid)parentFolderGuid.GetValue(data);
				if (_usage_Input_parentFolderGuid != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(Guid), parentFolderGuid_value));
					}
				}
				else
				{
					// Guid is a value type, so this throws whenever parentFolderGuid usage is
					// Ignore, and the null cast below is never reached.
					if (typeof(Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					parentFolderGuid_value = (Guid)undefined;
				}


				// The 'as' cast leaves nsName null when the resolved value is not a string.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					this.LogDebug(data, "nsName = " + nsName);
				}

				string Url_value = (string)Url.GetValue(data);
				if (IsDebugEnabled)
				{
					this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					this.LogDebug(data, "Url = " + Url_value);
				}

				int Timeout_value = (int) Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					this.LogDebug(data, "Timeout = " + Timeout_value.ToString());
				}

				// Without a token from the base class the proxy cannot be authenticated, so Run
				// stops before building it.
				ProxySecurityToken SecurityToken = GetSecurityToken(data);
				if (SecurityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				Brareza.WebServices.Item.ItemManagementService ASDKService = new Brareza.WebServices.Item.ItemManagementService();
				SecurityToken.SetAuthentication(ASDKService);


				if (overrideDefaultUrl)
				{
					ASDKService.Url = Url_value;
				}
				else
				{
					// With no override, GetServiceUrl combines the Url value and the server name
					// into the endpoint.
					ASDKService.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(Url_value, nsName);
				}
				ASDKService.Timeout = Timeout_value;
				if (IsDebugEnabled)
				{
					this.LogDebug(data, "Actual Url = " + ASDKService.Url);
				}

				Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails retVal = ASDKService.CreateFolder(folderName_value, parentFolderGuid_value);
				// A non-null reply is stored under Result. A null reply passes silently only when
				// CanReturnNull is true; otherwise it is logged and thrown, and the outer catch
				// logs it again before rethrowing.
				if (retVal != null)
				{
					data[Result] = retVal;
				}
				else
				{
					if (!CanReturnNull)
					{
						Exception exc = new Exception("Null return is not allowed");
						if (IsErrorEnabled)
						{
							LogError(data, exc);
						}
						throw exc;
					}
				}

				if (IsDebugEnabled)
				{
					this.LogDebug(data, "done!");
				}
			}
            catch (Exception e)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + e.Message);
                }
                // A bare throw rethrows the same exception with its original stack trace after the
                // message is logged.
                throw;
            }
		}
		#endregion
		
	}
}
