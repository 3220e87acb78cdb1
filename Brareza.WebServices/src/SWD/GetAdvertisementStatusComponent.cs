/*
 * Wraps one call to the GetAdvertisementStatus web method as a single-path workflow component that
 * takes an advertisement GUID and a resource GUID and stores the returned string in a process
 * variable. The properties hold the designer settings, and each setter re-runs validation through
 * RunValidation. WriteToStream and ReadFromStream persist those settings under fixed keys.
 * GetAddedData declares the output variable to the workflow. At run time Run resolves every
 * setting against the IData passed in, authenticates the service proxy with the process's security
 * token, picks the URL, makes the call and writes the result back into that same IData.
 */
using System;
using System.Web.Services;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities;
using Alvovio.Workflow.Core;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.PropertySheets;
using System.ComponentModel;
using System.Collections.Generic;

namespace Brareza.WebServices.SWD
{
/// <summary>
/// The PropertyPageJoin lists must match the Category strings used on the properties below, because
/// they are what gathers those categories into the pages named by PropertyPageOrder.
/// </summary>
[Serializable()]
[PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
[PropertyPageJoin("Advanced", new string[] {"Others"})]
[ComponentCategory("Brareza.Web Services.SWD")]
[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]

public class GetAdvertisementStatusComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
{

    public GetAdvertisementStatusComponent()
    {
        // The default URL is filled in only while the component is edited in the designer, so a
        // newly placed component shows the service address; at run time Url keeps whatever
        // ReadFromStream restored.
        if (DesignMode.IsInDesignMode)
        {
            this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
        }
    }


    #region Private member variables

    private bool overrideDefaultUrl = false;

    // The default 10000 is in milliseconds, that is 10 seconds, and is handed unchanged to the
    // proxy's Timeout in Run.
    private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

    // Both inputs start as UserSpecified with no value, so RunValidation reports them as empty
    // until they are filled in.
    private WebParamUsageType _usage_Input_advertisementGuid = WebParamUsageType.UserSpecified;
    private VariableOrValueDataType _advertisementGuid = new VariableOrValueDataType(typeof(System.Guid));

    private WebParamUsageType _usage_Input_resourceGuid = WebParamUsageType.UserSpecified;
    private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

    private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

    private bool _canReturnNull = false; 

    // A non-empty default satisfies the StringNotEmptyRule on Result, so GetAddedData declares an
    // output variable from the start.
    private string _Result = "GetAdvertisementStatusComponentResult";

    #endregion

    #region Properties

    /// <summary>
    /// Timeout in miliseconds (default value is 10 seconds)
    /// </summary>
    [VariableType(typeof (int))]
    [VariableOrValueNotEmptyRule]
    [Category("Others")]
    public VariableOrValueDataType Timeout
    {
        get {return _Timeout;}
        // Each setter calls IsValid(true) so the validation result is refreshed right after the
        // edit.
        set { _Timeout = value; IsValid(true); }
    }

    #region advertisementGuid
    /// <summary>
    /// The parameter usage type for advertisementGuid
    /// </summary>
    /// <remarks>Options: ValueOfVariable, UserSpecified</remarks>
    [PropertyEditor(typeof(RadioButtonGroup))]
    [Category("input params")]
    [DisplayName("advertisementGuid")]
    public WebParamUsageType Usage_Input_advertisementGuid
    {
        get {return _usage_Input_advertisementGuid;}
             
        set { _usage_Input_advertisementGuid = value; IsValid(true); }
    }
    
    /// <summary>
    /// The GUID that identifies the Advertisement
    /// </summary>
    /// <remarks>Options: ValueOfVariable, UserSpecified</remarks>
    [HideIfValueIs("Usage_Input_advertisementGuid", WebParamUsageType.Ignore)]
    [Category("inputs")]
    [VariableType(typeof (System.Guid))]
    public VariableOrValueDataType advertisementGuid
    {
        get {return _advertisementGuid;}
        set { _advertisementGuid = value; IsValid(true); }
    }
    #endregion
    #region resourceGuid
    /// <summary>
    /// The parameter usage type for resourceGuid
    /// </summary>
    /// <remarks>Options: ValueOfVariable, UserSpecified</remarks>
    [PropertyEditor(typeof(RadioButtonGroup))]
    [Category("input params")]
    [DisplayName("resourceGuid")]
    public WebParamUsageType Usage_Input_resourceGuid
    {
        get {return _usage_Input_resourceGuid;}
             
        set { _usage_Input_resourceGuid = value; IsValid(true); }
    }
    
    /// <summary>
    /// The GUID that identifies the Resource
    /// </summary>
    /// <remarks>Options: ValueOfVariable, UserSpecified</remarks>
    [HideIfValueIs("Usage_Input_resourceGuid", WebParamUsageType.Ignore)]
    [Category("inputs")]
    [VariableType(typeof (System.Guid))]
    public VariableOrValueDataType resourceGuid
    {
        get {return _resourceGuid;}
        set { _resourceGuid = value; IsValid(true); }
    }
    #endregion

    [Category("relative url")]
    [PropertyIndex(0)]
    [DefaultValue(false)]
    public bool OverrideDefaultUrl
    {
        get { return overrideDefaultUrl; }
        set { this.overrideDefaultUrl = value; }
    }

    [PropertyIndex(1)]
    [Category("relative url")]
    [VariableType(typeof(String))]
    [HideIfValueIs("OverrideDefaultUrl", false)]
    public VariableOrValueDataType Url
    {
        get { return _Url; }
        set { _Url = value; this.IsValid(true); }
    }

    // This flag feeds two places: the nullability of the variable declared in GetAddedData, and
    // the null check after the call in Run.
    [Category("outputs")]
    [PropertyIndex(0)]
    public bool CanReturnNull
    {
        get { return _canReturnNull; }
        set { _canReturnNull = value; IsValid(true); }
    }



    /// <summary> 
    /// Key to await the name of the GetAdvertisementStatus result 
    /// </summary>
    [StringNotEmptyRule]
    [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Category("outputs")]
    [VariableType(typeof (System.String), false, true)]
    public string Result
    {
        get {return _Result;}
        set { _Result = value; IsValid(true); }
    }
    #endregion

    // Collects reasons in a list instead of stopping at the first problem, so every empty input
    // shows at once.
    protected override InvalidReason[] RunValidation()
    {
        
        InvalidReasonsList invalidReasons = new InvalidReasonsList();

        // check optional webservice call parameters
        if (_usage_Input_advertisementGuid == WebParamUsageType.ValueOfVariable)
        {
            // An empty ValueOfVariable input is reported with no BreakLevel given, while an empty
            // UserSpecified input below passes BreakLevel.None; with Ignore nothing is checked.
            if (!_advertisementGuid.IsFilledIn())
                invalidReasons.Add(new InvalidReason(this, "'advertisementGuid' must be filled in", "advertisementGuid"));
        }
        else if (_usage_Input_advertisementGuid == WebParamUsageType.UserSpecified)
            if (!_advertisementGuid.IsFilledIn())
                invalidReasons.Add(new InvalidReason(this, "'advertisementGuid' is empty", BreakLevel.None, "advertisementGuid"));

        if (_usage_Input_resourceGuid == WebParamUsageType.ValueOfVariable)
        {
            if (!_resourceGuid.IsFilledIn())
                invalidReasons.Add(new InvalidReason(this, "'resourceGuid' must be filled in", "resourceGuid"));
        }
        else if (_usage_Input_resourceGuid == WebParamUsageType.UserSpecified)
            if (!_resourceGuid.IsFilledIn())
                invalidReasons.Add(new InvalidReason(this, "'resourceGuid' is empty", BreakLevel.None, "resourceGuid"));

        // Url is required only when the override is on; otherwise an empty Url is accepted here.
        if (overrideDefaultUrl  && !_Url.IsFilledIn())
            invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));

        return invalidReasons.GetInvalidReasons();

    }

