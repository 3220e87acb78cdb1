/*
 * Calls the item-management web service's EnablePolicyItem operation with a single Guid argument
 * from a workflow component. At design time, the property sheet edits the timeout, the usage mode
 * and value of policyItemGuid, and an optional URL override. Each setter that calls IsValid(true)
 * does so after storing its value. WriteToStream and ReadFromStream persist the same five fields
 * under matching keys. At run time, Run resolves every value from the data collection, requires a
 * security token, builds the service proxy, chooses its URL, makes the call, and logs and rethrows
 * any exception.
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
using LogicBase.Core.Utilities.PropertySheets;
using Alvovio.Workflow.Core.ItemMgmtWS;
using System.ComponentModel.Design;
using LogicBase.Brareza.ASDKGenerator;


namespace Brareza.WebServices.Item
{
/// <summary>
/// The page attributes place the categories used by the properties below: "relative url" and
/// "inputs" on Configuration, "Others" on Advanced, and "input params" on Params Usage.
/// </summary>
[System.SerializableAttribute()]
[LogicBase.Core.PropertySheets.PropertyPageOrder(new System.String[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
[LogicBase.Core.ComponentCategory("Brareza.Web Services.Item")]
[LogicBase.Core.PropertySheets.PropertyPageJoin("Advanced", new System.String[] {"Others"})]
[LogicBase.Core.PropertySheets.PropertyPageJoin("Params Usage", new System.String[] {"input params", "output params"})]
[LogicBase.Core.ComponentImage(@"BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
[LogicBase.Core.PropertySheets.PropertyPageJoin("Configuration", new System.String[] {"relative url", "headers", "inputs", "outputs"})]
public class EnablePolicyItemComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, LogicBase.Framework.IStorable
{
    
    #region constructors

    // A default URL is placed on Url only when running inside the designer; otherwise Url keeps
    // its initializer or its deserialized value.
    public EnablePolicyItemComponent()
    {
        if ((LogicBase.Core.Utilities.DesignMode.IsInDesignMode))
        {
            this.Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
        }
    }

    #endregion

    #region attributes

    // When true, Run sends requests to the Url value unchanged; when false, the Url value and the
    // notification server name go through ASDKServiceHelper.GetServiceUrl instead.
    private bool overrideDefaultUrl;

    // Defaults to 10000 and is handed unchanged to the proxy's Timeout property in Run.
    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);

    // Starts as VariablePlusValue, under which an empty policyItemGuid becomes a CannotRun
    // validation reason.
    private LogicBase.Framework.WebParamUsageType _usage_Input_policyItemGuid= LogicBase.Framework.WebParamUsageType.VariablePlusValue;
            
    // Holds either a literal Guid or a reference to a data-collection variable; Run resolves it
    // with GetValue.
    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _policyItemGuid = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
            
    private LogicBase.Core.Data.DataTypes.VariableOrValueDataType _Url = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

    #endregion

    #region properties
    
    // The not-empty rule attribute makes the designer require some value or variable for the
    // timeout.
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

    #region Input - policyItemGuid
            
    // Shown as a radio group; choosing Ignored hides the policyItemGuid input through its
    // HideIfValueIs attribute.
    [System.ComponentModel.Category("input params")]
    [LogicBase.Core.PropertySheets.PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
    [System.ComponentModel.DisplayName("policyItemGuid")]
    public LogicBase.Framework.WebParamUsageType Usage_Input_policyItemGuid
    {
        get
        {
            return _usage_Input_policyItemGuid;
        }
        set
        {
            _usage_Input_policyItemGuid = value;
            this.IsValid(true);
        }
    }

    [System.ComponentModel.Category("inputs")]
    [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_policyItemGuid", LogicBase.Framework.WebParamUsageType.Ignored)]
    [LogicBase.Core.VariableType(typeof(System.Guid))]
    public LogicBase.Core.Data.DataTypes.VariableOrValueDataType policyItemGuid
    {
        get
        {
            return _policyItemGuid;
        }
        set
        {
            _policyItemGuid = value;
            this.IsValid(true);
        }
    }        

    #endregion
            
    #region Output - webParam:EnablePolicyItemResult
            
    // PropertyIndex 0 lists this flag first in "relative url"; the Url property at index 1 stays
    // hidden while it is false.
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

    #endregion

    #region methods

    #region validation

    // Builds a list of reasons from the current settings. For example, an empty policyItemGuid
    // under VariablePlusValue yields "is empty" at CannotRun. Under VariableOnly it yields "must
    // be filled in" with the constructor's default break level. Under Ignored it yields nothing.
    protected override LogicBase.Framework.InvalidReason[] RunValidation()
    {
        
        LogicBase.Framework.InvalidReasonsList l = new LogicBase.Framework.InvalidReasonsList();

        #region policyItemGuid
        if (!(_policyItemGuid.IsFilledIn()))
        {
            if ((this._usage_Input_policyItemGuid == LogicBase.Framework.WebParamUsageType.VariableOnly))
            {
                l.Add(new LogicBase.Framework.InvalidReason(this, "\'policyItemGuid\' must be filled in", new string[] {
                            "policyItemGuid"}));
            }
            else if ((this._usage_Input_policyItemGuid == LogicBase.Framework.WebParamUsageType.VariablePlusValue))
            {
                l.Add(new LogicBase.Framework.InvalidReason(this, "\'policyItemGuid\' is empty", LogicBase.Framework.BreakLevel.CannotRun, new string[] {
                            "policyItemGuid"}));
            }
        }
        #endregion
        
        // An override needs an explicit URL because Run assigns Url directly to the proxy in that
        // case.
        if ((this.overrideDefaultUrl && !(_Url.IsFilledIn())))
        {
            l.Add(new LogicBase.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", LogicBase.Framework.BreakLevel.CannotRun, new string[] {
                        "Url"}));
        }

        return l.GetInvalidReasons();
    }

    #endregion

    #region persistance

    // The key strings written here must match those looked up in ReadFromStream, or the values
    // will not be restored.
    public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
    {
        base.WriteToStream(stream);
        stream.AddValue("_Url", _Url);
        stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
        stream.AddValue("_Timeout", _Timeout);        
        stream.AddValue("_usage_Input_policyItemGuid", this._usage_Input_policyItemGuid);
        stream.AddValue("_policyItemGuid", this._policyItemGuid);
    }
    
    // Keys checked with ContainsValue keep their field initializers when a stored component lacks
    // them; _Timeout is read without such a check, so it must be present in the stream.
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

        if ((stream.ContainsValue("_usage_Input_policyItemGuid")))
        {
            this._usage_Input_policyItemGuid = ((LogicBase.Framework.WebParamUsageType)(stream.GetValue("_usage_Input_policyItemGuid", typeof(LogicBase.Framework.WebParamUsageType))));
        }
        if ((stream.ContainsValue("_policyItemGuid")))
        {
            this._policyItemGuid = ((LogicBase.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_policyItemGuid", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType))));
        }

    }

    #endregion
    

    #region Run

    public override void Run(LogicBase.Core.Data.IData data)
    {
        #region Java/C# code

        try
        {
            #region Assign Input Variables
            
            System.Guid webParam_policyItemGuid;
            // The value is resolved before the usage mode is examined, so GetValue runs even when
            // the parameter is Ignored.
            webParam_policyItemGuid = ((System.Guid)(this.policyItemGuid.GetValue(data)));
            if (Usage_Input_policyItemGuid != LogicBase.Framework.WebParamUsageType.Ignored)
            {
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(System.Guid), webParam_policyItemGuid));
                }
            }
            else if (typeof(System.Guid).IsValueType)
            {
                throw new System.Exception("ValueType webparam cannot be ignored");
            }
            else
            {
                webParam_policyItemGuid = new System.Guid();
            }
            
            #endregion
            
            #region Assign variables from data collection
            
            System.String nsName;
            // The "as" cast yields null rather than throwing when the resolved value is not a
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
            // The token supplies the credentials applied to the proxy below; without one, Run
            // stops here.
            securityToken = this.GetSecurityToken(data);
            if ((securityToken == null))
            {
                throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
            }
            
            #endregion
            
            #region Create WebService Object instance
            
            // Authentication is applied to the new proxy before its URL and timeout are set.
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
                // The configured Url value is combined with the notification server name by the
                // helper to form the actual endpoint.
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
            
            // The operation's return value, if any, is not captured, so nothing is written back to
            // the data collection.
            webServicesObject.EnablePolicyItem(webParam_policyItemGuid);
            
            #endregion

            if (IsDebugEnabled)
            {
                this.LogDebug(data, "done!");
            }
            
        }
        catch (System.Exception ex)
        {
            // The exception is logged when error logging is on; the bare throw then rethrows it
            // with its original stack trace.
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
