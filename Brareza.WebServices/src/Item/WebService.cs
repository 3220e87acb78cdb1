/*
 * Defines two workflow components that each call one operation of an item management web service.
 * ImportItemXmlStringComponent passes an XML string to ImportItemXmlString, and
 * ImportItemXmlFilesComponent passes a directory path to ImportItemXmlFiles. Each component keeps
 * its settings in private fields: the timeout, one input with its usage mode, the URL override
 * flag and the URL. Property-sheet attributes expose these fields at design time, WriteToStream
 * and ReadFromStream persist them under matching string keys, and RunValidation checks them. At
 * run time, Run resolves each setting against the workflow data and requires a security token. It
 * then sets the proxy's authentication, URL and timeout, makes the call, and logs and rethrows any
 * exception.
 */
namespace Brareza.WebServices.Item
{

  #region ImportItemXmlStringComponent

  /// <summary>
  /// The categories used by this class's properties are 'Others', 'input params', 'inputs' and
  /// 'relative url', and each is grouped onto a page here. No property in this class uses
  /// 'headers', 'outputs' or 'output params'.
  /// </summary>
  [LogicBase.Core.PropertySheets.PropertyPageOrder(new string[] {
    "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
  [LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
    "relative url", "headers", "inputs", "outputs"})]
  [LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
    "Others"})]
  [LogicBase.Core.PropertySheets.PropertyPageJoin("Params Usage", new string[] {
    "input params", "output params"})]
  [LogicBase.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
  [System.Serializable()]
  [LogicBase.Core.ComponentCategory("Brareza.Web Services.Item")]
  public class ImportItemXmlStringComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable
  {
    // The Url default is preset only while the designer is running. Outside design mode, Url keeps
    // the empty string-typed value from its initializer unless ReadFromStream replaces it.
    public ImportItemXmlStringComponent()
    {
      if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
      {
        Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
      }
    }

    #region Timeout

    // Defaults to 10000 and carries a not-empty rule. Run casts the resolved value to Int32 and
    // assigns it to the proxy's Timeout without checking its range.
    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout =
      new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Int32), 10000);

    [LogicBase.Core.VariableType(typeof(System.Int32), false, false)]
    [LogicBase.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
    [System.ComponentModel.Category("Others")]
    public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout
    {
      set
      {
        _Timeout = value;
        IsValid(true);
      }
      get
      {
        return _Timeout;
      }
    }

    #endregion


    #region xml

    // Usage mode for the xml input, starting as Default. Ignore hides the xml property and makes
    // Run send null. Variable and Default make an empty xml a validation finding, at different
    // levels (see RunValidation).
    private LogicBase.Framework.WebParamUsageType _usage_Input_xml = LogicBase.Framework.WebParamUsageType.Default;
    [LogicBase.Core.PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
    [System.ComponentModel.DisplayName("xml")]
    [System.ComponentModel.Category("input params")]
    public LogicBase.Framework.WebParamUsageType Usage_Input_xml
    {
      set
      {
        _usage_Input_xml = value;
        IsValid(true);
      }
      get
      {
        return _usage_Input_xml;
      }
    }

    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _xml =
      new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

    // HideIfValueIs refers to Usage_Input_xml by its string name, so renaming that property
    // silently breaks the hiding.
    [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_xml", LogicBase.Framework.WebParamUsageType.Ignore)]
    [LogicBase.Core.VariableType(typeof(string), false, false)]
    [System.ComponentModel.Category("inputs")]
    public LogicBase.Core.Data.DataTypes.VariableOrValueDataType xml
    {
      set
      {
        _xml = value;
        IsValid(true);
      }
      get
      {
        return _xml;
      }
    }

    #endregion

    #region Url

    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url =
      new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

    // When true, Run uses the resolved Url verbatim as the endpoint. When false, the Url is handed
    // to the service helper together with the notification server name.
    private bool overrideDefaultUrl = false;

    [System.ComponentModel.DefaultValue(false)]
    [LogicBase.Core.PropertySheets.PropertyIndex(0)]
    [System.ComponentModel.Category("relative url")]
    public bool OverrideDefaultUrl
    {
      get { return overrideDefaultUrl; }
      set { overrideDefaultUrl = value; }
    }

    // Hidden while OverrideDefaultUrl is false, but Run still resolves it in both cases and passes
    // it to the helper when not overriding.
    [LogicBase.Core.PropertySheets.PropertyIndex(1)]
    [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
    [System.ComponentModel.Category("relative url")]
    [LogicBase.Core.VariableType(typeof(string), false, false)]
    public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url
    {
      set
      {
        _Url = value;
        IsValid(true);
      }
      get
      {
        return _Url;
      }
    }

    #endregion

    #region IStorable Members

    // The xml check only fires when the value is not filled in. With usage Variable it adds a
    // reason without a break level, with Default it adds one at BreakLevel.Break, and with Ignore
    // it adds nothing. For example, override on, Url empty, usage Default and xml empty yields two
    // Break reasons, one for xml and one for Url.
    protected override LogicBase.Framework.InvalidReason[] RunValidation()
    {
      LogicBase.Framework.InvalidReasonsList invalidReasons = new LogicBase.Framework.InvalidReasonsList();
      if (!_xml.IsFilledIn())
      {
        if (_usage_Input_xml == LogicBase.Framework.WebParamUsageType.Variable)
        {
          invalidReasons.Add(new LogicBase.Framework.InvalidReason(this,
            "'xml' must be filled in",
            new string[] { "xml" }));
        }
        else if (_usage_Input_xml == LogicBase.Framework.WebParamUsageType.Default)
        {
          invalidReasons.Add(new LogicBase.Framework.InvalidReason(this,
            "'xml' is empty", LogicBase.Framework.BreakLevel.Break, new string[] { "xml" }));
        }
      }

      if (overrideDefaultUrl && !_Url.IsFilledIn())
      {
        invalidReasons.Add(new LogicBase.Framework.InvalidReason(this,
          "'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.Break, new string[] { "Url" }));
      }
      return invalidReasons.GetInvalidReasons();
    }

    #endregion

    #region MySerialization

    /// <summary>
    ///	This method placed on the component by the the code generation process.
    /// it is used at design time to store the property values of your component
    /// instance when it is serialized.
    /// </summary>
    /// <param name="stream">
    ///	The stream where your instance should place its properties.
    /// </param>
    public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
    {
      // Base fields go first. Each key written here must match the key read in ReadFromStream
      // exactly.
      base.WriteToStream(stream);
      stream.AddValue("_Url", _Url);
      stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);

      stream.AddValue("_Timeout", _Timeout);
      stream.AddValue("_usage_Input_xml", _usage_Input_xml);
      stream.AddValue("_xml", _xml);

    }


    /// <summary>
    ///	This method placed on the component by the the code generation process.
    /// it is used at design time to initialize the property values of your component
    /// instance from the stream.
    /// </summary>
    /// <param name="stream">
    ///	The stream to read your instance's properties from.
    /// </param>
    public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
    {
      base.ReadFromStream(stream);

      // Guarded reads leave a field at its initializer value when its key is absent from the
      // stream. For example, a stream without "overrideDefaultUrl" keeps the override off.
      if (stream.ContainsValue("_Url")) _Url =
        (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));

      if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl =
        stream.GetValue<bool>("overrideDefaultUrl");

      _Timeout = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
      if (stream.ContainsValue("_usage_Input_xml"))
      {
        _usage_Input_xml = (LogicBase.Framework.WebParamUsageType)stream.GetValue("_usage_Input_xml", typeof(LogicBase.Framework.WebParamUsageType));
      }
      if (stream.ContainsValue("_xml"))
      {
        _xml = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_xml", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
      }

    }

    #endregion

    // Run resolves the input, the server name, Url and Timeout in that order, then stops with an
    // exception if no token is available. Only after that does it build and call the proxy.
    public override void Run(LogicBase.Core.Data.IData data)
    {
      try
      {
        // Stays null; it is cast to string below to clear the input when its usage is Ignore.
        object __nullCreateObject = null;
        // This local shadows the _xml field, so clearing it below changes only what is sent, never
        // the stored setting. GetValue runs before the usage check, even when the input is
        // ignored.
        string _xml = (string)xml.GetValue(data);
        if (_usage_Input_xml != LogicBase.Framework.WebParamUsageType.Ignore)
        {
          if (IsDebugEnabled)
          {
            if (_xml != null)
            {
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "xml", typeof(string), _xml));
            }
            else
            {
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "xml", typeof(string)));
            }
          }
        }
        else if (typeof(string).IsValueType)
        {
          throw new System.Exception("ValueType webparam cannot be ignored");
        }
        else
        {
          _xml = (string)__nullCreateObject;
        }
        // The "as" cast yields null instead of throwing when the resolved server name is not a
        // string.
        string nsName = NotificationServerName.GetValue(data) as string;
        if (IsDebugEnabled)
        {
          LogDebug(data, "nsName = " + nsName);
        }
        // Resolved regardless of the override flag, because the non-override path also passes this
        // value to the helper.
        string serviceUrl = (string)Url.GetValue(data);
        if (IsDebugEnabled)
        {
          LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
        }
        if (IsDebugEnabled)
        {
          LogDebug(data, "Url = " + serviceUrl);
        }
        System.Int32 timeout = (System.Int32)Timeout.GetValue(data);
        if (IsDebugEnabled)
        {
          LogDebug(data, "Timeout = " + timeout.ToString());
        }
        // Without a token no proxy is created, and the exception below goes through the catch
        // block's logging.
        LogicBase.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);
        if (token == null)
        {
          throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
        }

        ItemManagementService theSvc = new ItemManagementService();
        token.SetAuthentication(theSvc);
        // With OverrideDefaultUrl true, a resolved Url becomes the endpoint unchanged. Otherwise
        // the endpoint comes from GetServiceUrl given that Url and nsName, and the "Actual Url"
        // debug line shows the result.
        if (overrideDefaultUrl)
        {
          theSvc.Url = serviceUrl;
        }
        else
        {
          theSvc.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(
          serviceUrl, nsName);
        }
        theSvc.Timeout = timeout;
        if (IsDebugEnabled)
        {
          LogDebug(data, "Actual Url = " + theSvc.Url);
        }
        // Nothing is read back from the call; reaching the next line is what counts as success.
        theSvc.ImportItemXmlString(_xml);
        if (IsDebugEnabled)
        {
          LogDebug(data, "done!");
        }
      }
      catch (System.Exception ex)
      {
        // Only the message is logged, not the stack. The bare throw rethrows the same exception
        // with its original stack trace, so the workflow still sees the failure.
        if (IsErrorEnabled)
        {
          LogError(data, "Exception at Run method with message :" + ex.Message);
        }
        throw;
      }
    }
  }


  #endregion
  #region ImportItemXmlFilesComponent

  /// <summary>
  /// Same page layout and behaviour as ImportItemXmlStringComponent. This class differs in taking a
  /// directory path in sourceDirectory and calling ImportItemXmlFiles.
  /// </summary>
  [LogicBase.Core.PropertySheets.PropertyPageOrder(new string[] {
    "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
  [LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
    "relative url", "headers", "inputs", "outputs"})]
  [LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
    "Others"})]
  [LogicBase.Core.PropertySheets.PropertyPageJoin("Params Usage", new string[] {
    "input params", "output params"})]
  [LogicBase.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
  [System.Serializable()]
  [LogicBase.Core.ComponentCategory("Brareza.Web Services.Item")]
  public class ImportItemXmlFilesComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable
  {
    // As in the string component, the Url default is set only in design mode.
    public ImportItemXmlFilesComponent()
    {
      if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
      {
        Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
      }
    }

    #region Timeout

    // Same 10000 default and not-empty rule as the other component. Run casts it to Int32 for the
    // proxy's Timeout.
    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout =
      new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Int32), 10000);

    [LogicBase.Core.VariableType(typeof(System.Int32), false, false)]
    [LogicBase.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
    [System.ComponentModel.Category("Others")]
    public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout
    {
      set
      {
        _Timeout = value;
        IsValid(true);
      }
      get
      {
        return _Timeout;
      }
    }

    #endregion


    #region sourceDirectory

    // Usage mode for sourceDirectory, starting as Default. Ignore hides the input and makes Run
    // send null, while Variable and Default make an empty value a finding.
    private LogicBase.Framework.WebParamUsageType _usage_Input_sourceDirectory = LogicBase.Framework.WebParamUsageType.Default;
    [LogicBase.Core.PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
    [System.ComponentModel.DisplayName("sourceDirectory")]
    [System.ComponentModel.Category("input params")]
    public LogicBase.Framework.WebParamUsageType Usage_Input_sourceDirectory
    {
      set
      {
        _usage_Input_sourceDirectory = value;
        IsValid(true);
      }
      get
      {
        return _usage_Input_sourceDirectory;
      }
    }

    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _sourceDirectory =
      new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

    // Linked to Usage_Input_sourceDirectory by its string name, so both names must change
    // together.
    [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_sourceDirectory", LogicBase.Framework.WebParamUsageType.Ignore)]
    [LogicBase.Core.VariableType(typeof(string), false, false)]
    [System.ComponentModel.Category("inputs")]
    public LogicBase.Core.Data.DataTypes.VariableOrValueDataType sourceDirectory
    {
      set
      {
        _sourceDirectory = value;
        IsValid(true);
      }
      get
      {
        return _sourceDirectory;
      }
    }

    #endregion

    #region Url

    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url =
      new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

    // True sends the resolved Url unchanged; false routes it through the service helper with the
    // server name.
    private bool overrideDefaultUrl = false;

    [System.ComponentModel.DefaultValue(false)]
    [LogicBase.Core.PropertySheets.PropertyIndex(0)]
    [System.ComponentModel.Category("relative url")]
    public bool OverrideDefaultUrl
    {
      get { return overrideDefaultUrl; }
      set { overrideDefaultUrl = value; }
    }

    // Hidden when the override is off, yet still resolved by Run and passed to the helper in that
    // case.
    [LogicBase.Core.PropertySheets.PropertyIndex(1)]
    [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
    [System.ComponentModel.Category("relative url")]
    [LogicBase.Core.VariableType(typeof(string), false, false)]
    public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url
    {
      set
      {
        _Url = value;
        IsValid(true);
      }
      get
      {
        return _Url;
      }
    }

    #endregion

    #region IStorable Members

    // Mirrors the string component's checks. An empty sourceDirectory gives a plain reason under
    // Variable, a Break reason under Default and nothing under Ignore, and an empty Url gives a
    // Break reason only when the override is on.
    protected override LogicBase.Framework.InvalidReason[] RunValidation()
    {
      LogicBase.Framework.InvalidReasonsList invalidReasons = new LogicBase.Framework.InvalidReasonsList();
      if (!_sourceDirectory.IsFilledIn())
      {
        if (_usage_Input_sourceDirectory == LogicBase.Framework.WebParamUsageType.Variable)
        {
          invalidReasons.Add(new LogicBase.Framework.InvalidReason(this,
            "'sourceDirectory' must be filled in",
            new string[] { "sourceDirectory" }));
        }
        else if (_usage_Input_sourceDirectory == LogicBase.Framework.WebParamUsageType.Default)
        {
          invalidReasons.Add(new LogicBase.Framework.InvalidReason(this,
            "'sourceDirectory' is empty", LogicBase.Framework.BreakLevel.Break, new string[] { "sourceDirectory" }));
        }
      }

      if (overrideDefaultUrl && !_Url.IsFilledIn())
      {
        invalidReasons.Add(new LogicBase.Framework.InvalidReason(this,
          "'Url' must be filled in if 'OverrideDefaultUrl' is set", LogicBase.Framework.BreakLevel.Break, new string[] { "Url" }));
      }
      return invalidReasons.GetInvalidReasons();
    }

    #endregion

    #region MySerialization

    /// <summary>
    ///	This method placed on the component by the the code generation process.
    /// it is used at design time to store the property values of your component
    /// instance when it is serialized.
    /// </summary>
    /// <param name="stream">
    ///	The stream where your instance should place its properties.
    /// </param>
    public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
    {
      // Keys written here must match ReadFromStream's keys; changing one on only one side loses
      // that setting on reload.
      base.WriteToStream(stream);
      stream.AddValue("_Url", _Url);
      stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);

      stream.AddValue("_Timeout", _Timeout);
      stream.AddValue("_usage_Input_sourceDirectory", _usage_Input_sourceDirectory);
      stream.AddValue("_sourceDirectory", _sourceDirectory);

    }


    /// <summary>
    ///	This method placed on the component by the the code generation process.
    /// it is used at design time to initialize the property values of your component
    /// instance from the stream.
    /// </summary>
    /// <param name="stream">
    ///	The stream to read your instance's properties from.
    /// </param>
    public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
    {
      base.ReadFromStream(stream);

      // Each field guarded by ContainsValue keeps its initializer value when its key is missing
      // from the stream.
      if (stream.ContainsValue("_Url")) _Url =
        (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));

      if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl =
        stream.GetValue<bool>("overrideDefaultUrl");

      _Timeout = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
      if (stream.ContainsValue("_usage_Input_sourceDirectory"))
      {
        _usage_Input_sourceDirectory = (LogicBase.Framework.WebParamUsageType)stream.GetValue("_usage_Input_sourceDirectory", typeof(LogicBase.Framework.WebParamUsageType));
      }
      if (stream.ContainsValue("_sourceDirectory"))
      {
        _sourceDirectory = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_sourceDirectory", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
      }

    }

    #endregion

    // Same sequence as the string component: resolve the inputs, require a token, configure the
    // proxy, then make a single call.
    public override void Run(LogicBase.Core.Data.IData data)
    {
      try
      {
        object __nullCreateObject = null;
        // Shadows the _sourceDirectory field, so nulling it for Ignore leaves the stored
        // configuration untouched.
        string _sourceDirectory = (string)sourceDirectory.GetValue(data);
        if (_usage_Input_sourceDirectory != LogicBase.Framework.WebParamUsageType.Ignore)
        {
          if (IsDebugEnabled)
          {
            if (_sourceDirectory != null)
            {
              LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sourceDirectory", typeof(string), _sourceDirectory));
            }
            else
            {
              LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sourceDirectory", typeof(string)));
            }
          }
        }
        else if (typeof(string).IsValueType)
        {
          throw new System.Exception("ValueType webparam cannot be ignored");
        }
        else
        {
          // Reached when the usage is Ignore, which sends a null directory to the service.
          _sourceDirectory = (string)__nullCreateObject;
        }
        // Null when the resolved server name is not a string, because of the "as" cast.
        string nsName = NotificationServerName.GetValue(data) as string;
        if (IsDebugEnabled)
        {
          LogDebug(data, "nsName = " + nsName);
        }
        string serviceUrl = (string)Url.GetValue(data);
        if (IsDebugEnabled)
        {
          LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
        }
        if (IsDebugEnabled)
        {
          LogDebug(data, "Url = " + serviceUrl);
        }
        System.Int32 timeout = (System.Int32)Timeout.GetValue(data);
        if (IsDebugEnabled)
        {
          LogDebug(data, "Timeout = " + timeout.ToString());
        }
        // A null token aborts before the proxy exists, and the catch block logs the message.
        LogicBase.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);
        if (token == null)
        {
          throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
        }

        ItemManagementService theSvc = new ItemManagementService();
        token.SetAuthentication(theSvc);
        // Override on means the configured Url is used as-is. Otherwise the helper builds the
        // endpoint from the Url and the server name.
        if (overrideDefaultUrl)
        {
          theSvc.Url = serviceUrl;
        }
        else
        {
          theSvc.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(
          serviceUrl, nsName);
        }
        theSvc.Timeout = timeout;
        if (IsDebugEnabled)
        {
          LogDebug(data, "Actual Url = " + theSvc.Url);
        }
        // The directory path is passed as a string. Nothing in this component checks that it
        // exists, and nothing is read back from the call.
        theSvc.ImportItemXmlFiles(_sourceDirectory);
        if (IsDebugEnabled)
        {
          LogDebug(data, "done!");
        }
      }
      catch (System.Exception ex)
      {
        // Logs just the message, then rethrows the same exception with its stack trace intact so
        // the caller sees the failure.
        if (IsErrorEnabled)
        {
          LogError(data, "Exception at Run method with message :" + ex.Message);
        }
        throw;
      }
    }
  }


  #endregion
}
