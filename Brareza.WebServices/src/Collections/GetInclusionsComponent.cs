/*
 * Configures and runs a workflow step that calls GetInclusions on a collection management web
 * service with a collection item Guid and a type string, and stores the returned ItemDetails array
 * in the process data under the name held in Result. Each input is a VariableOrValueDataType
 * paired with a WebParamUsageType, which decides how RunValidation reports an empty value and
 * whether Run passes the value on. WriteToStream and ReadFromStream persist the same fields under
 * fixed keys, and GetAddedData declares the output variable. Run resolves every value from the
 * IData instance, needs a security token from the base class, picks the service URL and timeout,
 * and then makes the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using Alvovio.Workflow.Core;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core.ItemMgmtWS;

namespace Brareza.WebServices.Collections
{
	/// <summary>
	/// The attributes group the property categories into the designer pages "Configuration",
	/// "Advanced" and "Params Usage" and set the order of those pages.
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.Web Services.Collections")]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class GetInclusionsComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region constructors
		// The default URL is set only when running in the designer, so a component created at run
		// time keeps an empty Url default.
		public GetInclusionsComponent()
		{
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
			}
		}
		#endregion
		#region Fields
		// When false, Run derives the address from Url and the notification server name rather
		// than using Url as given.
		private bool overrideDefaultUrl = false;

		// Every setter in this region stores the value and then calls IsValid(true).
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
		// Defaults to the value 10000, which Run copies unchanged into the service's Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Required, Filled_In or Ignored; RunValidation uses it to choose how an empty
		// collectionItemGuid is reported.
		[DisplayName("collectionItemGuid")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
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
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Filled_In;
		// Hidden in the designer while its usage is Ignored.
		[HideIfValueIs("Usage_Input_collectionItemGuid", WebParamUsageType.Ignored)]
		[VariableType(typeof(Guid))]
		[Category("inputs")]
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
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(Guid));
		[DisplayName("type")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("input params")]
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
		private WebParamUsageType _usage_Input_type = WebParamUsageType.Filled_In;
		// Hidden while Usage_Input_type is Ignored; Run passes null for it in that case.
		[HideIfValueIs("Usage_Input_type", WebParamUsageType.Ignored)]
		[VariableType(typeof(string))]
		[Category("inputs")]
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
		private VariableOrValueDataType _type = new VariableOrValueDataType(typeof(string));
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
				this.overrideDefaultUrl = value;
			}
		}

		// Shown only when OverrideDefaultUrl is true, but Run reads it either way and also passes
		// it to ASDKServiceHelper.GetServiceUrl.
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[VariableType(typeof(string))]
		[Category("relative url")]
		[PropertyIndex(1)]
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
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		// When false, a null reply from the service makes Run throw; when true, a null reply
		// leaves the Result variable unset.
		[Category("outputs")]
		[PropertyIndex(0)]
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
		private bool _canReturnNull = false;

		// Names the process variable that receives the ItemDetails array, and GetAddedData
		// declares it under the same name.
		[StringNotEmptyRule()]
		[Category("outputs")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(ItemDetails), true, true)]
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
		private string _Result = "GetInclusionsComponentResult";

		#endregion
		#region methods
		// Builds the list fresh on each call; an input that is not filled in gives a reason
		// without a break level when its usage is Required, a reason with BreakLevel.None when it
		// is Filled_In, and nothing when it is Ignored.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList parameters_ilist = new InvalidReasonsList();
			bool param_filled_in = this._collectionItemGuid.IsFilledIn();
			if (!param_filled_in)
			{
				if (this._usage_Input_collectionItemGuid == WebParamUsageType.Required)
				{
					parameters_ilist.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[] { "collectionItemGuid" }));
				}
				else if (this._usage_Input_collectionItemGuid == WebParamUsageType.Filled_In)
				{
					parameters_ilist.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.None, new string[] { "collectionItemGuid" }));
				}
			}
			param_filled_in = this._type.IsFilledIn();
			if (!param_filled_in)
			{
				if (this._usage_Input_type == WebParamUsageType.Required)
				{
					parameters_ilist.Add(new InvalidReason(this, "'type' must be filled in", new string[] { "type" }));
				}
				else if (this._usage_Input_type == WebParamUsageType.Filled_In)
				{
					parameters_ilist.Add(new InvalidReason(this, "'type' is empty", BreakLevel.None, new string[] { "type" }));
				}
			}
			// Only an empty Url with the override on is reported; without the override an empty
			// Url raises no reason.
			if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
			{
				parameters_ilist.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
			}
			return parameters_ilist.GetInvalidReasons();
		}

		// The keys written here must match the ones ReadFromStream looks up.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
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

		// Fields whose key is missing from the stream keep their field initializer values, for
		// example usage Filled_In and CanReturnNull false.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
				this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// Unlike most of the fields, _Timeout and _Result are read without a ContainsValue
			// check.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
			{
				this._usage_Input_collectionItemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_collectionItemGuid"))
			{
				this._collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_type"))
			{
				this._usage_Input_type = (WebParamUsageType)stream.GetValue("_usage_Input_type", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_type"))
			{
				this._type = (VariableOrValueDataType)stream.GetValue("_type", typeof(VariableOrValueDataType));
			}
		}
		#endregion
		#region IDataAddingComponent Memebers

		// Returns an empty array when Result is null or empty; otherwise it declares one
		// definition whose nullability follows CanReturnNull.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> defs = new List<DataDefinition>();

			if ((this.Result != null) && (this.Result != ""))
			{
				defs.Add(new DataDefinition(this.Result, typeof(ItemDetails), true, this.CanReturnNull));
			}
			return defs.ToArray();
		}
		#endregion
		#region IComponent Members

		/// <exclude />
		public override void Run(IData data)
		{
			try
			{
				object temp;

				temp = null;
				// The value is cast to Guid before the usage is checked, so it must resolve to a
				// Guid even when the usage is Ignored.
				Guid collectionItemGuid = (Guid)this.collectionItemGuid.GetValue(data);
				if (this._usage_Input_collectionItemGuid == WebParamUsageType.Ignored)
				{
					// Guid is a value type, so an Ignored usage always reaches this throw.
					if (typeof(Guid).IsValueType)  throw new Exception("ValueType webparam cannot be ignored");
					collectionItemGuid = (Guid)temp;
				}
				else
				{
					if (base.IsDebugEnabled)
					{
						if (!false)
						{
							base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(Guid), collectionItemGuid) );
						}
					}
				}
				string type = (string)this.type.GetValue(data);
				if (this._usage_Input_type == WebParamUsageType.Ignored)
				{
					if (typeof(string).IsValueType)  throw new Exception("ValueType webparam cannot be ignored");
					// temp is null, so an Ignored type is sent to the service as null.
					type = (string)temp;
				}
				else
				{
					if (base.IsDebugEnabled)
					{
						if (!false)
						{
							if (type != null) 
							{
								base.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "type", typeof(string), type));
							} 
							else 
							{
								base.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "type", typeof(string)));
							}
						}
					}
				}

				// The server name is used only when OverrideDefaultUrl is false, where it goes to
				// GetServiceUrl together with Url.
				string nsName = base.NotificationServerName.GetValue(data) as string;
				if (base.IsDebugEnabled)
					base.LogDebug(data, "nsName = " + nsName);
				string url = (string)this.Url.GetValue(data);
				if (base.IsDebugEnabled)
					base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (base.IsDebugEnabled)
					base.LogDebug(data, "Url = " + url);

				// The unboxing cast needs the resolved value to be an int.
				int Timeout = (int)this.Timeout.GetValue(data);
				if (base.IsDebugEnabled)
					base.LogDebug(data, "Timeout = " + Timeout.ToString());

				// The token comes from the base class and supplies the credentials; without it the
				// call is not attempted.
				ProxySecurityToken token = base.GetSecurityToken(data);
				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				CollectionManagementService service = new CollectionManagementService();
				// Authentication is applied before Url and Timeout are set on the service object.
				token.SetAuthentication(service);

				// With the override, Url is used exactly as resolved. Without it, GetServiceUrl
				// builds the address from Url and nsName.
				if (this.overrideDefaultUrl)
				{
					service.Url = url;
				}
				else
				{
					service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
				}
				service.Timeout = Timeout;
				if (base.IsDebugEnabled)
					base.LogDebug(data, "Actual Url = " + service.Url);
				ItemDetails[] result =
					service.GetInclusions(collectionItemGuid, type);

				// A non-null array is stored under the Result name. A null array is stored
				// nowhere: it is either tolerated or turned into an exception, depending on
				// CanReturnNull.
				if (result != null) {
					data[this.Result] = result;
				} else {
					if (!this.CanReturnNull) {
						Exception exp = new Exception("Null return is not allowed");
						if (base.IsErrorEnabled) base.LogError(data, exp);
						throw exp;
					}
				}

				if (base.IsDebugEnabled)
					base.LogDebug(data, "done!");
			}
			catch (Exception exp)
			{
				if (base.IsErrorEnabled)
					base.LogError(data, "Exception at Run method with message :" + exp.Message);

				// throw without an operand keeps the original stack trace after the message has
				// been logged, so callers see the failure from the service or from validation of
				// inputs.
				throw;
			}
		}
		#endregion
	}

}
