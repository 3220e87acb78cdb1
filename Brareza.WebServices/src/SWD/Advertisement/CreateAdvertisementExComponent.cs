/*
 * Configures and runs one workflow step that calls the CreateAdvertisementEx web method through
 * the SWDSolnAdvertisementManagementLibService proxy and stores the returned
 * SWDSolnAdvertisementDetails in the workflow data. Each web-method parameter has two properties:
 * a usage setting (Constant, DataBus or Ignore) and a VariableOrValueDataType holding the value or
 * variable. RunValidation reports empty parameters according to their usage. WriteToStream and
 * ReadFromStream persist every setting under string keys. At run time, Run resolves each parameter
 * from the IData, builds the proxy with the security token, URL and timeout, and makes the call.
 * GetAddedData declares the output variable that Run writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.Services;
using Brareza.WebServices.SWD.Advertisement;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.SWD.Advertisement {
  /// <summary>
  /// The PropertyPageOrder and PropertyPageJoin attributes name the categories used below, such as
  /// "inputs", "input params", "relative url" and "Others", so each property is grouped onto a page
  /// by the exact text of its Category attribute.
  /// </summary>
  [Serializable]
  [ComponentImage("BrarezaComponent.png", typeof (Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
  [ComponentCategory("Brareza.Web Services.SWD.Advertisement")]
  [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
  [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
  [PropertyPageJoin("Advanced", "Others")]
  [PropertyPageJoin("Params Usage", "input params", "output params")]
  public class CreateAdvertisementExComponent : 
    Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, 
    ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, 
    IValidWithNofication, IValid
  {
    #region "Default properties"
    /// <summary>
    /// Chooses how Run builds the endpoint: when true the resolved Url is used verbatim, otherwise
    /// the Url and the notification server name are passed to ASDKServiceHelper.GetServiceUrl. It
    /// is persisted under the key "overrideDefaultUrl".
    /// </summary>
    bool overrideDefaultUrl;
    #region "Timeout"
    /// <summary>
    /// Typed as Int32 with a starting value of 10000; Run unboxes it with an (int) cast and hands
    /// it unchanged to the proxy's Timeout.
    /// </summary>
    VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), 10000);
    [Category("Others")]
    [VariableOrValueNotEmptyRule()]
    [VariableType(typeof(System.Int32), false, false)]
    public VariableOrValueDataType Timeout {
        // Returns the shared instance rather than a copy, so edits made through the returned
        // object change this component's setting directly.
        get {
            return _Timeout;
        }
        // Like most setters here, it stores the value and then calls IsValid(true), so editing a
        // property goes back through the validation path.
        set {
            _Timeout = value;
            IsValid(true);
        }
    }
    #endregion
    #endregion
    #region "Method properties"
#region "bEnable"
/// <summary>
/// Defaults to DataBus. The usage value decides three things: whether bEnable is shown in the
/// editor, how severe an empty value is in RunValidation, and whether Run throws in the Ignore
/// branch.
/// </summary>
WebParamUsageType _usage_Input_bEnable = WebParamUsageType.DataBus;
VariableOrValueDataType _bEnable = new VariableOrValueDataType(typeof(System.Boolean));
/// <summary>
/// Shown as a radio button group on the "input params" page. Its display name matches the parameter
/// name so the usage choice and the value line up in the editor.
/// </summary>
[System.ComponentModel.DisplayName("bEnable")]
[PropertyEditor(typeof(RadioButtonGroup))]
[Category("input params")]
public WebParamUsageType Usage_Input_bEnable { 
    get{return _usage_Input_bEnable;} 
    set{
        _usage_Input_bEnable = value; 
        IsValid(true); 
    }
}

/// <summary>
/// Hidden when its usage is Ignore. Because bool is a value type, choosing Ignore for this
/// parameter makes Run throw "ValueType webparam cannot be ignored" instead of sending a default.
/// </summary>
[Category("inputs")]
[HideIfValueIs("Usage_Input_bEnable", WebParamUsageType.Ignore)]
[VariableType(typeof(System.Boolean), false, false)]
public VariableOrValueDataType bEnable {
    get {return _bEnable;}
    set{
        _bEnable = value;
        IsValid(true);
    }
}

#endregion
#region "sAdvertisementExName"
/// <summary>
/// Follows the same usage/value pair as bEnable, but it is string-typed, so Ignore makes Run send
/// null rather than throw. Run passes it as the second argument of CreateAdvertisementEx.
/// </summary>
WebParamUsageType _usage_Input_sAdvertisementExName = WebParamUsageType.DataBus;
VariableOrValueDataType _sAdvertisementExName = new VariableOrValueDataType(typeof(System.String));
[System.ComponentModel.DisplayName("sAdvertisementExName")]
[PropertyEditor(typeof(RadioButtonGroup))]
[Category("input params")]
public WebParamUsageType Usage_Input_sAdvertisementExName { 
    get{return _usage_Input_sAdvertisementExName;} 
    set{
        _usage_Input_sAdvertisementExName = value; 
        IsValid(true); 
    }
}

/// <summary>
/// Hidden when Usage_Input_sAdvertisementExName is Ignore. The editor restricts the value to String
/// variables through VariableType.
/// </summary>
[Category("inputs")]
[HideIfValueIs("Usage_Input_sAdvertisementExName", WebParamUsageType.Ignore)]
[VariableType(typeof(System.String), false, false)]
public VariableOrValueDataType sAdvertisementExName {
    get {return _sAdvertisementExName;}
    set{
        _sAdvertisementExName = value;
        IsValid(true);
    }
}

#endregion
#region "sAdvertisementExDescription"
/// <summary>
/// String parameter passed third to CreateAdvertisementEx. With Ignore usage Run sends null, and
/// RunValidation raises no reason for it even when it is empty.
/// </summary>
WebParamUsageType _usage_Input_sAdvertisementExDescription = WebParamUsageType.DataBus;
VariableOrValueDataType _sAdvertisementExDescription = new VariableOrValueDataType(typeof(System.String));
[PropertyEditor(typeof(RadioButtonGroup))]
[Category("input params")]
[System.ComponentModel.DisplayName("sAdvertisementExDescription")]
public WebParamUsageType Usage_Input_sAdvertisementExDescription { 
    get{return _usage_Input_sAdvertisementExDescription;} 
    set{
        _usage_Input_sAdvertisementExDescription = value; 
        IsValid(true); 
    }
}

/// <summary>
/// Hidden in the editor while its usage is Ignore; the stored value is kept and still persisted by
/// WriteToStream.
/// </summary>
[HideIfValueIs("Usage_Input_sAdvertisementExDescription", WebParamUsageType.Ignore)]
[Category("inputs")]
[VariableType(typeof(System.String), false, false)]
public VariableOrValueDataType sAdvertisementExDescription {
    get {return _sAdvertisementExDescription;}
    set{
        _sAdvertisementExDescription = value;
        IsValid(true);
    }
}

#endregion
#region "sFolderGuid"
/// <summary>
/// String parameter passed fourth to CreateAdvertisementEx. Run passes the text through without
/// checking that it parses as a Guid.
/// </summary>
WebParamUsageType _usage_Input_sFolderGuid = WebParamUsageType.DataBus;
VariableOrValueDataType _sFolderGuid = new VariableOrValueDataType(typeof(System.String));
[PropertyEditor(typeof(RadioButtonGroup))]
[System.ComponentModel.DisplayName("sFolderGuid")]
[Category("input params")]
public WebParamUsageType Usage_Input_sFolderGuid { 
    get{return _usage_Input_sFolderGuid;} 
    set{
        _usage_Input_sFolderGuid = value; 
        IsValid(true); 
    }
}

/// <summary>
/// Only String-typed variables or values are accepted here.
/// </summary>
[VariableType(typeof(System.String), false, false)]
[HideIfValueIs("Usage_Input_sFolderGuid", WebParamUsageType.Ignore)]
[Category("inputs")]
public VariableOrValueDataType sFolderGuid {
    get {return _sFolderGuid;}
    set{
        _sFolderGuid = value;
        IsValid(true);
    }
}

#endregion
#region "sPackageGuid"
/// <summary>
/// String parameter passed fifth to CreateAdvertisementEx, with the same Constant/DataBus/Ignore
/// handling as the other string inputs.
/// </summary>
WebParamUsageType _usage_Input_sPackageGuid = WebParamUsageType.DataBus;
VariableOrValueDataType _sPackageGuid = new VariableOrValueDataType(typeof(System.String));
[Category("input params")]
[System.ComponentModel.DisplayName("sPackageGuid")]
[PropertyEditor(typeof(RadioButtonGroup))]
public WebParamUsageType Usage_Input_sPackageGuid { 
    get{return _usage_Input_sPackageGuid;} 
    set{
        _usage_Input_sPackageGuid = value; 
        IsValid(true); 
    }
}

/// <summary>
/// Hidden while Usage_Input_sPackageGuid is Ignore.
/// </summary>
[Category("inputs")]
[HideIfValueIs("Usage_Input_sPackageGuid", WebParamUsageType.Ignore)]
[VariableType(typeof(System.String), false, false)]
public VariableOrValueDataType sPackageGuid {
    get {return _sPackageGuid;}
    set{
        _sPackageGuid = value;
        IsValid(true);
    }
}

#endregion
#region "sProgramGuid"
/// <summary>
/// String parameter passed sixth to CreateAdvertisementEx. As with sFolderGuid, Run forwards the
/// raw text.
/// </summary>
WebParamUsageType _usage_Input_sProgramGuid = WebParamUsageType.DataBus;
VariableOrValueDataType _sProgramGuid = new VariableOrValueDataType(typeof(System.String));
[Category("input params")]
[PropertyEditor(typeof(RadioButtonGroup))]
[System.ComponentModel.DisplayName("sProgramGuid")]
public WebParamUsageType Usage_Input_sProgramGuid { 
    get{return _usage_Input_sProgramGuid;} 
    set{
        _usage_Input_sProgramGuid = value; 
        IsValid(true); 
    }
}

/// <summary>
/// Hidden while Usage_Input_sProgramGuid is Ignore.
/// </summary>
[VariableType(typeof(System.String), false, false)]
[HideIfValueIs("Usage_Input_sProgramGuid", WebParamUsageType.Ignore)]
[Category("inputs")]
public VariableOrValueDataType sProgramGuid {
    get {return _sProgramGuid;}
    set{
        _sProgramGuid = value;
        IsValid(true);
    }
}

#endregion
#region "sAppliedToCollections"
/// <summary>
/// String parameter passed seventh to CreateAdvertisementEx. Run forwards the single string as it
/// is, with no splitting or reformatting.
/// </summary>
WebParamUsageType _usage_Input_sAppliedToCollections = WebParamUsageType.DataBus;
VariableOrValueDataType _sAppliedToCollections = new VariableOrValueDataType(typeof(System.String));
[Category("input params")]
[PropertyEditor(typeof(RadioButtonGroup))]
[System.ComponentModel.DisplayName("sAppliedToCollections")]
public WebParamUsageType Usage_Input_sAppliedToCollections { 
    get{return _usage_Input_sAppliedToCollections;} 
    set{
        _usage_Input_sAppliedToCollections = value; 
        IsValid(true); 
    }
}

/// <summary>
/// Hidden while Usage_Input_sAppliedToCollections is Ignore.
/// </summary>
[VariableType(typeof(System.String), false, false)]
[HideIfValueIs("Usage_Input_sAppliedToCollections", WebParamUsageType.Ignore)]
[Category("inputs")]
public VariableOrValueDataType sAppliedToCollections {
    get {return _sAppliedToCollections;}
    set{
        _sAppliedToCollections = value;
        IsValid(true);
    }
}

#endregion
#region "sPriority"
/// <summary>
/// Typed as String even though it holds a priority, so Run sends the text unchanged as the eighth
/// and last argument of CreateAdvertisementEx.
/// </summary>
WebParamUsageType _usage_Input_sPriority = WebParamUsageType.DataBus;
VariableOrValueDataType _sPriority = new VariableOrValueDataType(typeof(System.String));
[System.ComponentModel.DisplayName("sPriority")]
[Category("input params")]
[PropertyEditor(typeof(RadioButtonGroup))]
public WebParamUsageType Usage_Input_sPriority { 
    get{return _usage_Input_sPriority;} 
    set{
        _usage_Input_sPriority = value; 
        IsValid(true); 
    }
}

/// <summary>
/// Hidden while Usage_Input_sPriority is Ignore.
/// </summary>
[Category("inputs")]
[HideIfValueIs("Usage_Input_sPriority", WebParamUsageType.Ignore)]
[VariableType(typeof(System.String), false, false)]
public VariableOrValueDataType sPriority {
    get {return _sPriority;}
    set{
        _sPriority = value;
        IsValid(true);
    }
}

#endregion
    #endregion
    #region "Relative Url"
    /// <summary>
    /// Holds either a complete endpoint or the value handed to ASDKServiceHelper.GetServiceUrl,
    /// depending on overrideDefaultUrl. In design mode the constructor gives it a default.
    /// </summary>
    VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
    /// <summary>
    /// PropertyIndex 0 places this switch ahead of Url on the "relative url" page.
    /// </summary>
    [PropertyIndex(0)]
    [Category("relative url")]
    [System.ComponentModel.DefaultValue(false)]
    public bool OverrideDefaultUrl {
      get { return overrideDefaultUrl; }
      set { overrideDefaultUrl = value; }
    }
    /// <summary>
    /// Hidden while OverrideDefaultUrl is false. Run still reads it in that case and passes it to
    /// ASDKServiceHelper.GetServiceUrl.
    /// </summary>
    [HideIfValueIs("OverrideDefaultUrl", false)]
    [VariableType(typeof(System.String), false, false)]
    [PropertyIndex(1)]
    [Category("relative url")]
    public VariableOrValueDataType Url {
        get { return _Url; }
        set { 
            _Url = value;
            IsValid(true);
        }
    }
    #endregion
    #region "Outputs"
    /// <summary>
    /// Read in two places: GetAddedData uses it to declare the output variable as nullable, and Run
    /// uses it to decide whether a null reply is accepted or raises an error.
    /// </summary>
    private bool _canReturnNull = false;
    [PropertyIndex(0)]
    [Category("outputs")]
    public bool CanReturnNull {
        get { return _canReturnNull; }
        set { 
            _canReturnNull = value; 
            IsValid(true);
        }
    }
    /// <summary>
    /// The name of the workflow variable that receives the reply. GetAddedData declares a variable
    /// under this name, and Run writes data[Result], so the two must agree.
    /// </summary>
    private string _Result = "CreateAdvertisementExComponentResult";
    /// <summary>
    /// The editor offers variables of type SWDSolnAdvertisementDetails, the same type GetAddedData
    /// declares and the proxy returns.
    /// </summary>
    [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
    [StringNotEmptyRule()]
    [VariableType(typeof(SWDSolnAdvertisementDetails), false, true)]
    [Category("outputs")]
    public string Result {
        get { return _Result; }
        set { 
            _Result = value; 
            IsValid(true);
        }
    }
    #endregion
    #region "Validation"

    /// <summary>
    /// The default Url is assigned only in design mode; at run time a newly constructed component
    /// gets no default here, and a deserialized _Url replaces the field anyway.
    /// </summary>
    public CreateAdvertisementExComponent() {
        if (DesignMode.IsInDesignMode) {
            Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
        }
    }
    /// <summary>
    /// Builds the list of problems the editor reports for this component, one check per input plus
    /// the Url rule. Timeout and Result are not checked in this method.
    /// </summary>
    protected override InvalidReason[] RunValidation() {
      InvalidReasonsList invalidReasons = new InvalidReasonsList();
      
      #region "bEnable validation"
      // Only an empty value matters here. Constant usage adds a reason without an explicit
      // BreakLevel, DataBus usage adds a Critical one, and Ignore adds nothing. For example, an
      // empty bEnable with DataBus usage yields "'bEnable' is empty" at Critical level.
      if(!_bEnable.IsFilledIn()) {
          if(_usage_Input_bEnable == WebParamUsageType.Constant)
              invalidReasons.Add(new InvalidReason(this, "'bEnable' must be filled in", "bEnable"));
          else if(_usage_Input_bEnable == WebParamUsageType.DataBus)
                invalidReasons.Add(new InvalidReason(this, "'bEnable' is empty", BreakLevel.Critical, "bEnable"));
      }
      #endregion
      #region "sAdvertisementExName validation"
      // Same rule as bEnable: Constant gives "must be filled in", DataBus gives a Critical "is
      // empty", and Ignore is skipped.
      if(!_sAdvertisementExName.IsFilledIn()) {
          if(_usage_Input_sAdvertisementExName == WebParamUsageType.Constant)
              invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExName' must be filled in", "sAdvertisementExName"));
          else if(_usage_Input_sAdvertisementExName == WebParamUsageType.DataBus)
                invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExName' is empty", BreakLevel.Critical, "sAdvertisementExName"));
      }
      #endregion
      #region "sAdvertisementExDescription validation"
      if(!_sAdvertisementExDescription.IsFilledIn()) {
          if(_usage_Input_sAdvertisementExDescription == WebParamUsageType.Constant)
              invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExDescription' must be filled in", "sAdvertisementExDescription"));
          else if(_usage_Input_sAdvertisementExDescription == WebParamUsageType.DataBus)
                invalidReasons.Add(new InvalidReason(this, "'sAdvertisementExDescription' is empty", BreakLevel.Critical, "sAdvertisementExDescription"));
      }
      #endregion
      #region "sFolderGuid validation"
      // Checks only that some value or variable is set; the contents are not checked against the
      // Guid format.
      if(!_sFolderGuid.IsFilledIn()) {
          if(_usage_Input_sFolderGuid == WebParamUsageType.Constant)
              invalidReasons.Add(new InvalidReason(this, "'sFolderGuid' must be filled in", "sFolderGuid"));
          else if(_usage_Input_sFolderGuid == WebParamUsageType.DataBus)
                invalidReasons.Add(new InvalidReason(this, "'sFolderGuid' is empty", BreakLevel.Critical, "sFolderGuid"));
      }
      #endregion
      #region "sPackageGuid validation"
      if(!_sPackageGuid.IsFilledIn()) {
          if(_usage_Input_sPackageGuid == WebParamUsageType.Constant)
              invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' must be filled in", "sPackageGuid"));
          else if(_usage_Input_sPackageGuid == WebParamUsageType.DataBus)
                invalidReasons.Add(new InvalidReason(this, "'sPackageGuid' is empty", BreakLevel.Critical, "sPackageGuid"));
      }
      #endregion
      #region "sProgramGuid validation"
      if(!_sProgramGuid.IsFilledIn()) {
          if(_usage_Input_sProgramGuid == WebParamUsageType.Constant)
              invalidReasons.Add(new InvalidReason(this, "'sProgramGuid' must be filled in", "sProgramGuid"));
          else if(_usage_Input_sProgramGuid == WebParamUsageType.DataBus)
                invalidReasons.Add(new InvalidReason(this, "'sProgramGuid' is empty", BreakLevel.Critical, "sProgramGuid"));
      }
      #endregion
      #region "sAppliedToCollections validation"
      if(!_sAppliedToCollections.IsFilledIn()) {
          if(_usage_Input_sAppliedToCollections == WebParamUsageType.Constant)
              invalidReasons.Add(new InvalidReason(this, "'sAppliedToCollections' must be filled in", "sAppliedToCollections"));
          else if(_usage_Input_sAppliedToCollections == WebParamUsageType.DataBus)
                invalidReasons.Add(new InvalidReason(this, "'sAppliedToCollections' is empty", BreakLevel.Critical, "sAppliedToCollections"));
      }
      #endregion
      #region "sPriority validation"
      if(!_sPriority.IsFilledIn()) {
          if(_usage_Input_sPriority == WebParamUsageType.Constant)
              invalidReasons.Add(new InvalidReason(this, "'sPriority' must be filled in", "sPriority"));
          else if(_usage_Input_sPriority == WebParamUsageType.DataBus)
                invalidReasons.Add(new InvalidReason(this, "'sPriority' is empty", BreakLevel.Critical, "sPriority"));
      }
      #endregion
      #region "Default properties validation"
      // The Url rule applies only while overrideDefaultUrl is true. An empty Url with the switch
      // off passes validation and is still handed to GetServiceUrl in Run.
      if(overrideDefaultUrl && !_Url.IsFilledIn()) {
            invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Critical, "Url"));
      }
      #endregion
      // An empty list means no problems were found.
      return invalidReasons.GetInvalidReasons();
    }
    #endregion
    #region "XML serialization/deserialization"
    /// <summary>
    /// Overriden for writting this component's settings to XML
    /// </summary>
    /// <param name="stream">Stream containing XML</param>
    public override void WriteToStream(ObjectWriteStream stream) {
      // The base settings are written first, and ReadFromStream mirrors this by reading the base
      // first. The key strings below are what ReadFromStream looks up, so renaming one means saved
      // components no longer restore that field.
      base.WriteToStream(stream);
      #region "Component types serialization"
      // The connection settings are saved under keys equal to their field names.
      stream.AddValue("_Url", _Url);
      stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
      #endregion
      #region "Default properties serialization"
      stream.AddValue("_Timeout", _Timeout);
      #endregion
      #region "Outputs serialization"
      stream.AddValue("_canReturnNull", _canReturnNull);
      stream.AddValue("_Result", _Result);
      #endregion
      #region "Method properties serialization"
      #region "bEnable serialization"
      // Each parameter saves its usage enum and its value as a pair, under keys that
      // ReadFromStream checks one by one.
      stream.AddValue("_usage_Input_bEnable", _usage_Input_bEnable);
      stream.AddValue("_bEnable", _bEnable);
      #endregion
      #region "sAdvertisementExName serialization"
      stream.AddValue("_usage_Input_sAdvertisementExName", _usage_Input_sAdvertisementExName);
      stream.AddValue("_sAdvertisementExName", _sAdvertisementExName);
      #endregion
      #region "sAdvertisementExDescription serialization"
      stream.AddValue("_usage_Input_sAdvertisementExDescription", _usage_Input_sAdvertisementExDescription);
      stream.AddValue("_sAdvertisementExDescription", _sAdvertisementExDescription);
      #endregion
      #region "sFolderGuid serialization"
      stream.AddValue("_usage_Input_sFolderGuid", _usage_Input_sFolderGuid);
      stream.AddValue("_sFolderGuid", _sFolderGuid);
      #endregion
      #region "sPackageGuid serialization"
      stream.AddValue("_usage_Input_sPackageGuid", _usage_Input_sPackageGuid);
      stream.AddValue("_sPackageGuid", _sPackageGuid);
      #endregion
      #region "sProgramGuid serialization"
      stream.AddValue("_usage_Input_sProgramGuid", _usage_Input_sProgramGuid);
      stream.AddValue("_sProgramGuid", _sProgramGuid);
      #endregion
      #region "sAppliedToCollections serialization"
      stream.AddValue("_usage_Input_sAppliedToCollections", _usage_Input_sAppliedToCollections);
      stream.AddValue("_sAppliedToCollections", _sAppliedToCollections);
      #endregion
      #region "sPriority serialization"
      stream.AddValue("_usage_Input_sPriority", _usage_Input_sPriority);
      stream.AddValue("_sPriority", _sPriority);
      #endregion
      #endregion
    }
    /// <summary>
    /// Overriden for loading this component's settings from XML
    /// </summary>
    /// <param name="stream">Stream containing XML</param>
    public override void ReadFromStream(ObjectReadStream stream) {
      // For guarded keys, a missing key leaves the field with its initializer value, for example
      // DataBus usage or a CanReturnNull of false.
      base.ReadFromStream(stream);
      #region "Component types deserialization"
      // The ContainsValue guards let streams that lack these keys still load.
      if(stream.ContainsValue("_Url"))
        _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
      if(stream.ContainsValue("overrideDefaultUrl"))
        overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
      #endregion
      #region "Default properties deserialization"
      // Read without a ContainsValue guard, so the stream must contain "_Timeout". WriteToStream
      // always adds it.
      _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
      #endregion
      #region "Outputs deserialization"
      if(stream.ContainsValue("_canReturnNull"))
        _canReturnNull = stream.GetBoolean("_canReturnNull");
      // Read without a guard as well; the string key must be present, as WriteToStream writes it.
      _Result = (string)stream.GetValue("_Result", typeof(string));
      #endregion
      #region "Method properties deserialization"
      #region "bEnable deserialization"
      // The usage value is read back with a cast to WebParamUsageType, matching the enum value
      // written by WriteToStream.
      if(stream.ContainsValue("_usage_Input_bEnable")) {
        _usage_Input_bEnable = (WebParamUsageType)stream.GetValue("_usage_Input_bEnable", typeof(WebParamUsageType));
      }
      if(stream.ContainsValue("_bEnable")) {
        _bEnable = (VariableOrValueDataType)stream.GetValue("_bEnable", typeof(VariableOrValueDataType));
      }
      #endregion
      #region "sAdvertisementExName deserialization"
      if(stream.ContainsValue("_usage_Input_sAdvertisementExName")) {
        _usage_Input_sAdvertisementExName = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExName", typeof(WebParamUsageType));
      }
      if(stream.ContainsValue("_sAdvertisementExName")) {
        _sAdvertisementExName = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExName", typeof(VariableOrValueDataType));
      }
      #endregion
      #region "sAdvertisementExDescription deserialization"
      if(stream.ContainsValue("_usage_Input_sAdvertisementExDescription")) {
        _usage_Input_sAdvertisementExDescription = (WebParamUsageType)stream.GetValue("_usage_Input_sAdvertisementExDescription", typeof(WebParamUsageType));
      }
      if(stream.ContainsValue("_sAdvertisementExDescription")) {
        _sAdvertisementExDescription = (VariableOrValueDataType)stream.GetValue("_sAdvertisementExDescription", typeof(VariableOrValueDataType));
      }
      #endregion
      #region "sFolderGuid deserialization"
      if(stream.ContainsValue("_usage_Input_sFolderGuid")) {
        _usage_Input_sFolderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sFolderGuid", typeof(WebParamUsageType));
      }
      if(stream.ContainsValue("_sFolderGuid")) {
        _sFolderGuid = (VariableOrValueDataType)stream.GetValue("_sFolderGuid", typeof(VariableOrValueDataType));
      }
      #endregion
      #region "sPackageGuid deserialization"
      if(stream.ContainsValue("_usage_Input_sPackageGuid")) {
        _usage_Input_sPackageGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sPackageGuid", typeof(WebParamUsageType));
      }
      if(stream.ContainsValue("_sPackageGuid")) {
        _sPackageGuid = (VariableOrValueDataType)stream.GetValue("_sPackageGuid", typeof(VariableOrValueDataType));
      }
      #endregion
      #region "sProgramGuid deserialization"
      if(stream.ContainsValue("_usage_Input_sProgramGuid")) {
        _usage_Input_sProgramGuid = (WebParamUsageType)stream.GetValue("_usage_Input_sProgramGuid", typeof(WebParamUsageType));
      }
      if(stream.ContainsValue("_sProgramGuid")) {
        _sProgramGuid = (VariableOrValueDataType)stream.GetValue("_sProgramGuid", typeof(VariableOrValueDataType));
      }
      #endregion
      #region "sAppliedToCollections deserialization"
      if(stream.ContainsValue("_usage_Input_sAppliedToCollections")) {
        _usage_Input_sAppliedToCollections = (WebParamUsageType)stream.GetValue("_usage_Input_sAppliedToCollections", typeof(WebParamUsageType));
      }
      if(stream.ContainsValue("_sAppliedToCollections")) {
        _sAppliedToCollections = (VariableOrValueDataType)stream.GetValue("_sAppliedToCollections", typeof(VariableOrValueDataType));
      }
      #endregion
      #region "sPriority deserialization"
      if(stream.ContainsValue("_usage_Input_sPriority")) {
        _usage_Input_sPriority = (WebParamUsageType)stream.GetValue("_usage_Input_sPriority", typeof(WebParamUsageType));
      }
      if(stream.ContainsValue("_sPriority")) {
        _sPriority = (VariableOrValueDataType)stream.GetValue("_sPriority", typeof(VariableOrValueDataType));
      }
      #endregion
      #endregion
    }
    /// <summary>
    /// Return dynamic data definition
    /// </summary>
    /// <returns>The added data definition</returns>
    public DataDefinition[] GetAddedData() {
        // Declares at most one variable: the output named by Result.
        List<DataDefinition> dataDefs = new List<DataDefinition>();
        // An empty or null Result means the component declares no output, and the method returns
        // an empty array.
        if (Result != null && Result != "") {
            // The fourth argument follows CanReturnNull, so the declared variable is nullable
            // exactly when Run is allowed to skip writing a null reply.
            dataDefs.Add(new DataDefinition(Result, typeof(Brareza.WebServices.SWD.Advertisement.SWDSolnAdvertisementDetails), false, CanReturnNull));
        }
        return dataDefs.ToArray();
    }
    #endregion
    #region "Web Methods implementation"
    /// <summary>
    /// Run the class implementation
    /// </summary>
    /// <param name="data">Workflow data</param>
    public override void Run(IData data) {
      // Every failure in the body is logged once by the catch below and then rethrown.
      try {
        #region "Declarations"
        #region "bEnable declaration"
        // The null object is what the Ignore branch casts back to the parameter type. For a value
        // type that cast could not succeed, which is why the line before it throws.
        object dummy_bEnable = null;
        // The value is resolved from the workflow data before the usage check, so it is read and
        // cast even when the usage is Ignore.
        bool p_bEnable = (bool)bEnable.GetValue(data);
        // With logging on, any usage other than Ignore logs the parameter name, its type and its
        // value.
        if(_usage_Input_bEnable != WebParamUsageType.Ignore) {
              if(IsDebugEnabled) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "bEnable", typeof(bool),  p_bEnable));
        } else {
            // Since bool is always a value type, this throw is always taken when bEnable's usage
            // is Ignore.
            if(typeof(bool).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
            p_bEnable = (bool)dummy_bEnable;
        }
        #endregion
        #region "sAdvertisementExName declaration"
        object dummy_sAdvertisementExName = null;
        // A string cast of the resolved value; with Ignore usage it is replaced by null a few
        // lines below.
        string p_sAdvertisementExName = (string)sAdvertisementExName.GetValue(data);
        if(_usage_Input_sAdvertisementExName != WebParamUsageType.Ignore) {
          // For string parameters a null value is logged with "value is NULL", so string.Format
          // never receives it.
          if(IsDebugEnabled) {
          if(p_sAdvertisementExName != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExName", typeof(string),  p_sAdvertisementExName));
          else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExName", typeof(string)));
          }
        } else {
            // Never taken for string, so Ignore on this parameter sends null to the web method.
            if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
            p_sAdvertisementExName = (string)dummy_sAdvertisementExName;
        }
        #endregion
        #region "sAdvertisementExDescription declaration"
        object dummy_sAdvertisementExDescription = null;
        string p_sAdvertisementExDescription = (string)sAdvertisementExDescription.GetValue(data);
        if(_usage_Input_sAdvertisementExDescription != WebParamUsageType.Ignore) {
          if(IsDebugEnabled) {
          if(p_sAdvertisementExDescription != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAdvertisementExDescription", typeof(string),  p_sAdvertisementExDescription));
          else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAdvertisementExDescription", typeof(string)));
          }
        } else {
            if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
            p_sAdvertisementExDescription = (string)dummy_sAdvertisementExDescription;
        }
        #endregion
        #region "sFolderGuid declaration"
        object dummy_sFolderGuid = null;
        string p_sFolderGuid = (string)sFolderGuid.GetValue(data);
        if(_usage_Input_sFolderGuid != WebParamUsageType.Ignore) {
          if(IsDebugEnabled) {
          if(p_sFolderGuid != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sFolderGuid", typeof(string),  p_sFolderGuid));
          else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sFolderGuid", typeof(string)));
          }
        } else {
            if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
            p_sFolderGuid = (string)dummy_sFolderGuid;
        }
        #endregion
        #region "sPackageGuid declaration"
        object dummy_sPackageGuid = null;
        string p_sPackageGuid = (string)sPackageGuid.GetValue(data);
        if(_usage_Input_sPackageGuid != WebParamUsageType.Ignore) {
          if(IsDebugEnabled) {
          if(p_sPackageGuid != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPackageGuid", typeof(string),  p_sPackageGuid));
          else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPackageGuid", typeof(string)));
          }
        } else {
            if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
            p_sPackageGuid = (string)dummy_sPackageGuid;
        }
        #endregion
        #region "sProgramGuid declaration"
        object dummy_sProgramGuid = null;
        string p_sProgramGuid = (string)sProgramGuid.GetValue(data);
        if(_usage_Input_sProgramGuid != WebParamUsageType.Ignore) {
          if(IsDebugEnabled) {
          if(p_sProgramGuid != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sProgramGuid", typeof(string),  p_sProgramGuid));
          else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sProgramGuid", typeof(string)));
          }
        } else {
            if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
            p_sProgramGuid = (string)dummy_sProgramGuid;
        }
        #endregion
        #region "sAppliedToCollections declaration"
        object dummy_sAppliedToCollections = null;
        string p_sAppliedToCollections = (string)sAppliedToCollections.GetValue(data);
        if(_usage_Input_sAppliedToCollections != WebParamUsageType.Ignore) {
          if(IsDebugEnabled) {
          if(p_sAppliedToCollections != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sAppliedToCollections", typeof(string),  p_sAppliedToCollections));
          else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sAppliedToCollections", typeof(string)));
          }
        } else {
            if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
            p_sAppliedToCollections = (string)dummy_sAppliedToCollections;
        }
        #endregion
        #region "sPriority declaration"
        object dummy_sPriority = null;
        string p_sPriority = (string)sPriority.GetValue(data);
        if(_usage_Input_sPriority != WebParamUsageType.Ignore) {
          if(IsDebugEnabled) {
          if(p_sPriority != null)
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sPriority", typeof(string),  p_sPriority));
          else
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sPriority", typeof(string)));
          }
        } else {
            if(typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
            p_sPriority = (string)dummy_sPriority;
        }
        #endregion
        #region "Other declarations"
            #region "NS Name"
            // The as-cast turns a value that is not a string into null instead of throwing. The
            // name is used only when the URL is built by GetServiceUrl.
            string nsName = NotificationServerName.GetValue(data) as string;
            if(IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
            #endregion
            #region "Relative Url"
            // Resolved whether or not the URL is overridden, because both branches below use it.
            string url = (string)Url.GetValue(data);
            if(IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
            if(IsDebugEnabled) LogDebug(data, "Url = " + url);
            #endregion
            #region "Timeout"
            // An unboxing cast, so the resolved value must be a boxed Int32. Another numeric type,
            // or null, makes the cast throw.
            int timeout = (int)Timeout.GetValue(data);
            if(IsDebugEnabled) LogDebug(data, "Timeout = " + timeout);
            #endregion
            #region "Security"
            // A security token is required; without one the method throws before any proxy is
            // created.
            LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
            if(securityToken == null) {
              throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
            }
            #endregion
        #endregion
        #endregion
        #region "Prepare the proxy"
          // A new proxy is created on every run, so URL, timeout and credentials are never carried
          // over from an earlier run.
          Brareza.WebServices.SWD.Advertisement.SWDSolnAdvertisementManagementLibService theProxy = new Brareza.WebServices.SWD.Advertisement.SWDSolnAdvertisementManagementLibService();
          // Credentials are applied before the URL and timeout are set, and all three are in place
          // before the web method is called.
          securityToken.SetAuthentication(theProxy);
          // Example: with the override on, the resolved Url is used as the endpoint exactly as
          // entered. With it off, the endpoint is whatever GetServiceUrl builds from Url and
          // nsName.
          if(overrideDefaultUrl) {
              theProxy.Url = url;
          } else {
              theProxy.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
          }
          // The resolved Timeout is passed to the proxy unchanged.
          theProxy.Timeout = timeout;
            // Logs the endpoint that is finally used, which may differ from the configured Url
            // when GetServiceUrl built it.
            if(IsDebugEnabled) LogDebug(data, "Actual Url = " + theProxy.Url);
        #endregion
        #region "Webmethod call"
            // Arguments are positional and follow the order of the properties above. Reordering
            // the properties does not change this call, but reordering its arguments would send
            // values to the wrong parameters.
            Brareza.WebServices.SWD.Advertisement.SWDSolnAdvertisementDetails theRet = theProxy.CreateAdvertisementEx(p_bEnable, p_sAdvertisementExName, p_sAdvertisementExDescription, p_sFolderGuid, p_sPackageGuid, p_sProgramGuid, p_sAppliedToCollections, p_sPriority);
            // A non-null reply is stored under the variable named by Result. A null reply with
            // CanReturnNull true leaves data[Result] untouched, so the variable keeps any value it
            // already had.
            if(theRet != null) {
                data[Result] = theRet;
            }
            else
                if(!CanReturnNull) {
                    // A null reply with CanReturnNull false is logged here and thrown, and the
                    // catch below logs it again before rethrowing.
                    Exception err = new Exception("Null return is not allowed");
                    if(IsErrorEnabled) LogError(data, err);
                    throw err;
                }
        #endregion
        if(IsDebugEnabled) LogDebug(data, "done!");
      }catch(Exception ex) {
        // Only the message is logged here, not the stack trace.
        if(IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
        // The bare throw rethrows the same exception with its original stack trace, so the
        // workflow sees the original failure.
        throw;
      }
    }
    #endregion
  }
}
