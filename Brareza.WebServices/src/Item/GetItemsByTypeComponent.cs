/*
 * Calls the item-management web service's GetItemsByType operation with a string type name and
 * stores the returned ItemDetails array in the workflow data collection. The variable name comes
 * from Result, and CanReturnNull decides whether a null reply is accepted or raises an error.
 * GetAddedData declares that same variable to the designer through ISinglePathDataAdded, so later
 * components can see it. Configuration, validation and persistence follow the same pattern as the
 * other item components: setters that call IsValid(true) refresh validation, and the stream
 * methods write and read matching keys. Run resolves inputs, requires a security token, configures
 * the proxy's URL and timeout, invokes the operation, and then checks the result.
 */
using System;
using System.ComponentModel;
using System.Data;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Framework;
using System.Drawing.Design;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using Alvovio.Workflow.Core;
using LogicBase.Components.Default.Security;
using System.Collections.Generic;
using LogicBase.Core.Utilities.PropertySheets;
using Alvovio.Workflow.Core.ItemMgmtWS;
using System.ComponentModel.Design;
using LogicBase.Brareza.ASDKGenerator;


namespace Brareza.WebServices.Item
{
/// <summary>
/// The page attributes place "relative url", "inputs" and "outputs" on Configuration, "Others" on
/// Advanced, and "input params" on Params Usage.
/// </summary>
[System.SerializableAttribute()]
[LogicBase.Core.ComponentCategory("Brareza.Web Services.Item")]
[LogicBase.Core.ComponentImage(@"BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
[LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration", new System.String[] {"relative url", "headers", "inputs", "outputs"})]
[LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced", new System.String[] {"Others"})]
[LogicBase.Core.PropertySheets.PropertyPageJoin("Params Usage", new System.String[] {"input params", "output params"})]
[LogicBase.Core.PropertySheets.PropertyPageOrder(new System.String[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
public class GetItemsByTypeComponent:Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable, LogicBase.Core.ISinglePathDataAdded
{
    
    #region constructors

    // A default URL is set on Url only when running inside the designer.
    public GetItemsByTypeComponent()
    {
        if ((LogicBase.Core.Utilities.DesignMode.IsInDesignMode))
        {
            this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
        }
    }

    #endregion

    #region attributes

    // When true, Run uses the Url value verbatim; when false, it builds the endpoint from Url and
    // the notification server name through ASDKServiceHelper.GetServiceUrl.
    private bool overrideDefaultUrl;

    // Defaults to 10000 and is passed unchanged to the proxy's Timeout in Run.
    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);

    // Starts as VariablePlusValue, so an empty typeName is reported at CannotRun until a value or
    // variable is supplied.
    private LogicBase.Framework.WebParamUsageType _usage_Input_typeName= LogicBase.Framework.WebParamUsageType.VariablePlusValue;
            
    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _typeName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
            
    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

    // Name of the data-collection variable that receives the result array; both GetAddedData and
    // Run use this value.
    private string _Result = "GetItemsByTypeComponentResult";
    // When false, a null reply from the service makes Run throw "Null return is not allowed".
    private bool _canReturnNull = false;

    #endregion

    #region properties
    
    // The not-empty rule attribute requires the designer to provide a timeout value or variable.
    [LogicBase.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
    [System.ComponentModel.Category("Others")]
    [LogicBase.Core.VariableType(typeof(int))]
    public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Timeout
    {
        get
        {
            return _Timeout;
        }
        set
        {
            _Timeout = value;
            this.IsValid(true);
        }
    }

    #region Input - typeName
            
    // Rendered as a radio group; the Ignored choice hides the typeName input and makes Run send
    // null.
    [System.ComponentModel.Category("input params")]
    [LogicBase.Core.PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
    [System.ComponentModel.DisplayName("typeName")]
    public LogicBase.Framework.WebParamUsageType Usage_Input_typeName
    {
        get
        {
            return _usage_Input_typeName;
        }
        set
        {
            _usage_Input_typeName = value;
            this.IsValid(true);
        }
    }

    [System.ComponentModel.Category("inputs")]
    [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_typeName", LogicBase.Framework.WebParamUsageType.Ignored)]
    [LogicBase.Core.VariableType(typeof(string))]
    public LogicBase.Core.Data.DataTypes.VariableOrValueDataType typeName
    {
        get
        {
            return _typeName;
        }
        set
        {
            _typeName = value;
            this.IsValid(true);
        }
    }        

    #endregion
            
    #region Output - webParam:GetItemsByTypeComponentResult
            
    // Index 0 places the flag first in "relative url"; Url at index 1 is hidden while the flag is
    // false.
    [LogicBase.Core.PropertySheets.PropertyIndex(0)]
    [System.ComponentModel.Category("relative url")]
    [System.ComponentModel.DefaultValue(false)]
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

    [LogicBase.Core.PropertySheets.PropertyIndex(1)]
    [System.ComponentModel.Category("relative url")]
    [LogicBase.Core.VariableType(typeof(string))]
    [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
    public LogicBase.Core.Data.DataTypes.VariableOrValueDataType Url
    {
        get
        {
            return _Url;
        }
        set
        {
            _Url = value;
            this.IsValid(true);
        }
    }

    #endregion

    #region output

    // The value is also passed to the DataDefinition built in GetAddedData, alongside the variable
    // name.
    [LogicBase.Core.PropertySheets.PropertyIndex(0)]
    [System.ComponentModel.Category("outputs")]
    public bool CanReturnNull
    {
        get
        {
            return _canReturnNull;
        }
        set
        {
            _canReturnNull = value;
            this.IsValid(true);
        }
    }

    // The variable-type editor lets the designer pick the output variable name; StringNotEmptyRule
    // requires a non-empty name.
    [LogicBase.Core.VariableType(typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), true, true),
     System.ComponentModel.Category("outputs"),
     System.ComponentModel.Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
     LogicBase.Framework.StringNotEmptyRule()]
    public string Result
    {
        get
        {
            return _Result;
        }
        set
        {
            _Result = value;
            this.IsValid(true);
        }
    }

    #endregion

    #endregion

    #region methods

    #region validation

    // Produces reasons only for an unfilled typeName and for an override without a URL. For
    // example, with an empty typeName and usage VariableOnly, the reason "must be filled in"
    // carries the constructor's default break level. With usage Ignored, an empty typeName adds no
    // reason.
    protected override LogicBase.Framework.InvalidReason[] RunValidation()
    {
        LogicBase.Framework.InvalidReasonsList l = new LogicBase.Framework.InvalidReasonsList();

        #region typeName
        if (!(_typeName.IsFilledIn()))
        {
            if ((this._usage_Input_typeName == LogicBase.Framework.WebParamUsageType.VariableOnly))
            {
                l.Add(new LogicBase.Framework.InvalidReason(this, "\'typeName\' must be filled in", new string[] {
                            "typeName"}));
            }
            else if ((this._usage_Input_typeName == LogicBase.Framework.WebParamUsageType.VariablePlusValue))
            {
                l.Add(new LogicBase.Framework.InvalidReason(this, "\'typeName\' is empty", LogicBase.Framework.BreakLevel.CannotRun, new string[] {
                            "typeName"}));
            }
        }
        #endregion
        
        if ((this.overrideDefaultUrl && !(_Url.IsFilledIn())))
        {
            l.Add(new LogicBase.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", LogicBase.Framework.BreakLevel.CannotRun, new string[] {
                        "Url"}));
        }

        return l.GetInvalidReasons();
    }

    #endregion

    #region persistance

    // The keys written here, including _canReturnNull and _Result, must match those read in
    // ReadFromStream.
    public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
    {
        base.WriteToStream(stream);
        stream.AddValue("_Url", _Url);
        stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
        stream.AddValue("_Timeout", _Timeout);
        stream.AddValue("_canReturnNull", _canReturnNull);
        stream.AddValue("_Result", _Result);
        
        stream.AddValue("_usage_Input_typeName", this._usage_Input_typeName);
        stream.AddValue("_typeName", this._typeName);
    }
    
    // Keys guarded by ContainsValue fall back to field initializers when absent; _Timeout and
    // _Result are read unconditionally, so the stream must contain them.
    public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
    {
        base.ReadFromStream(stream);
        if (stream.ContainsValue("_Url"))
        {
            _Url = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType) (stream.GetValue("_Url", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
        }
        if (stream.ContainsValue("overrideDefaultUrl"))
        {
            overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
        }
        _Timeout = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType) (stream.GetValue("_Timeout", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
        if (stream.ContainsValue("_canReturnNull"))
        {
            _canReturnNull = stream.GetBoolean("_canReturnNull");
        }
        _Result = ((string) (stream.GetValue("_Result", typeof(string))));

        if ((stream.ContainsValue("_usage_Input_typeName")))
        {
            this._usage_Input_typeName = ((LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_typeName", typeof(LogicBase.Framework.WebParamUsageType))));
        }
        if ((stream.ContainsValue("_typeName")))
        {
            this._typeName = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_typeName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
        }

    }

    #endregion

    #region ISinglePathDataAdded

    // Returns an empty array when Result is null or ""; otherwise it returns one definition. For
    // instance, with the default name it declares a single variable
    // "GetItemsByTypeComponentResult" of type ItemDetails, whose nullability follows
    // CanReturnNull.
    public LogicBase.Core.Data.DataDefinition[] GetAddedData()
    {

        System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition> tempList = new System.Collections.Generic.List<LogicBase.Core.Data.DataDefinition>();
        if (!((this.Result == null)
                    || (this.Result == "")))
        {
            tempList.Add(new LogicBase.Core.Data.DataDefinition(this.Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), true, this.CanReturnNull));
        }

        return tempList.ToArray();

    }

    #endregion


    #region Run

    public override void Run(LogicBase.Core.Data.IData data)
    {
        #region Java/C# code

        try
        {
            #region Assign Input Variables
            
            // The value is held as object and cast back to string at the service call.
            System.Object webParam_typeName = null;
            webParam_typeName = ((string)(this.typeName.GetValue(data)));
            if (Usage_Input_typeName != LogicBase.Framework.WebParamUsageType.Ignored)
            {
                if (this.IsDebugEnabled)
                {
                    // A null typeName is allowed here and is logged explicitly instead of being
                    // formatted as an empty value.
                    if (webParam_typeName != null)
                    {
                        this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "typeName", typeof(string), webParam_typeName));
                    }
                    else
                    {
                        this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "typeName", typeof(string)));
                    }
                }
            }
            else if (typeof(string).IsValueType)
            {
                throw new System.Exception("ValueType webparam cannot be ignored");
            }
            else
            {
                webParam_typeName = null;
            }
            
            #endregion
            
            #region Assign variables from data collection
            
            System.String nsName;
            // The "as" cast gives null instead of throwing when the resolved value is not a
            // string.
            nsName = this.NotificationServerName.GetValue(data) as System.String;
            
            if (this.IsDebugEnabled)
            {
                this.LogDebug(data, "nsName = " + nsName);
            }
            
            System.String url;
            url = ((System.String)(Url.GetValue(data)));
            
            if (this.IsDebugEnabled)
            {
                this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
            }
            
            if (this.IsDebugEnabled)
            {
                this.LogDebug(data, "Url = " + url);
            }
            
            System.Int32 timeout;
            timeout = ((System.Int32)(this.Timeout.GetValue(data)));
            
            if (this.IsDebugEnabled)
            {
                this.LogDebug(data, "Timeout = " + timeout);
            }
            
            LogicBase.Components.Default.Security.ProxySecurityToken securityToken;
            // Credentials for the proxy come from this token; a missing token ends Run before any
            // request is made.
            securityToken = this.GetSecurityToken(data);
            if ((securityToken == null))
            {
                throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
            }
            
            #endregion
            
            #region Create WebService Object instance
            
            // Authentication is applied before the URL and timeout are set on the new proxy.
            ItemManagementService webServicesObject = new ItemManagementService();
            //Set Authentication
            securityToken.SetAuthentication(webServicesObject);
            
            //Set Url
            if (overrideDefaultUrl)
            {
                webServicesObject.Url = url;
            }
            else
            {
                // The helper combines the configured Url value with the notification server name
                // to produce the endpoint actually called.
                webServicesObject.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(url, nsName);
            }
            
            //Set Timeout
            webServicesObject.Timeout = timeout;
            
            if (this.IsDebugEnabled)
            {
                this.LogDebug(data, "Actual Url = " + webServicesObject.Url);
            }
            
            #endregion

            #region Invoke WebService Method
            
            Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] webResult;
            
            webResult = webServicesObject.GetItemsByType(((System.String)(webParam_typeName)));
            
            #endregion
            
            #region Validate Output
            // A non-null array is stored under the Result name. A null reply with CanReturnNull
            // true leaves the data collection unchanged. A null reply with CanReturnNull false
            // throws.
            if ((webResult != null))
            {
                #region Save Result in Data Collection
                data[Result] = webResult;
                #endregion
            }
            else
            {
                if (!(CanReturnNull))
                {
                    Exception ex = new System.Exception("Null return is not allowed");
                    // The error is logged here and again by the catch block below before it is
                    // rethrown.
                    if (IsErrorEnabled) this.LogError(data, ex);
                    throw ex;
                }
            }
            #endregion

            if (IsDebugEnabled)
            {
                this.LogDebug(data, "done!");
            }
            
        }
        catch (System.Exception ex)
        {
            // The exception is logged when error logging is enabled; the bare throw keeps the
            // original stack trace for the caller.
            if (IsErrorEnabled)
            {
                this.LogError(data, "Exception at Run method with message :" + ex.Message);
            }
            throw;
        }
        #endregion

    }
    
    #endregion

    #endregion
            
}
}
