/*
 * Configures and runs one workflow step that calls SetItemAttributes on an item management web
 * service with an item GUID, an attribute string and an AddRemove flag. Each input pairs a
 * VariableOrValueDataType (a literal or a workflow variable) with a WebParamUsageType that decides
 * whether it is logged, warned about or ignored. RunValidation checks those pairs at design time,
 * and WriteToStream and ReadFromStream persist them under matching string keys. At run time Run
 * resolves every value from the IData, builds the proxy, applies the security token, URL and
 * timeout, and then makes the call.
 */
namespace Brareza.WebServices.Item
{
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default.Security;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core;
using System;
using System.ComponentModel;

/// <summary>
/// The Category values on the properties below ("Others", "input params", "inputs", "relative url")
/// are the names that the PropertyPageJoin attributes group into the Configuration, Advanced and
/// Params Usage pages.
/// </summary>
[Serializable]
[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
[ComponentCategoryAttribute("Brareza.Web Services.Item")]
[PropertyPageOrder(new string[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
[PropertyPageJoin("Configuration", new string[]{"relative url", "headers", "inputs", "outputs"})]
[PropertyPageJoin("Advanced", new string[]{"Others"})]
[PropertyPageJoin("Params Usage", new string[]{"input params", "output params"})]
public class SetItemAttributesComponent : BaseBrarezaSinglePathWSComponent, IStorable
{
    // method name in external reference: SetItemAttributes
    // relative Url: ItemManagementService.asmx
    private bool overrideDefaultUrl;
    // The Timeout starts as the int literal 10000, and Run passes it unchanged to the proxy's
    // Timeout.
    private VariableOrValueDataType _Timeout = new VariableOrValueDataType( typeof(int), (int)10000 );
    // Every input usage starts as Variable, so an empty input only produces a validation warning
    // until its usage is switched to Mapped.
    private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Variable;
    private VariableOrValueDataType _itemGuid = new VariableOrValueDataType( typeof(Guid) );
    private WebParamUsageType _usage_Input_attribute = WebParamUsageType.Variable;
    private VariableOrValueDataType _attribute = new VariableOrValueDataType( typeof(string) );
    private WebParamUsageType _usage_Input_AddRemove = WebParamUsageType.Variable;
    private VariableOrValueDataType _AddRemove = new VariableOrValueDataType( typeof(bool) );
    private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof(string) );
    // The default Url is set only in design mode, so a component created outside the designer
    // keeps an empty Url unless one is loaded from a stream.
    public SetItemAttributesComponent() : base()
    {
        if ( DesignMode.IsInDesignMode )
        {
            this.Url.DefaultValue = "http://nsserver.example/brareza/asdk.ns/ItemManagementService.asmx";
        }
    }
    // VariableOrValueNotEmptyRule is applied to Timeout alone, and Run casts its value straight to
    // Int32.
    [VariableTypeAttribute(typeof(int), false, false)]
    [Category("Others")]
    [VariableOrValueNotEmptyRuleAttribute()]
    public VariableOrValueDataType Timeout
    {
        get
        {
            return this._Timeout;
        }
        set
        {
            // Each setter here except OverrideDefaultUrl stores the new value and then calls
            // IsValid(true).
            this._Timeout = value;
            this.IsValid(true);
        }
    }
    [Category("input params")]
    [DisplayName("itemGuid")]
    [PropertyEditorAttribute(typeof(RadioButtonGroup))]
    public WebParamUsageType Usage_Input_itemGuid
    {
        get
        {
            return this._usage_Input_itemGuid;
        }
        set
        {
            this._usage_Input_itemGuid = value;
            this.IsValid(true);
        }
    }
    // The itemGuid editor is hidden while its usage is Ignore, and the attribute and AddRemove
    // editors below follow the same pattern.
    [HideIfValueIsAttribute("Usage_Input_itemGuid", ((LogicBase.Framework.WebParamUsageType)(LogicBase.Framework.WebParamUsageType.Ignore)))]
    [Category("inputs")]
    [VariableTypeAttribute(typeof(Guid), false, false)]
    public VariableOrValueDataType itemGuid
    {
        get
        {
            return this._itemGuid;
        }
        set
        {
            this._itemGuid = value;
            this.IsValid(true);
        }
    }
    [Category("input params")]
    [DisplayName("attribute")]
    [PropertyEditorAttribute(typeof(RadioButtonGroup))]
    public WebParamUsageType Usage_Input_attribute
    {
        get
        {
            return this._usage_Input_attribute;
        }
        set
        {
            this._usage_Input_attribute = value;
            this.IsValid(true);
        }
    }
    [HideIfValueIsAttribute("Usage_Input_attribute", ((LogicBase.Framework.WebParamUsageType)(LogicBase.Framework.WebParamUsageType.Ignore)))]
    [Category("inputs")]
    [VariableTypeAttribute(typeof(string), false, false)]
    public VariableOrValueDataType attribute
    {
        get
        {
            return this._attribute;
        }
        set
        {
            this._attribute = value;
            this.IsValid(true);
        }
    }
    [Category("input params")]
    [DisplayName("AddRemove")]
    [PropertyEditorAttribute(typeof(RadioButtonGroup))]
    public WebParamUsageType Usage_Input_AddRemove
    {
        get
        {
            return this._usage_Input_AddRemove;
        }
        set
        {
            this._usage_Input_AddRemove = value;
            this.IsValid(true);
        }
    }
    [HideIfValueIsAttribute("Usage_Input_AddRemove", ((LogicBase.Framework.WebParamUsageType)(LogicBase.Framework.WebParamUsageType.Ignore)))]
    [Category("inputs")]
    [VariableTypeAttribute(typeof(bool), false, false)]
    public VariableOrValueDataType AddRemove
    {
        get
        {
            return this._AddRemove;
        }
        set
        {
            this._AddRemove = value;
            this.IsValid(true);
        }
    }
    // OverrideDefaultUrl is a plain bool, so its setter does not call IsValid. The Url warning in
    // RunValidation therefore depends on how it is evaluated after this flag is toggled.
    [PropertyIndex(0)]
    [Category("relative url")]
    [DefaultValue(false)]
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
    // The Url editor stays hidden while OverrideDefaultUrl is false, yet Run still reads Url and
    // passes it to GetServiceUrl in that case.
    [PropertyIndex(1)]
    [HideIfValueIsAttribute("OverrideDefaultUrl", false)]
    [Category("relative url")]
    [VariableTypeAttribute(typeof(string), false, false)]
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
    // Builds the list of design-time problems from the three inputs and the URL pair, and never
    // touches runtime data.
    protected override InvalidReason[] RunValidation()
    {
        InvalidReasonsList list = new InvalidReasonsList();
        bool wantToRun;
        // A filled-in input is accepted whatever its usage. An empty input with usage Mapped is an
        // error, an empty input with usage Variable is only a warning, and any other usage, such
        // as Ignore, adds nothing. For example, an empty itemGuid with usage Variable yields
        // "'itemGuid' is empty" at Warning level.
        wantToRun = this._itemGuid.IsFilledIn();
        if ( !(wantToRun) )
        {
            wantToRun = this._usage_Input_itemGuid!=WebParamUsageType.Mapped;
            if ( !(wantToRun) )
            {
                list.Add(new InvalidReason(this, String.Concat(new Object[]{"\'", "itemGuid", "\'", " must be filled in"}), new String[]{"itemGuid"}));
            }
            else
            {
                wantToRun = this._usage_Input_itemGuid != WebParamUsageType.Variable;
                if ( !(wantToRun) )
                {
                    list.Add(new InvalidReason(this, String.Concat(new Object[]{"\'", "itemGuid", "\'", " is empty"}), BreakLevel.Warning, new String[]{"itemGuid"}));
                }
            }
        }
        // The attribute input follows the same three-way rule as itemGuid, and each reason names
        // its property so it can be tied to that field.
        wantToRun = this._attribute.IsFilledIn();
        if ( !(wantToRun) )
        {
            wantToRun = this._usage_Input_attribute!=WebParamUsageType.Mapped;
            if ( !(wantToRun) )
            {
                list.Add(new InvalidReason(this, String.Concat(new Object[]{"\'", "attribute", "\'", " must be filled in"}), new String[]{"attribute"}));
            }
            else
            {
                wantToRun = this._usage_Input_attribute != WebParamUsageType.Variable;
                if ( !(wantToRun) )
                {
                    list.Add(new InvalidReason(this, String.Concat(new Object[]{"\'", "attribute", "\'", " is empty"}), BreakLevel.Warning, new String[]{"attribute"}));
                }
            }
        }
        // The AddRemove input follows the same rule as well.
        wantToRun = this._AddRemove.IsFilledIn();
        if ( !(wantToRun) )
        {
            wantToRun = this._usage_Input_AddRemove!=WebParamUsageType.Mapped;
            if ( !(wantToRun) )
            {
                list.Add(new InvalidReason(this, String.Concat(new Object[]{"\'", "AddRemove", "\'", " must be filled in"}), new String[]{"AddRemove"}));
            }
            else
            {
                wantToRun = this._usage_Input_AddRemove != WebParamUsageType.Variable;
                if ( !(wantToRun) )
                {
                    list.Add(new InvalidReason(this, String.Concat(new Object[]{"\'", "AddRemove", "\'", " is empty"}), BreakLevel.Warning, new String[]{"AddRemove"}));
                }
            }
        }
        // The check passes when no override is set or when Url is filled in. Override on with an
        // empty Url gives a Warning, not an error.
        wantToRun = ((!(this.overrideDefaultUrl)) || (this._Url.IsFilledIn()));
        if ( !(wantToRun) )
        {
            list.Add(new InvalidReason(this, String.Concat(new Object[]{"\'", "Url", "\'", " must be filled in if ", "\'", "OverrideDefaultUrl", "\'", " is set"}), BreakLevel.Warning, new String[]{"Url"}));
        }
        return list.GetInvalidReasons();
    }
    // The base state is written first, followed by every field under its own key. ReadFromStream
    // looks these keys up by name, so a renamed key here must be renamed there too.
    public override void WriteToStream(ObjectWriteStream stream)
    {
        base.WriteToStream(stream);
        stream.AddValue("_Url", this._Url);
        stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
        stream.AddValue("_Timeout", this._Timeout);
        stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
        stream.AddValue("_itemGuid", this._itemGuid);
        stream.AddValue("_usage_Input_attribute", this._usage_Input_attribute);
        stream.AddValue("_attribute", this._attribute);
        stream.AddValue("_usage_Input_AddRemove", this._usage_Input_AddRemove);
        stream.AddValue("_AddRemove", this._AddRemove);
    }
    // The base reads first, mirroring WriteToStream. Each field is guarded by ContainsValue, so a
    // stream without that key leaves the field at its initializer default.
    public override void ReadFromStream(ObjectReadStream stream)
    {
        base.ReadFromStream(stream);
        bool wantToRun;
        wantToRun = stream.ContainsValue("_Url");
        if ( wantToRun )
        {
            this._Url = (VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType)));
        }
        wantToRun = stream.ContainsValue("overrideDefaultUrl");
        if ( wantToRun )
        {
            this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
        }
        // _Timeout is read without a ContainsValue guard, unlike the other fields.
        this._Timeout = (VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType)));
        wantToRun = stream.ContainsValue("_usage_Input_itemGuid");
        if ( wantToRun )
        {
            this._usage_Input_itemGuid = (WebParamUsageType)(stream.GetValue("_usage_Input_itemGuid", typeof(WebParamUsageType)));
        }
        wantToRun = stream.ContainsValue("_itemGuid");
        if ( wantToRun )
        {
            this._itemGuid = (VariableOrValueDataType)(stream.GetValue("_itemGuid", typeof(VariableOrValueDataType)));
        }
        wantToRun = stream.ContainsValue("_usage_Input_attribute");
        if ( wantToRun )
        {
            this._usage_Input_attribute = (WebParamUsageType)(stream.GetValue("_usage_Input_attribute", typeof(WebParamUsageType)));
        }
        wantToRun = stream.ContainsValue("_attribute");
        if ( wantToRun )
        {
            this._attribute = (VariableOrValueDataType)(stream.GetValue("_attribute", typeof(VariableOrValueDataType)));
        }
        wantToRun = stream.ContainsValue("_usage_Input_AddRemove");
        if ( wantToRun )
        {
            this._usage_Input_AddRemove = (WebParamUsageType)(stream.GetValue("_usage_Input_AddRemove", typeof(WebParamUsageType)));
        }
        wantToRun = stream.ContainsValue("_AddRemove");
        if ( wantToRun )
        {
            this._AddRemove = (VariableOrValueDataType)(stream.GetValue("_AddRemove", typeof(VariableOrValueDataType)));
        }
    }
    // Run resolves inputs, then the server name, Url and Timeout, then the token, and only then
    // calls the service. Any exception thrown along the way reaches the single catch below.
    public override void Run( LogicBase.Core.Data.IData data)
    {
        try
        {
            object defValue = null;
            System.Guid itemGuid_value;
            // The value is unboxed to Guid before the usage is checked, so a value that is not a
            // Guid throws here even when the usage is Ignore.
            itemGuid_value = (System.Guid)(itemGuid.GetValue(data));
            bool wantToRun;
            wantToRun = _usage_Input_itemGuid == LogicBase.Framework.WebParamUsageType.Ignore;
            if ( !(wantToRun) )
            {
                wantToRun = IsDebugEnabled;
                if ( wantToRun )
                {
                    LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid), itemGuid_value));
                }
            }
            else
            {
                // Guid is a value type, so choosing Ignore for itemGuid always throws here rather
                // than sending a default.
                wantToRun = typeof(System.Guid).IsValueType;
                if ( wantToRun )
                {
                    throw new System.Exception("ValueType webparam cannot be ignored");
                }
                itemGuid_value = (System.Guid)defValue;
            }
            System.String attribute_value;
            attribute_value = (System.String)(attribute.GetValue(data));
            wantToRun = _usage_Input_attribute == LogicBase.Framework.WebParamUsageType.Ignore;
            if ( !(wantToRun) )
            {
                wantToRun = IsDebugEnabled;
                if ( wantToRun )
                {
                    // Of the three inputs, only the string can be null, so only it gets a separate
                    // NULL log line.
                    wantToRun = attribute_value != null;
                    if ( wantToRun )
                    {
                        LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "attribute", typeof(System.String), attribute_value));
                    }
                    else
                    {
                        LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "attribute", typeof(System.String)));
                    }
                }
            }
            else
            {
                wantToRun = typeof(System.String).IsValueType;
                if ( wantToRun )
                {
                    throw new System.Exception("ValueType webparam cannot be ignored");
                }
                // For the string input, Ignore replaces whatever GetValue returned with null, and
                // that null is what reaches SetItemAttributes.
                attribute_value = (System.String)defValue;
            }
            System.Boolean AddRemove_value;
            AddRemove_value = (System.Boolean)(AddRemove.GetValue(data));
            wantToRun = _usage_Input_AddRemove == LogicBase.Framework.WebParamUsageType.Ignore;
            if ( !(wantToRun) )
            {
                wantToRun = IsDebugEnabled;
                if ( wantToRun )
                {
                    LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "AddRemove", typeof(System.Boolean), AddRemove_value));
                }
            }
            else
            {
                // Boolean is a value type, so Ignore on AddRemove throws just as it does on
                // itemGuid.
                wantToRun = typeof(System.Boolean).IsValueType;
                if ( wantToRun )
                {
                    throw new System.Exception("ValueType webparam cannot be ignored");
                }
                AddRemove_value = (System.Boolean)defValue;
            }
            System.String nsName;
            // The as cast gives nsName null rather than throwing when the server name value is not
            // a string.
            nsName = NotificationServerName.GetValue(data) as System.String;
            wantToRun = IsDebugEnabled;
            if ( wantToRun )
            {
                LogDebug(data, "nsName = " + nsName);
            }
            System.String tempUrl;
            tempUrl = (System.String)(Url.GetValue(data));
            wantToRun = IsDebugEnabled;
            if ( wantToRun )
            {
                LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
            }
            wantToRun = IsDebugEnabled;
            if ( wantToRun )
            {
                LogDebug(data, "Url = " + tempUrl);
            }
            System.Int32 myTimeout;
            myTimeout = (System.Int32)(Timeout.GetValue(data));
            wantToRun = IsDebugEnabled;
            if ( wantToRun )
            {
                LogDebug(data, "Timeout = " + myTimeout.ToString());
            }
            ProxySecurityToken myToken;
            // The token comes from the workflow data. Without one, the step stops before any proxy
            // is created.
            myToken = (ProxySecurityToken)GetSecurityToken(data);
            wantToRun = myToken == null;
            if ( wantToRun )
            {
                throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
            }
            ItemManagementService EISManagementService;
            EISManagementService = new ItemManagementService();
            // Authentication is applied to the new proxy before its Url and Timeout are set and
            // before the call is made.
            myToken.SetAuthentication(EISManagementService);
            // With the override on, tempUrl is used verbatim. Otherwise
            // ASDKServiceHelper.GetServiceUrl combines tempUrl with nsName, and the combined
            // address is what the "Actual Url" debug line reports.
            wantToRun = overrideDefaultUrl;
            if ( wantToRun )
            {
                EISManagementService.Url = tempUrl;
            }
            else
            {
                EISManagementService.Url = ASDKServiceHelper.GetServiceUrl(tempUrl, nsName);
            }
            EISManagementService.Timeout = myTimeout;
            wantToRun = IsDebugEnabled;
            if ( wantToRun )
            {
                LogDebug(data, "Actual Url = " + EISManagementService.Url);
            }
            // Sends the three resolved values in a single call. No result is read back, and the
            // "done!" line is logged only if the call returns without throwing.
            EISManagementService.SetItemAttributes(itemGuid_value, attribute_value, AddRemove_value);
            wantToRun = IsDebugEnabled;
            if ( wantToRun )
            {
                LogDebug(data, "done!");
            }
        }
        catch (Exception exception)
        {
            bool wantToRun;
            wantToRun = IsErrorEnabled;
            if ( wantToRun )
            {
                // Only exception.Message is logged, and only when error logging is enabled.
                LogError(data, "Exception at Run method with message :" + exception.Message);
            }
            // The bare throw rethrows the same exception with its stack trace, so the workflow
            // still sees the failure after it has been logged.
            throw;
        }
    }
}
}
