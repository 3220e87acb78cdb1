/*
 * Calls the ModifyAppliesToCollection operation of a web service with three string arguments and
 * stores the boolean it returns in a process variable. Each argument has a usage setting
 * (Variable, Input or Ignore). That setting decides how RunValidation treats an empty value and
 * whether Run sends the resolved value or null. The property setters store a value and then call
 * IsValid(true). WriteToStream and ReadFromStream persist every field under keys that must match
 * between the two methods. GetAddedData declares the output variable that Run later fills. Run
 * resolves values from IData, chooses the service URL, applies the security token, makes the call,
 * and logs and rethrows any exception.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;
using LogicBase.Brareza.ASDKGenerator;
using Brareza.WebServices.SWD.Advertisement;
namespace Brareza.WebServices.SWD.Advertisement
{
/// <summary>
/// These attributes group the property categories used below into tabs: "relative url", "inputs"
/// and "outputs" fall under Configuration, "input params" under "Params Usage", and "Others" under
/// Advanced.
/// </summary>
[Serializable]
[ComponentCategory("Brareza.Web Services.SWD.Advertisement")]
[PropertyPageJoin("Params Usage", new string[]{"input params","output params"})]
[PropertyPageOrder(new string[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
[PropertyPageJoin("Advanced", new string[]{"Others"})]
[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
[PropertyPageJoin("Configuration", new string[]{"relative url","headers","inputs","outputs"})]
public class ModifyAppliesToCollectionComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
{
  // When true, Url is used as the complete service address; when false, Run passes Url together
  // with the notification server name to ASDKServiceHelper.GetServiceUrl.
  private bool overrideDefaultUrl;

	// The integer resolved from this value is assigned unchanged to service.Timeout in Run; the
	// field starts at 10000.
	private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int) 10000);
	// Every usage field starts as Variable. With that setting, an empty value makes RunValidation
	// add a BreakLevel.None reason rather than a plain one.
	private WebParamUsageType _usage_Input_sAdvertisementExGuid = WebParamUsageType.Variable;
	private VariableOrValueDataType _sAdvertisementExGuid = new VariableOrValueDataType(typeof(string));
	private WebParamUsageType _usage_Input_sCollectionGuid = WebParamUsageType.Variable;
	private VariableOrValueDataType _sCollectionGuid = new VariableOrValueDataType(typeof(string));
	private WebParamUsageType _usage_Input_sAction = WebParamUsageType.Variable;
	private VariableOrValueDataType _sAction = new VariableOrValueDataType(typeof(string));
	private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
	// Passed as the last argument of the DataDefinition that GetAddedData builds for the output
	// variable.
	private bool _canReturnNull = false;
	// Name of the process variable that receives the call's boolean. Because the default is
	// non-empty, GetAddedData declares an output as soon as the component is created.
	private string _Result = "ModifyAppliesToCollectionComponentResult";


	public ModifyAppliesToCollectionComponent()
	{
		// Url gets a default only in design mode. At run time its value comes from ReadFromStream
		// or the setter.
		if (DesignMode.IsInDesignMode){ Url.DefaultValue = "http://notificationserver.example/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx"; }
	}


  //Timeout
	[VariableOrValueNotEmptyRule]
	[Category("Others")]
	[VariableType(typeof(int))]
	public VariableOrValueDataType Timeout
	{
		get
		{
			return (VariableOrValueDataType) _Timeout; 
		} 
		set
		{
			_Timeout = (VariableOrValueDataType) value;
			// The same store-then-IsValid(true) pattern appears in every validated setter of this
			// class.
			this.IsValid(true);
		}
	}


  //sAdvertisementExGuid
	[Category("input params")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	[DisplayName("sAdvertisementExGuid")]
	public WebParamUsageType Usage_Input_sAdvertisementExGuid
	{
		get
		{
			return (WebParamUsageType) _usage_Input_sAdvertisementExGuid; 
		} 
		set
		{
			_usage_Input_sAdvertisementExGuid = (WebParamUsageType) value;
			this.IsValid(true);
		}
	}

  // Hidden when the matching usage is Ignore, because Run then sends null whatever this value
  // holds.
  [Category("inputs")]
	[VariableType(typeof(string))]
	[HideIfValueIs("Usage_Input_sAdvertisementExGuid", WebParamUsageType.Ignore)]
	public VariableOrValueDataType sAdvertisementExGuid
	{
		get
		{
			return (VariableOrValueDataType) _sAdvertisementExGuid; 
		} 
		set
		{
			_sAdvertisementExGuid = (VariableOrValueDataType) value;
			this.IsValid(true);
		}
	}


  //sCollectionGuid
	[Category("input params")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	[DisplayName("sCollectionGuid")]
	public WebParamUsageType Usage_Input_sCollectionGuid
	{
		get
		{
			return (WebParamUsageType) _usage_Input_sCollectionGuid; 
		} 
		set
		{
			_usage_Input_sCollectionGuid = (WebParamUsageType) value;
			this.IsValid(true);
		}
	}

  [Category("inputs")]
	[VariableType(typeof(string))]
	[HideIfValueIs("Usage_Input_sCollectionGuid", WebParamUsageType.Ignore)]
	public VariableOrValueDataType sCollectionGuid
	{
		get
		{
			return (VariableOrValueDataType) _sCollectionGuid; 
		} 
		set
		{
			_sCollectionGuid = (VariableOrValueDataType) value;
			this.IsValid(true);
		}
	}


  //sAction
	[Category("input params")]
	[PropertyEditor(typeof(RadioButtonGroup))]
	[DisplayName("sAction")]
	public WebParamUsageType Usage_Input_sAction
	{
		get
		{
			return (WebParamUsageType) _usage_Input_sAction; 
		} 
		set
		{
			_usage_Input_sAction = (WebParamUsageType) value;
			this.IsValid(true);
		}
	}

  [Category("inputs")]
	[VariableType(typeof(string))]
	[HideIfValueIs("Usage_Input_sAction", WebParamUsageType.Ignore)]
	public VariableOrValueDataType sAction
	{
		get
		{
			return (VariableOrValueDataType) _sAction; 
		} 
		set
		{
			_sAction = (VariableOrValueDataType) value;
			this.IsValid(true);
		}
	}



  [Category("relative url")]
  [PropertyIndex(0)]
  [DefaultValue(false)]
  public bool OverrideDefaultUrl
  {
    get { return overrideDefaultUrl; }
    set { overrideDefaultUrl = value; }
  }

  // Hidden while OverrideDefaultUrl is false, yet Run still reads it and hands it to GetServiceUrl
  // as the relative part of the address.
  [Category("relative url")]
  [PropertyIndex(1)]
	[HideIfValueIs("OverrideDefaultUrl", false)]
  [VariableType(typeof(string))]
	public VariableOrValueDataType Url
	{
		get
		{
			return _Url; 
		} 
		set
		{
			_Url = (VariableOrValueDataType) value;
			this.IsValid(true);
		}
	}

	[PropertyIndex(0)]
	[Category("outputs")]
	public bool CanReturnNull
	{
		get
		{
			return _canReturnNull; 
		} 
		set
		{
			_canReturnNull = (bool) value;
      this.IsValid(true);
		}
	}

	// The VariableType attribute marks this as a bool variable, matching the
	// typeof(System.Boolean) definition in GetAddedData.
	[StringNotEmptyRule]
	[VariableType(typeof(bool), false, true)]
	[Category("outputs")]
	[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
	public string Result
	{
		get
		{
			return _Result; 
		} 
		set
		{
			_Result = (string) value;
			this.IsValid(true);
		}
	}

	// Applies the same rule to each input. An empty value gives a plain reason when usage is
	// Input, a BreakLevel.None reason when usage is Variable, and nothing when usage is Ignore.
	// Example: an empty sAction with usage Input adds "'sAction' must be filled in".
	protected override InvalidReason[] RunValidation() 
	{
		InvalidReasonsList list = new InvalidReasonsList();
	 
	 	if(!_sAdvertisementExGuid.IsFilledIn())
 		{
 			if(_usage_Input_sAdvertisementExGuid == WebParamUsageType.Input)
 			{
 				 list.Add(new InvalidReason(this, "'sAdvertisementExGuid' must be filled in", new string[] {"sAdvertisementExGuid"}));
 			}
	 		else if(_usage_Input_sAdvertisementExGuid == WebParamUsageType.Variable)
 			{
 				 list.Add(new InvalidReason(this, "'sAdvertisementExGuid' is empty", BreakLevel.None, new string[] {"sAdvertisementExGuid"}));
 			}
 		}
	 	if(!_sCollectionGuid.IsFilledIn())
 		{
 			if(_usage_Input_sCollectionGuid == WebParamUsageType.Input)
 			{
 				 list.Add(new InvalidReason(this, "'sCollectionGuid' must be filled in", new string[] {"sCollectionGuid"}));
 			}
	 		else if(_usage_Input_sCollectionGuid == WebParamUsageType.Variable)
 			{
 				 list.Add(new InvalidReason(this, "'sCollectionGuid' is empty", BreakLevel.None, new string[] {"sCollectionGuid"}));
 			}
 		}
	 	if(!_sAction.IsFilledIn())
 		{
 			if(_usage_Input_sAction == WebParamUsageType.Input)
 			{
 				 list.Add(new InvalidReason(this, "'sAction' must be filled in", new string[] {"sAction"}));
 			}
	 		else if(_usage_Input_sAction == WebParamUsageType.Variable)
 			{
 				 list.Add(new InvalidReason(this, "'sAction' is empty", BreakLevel.None, new string[] {"sAction"}));
 			}
 		}
	 	// Url is checked only when the override is on. With the override off, an empty Url passes
	 	// validation and still reaches GetServiceUrl in Run.
	 	if((overrideDefaultUrl && !_Url.IsFilledIn()))
 		{
 			 list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] {"Url"}));
 		}
	 
		return list.GetInvalidReasons(); 
	}

  // The base state is written first, then each field under a key equal to its field name.
  // ReadFromStream looks the values up by these same strings, so renaming a key on one side loses
  // that value on reload.
  public override void WriteToStream(ObjectWriteStream stream)
  {
    base.WriteToStream(stream);
		stream.AddValue("_Url", (object) _Url);
    stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
		stream.AddValue("_Timeout", (object) _Timeout);
		stream.AddValue("_canReturnNull", _canReturnNull);
		stream.AddValue("_Result", _Result);
		stream.AddValue("_usage_Input_sAdvertisementExGuid", (object) _usage_Input_sAdvertisementExGuid);
		stream.AddValue("_sAdvertisementExGuid", (object) _sAdvertisementExGuid);
		stream.AddValue("_usage_Input_sCollectionGuid", (object) _usage_Input_sCollectionGuid);
		stream.AddValue("_sCollectionGuid", (object) _sCollectionGuid);
		stream.AddValue("_usage_Input_sAction", (object) _usage_Input_sAction);
		stream.AddValue("_sAction", (object) _sAction);
  }

	// Most values are read only if their key is present, so a stream without a key keeps the field
	// initializer's default. _Timeout and _Result are read without a ContainsValue check.
	public override void ReadFromStream(ObjectReadStream stream)
	{
		// Base state is read first, mirroring the order used in WriteToStream.
		base.ReadFromStream(stream);
	 	if(stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
		if(stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
		_Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
		if(stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (string) stream.GetValue("_Result", typeof(string));
		if(stream.ContainsValue("_usage_Input_sAdvertisementExGuid"))
		{
			_usage_Input_sAdvertisementExGuid = (WebParamUsageType) stream.GetValue("_usage_Input_sAdvertisementExGuid", typeof(WebParamUsageType));
		}
		if(stream.ContainsValue("_sAdvertisementExGuid"))
		{
			_sAdvertisementExGuid = (VariableOrValueDataType) stream.GetValue("_sAdvertisementExGuid", typeof(VariableOrValueDataType));
		}
		if(stream.ContainsValue("_usage_Input_sCollectionGuid"))
		{
			_usage_Input_sCollectionGuid = (WebParamUsageType) stream.GetValue("_usage_Input_sCollectionGuid", typeof(WebParamUsageType));
		}
		if(stream.ContainsValue("_sCollectionGuid"))
		{
			_sCollectionGuid = (VariableOrValueDataType) stream.GetValue("_sCollectionGuid", typeof(VariableOrValueDataType));
		}
		if(stream.ContainsValue("_usage_Input_sAction"))
		{
			_usage_Input_sAction = (WebParamUsageType) stream.GetValue("_usage_Input_sAction", typeof(WebParamUsageType));
		}
		if(stream.ContainsValue("_sAction"))
		{
			_sAction = (VariableOrValueDataType) stream.GetValue("_sAction", typeof(VariableOrValueDataType));
		}
	}

  // Returns a single bool definition named after Result. A null or empty Result gives an empty
  // array, so no output variable is declared.
  public DataDefinition[] GetAddedData()
  {
    List<DataDefinition> data = new List<DataDefinition>();
		if (Result != null && Result != "")
		{
			data.Add(new DataDefinition(Result, typeof(System.Boolean), false, CanReturnNull));
		}

    return data.ToArray();
  }

	public override void Run(IData data)
	{
		try
		{
	 		// In each parameter block, the value is resolved from data before the usage check.
	 		// With Ignore, typeof(string).IsValueType is false, so the throw is not reached and
	 		// the argument becomes null.
	 		object sAdvertisementExGuid_SerializeAsNull = null;
			string sAdvertisementExGuid_arg = (string) sAdvertisementExGuid.GetValue(data);
			if (_usage_Input_sAdvertisementExGuid == WebParamUsageType.Ignore)
			{
				if ((typeof(string).IsValueType)) throw new System.Exception(@"ValueType webparam cannot be ignored");
				
				sAdvertisementExGuid_arg = (string) sAdvertisementExGuid_SerializeAsNull;
			}
			else if (IsDebugEnabled)
			{
				if ( sAdvertisementExGuid_arg != null )
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", @"sAdvertisementExGuid", typeof(string), (string) sAdvertisementExGuid_arg));
				}
				else
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", @"sAdvertisementExGuid", typeof(string)));
				}
			}
	 		object sCollectionGuid_SerializeAsNull = null;
			string sCollectionGuid_arg = (string) sCollectionGuid.GetValue(data);
			if (_usage_Input_sCollectionGuid == WebParamUsageType.Ignore)
			{
				if ((typeof(string).IsValueType)) throw new System.Exception(@"ValueType webparam cannot be ignored");
				
				sCollectionGuid_arg = (string) sCollectionGuid_SerializeAsNull;
			}
			else if (IsDebugEnabled)
			{
				if ( sCollectionGuid_arg != null )
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", @"sCollectionGuid", typeof(string), (string) sCollectionGuid_arg));
				}
				else
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", @"sCollectionGuid", typeof(string)));
				}
			}
	 		object sAction_SerializeAsNull = null;
			string sAction_arg = (string) sAction.GetValue(data);
			if (_usage_Input_sAction == WebParamUsageType.Ignore)
			{
				if ((typeof(string).IsValueType)) throw new System.Exception(@"ValueType webparam cannot be ignored");
				
				sAction_arg = (string) sAction_SerializeAsNull;
			}
			else if (IsDebugEnabled)
			{
				if ( sAction_arg != null )
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", @"sAction", typeof(string), (string) sAction_arg));
				}
				else
				{
					LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", @"sAction", typeof(string)));
				}
			}



    // The server name is taken from the base class setting and is used only when the default URL
    // is not overridden.
    string nsName = base.NotificationServerName.GetValue(data) as string;
    if (IsDebugEnabled)
    {
      LogDebug(data, "nsName = " + nsName);
    }
    // Read whatever the override setting is, because both URL branches below need it.
    string relativeUrl = (string)Url.GetValue(data);
    if (IsDebugEnabled)
    {
	LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
    }
    if (IsDebugEnabled)
    {
      LogDebug(data, "Url = " + relativeUrl);
    }
    int timeout = (int)Timeout.GetValue(data);
    if (IsDebugEnabled)
    {
      LogDebug(data, "Timeout = " + timeout.ToString());
    }
    // Credentials must come from a token supplied to the process. A null token stops the run
    // before any service object is created.
    ProxySecurityToken token = (ProxySecurityToken)GetSecurityToken(data);
    if (null == token)
    {
      throw new Exception(@"This process requires a Create...Token component to provide credentials for access to the Notification Server.");
    }
	 

		SWDSolnAdvertisementManagementLibService service = new Brareza.WebServices.SWD.Advertisement.SWDSolnAdvertisementManagementLibService();
    // Authentication is applied to the fresh service instance before its Url and Timeout are set.
    token.SetAuthentication(service);
	  // With the override on, relativeUrl is the final address as given. With it off, the final
	  // address is GetServiceUrl(relativeUrl, nsName), and the debug log below shows the result.
	  if (overrideDefaultUrl)
    {
    	service.Url = relativeUrl;
    }
    else
    {
	    service.Url = ASDKServiceHelper.GetServiceUrl(relativeUrl, nsName);
    }
		service.Timeout = timeout;
    if (IsDebugEnabled)
    {
      LogDebug(data, "Actual Url = " + service.Url);
    }

		// Any argument whose usage is Ignore arrives here as null.
		bool __result = 	service.ModifyAppliesToCollection((string) sAdvertisementExGuid_arg,
                                                      (string) sCollectionGuid_arg,
                                                      (string) sAction_arg);

		// Stored under the variable name that GetAddedData declared, so a change to Result affects
		// both places.
		data[Result] = __result;
		if (IsDebugEnabled)
		{
			LogDebug(data, @"done!");
		}
		}
		catch(Exception exc)
		{
			// The message is logged only when error logging is enabled. The bare throw then
			// rethrows the same exception with its original stack trace.
			if (IsErrorEnabled)
			{
				LogError(data, "Exception at Run method with message :" + exc.Message);
			}
			throw;
		}

	}

}
}
