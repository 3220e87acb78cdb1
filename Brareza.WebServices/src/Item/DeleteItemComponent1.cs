/*
 * Defines two workflow components that each wrap one operation of the item management web service.
 * One deletes an item by its identifier. The other clones an item under a new name and stores the
 * returned details in the process data. Each keeps its settings in fields that the designer edits,
 * RunValidation checks, and WriteToStream and ReadFromStream persist under fixed string keys. At
 * run time Run resolves those settings against the IData passed in, requires a ProxySecurityToken,
 * builds a service proxy, chooses its URL and timeout, and calls the web method; exceptions are
 * logged when error logging is on and then rethrown.
 */
using System;
using System.ComponentModel;
using System.Web.Services.Protocols;

using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;

using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ItemMgmtWS;

using LogicBase.Components.Default.Security;

using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.Item
{
	#region Code for DeleteItem

	#region DeleteItem

	/// <summary>
	/// This component is used to manipulate one particular web method.
	/// </summary>
	[Serializable, PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[ComponentCategory("Brareza.Web Services.Item"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class DeleteItemComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public DeleteItemComponent1()
		{
			//
			// Set default value for every property that is a VariableOrValueDataType.
			// Use this syntax: property.DefaultValue = "Your_value"
			//
			if ( LogicBase.Core.Utilities.DesignMode.IsInDesignMode )
			{
				// The default URL is assigned only in design mode. It becomes the value the Url
				// property shows before the user edits it.
				this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
			} // It is ok to check IsInDesignMode and to set default value. This technique will save some memory and execution time.
		}
		#endregion

		#region Properties

		#region timeout
		/// <summary>
		/// Defaults to 10000. Run casts the resolved value to int and assigns it to the proxy's
		/// Timeout.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		/// <summary>
		/// Emptiness of this setting is enforced by the rule attribute, not by RunValidation.
		/// </summary>
		[VariableOrValueNotEmptyRule, VariableType(typeof(Int32), false)]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			
			set
			{
				_Timeout = value;
				// Each validated setter stores the value first and then calls IsValid, so
				// validation runs against the new value.
				IsValid();
			}
		}

		#endregion

		#region itemGuid
		/// <summary>
		/// Selects where itemGuid comes from. An empty itemGuid is reported as an error under
		/// ConnectorOnly, at BreakLevel.LogicErrors under PropertySheetOnly, and not at all under
		/// any other mode such as NoUsage.
		/// </summary>
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.PropertySheetOnly;
		[DisplayName("itemGuid")]
		[Category("input params"), PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_itemGuid
		{
			get
			{
				return _usage_Input_itemGuid;
			}
			
			set
			{
				_usage_Input_itemGuid = value;
				IsValid();
			}
		}


		/// <summary>
		/// Typed String because DeleteItem is called with a string here, unlike the Guid-typed
		/// itemGuid of the clone component.
		/// </summary>
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.String));
		/// <summary>
		/// Hidden in the property sheet when its usage mode is NoUsage.
		/// </summary>
		[VariableType(typeof(System.String), false), HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.NoUsage)]
		[Category("inputs")]
		public VariableOrValueDataType itemGuid
		{
			get
			{
				return _itemGuid;
			}
			
			set
			{
				_itemGuid = value;
				IsValid();
			}
		}

		#endregion

		#region Url

		/// <summary>
		/// When true, Run uses the resolved Url as is. When false, Run passes Url and the
		/// NotificationServerName value to ASDKServiceHelper.GetServiceUrl to build the address.
		/// </summary>
		private bool overrideDefaultUrl;
		/// <summary>
		/// When this setting is to True, the Url is always used when the orchestration is run
		/// and not the default value as defined in the configuration manager.
		/// </summary>
		[Category("relative url"), DefaultValue(false)]
		[PropertyIndex(0)]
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
		/// Hidden while OverrideDefaultUrl is false, yet Run still resolves it in that case and
		/// hands it to GetServiceUrl.
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// This is the url of the web methods.
		/// </summary>
		[Category("relative url"), VariableType(typeof(string), false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			
			set
			{
				_Url = value;
				IsValid();
			}
		}

		#endregion

		#endregion

		#region Validation

		/// <summary>
		/// Validates this particular object.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// Collects every problem instead of stopping at the first, so an empty itemGuid and an
			// empty override Url are reported together.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			// IF Statement for param itemGuid
			if(! _itemGuid.IsFilledIn() )
			{
				// The two modes use different InvalidReason constructors: ConnectorOnly passes no
				// BreakLevel, while PropertySheetOnly passes BreakLevel.LogicErrors.
				if ( this._usage_Input_itemGuid == WebParamUsageType.ConnectorOnly )
				{
					invalidReasons.Add(new InvalidReason(this,"'itemGuid' must be filled in", "itemGuid"));
				}
				else if( this._usage_Input_itemGuid == WebParamUsageType.PropertySheetOnly )
				{
					invalidReasons.Add(new InvalidReason(this,"'itemGuid' is empty", BreakLevel.LogicErrors, "itemGuid"));
				}
			}
			
			// Url is only required when it is used directly. With OverrideDefaultUrl false, an
			// empty Url passes this check.
			if ( this.overrideDefaultUrl && ! this._Url.IsFilledIn() )
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.LogicErrors,
														"Url"));
			}

			return invalidReasons.GetInvalidReasons();
		}

		#endregion

		#region Read/write

		/// <summary>
		/// Writes the properties of this object to a stream.
		/// </summary>
		public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
		{
			// Base state is written first. Every key below must match the key read in
			// ReadFromStream, or that value will not be restored on load.
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid); 
			stream.AddValue("_itemGuid", _itemGuid);
		}

		/// <summary>
		/// Reads the properties of this objects from a stream.
		/// </summary>
		public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// A value guarded by ContainsValue keeps its field initializer when the stream lacks
			// that key, so older streams still load.
			if (stream.ContainsValue("_Url")) _Url = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetBoolean("overrideDefaultUrl");
			// Read without a ContainsValue check, so the stream must contain the _Timeout key.
			_Timeout = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_itemGuid")){ _usage_Input_itemGuid = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_itemGuid", typeof(LogicBase.Framework.WebParamUsageType)); } 
			if (stream.ContainsValue("_itemGuid")){ _itemGuid = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_itemGuid", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)); }
		}

		#endregion

		#region Run

		/// <summary>
		/// Runs this operation
		/// Generated code from DeleteItemComponent
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				// Code for param itemGuid
				object itemGuid_Value = null;
				// The value is resolved from data before the usage mode is checked, so the lookup
				// and cast happen even in NoUsage mode.
				string var_itemGuid = (System.String) this.itemGuid.GetValue(data);
				// In any mode but NoUsage, the resolved value is kept and only logged.
				if( this._usage_Input_itemGuid != WebParamUsageType.NoUsage )
				{
					if (base.IsDebugEnabled)
					{
						if (var_itemGuid != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.String), var_itemGuid));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(System.String)));
						}
					}
				} 
				else 
				{
					// NoUsage replaces the value with itemGuid_Value, which is null. The guard
					// rejects value types that cannot hold null; for String it never fires, so
					// DeleteItem receives null.
					if (typeof(System.String).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					var_itemGuid = (string) itemGuid_Value;
				}

				// NotificationServerName is inherited. The as cast yields null for a non-string
				// value instead of throwing.
				string nsName = NotificationServerName.GetValue(data) as String;
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "nsName = " + nsName);
				}
				string varUrl = (string) Url.GetValue(data);
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "overrideDefaultUrl = " +  overrideDefaultUrl);
				}

				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Url = " + varUrl );
				}
				// Unboxing cast: a resolved value that is not an int throws InvalidCastException,
				// which the catch below logs and rethrows.
				int varTimeout = (int) Timeout.GetValue(data);
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Timeout = " + varTimeout.ToString());
				}

				// A missing token and a token of another type both yield null here, which stops
				// the run before any proxy is created.
				ProxySecurityToken token = GetSecurityToken( data ) as ProxySecurityToken;
				if ( token == null )
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				Alvovio.Workflow.Core.ItemMgmtWS.ItemManagementService serviceInstance;
				serviceInstance = new Alvovio.Workflow.Core.ItemMgmtWS.ItemManagementService();
				// Authentication comes from the token; the proxy gets no other credentials in this
				// method.
				token.SetAuthentication(serviceInstance);

				// For example, with OverrideDefaultUrl true the resolved Url string becomes the
				// proxy address verbatim. With it false, GetServiceUrl(varUrl, nsName) decides the
				// address.
				if( overrideDefaultUrl )
				{
					serviceInstance.Url = varUrl;
				}
				else
				{
					serviceInstance.Url = ASDKServiceHelper.GetServiceUrl(varUrl, nsName);
				}

				// Applied after the URL so that both settings are in place before the call below.
				serviceInstance.Timeout = varTimeout;

				if (base.IsDebugEnabled)
				{
					// Logs the address actually used, which differs from the logged Url whenever
					// GetServiceUrl rewrites it.
					base.LogDebug(data, "Actual Url = " + serviceInstance.Url );
				}

				// No return value is kept. A failed call surfaces only as an exception, which the
				// catch logs and rethrows.
				serviceInstance.DeleteItem(var_itemGuid);

				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "done!");
				}
			}
			catch (System.Exception exc)
			{
				if (base.IsErrorEnabled)
				{
					base.LogError(data, "Exception at Run method with message :" + exc.Message);
				}
				
				// A bare throw rethrows the same exception with its stack trace, so callers see
				// the original service error.
				throw;
			}
		}

		#endregion
	}
	#endregion

	#endregion

	#region CloneItem

	/// <summary>
	/// This component is used to manipulate one particular web method.
	/// </summary>
	[Serializable, PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[ComponentCategory("Brareza.Web Services.Item"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class CloneItemComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public CloneItemComponent()
		{
			//
			// Set default value for every property that is a VariableOrValueDataType.
			// Use this syntax: property.DefaultValue = "Your_value"
			//
			if ( LogicBase.Core.Utilities.DesignMode.IsInDesignMode )
			{
				// Same design-mode-only default as the delete component; it sets only the URL
				// shown in the property sheet.
				this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
			} // It is ok to check IsInDesignMode and to set default value. This technique will save some memory and execution time.
		}
		#endregion

		#region Properties

		#region timeout
		/// <summary>
		/// Defaults to 10000 and is cast to int in Run for the proxy's Timeout.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		[VariableOrValueNotEmptyRule, VariableType(typeof(Int32), false)]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			
			set
			{
				_Timeout = value;
				IsValid();
			}
		}

		#endregion

		#region itemGuid
		/// <summary>
		/// Same rules as the delete component: ConnectorOnly and PropertySheetOnly report an empty
		/// value differently, and other modes report nothing.
		/// </summary>
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.PropertySheetOnly;
		[DisplayName("itemGuid")]
		[Category("input params"), PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_itemGuid
		{
			get
			{
				return _usage_Input_itemGuid;
			}
			
			set
			{
				_usage_Input_itemGuid = value;
				IsValid();
			}
		}


		/// <summary>
		/// Typed Guid because CloneItem is called with a Guid. This makes NoUsage unusable for this
		/// input, as Run shows.
		/// </summary>
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.Guid));
		[VariableType(typeof(System.Guid), false), HideIfValueIs("Usage_Input_itemGuid", WebParamUsageType.NoUsage)]
		[Category("inputs")]
		public VariableOrValueDataType itemGuid
		{
			get
			{
				return _itemGuid;
			}
			
			set
			{
				_itemGuid = value;
				IsValid();
			}
		}

		#endregion

		#region newItemName
		/// <summary>
		/// Governs newItemName exactly as the itemGuid usage mode governs itemGuid, in validation
		/// and in Run.
		/// </summary>
		private WebParamUsageType _usage_Input_newItemName = WebParamUsageType.PropertySheetOnly;
		[DisplayName("newItemName")]
		[Category("input params"), PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_newItemName
		{
			get
			{
				return _usage_Input_newItemName;
			}
			
			set
			{
				_usage_Input_newItemName = value;
				IsValid();
			}
		}


		/// <summary>
		/// Passed to CloneItem as the name of the copy. In NoUsage mode it becomes null.
		/// </summary>
		private VariableOrValueDataType _newItemName = new VariableOrValueDataType(typeof(System.String));
		[VariableType(typeof(System.String), false), HideIfValueIs("Usage_Input_newItemName", WebParamUsageType.NoUsage)]
		[Category("inputs")]
		public VariableOrValueDataType newItemName
		{
			get
			{
				return _newItemName;
			}
			
			set
			{
				_newItemName = value;
				IsValid();
			}
		}

		#endregion

		#region Url

		/// <summary>
		/// Selects a direct Url (true) or one built by GetServiceUrl (false), as in the delete
		/// component.
		/// </summary>
		private bool overrideDefaultUrl;
		/// <summary>
		/// When this setting is to True, the Url is always used when the orchestration is run
		/// and not the default value as defined in the configuration manager.
		/// </summary>
		[Category("relative url"), DefaultValue(false)]
		[PropertyIndex(0)]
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
		/// Still resolved and passed to GetServiceUrl in Run when OverrideDefaultUrl is false, even
		/// though it is then hidden.
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// This is the url of the web methods.
		/// </summary>
		[Category("relative url"), VariableType(typeof(string), false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			
			set
			{
				_Url = value;
				IsValid();
			}
		}

		#endregion

		#region CanReturnNull

		/// <summary>
		/// When false, a null ItemDetails from CloneItem makes Run throw. When true, the null is
		/// accepted and nothing is written to data. GetAddedData also passes it as the nullable
		/// flag of the declared output.
		/// </summary>
		private bool _canReturnNull = false;
		/// <summary>
		/// Determines if this method is capable of returning a null value.
		/// </summary>
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			
			set
			{
				_canReturnNull = value;
				IsValid();
			}
		}

		#endregion

		#region Result

		/// <summary>
		/// Name of the data entry that receives the ItemDetails. GetAddedData declares this name
		/// and Run writes to it; StringNotEmptyRule flags an empty name.
		/// </summary>
		string _Result = "CloneItemComponentResult";
		/// <summary>
		/// Stores the return value of the Web Method.
		/// </summary>
		[StringNotEmptyRule]
		[Category("outputs"), VariableType(typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, true), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string Result
		{
			get
			{
				return _Result;
			}
			
			set
			{
				_Result = value;
				this.IsValid();
			}
		}

		#endregion

		#endregion

		#region Validation

		/// <summary>
		/// Validates this particular object.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// Checks both inputs independently, then the Url rule, so up to three reasons can be
			// returned at once.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			// IF Statement for param itemGuid
			if(! _itemGuid.IsFilledIn() )
			{
				if ( this._usage_Input_itemGuid == WebParamUsageType.ConnectorOnly )
				{
					invalidReasons.Add(new InvalidReason(this,"'itemGuid' must be filled in", "itemGuid"));
				}
				else if( this._usage_Input_itemGuid == WebParamUsageType.PropertySheetOnly )
				{
					invalidReasons.Add(new InvalidReason(this,"'itemGuid' is empty", BreakLevel.LogicErrors, "itemGuid"));
				}
			}
			
			// IF Statement for param newItemName
			if(! _newItemName.IsFilledIn() )
			{
				if ( this._usage_Input_newItemName == WebParamUsageType.ConnectorOnly )
				{
					invalidReasons.Add(new InvalidReason(this,"'newItemName' must be filled in", "newItemName"));
				}
				else if( this._usage_Input_newItemName == WebParamUsageType.PropertySheetOnly )
				{
					invalidReasons.Add(new InvalidReason(this,"'newItemName' is empty", BreakLevel.LogicErrors, "newItemName"));
				}
			}
			
			// With OverrideDefaultUrl false, an empty Url is not reported here.
			if ( this.overrideDefaultUrl && ! this._Url.IsFilledIn() )
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.LogicErrors,
														"Url"));
			}

			return invalidReasons.GetInvalidReasons();
		}

		#endregion

		#region Read/write

		/// <summary>
		/// Writes the properties of this object to a stream.
		/// </summary>
		public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
		{
			// Keys must stay identical to those read in ReadFromStream. The two extra output
			// settings, _canReturnNull and _Result, are stored alongside the inputs.
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid); 
			stream.AddValue("_itemGuid", _itemGuid);
			stream.AddValue("_usage_Input_newItemName", _usage_Input_newItemName); 
			stream.AddValue("_newItemName", _newItemName);
		}

		/// <summary>
		/// Reads the properties of this objects from a stream.
		/// </summary>
		public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			if (stream.ContainsValue("_Url")) _Url = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetBoolean("overrideDefaultUrl");
			// Unguarded read: the stream must contain _Timeout.
			_Timeout = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			// Also unguarded and cast straight to String, so the stream must contain _Result.
			_Result = (System.String) stream.GetValue("_Result", typeof(System.String));
			if (stream.ContainsValue("_usage_Input_itemGuid")){ _usage_Input_itemGuid = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_itemGuid", typeof(LogicBase.Framework.WebParamUsageType)); } 
			if (stream.ContainsValue("_itemGuid")){ _itemGuid = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_itemGuid", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)); }
			if (stream.ContainsValue("_usage_Input_newItemName")){ _usage_Input_newItemName = (LogicBase.Framework.WebParamUsageType) stream.GetValue("_usage_Input_newItemName", typeof(LogicBase.Framework.WebParamUsageType)); } 
			if (stream.ContainsValue("_newItemName")){ _newItemName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_newItemName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType)); }
		}

		#endregion

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Declares the data this component adds to the path: one ItemDetails entry named by
		/// Result, or nothing when Result is null or empty. With the default name, the array holds
		/// a single definition named CloneItemComponentResult.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> dataDefinitionList = new System.Collections.Generic.List<DataDefinition>();

			if ( this.Result != null && this.Result != "" )
			{
				dataDefinitionList.Add(new DataDefinition(this.Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, this.CanReturnNull));
			}

			return dataDefinitionList.ToArray();
		}

		#endregion

		#region Run

		/// <summary>
		/// Runs this operation
		/// Generated code from CloneItemComponent
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				// Code for param itemGuid
				object itemGuid_Value = null;
				// The unboxing cast runs before the usage check. A null or non-Guid resolved value
				// throws here, whatever the mode.
				System.Guid var_itemGuid = (System.Guid) this.itemGuid.GetValue(data);
				if( this._usage_Input_itemGuid != WebParamUsageType.NoUsage )
				{
					if (base.IsDebugEnabled)
					{
						base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid), var_itemGuid));
					}
				} 
				else 
				{
					// Guid is a value type, so this guard always throws in NoUsage mode, and the
					// assignment below is never reached.
					if (typeof(System.Guid).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					var_itemGuid = (System.Guid) itemGuid_Value;
				}

				// Code for param newItemName
				object newItemName_Value = null;
				// A String input can be null. Run logs that case separately and passes it on
				// unchanged.
				string var_newItemName = (System.String) this.newItemName.GetValue(data);
				if( this._usage_Input_newItemName != WebParamUsageType.NoUsage )
				{
					if (base.IsDebugEnabled)
					{
						if (var_newItemName != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "newItemName", typeof(System.String), var_newItemName));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "newItemName", typeof(System.String)));
						}
					}
				} 
				else 
				{
					// Never fires for String, so NoUsage passes null as the new name.
					if (typeof(System.String).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
					var_newItemName = (string) newItemName_Value;
				}

				string nsName = NotificationServerName.GetValue(data) as String;
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "nsName = " + nsName);
				}
				string varUrl = (string) Url.GetValue(data);
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "overrideDefaultUrl = " +  overrideDefaultUrl);
				}

				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Url = " + varUrl );
				}
				int varTimeout = (int) Timeout.GetValue(data);
				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Timeout = " + varTimeout.ToString());
				}

				ProxySecurityToken token = GetSecurityToken( data ) as ProxySecurityToken;
				if ( token == null )
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				Alvovio.Workflow.Core.ItemMgmtWS.ItemManagementService serviceInstance;
				serviceInstance = new Alvovio.Workflow.Core.ItemMgmtWS.ItemManagementService();
				token.SetAuthentication(serviceInstance);

				// Same URL choice as the delete component: use varUrl directly, or let
				// GetServiceUrl combine it with nsName.
				if( overrideDefaultUrl )
				{
					serviceInstance.Url = varUrl;
				}
				else
				{
					serviceInstance.Url = ASDKServiceHelper.GetServiceUrl(varUrl, nsName);
				}

				serviceInstance.Timeout = varTimeout;

				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "Actual Url = " + serviceInstance.Url );
				}

				// Both inputs go to the service in this order: source identifier, then new name.
				Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails varResult = serviceInstance.CloneItem(var_itemGuid, var_newItemName);

				// A non-null result is stored under data[Result], for example
				// data["CloneItemComponentResult"] with the default name. A null result is
				// tolerated only when CanReturnNull is true.
				if ( varResult != null )
				{
					data[this.Result] = varResult;
				} 
				else 
				{
					if (!this.CanReturnNull)
					{
						System.Exception exceptionToThrow = new System.Exception("Null return is not allowed");
						// This exception is logged here and again by the catch below, since the
						// throw happens inside the same try.
						if (base.IsErrorEnabled) base.LogError(data, exceptionToThrow);
						throw exceptionToThrow;
					}
				}

				if (base.IsDebugEnabled)
				{
					base.LogDebug(data, "done!");
				}
			}
			catch (System.Exception exc)
			{
				if (base.IsErrorEnabled)
				{
					base.LogError(data, "Exception at Run method with message :" + exc.Message);
				}
				
				// Rethrows unchanged, so the workflow sees the original exception after it is
				// logged.
				throw;
			}
		}

		#endregion
	}
	#endregion

}