    #region Readers / Writers
    // The base state is written first, and every key string here must match the one ReadFromStream
    // looks up, or that setting is lost on reload.
    public override void WriteToStream(ObjectWriteStream stream)
    {
        base.WriteToStream(stream);
        stream.AddValue("_Url", _Url);
        stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);

        stream.AddValue("_Timeout", _Timeout);

        stream.AddValue("_canReturnNull", _canReturnNull);
        stream.AddValue("_Result", _Result);

        stream.AddValue("_usage_Input_advertisementGuid", _usage_Input_advertisementGuid);
        stream.AddValue("_advertisementGuid", _advertisementGuid);
        stream.AddValue("_usage_Input_resourceGuid", _usage_Input_resourceGuid);
        stream.AddValue("_resourceGuid", _resourceGuid);

    }

    // Reads base state first, matching the write order; keys guarded by ContainsValue keep the
    // field initializer's value when a stream lacks them, while _Timeout and _Result are read
    // without that guard.
    public override void ReadFromStream(ObjectReadStream stream)
    {
        base.ReadFromStream(stream);

        if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
        if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
 
        _Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

        if (stream.ContainsValue("_canReturnNull")) _canReturnNull = stream.GetBoolean("_canReturnNull");
        _Result = (string) stream.GetValue("_Result", typeof(string));

		if( stream.ContainsValue( "_usage_Input_advertisementGuid" ) )
		{
			_usage_Input_advertisementGuid = (WebParamUsageType) stream.GetValue("_usage_Input_advertisementGuid", typeof(WebParamUsageType));
		}
		if( stream.ContainsValue( "_advertisementGuid" ) )
		{
			_advertisementGuid = (VariableOrValueDataType) stream.GetValue("_advertisementGuid", typeof(VariableOrValueDataType));
		}
		
		if( stream.ContainsValue( "_usage_Input_resourceGuid" ) )
		{
			_usage_Input_resourceGuid = (WebParamUsageType) stream.GetValue("_usage_Input_resourceGuid", typeof(WebParamUsageType));
		}
		if( stream.ContainsValue( "_resourceGuid" ) )
		{
			_resourceGuid = (VariableOrValueDataType) stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
	}
    #endregion

    #region IDataAdded Members

    // Declares at most one variable: with Result "GetAdvertisementStatusComponentResult" and
    // CanReturnNull false, it returns one string definition marked not nullable; with a null or
    // empty Result it returns an empty array.
    public DataDefinition[] GetAddedData()
    {
        List<DataDefinition> ret = new List<DataDefinition>( );
        if (Result != null && Result != "")
        {
            ret.Add( new DataDefinition( Result, typeof(string), false, CanReturnNull) );
        }
        return ret.ToArray( );
    }

    #endregion

    #region ISinglePathComponent Members

    public override void Run( IData data )
    {
        try
        {
            object nullSigned = null;

            // advertisementGuid
            System.Guid _advertisementGuid = (System.Guid)(object)advertisementGuid.GetValue(data);
            // The value was already unboxed above whatever the usage is; a null or non-Guid value
            // there throws and lands in the catch below. Since System.Guid is a value type, an
            // Ignore usage always reaches the exception, so only ValueOfVariable and UserSpecified
            // lead on to the call.
            if (_usage_Input_advertisementGuid != WebParamUsageType.Ignore)
            {
                if (IsDebugEnabled )
                {

                    LogDebug( data, String.Format(
                                        "Param {0} of type = {1} and value = {2}", "advertisementGuid", typeof(System.Guid), _advertisementGuid.ToString()) );
                }
            }
            else if (typeof(System.Guid).IsValueType)
            {
                throw new Exception("ValueType webparam cannot be ignored");
            }
            else
            {
                _advertisementGuid = (System.Guid)nullSigned;
            }

            // resourceGuid
            System.Guid _resourceGuid = (System.Guid)(object)resourceGuid.GetValue(data);
            // Same handling as advertisementGuid: the value was unboxed just above, and an Ignore
            // usage throws because Guid is a value type.
            if (_usage_Input_resourceGuid != WebParamUsageType.Ignore)
            {
                if (IsDebugEnabled )
                {

                    LogDebug( data, String.Format(
                                        "Param {0} of type = {1} and value = {2}", "resourceGuid", typeof(System.Guid), _resourceGuid.ToString()) );
                }
            }
            else if (typeof(System.Guid).IsValueType)
            {
                throw new Exception("ValueType webparam cannot be ignored");
            }
            else
            {
                _resourceGuid = (System.Guid)nullSigned;
            }


            // The as-cast yields null rather than throwing if the resolved server name is not a
            // string.
            string nsName = ( NotificationServerName.GetValue( data ) as string );
            if( IsDebugEnabled )
            {
                LogDebug( data, "nsName = " + nsName );
            }

            // This local shadows the _Url field and holds the resolved string, not the
            // VariableOrValueDataType.
            string _Url = (string)(object)Url.GetValue(data);            
            if( IsDebugEnabled )
            {
                LogDebug( data, "overrideDefaultUrl = " + overrideDefaultUrl);
            }
            if (IsDebugEnabled)
            {
                LogDebug(data, "Url = " + _Url);
            }
            
            // Unboxes straight to int, so the Timeout variable must resolve to a boxed int;
            // anything else throws into the catch below.
            int intTimeout = (int)(object)Timeout.GetValue(data);
            if( IsDebugEnabled )
            {
                LogDebug( data, "Timeout = " + intTimeout.ToString() );
            }

            // The token comes from the running process, not from this component's settings;
            // without one the call is refused before any proxy is built.
            ProxySecurityToken securityToken = GetSecurityToken( data );
            if( securityToken == null )
            {
                throw new Exception( "This process requires a Create...Token component to provide credentials for access to the Notification Server." );
            }


            SoftwareManagementBasicService wsService = new SoftwareManagementBasicService();
            // Authentication is attached before the URL and timeout are set, so all of them end up
            // on the same proxy instance used for the call.
            securityToken.SetAuthentication( wsService );
        	
            // With the override on, the resolved Url is used as the full address; otherwise Url
            // and the server name are both passed to ASDKServiceHelper.GetServiceUrl.
            if (overrideDefaultUrl)
            {
                wsService.Url = _Url;
            }
            else
            {
                wsService.Url = ASDKServiceHelper.GetServiceUrl( _Url, nsName );
            }	
			
            // Value in milliseconds, for example the default 10000 gives the call 10 seconds.
            wsService.Timeout = intTimeout;

            if( IsDebugEnabled )
            {
                LogDebug( data, "Actual Url = " + wsService.Url );
            }
            	
            // Both GUIDs go to the service in the order advertisement, then resource.
            string svcResult = (string) wsService.GetAdvertisementStatus(_advertisementGuid, _resourceGuid);


            // A non-null result is stored under the variable named by Result; a null result with
            // CanReturnNull true leaves that variable untouched, and with CanReturnNull false it
            // is logged and thrown.
            if (svcResult != null)
            {
                data[Result] = svcResult;
            }
            else if (!CanReturnNull)
            {
                Exception ex = new Exception("Null return is not allowed");
                if (IsErrorEnabled) LogError( data, ex );
                throw ex;
            }

            if( IsDebugEnabled )
            {
                LogDebug( data, "done!" );
            }
        }
        catch( Exception e )
        {
            // Any failure above is logged with its message only, then rethrown with a bare throw
            // so the original exception and stack trace reach the caller.
            if( IsErrorEnabled )
            {
                LogError( data, "Exception at Run method with message :" + e.Message );
            }

            throw;
        }
    }

    #endregion
}
}
