/*
 * Wraps one remote collection-creation call as a workflow component. Designers set four inputs
 * (name, description, folder GUID, auto-update flag), each with its own usage mode, plus an
 * optional URL override, a timeout and the name of an output variable. RunValidation checks those
 * settings, WriteToStream and ReadFromStream persist every field under its own key, and
 * GetAddedData declares the output variable to the process. At run time Run resolves each input
 * from the process data, obtains a security token, points a CollectionManagementService proxy at
 * either the override URL or a helper-derived one, calls CreateCollection2 and stores the returned
 * ItemDetails under the name held in Result.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using LogicBase.Core;
using LogicBase.Framework;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Brareza;
using Alvovio.Workflow.Core;
using LogicBase.Components.Default.Security;
using System.Windows.Forms.Design;
using System.Xml.XPath;
using System.Data;
using System.Security.Cryptography;

namespace Brareza.WebServices.Collections
{
	/// <summary>
	/// <para>
	/// CreateCollection2Component
	/// </para>
	/// <para>
	/// Creates a new collection. 
	/// </para>
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.Web Services.Collections")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class CreateCollection2Component : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		#region private members

		// Starts as a fixed value of 10000; Run resolves it through GetValue and assigns it to the
		// proxy's Timeout unchanged.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		// Each input pairs a usage mode with a value field. In RunValidation the mode decides
		// whether an empty value is an error, a warning or ignored; in Run it decides whether the
		// value is sent or discarded.
		private WebParamUsageType _usage_Input_name = WebParamUsageType.useParam;
		private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(String));
		private WebParamUsageType _usage_Input_description = WebParamUsageType.useParam;
		private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(String));
		private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.useParam;
		private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(System.Guid));
		private WebParamUsageType _usage_Input_autoUpdate = WebParamUsageType.useParam;
		private VariableOrValueDataType _autoUpdate = new VariableOrValueDataType(typeof(bool));
		// When false, Run does not use Url directly but passes it with the notification server
		// name to GetServiceUrl to build the address.
		private bool overrideDefaultUrl;
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
	// When false, a null service reply makes Run throw; when true, a null reply is accepted and
	// the output variable is left untouched.
	private bool _canReturnNull = false;
	// Holds the name of the process variable that receives the reply, not the reply itself.
	private string _Result = "CreateCollection2ComponentResult";

		#endregion //private members

		[Category("Others")]
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(Int32), false, false)]
public VariableOrValueDataType Timeout
{
   get
   {
   	  return _Timeout;
   }
   set
   {
   	  _Timeout = value;
   	  // Setters re-run validation so the designer's reason list reflects the new value at once.
   	  IsValid(true);
   }
}

		[Category("input params")]
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[DisplayName("name")]
		public WebParamUsageType Usage_Input_name
		{
			get
			{
				return _usage_Input_name;
			}
			set
			{
				_usage_Input_name = value;
				IsValid(true);
			}
		}
		// HideIfValueIs hides this value editor while the usage mode is useVariable, since Run
		// then discards the value.
		[Category("inputs")]
		[VariableType(typeof(String), false, false)]
		[HideIfValueIs("Usage_Input_name", WebParamUsageType.useVariable)]
		public VariableOrValueDataType name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				IsValid(true);
			}
		}

		[Category("input params")]
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[DisplayName("description")]
		public WebParamUsageType Usage_Input_description
		{
			get
			{
				return _usage_Input_description;
			}
			set
			{
				_usage_Input_description = value;
				IsValid(true);
			}
		}
		[Category("inputs")]
		[VariableType(typeof(String), false, false)]
		[HideIfValueIs("Usage_Input_description", WebParamUsageType.useVariable)]
		public VariableOrValueDataType description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
				IsValid(true);
			}
		}

		[Category("input params")]
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[DisplayName("folderGuid")]
		public WebParamUsageType Usage_Input_folderGuid
		{
			get
			{
				return _usage_Input_folderGuid;
			}
			set
			{
				_usage_Input_folderGuid = value;
				IsValid(true);
			}
		}
		[Category("inputs")]
		[VariableType(typeof(System.Guid), false, false)]
		[HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.useVariable)]
		public VariableOrValueDataType folderGuid
		{
			get
			{
				return _folderGuid;
			}
			set
			{
				_folderGuid = value;
				IsValid(true);
			}
		}

		[Category("input params")]
		[PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[DisplayName("autoUpdate")]
		public WebParamUsageType Usage_Input_autoUpdate
		{
			get
			{
				return _usage_Input_autoUpdate;
			}
			set
			{
				_usage_Input_autoUpdate = value;
				IsValid(true);
			}
		}
		[Category("inputs")]
		[VariableType(typeof(bool), false, false)]
		[HideIfValueIs("Usage_Input_autoUpdate", WebParamUsageType.useVariable)]
		public VariableOrValueDataType autoUpdate
		{
			get
			{
				return _autoUpdate;
			}
			set
			{
				_autoUpdate = value;
				IsValid(true);
			}
		}
		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return overrideDefaultUrl;
			}
			// Unlike the other setters, this one does not call IsValid itself.
			set
			{
				overrideDefaultUrl = value;
			}
		}

		[Category("relative url")]
		[VariableType(typeof(System.String), false, false)]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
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
				IsValid(true);
			}
		}

	// VariableType ties the chosen name to ItemDetails, the same type GetAddedData declares and
	// Run stores.
	[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[Category("outputs")]
	[VariableType(typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, true)]
	[StringNotEmptyRule()]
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
	public CreateCollection2Component()
	{
		// Design mode defaults - these only take hold if in design mode (the code must be in a constructor).
		if (DesignMode.IsInDesignMode)
		{
			Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";	// Populate a default value for the Url property
		}
	}
	
		protected override InvalidReason[] RunValidation()
		{
		InvalidReasonsList iReasons = new InvalidReasonsList();
		//VALIDATION CODE
if (!name.IsFilledIn())
{
		if (this._usage_Input_name == WebParamUsageType.useNoUsageNullValue)
			iReasons.Add(new InvalidReason(this, "'name' must be filled in", new string[] { "name" }));
		else if (this._usage_Input_name == WebParamUsageType.useParam)
			iReasons.Add(new InvalidReason(this, "'name' is empty", BreakLevel.Warning, new string[] { "name" }));
}
if (!description.IsFilledIn())
{
		if (this._usage_Input_description == WebParamUsageType.useNoUsageNullValue)
			iReasons.Add(new InvalidReason(this, "'description' must be filled in", new string[] { "description" }));
		else if (this._usage_Input_description == WebParamUsageType.useParam)
			iReasons.Add(new InvalidReason(this, "'description' is empty", BreakLevel.Warning, new string[] { "description" }));
}
if (!folderGuid.IsFilledIn())
{
		if (this._usage_Input_folderGuid == WebParamUsageType.useNoUsageNullValue)
			iReasons.Add(new InvalidReason(this, "'folderGuid' must be filled in", new string[] { "folderGuid" }));
		else if (this._usage_Input_folderGuid == WebParamUsageType.useParam)
			iReasons.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.Warning, new string[] { "folderGuid" }));
}
if (!autoUpdate.IsFilledIn())
{
		if (this._usage_Input_autoUpdate == WebParamUsageType.useNoUsageNullValue)
			iReasons.Add(new InvalidReason(this, "'autoUpdate' must be filled in", new string[] { "autoUpdate" }));
		else if (this._usage_Input_autoUpdate == WebParamUsageType.useParam)
			iReasons.Add(new InvalidReason(this, "'autoUpdate' is empty", BreakLevel.Warning, new string[] { "autoUpdate" }));
}
// Url is checked only while the override flag is set, and even then only as a warning.
if (this.overrideDefaultUrl && !_Url.IsFilledIn())
		iReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Warning, new string[] { "Url" }));

		return iReasons.GetInvalidReasons();
		}	// end validation


		// Calls base first, then writes every field under its own field name. ReadFromStream looks
		// values up by these same keys, so renaming a key here stops that value from loading.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
	stream.AddValue("_canReturnNull", _canReturnNull);
	stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_name", _usage_Input_name);
			stream.AddValue("_name", _name);
			stream.AddValue("_usage_Input_description", _usage_Input_description);
			stream.AddValue("_description", _description);
			stream.AddValue("_usage_Input_folderGuid", _usage_Input_folderGuid);
			stream.AddValue("_folderGuid", _folderGuid);
			stream.AddValue("_usage_Input_autoUpdate", _usage_Input_autoUpdate);
			stream.AddValue("_autoUpdate", _autoUpdate);
		}
	
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Guarded keys are read only when present, so a stream lacking one leaves the field at
			// its initializer value; for example, a missing usage key keeps useParam.
			if (stream.ContainsValue("_Url"))
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl"))
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout and _Result are read without a ContainsValue check, unlike the surrounding
			// fields.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
		if(stream.ContainsValue("_canReturnNull"))
			_canReturnNull = stream.GetBoolean("_canReturnNull");
		_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_name"))
			{
				_usage_Input_name = (WebParamUsageType)stream.GetValue("_usage_Input_name", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_name"))
			{
				_name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_description"))
			{
				_usage_Input_description = (WebParamUsageType)stream.GetValue("_usage_Input_description", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_description"))
			{
				_description = (VariableOrValueDataType)stream.GetValue("_description", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_folderGuid"))
			{
				_usage_Input_folderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_folderGuid", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_folderGuid"))
			{
				_folderGuid = (VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_autoUpdate"))
			{
				_usage_Input_autoUpdate = (WebParamUsageType)stream.GetValue("_usage_Input_autoUpdate", typeof(WebParamUsageType));
			}
			if (stream.ContainsValue("_autoUpdate"))
			{
				_autoUpdate = (VariableOrValueDataType)stream.GetValue("_autoUpdate", typeof(VariableOrValueDataType));
			}
		}
		//output extensions interface implementation
		//if an output purpose variable is named
		//the result will be returned in this variable
		public DataDefinition[] GetAddedData()
	{ 
		// Declares the Result variable so later steps can bind to it, with its nullability taken
		// from CanReturnNull. A null or empty Result name yields an empty array, so no variable is
		// declared.
		List<DataDefinition>  addedData = new List<DataDefinition>();
		if(Result != null && Result != "")
			addedData.Add(new DataDefinition(Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, this.CanReturnNull));
		return addedData.ToArray();
	
	}

		#region Run method
		
		public override void Run(IData data)
		{
			try
			{
		// Each input is read from the process data before its usage mode is checked. Under
		// useVariable the value is then dropped: string inputs become null, while Guid and bool
		// inputs reach the throw in their branch.
		string strname = (string)name.GetValue(data);
		if (this._usage_Input_name != WebParamUsageType.useVariable)
		{
			if (IsDebugEnabled)
			{
				if (strname != null)
				{
					LogDebug(data, "Param " + "name" + " of type = " + typeof(string) + " and value = " + strname);
				}
				else
				{
					LogDebug(data, "Param " + "name" + " of type = " + typeof(string) + " and value is NULL");
				}
			}
		}
		else
		{
			// typeof(string).IsValueType is false, so this check does not throw for string inputs
			// and the parameter is sent as null.
			if (typeof(string).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
			strname = null;
		}

		string strdescription = (string)description.GetValue(data);
		if (this._usage_Input_description != WebParamUsageType.useVariable)
		{
			if (IsDebugEnabled)
			{
				if (strdescription != null)
				{
					LogDebug(data, "Param " + "description" + " of type = " + typeof(string) + " and value = " + strdescription);
				}
				else
				{
					LogDebug(data, "Param " + "description" + " of type = " + typeof(string) + " and value is NULL");
				}
			}
		}
		else
		{
			if (typeof(string).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
			strdescription = null;
		}

		// The resolved value is cast directly to Guid before the usage mode is consulted.
		System.Guid calfolderGuid = (System.Guid)folderGuid.GetValue(data);
		if (this._usage_Input_folderGuid != WebParamUsageType.useVariable)
		{
			if (IsDebugEnabled)
			{
					LogDebug(data, "Param " + "folderGuid" + " of type = " + typeof(System.Guid) + " and value = " + calfolderGuid);
			}
		}
		else
		{
			// Guid is a value type, so selecting useVariable for folderGuid makes Run throw here
			// every time.
			if (typeof(System.Guid).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
			calfolderGuid = new System.Guid();
		}

		bool calautoUpdate = (bool)autoUpdate.GetValue(data);
		if (this._usage_Input_autoUpdate != WebParamUsageType.useVariable)
		{
			if (IsDebugEnabled)
			{
					LogDebug(data, "Param " + "autoUpdate" + " of type = " + typeof(bool) + " and value = " + calautoUpdate);
			}
		}
		else
		{
			// bool is also a value type, so useVariable on autoUpdate throws in the same way as
			// folderGuid.
			if (typeof(bool).IsValueType) throw new System.Exception("ValueType webparam cannot be ignored");
			calautoUpdate = false;
		}


			// The server name matters only when no override is set; it becomes the second argument
			// to GetServiceUrl.
			string curNSName = NotificationServerName.GetValue(data) as string; if (IsDebugEnabled) { LogDebug(data, "nsName = " + curNSName); }; 

			// Url is resolved even when the override is off, because GetServiceUrl receives it as
			// its first argument.
			string treatedUrl = (string)this.Url.GetValue(data); if (IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = "+ (this.overrideDefaultUrl)); }; if (IsDebugEnabled) { LogDebug(data, "Url = " + treatedUrl); };
			int timeout = (int)this.Timeout.GetValue(data); if (IsDebugEnabled) { LogDebug(data, "Timeout = " + timeout); };

			// Credentials come from a token supplied elsewhere in the process; without one, Run
			// stops before the proxy is created or any call is made.
			ProxySecurityToken token = GetSecurityToken(data);
			if(token == null)
			{
				throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}
		
			CollectionManagementService ws = new CollectionManagementService();
			
			token.SetAuthentication(ws);

			// Allow the user specified URL to override the auto-detected URL if flag is set
			if (this.overrideDefaultUrl)
			{
				// With the override on, the resolved Url string is used as the address exactly as
				// given.
				ws.Url = treatedUrl;
			}
			else
			{
				// Otherwise the helper combines the configured Url with the server name, and the
				// result is logged below as the actual Url.
				ws.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(treatedUrl, curNSName);
			}
			ws.Timeout = timeout;

			if (IsDebugEnabled) { LogDebug(data, "Actual Url = " + ws.Url); }

			// Arguments are passed in the order name, description, folder GUID, auto-update flag,
			// using the values left after the usage-mode handling above.
			Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails result  = ws.CreateCollection2(strname, strdescription, calfolderGuid, calautoUpdate);
		// A non-null reply is written to the variable named by Result. A null reply with
		// CanReturnNull set writes nothing, so that variable keeps whatever value it held before.
		if (result != null)
		{
                data[Result] = result;
		}
		else if (!CanReturnNull)
		{
			// The exception is logged here and logged again by the catch below, because it is
			// rethrown through that handler.
			Exception ex = new System.Exception("Null return is not allowed");
			if(IsErrorEnabled)
				LogError(data, ex);
			throw ex;
		}
		if (IsDebugEnabled) { LogDebug(data, "done!"); }
			}
			catch(Exception exception)
			{
				if(IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + exception.Message);
				}
				// A bare throw rethrows the original exception with its stack trace, so the caller
				// sees the underlying failure after it has been logged.
				throw;
			}
		}// end Run method

		#endregion //Run method
	}
}// end namespace
