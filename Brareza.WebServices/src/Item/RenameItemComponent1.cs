/*
 * Runs the item management web service's RenameItem operation as a single-path workflow component,
 * passing an item identifier and a new name resolved from the process data. Designer properties
 * choose how each input is used, whether the URL is overridden and the timeout. RunValidation
 * checks these settings, and WriteToStream and ReadFromStream persist them under matching keys.
 * Run resolves the values, requires a security token, then configures and authenticates the proxy
 * before calling it. Nothing is written back to the data, and the class declares no added data.
 */
using System;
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
	/// designer pages listed in PropertyPageOrder, so inputs and relative url share the
	/// Configuration page.
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.Web Services.Item")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" } )]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" } )]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" } )]
	public class RenameItemComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		// When true, Run uses the Url value as the full address; when false, Url and the server
		// name go through ASDKServiceHelper.GetServiceUrl.
		private bool overrideDefaultUrl = false;

		public RenameItemComponent1()
		{
			// Url gets a default value only in the designer; at run time the value restored by
			// ReadFromStream is used.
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

		// Break or Variable usage makes RunValidation report an unfilled itemGuid, at no break
		// level or BreakLevel.Parameter respectively. Ignore hides the input and makes Run pass
		// null.
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Variable;
		[DisplayName("itemGuid")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_itemGuid
		{
			get { return _usage_Input_itemGuid; }
			set 
			{
				_usage_Input_itemGuid = value; 
				IsValid(true);
			}
		}

		// The identifier is held as a string rather than a Guid, so Run passes it to RenameItem as
		// text, and Ignore usage yields null instead of an exception.
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));
		[HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.Ignore)]
		[Category("inputs")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType itemGuid
		{
			get { return _itemGuid; }
			set 
			{
				_itemGuid = value; 
				IsValid(true);
			}
		}

		// The same usage choice applies to newName; under Ignore, RenameItem receives null as the
		// new name.
		private WebParamUsageType _usage_Input_newName = WebParamUsageType.Variable;
		[DisplayName("newName")]
		[Category("input params")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_newName
		{
			get { return _usage_Input_newName; }
			set 
			{
				_usage_Input_newName = value; 
				IsValid(true);
			}
		}

		private VariableOrValueDataType _newName = new VariableOrValueDataType(typeof(string));
		[HideIfValueIs("Usage_Input_newName", WebParamUsageType.Ignore)]
		[Category("inputs")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType newName
		{
			get { return _newName; }
			set 
			{
				_newName = value; 
				IsValid(true);
			}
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

		// Url is hidden unless OverrideDefaultUrl is true, yet Run always resolves it, either as
		// the full address or as input to GetServiceUrl.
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

		#endregion

		#region IValid Members

		// Adds a reason for each unfilled input whose usage is Break or Variable, and one for an
		// empty Url only when overriding. For example, an empty itemGuid under Break usage and an
		// empty newName under Ignore yield just one reason, with no break level.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

			if (!_itemGuid.IsFilledIn())
			{
				if (_usage_Input_itemGuid == WebParamUsageType.Break)
					reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", "itemGuid"));
				else if (_usage_Input_itemGuid == WebParamUsageType.Variable)
					reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.Parameter, "itemGuid"));
			}
			if (!_newName.IsFilledIn())
			{
				if (_usage_Input_newName == WebParamUsageType.Break)
					reasons.Add(new InvalidReason(this, "'newName' must be filled in", "newName"));
				else if (_usage_Input_newName == WebParamUsageType.Variable)
					reasons.Add(new InvalidReason(this, "'newName' is empty", BreakLevel.Parameter, "newName"));
			}
			if (overrideDefaultUrl && !_Url.IsFilledIn())
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Parameter, "Url"));

			return reasons.GetInvalidReasons();
		}


		#endregion

		#region IStorable Members

		// Calls the base first and then writes each field under a key that ReadFromStream looks up
		// by the same name.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
			stream.AddValue("_itemGuid", _itemGuid);
			stream.AddValue("_usage_Input_newName", _usage_Input_newName);
			stream.AddValue("_newName", _newName);
		}

		// Keys other than _Timeout are read only if present, so an absent key leaves the field
		// initializer's value in place.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_itemGuid"))
			{
				_usage_Input_itemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_itemGuid"))
			{
				_itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_newName"))
			{
				_usage_Input_newName = (WebParamUsageType)stream.GetValue("_usage_Input_newName", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_newName"))
			{
				_newName = (VariableOrValueDataType)stream.GetValue("_newName", typeof(VariableOrValueDataType));
			}
		}
		#endregion
		
		#region IWorkflowComponent implementation

		// Both inputs, the server name, Url and Timeout are resolved and logged first. The token
		// check comes next, and the proxy is authenticated before its Url and Timeout are set.
		public override void Run(IData data)
		{
		  try
		  {
				object undefined = null;

				// GetValue runs before the usage check, so under Ignore the resolved value is
				// discarded and replaced with null.
				string itemGuid_value = (string)itemGuid.GetValue(data);
				if (_usage_Input_itemGuid != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (itemGuid_value != null)
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), itemGuid_value));
						else
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
					}
				}
				else
				{
					// String is a reference type, so this test is false here and in the newName
					// branch below.
					if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					itemGuid_value = (string)undefined;
				}

				string newName_value = (string)newName.GetValue(data);
				if (_usage_Input_newName != WebParamUsageType.Ignore)
				{
					if (IsDebugEnabled)
					{
						if (newName_value != null)
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "newName", typeof(string), newName_value));
						else
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "newName", typeof(string)));
					}
				}
				else
				{
					if (typeof(String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					newName_value = (string)undefined;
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

				// Nothing from this call is kept; an exception raised by the service goes to the
				// catch below, where it is logged.
				ASDKService.RenameItem(itemGuid_value, newName_value);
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
                // A bare throw rethrows the same exception with its original stack trace after
                // logging.
                throw;
            }
		}
		#endregion
		
	}
}
