/*
 * Wraps the GetItemsByNameAndType call of an ItemManagementService proxy as a single-path workflow
 * component. It sends a name and a type string and stores the returned Guid array in the process
 * variable named by Result. Properties, validation and persistence follow the same pattern as
 * AssignPolicyToCollectionsComponent1, with CanReturnNull and Result added as output settings.
 * GetAddedData declares the Result variable. Run resolves the inputs, requires a
 * ProxySecurityToken, points the proxy at either the explicit Url or one built from the
 * Notification Server name, then calls the method and writes the array, or throws when it is null
 * and nulls are not allowed.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Xml.Serialization;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Framework;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace Brareza.WebServices.Item
{
    [Serializable()]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Web Services.Item")]
    public class GetItemsByNameAndTypeComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    {
        #region Private Variables
        /// <summary>
        /// When true, Url is used as the endpoint unchanged and must be filled in; when false, it
        /// is combined with the server name by ASDKServiceHelper.GetServiceUrl.
        /// </summary>
        private bool overrideDefaultUrl = false;
        //from WebMethodAttribute
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (int)10000);
        /// <summary>
        /// When false, a null array from the service makes Run throw. When true, a null result is
        /// accepted and the Result variable is left untouched. The value is also passed as the last
        /// argument of the DataDefinition built in GetAddedData.
        /// </summary>
        private bool _canReturnNull = false;
        //from interface IGetDynamicWebParamData:
        //input WebParam definition
        private WebParamUsageType _usage_Input_name = WebParamUsageType.Ignore;
        /// <summary>
        /// Sent unchanged as the name argument; Run does nothing with it beyond resolving it and
        /// logging it at debug level.
        /// </summary>
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// The Ignore default means an empty name raises only an OverrideOnly reason; Attribute
        /// makes Run send null.
        /// </summary>
        private WebParamUsageType _usage_Input_type = WebParamUsageType.Ignore;
        private VariableOrValueDataType _type = new VariableOrValueDataType(typeof(string));
        //output WebParam definition
        private string _Result = "GetItemsByNameAndTypeComponentResult";
        //from WebServiceAttribute:
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        #endregion

        #region Public Properties

        #region from WebMethodAttribute
        [Category("Others")]
        [LogicBase.Core.VariableTypeAttribute(typeof(int), false, false)]
        [VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            // Each setter except OverrideDefaultUrl's calls IsValid(true), so validation re-runs
            // after every edit.
            set { _Timeout = value; IsValid(true); }
        }
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            // Changing this affects both the run-time null check and the definition returned by
            // GetAddedData.
            set { _canReturnNull = value;  IsValid(true); }
        }
        #endregion

        #region from IGetDynamicWebParamData
        #region input WebParam definition
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("name")]
        public WebParamUsageType Usage_Input_name
        {
            get { return _usage_Input_name; }
            set { _usage_Input_name = value; IsValid(true); }
        }
        /// <summary>
        /// HideIfValueIs hides this editor when usage is Attribute, since Run then replaces the
        /// value with null.
        /// </summary>
        [Category("inputs")]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_name", WebParamUsageType.Attribute)]
        public VariableOrValueDataType name
        {
            get { return _name; }
            set { _name = value; IsValid(true); }
        }
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category("input params")]
        [DisplayName("type")]
        public WebParamUsageType Usage_Input_type
        {
            get { return _usage_Input_type; }
            set { _usage_Input_type = value; IsValid(true); }
        }
        [Category("inputs")]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_type", WebParamUsageType.Attribute)]
        public VariableOrValueDataType type
        {
            get { return _type; }
            set { _type = value; IsValid(true); }
        }
        #endregion

        #region output WebParam definition
        /// <summary>
        /// Names the process variable that receives the Guid array; the default is the component
        /// name followed by "Result". StringNotEmptyRule flags an empty name, and for one
        /// GetAddedData declares nothing.
        /// </summary>
        [Category("outputs")]
        [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(System.Guid), true, true)]
        [StringNotEmptyRule()]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; IsValid(true); }
        }
        #endregion
        #endregion

        #region from WebServiceAttribute
        [DefaultValue(false)]
        [Category("relative url")]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }
        /// <summary>
        /// Shown only when OverrideDefaultUrl is true, but Run reads it in both modes.
        /// </summary>
        [Category("relative url")]
        [PropertyIndex(1)]
        [LogicBase.Core.VariableTypeAttribute(typeof(string), false, false)]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { _Url = value; IsValid(true); }
        }
        #endregion
        #endregion

        #region Designer Setup
        /// <summary>
        /// The default URL is set only in design mode. A stored _Url read by ReadFromStream
        /// replaces this object.
        /// </summary>
        public GetItemsByNameAndTypeComponent()
        {
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Example: type left empty with usage Variable yields "'type' must be filled in" at the
        /// default break level. With usage Ignore it yields "'type' is empty" at OverrideOnly, and
        /// with Attribute it yields nothing.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            if (!_name.IsFilledIn())
            {
                if (_usage_Input_name == WebParamUsageType.Variable)
                    reasons.Add(new InvalidReason(this, "'name' must be filled in", new string[]{"name"}));
                else if (_usage_Input_name == WebParamUsageType.Ignore)
                    reasons.Add(new InvalidReason(this, "'name' is empty", BreakLevel.OverrideOnly, new string[]{"name"}));
            }

            if (!_type.IsFilledIn())
            {
                if (_usage_Input_type == WebParamUsageType.Variable)
                    reasons.Add(new InvalidReason(this, "'type' must be filled in", new string[]{"type"}));
                else if (_usage_Input_type == WebParamUsageType.Ignore)
                    reasons.Add(new InvalidReason(this, "'type' is empty", BreakLevel.OverrideOnly, new string[]{"type"}));
            }

            // The URL rule applies only with the override on; otherwise an empty Url still reaches
            // GetServiceUrl unchecked.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.OverrideOnly, new string[]{"Url"}));

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Interface IStorable
        /// <summary>
        /// Keys must match those read in ReadFromStream exactly. _Result is stored as a plain
        /// string, not as a VariableOrValueDataType.
        /// </summary>
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);	//store the base class

            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_name", _usage_Input_name);
            stream.AddValue("_name", _name);
            stream.AddValue("_usage_Input_type", _usage_Input_type);
            stream.AddValue("_type", _type);
        }

        /// <summary>
        /// _Timeout and _Result are read without a presence check. The other keys keep their
        /// initializer defaults when absent; for example, CanReturnNull stays false and both usages
        /// stay Ignore.
        /// </summary>
        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);	//load the base class

            if(stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if(stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if(stream.ContainsValue("_canReturnNull"))
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_name"))
                _usage_Input_name = (WebParamUsageType)stream.GetValue("_usage_Input_name", typeof(WebParamUsageType));
            if (stream.ContainsValue("_name"))
                _name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_type"))
                _usage_Input_type = (WebParamUsageType)stream.GetValue("_usage_Input_type", typeof(WebParamUsageType));
            if (stream.ContainsValue("_type"))
                _type = (VariableOrValueDataType)stream.GetValue("_type", typeof(VariableOrValueDataType));
        }
        #endregion

        #region ISinglePathDataAdded
        /// <summary>
        /// Builds the definition list from Result. A null or empty name gives an empty array; any
        /// other name gives exactly one entry of type Guid, with CanReturnNull as its last
        /// argument. Example: Result = "items" yields one definition named items.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defList = new List<DataDefinition>();
            if( ( Result != null ) && ( Result != "" ) )
                defList.Add(new DataDefinition(Result, typeof(System.Guid), true, CanReturnNull));
            return defList.ToArray();
        }
        #endregion

        #region Run
        /// <summary>
        /// Run method
        /// </summary>
        public override void Run(IData data)
        {
            // A refused null result is logged once where it is thrown, and again by this catch
            // with its message, before being rethrown with its stack trace intact.
            try
            {
                // This is the value sent for inputs whose usage is Attribute. Only reference-typed
                // parameters can take it, which the IsValueType checks test.
                object valueIfIgnored = null;
                #region Call Web Method: GetItemsByNameAndType
                #region InputParams
                // The local _name shadows the field for the rest of Run, so it holds the resolved
                // string. The value is resolved even under Attribute usage and is then overwritten
                // with null.
                string _name = (string)(name.GetValue(data));
                if (!_usage_Input_name.Equals(WebParamUsageType.Attribute))
                {
                    if (IsDebugEnabled)
                    {
                        if (_name != null)
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), _name));
                        else
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _name = (string)valueIfIgnored;
                }
                // The same handling as for name: resolve, log unless the usage is Attribute,
                // otherwise replace with null.
                string _type = (string)(type.GetValue(data));
                if (!_usage_Input_type.Equals(WebParamUsageType.Attribute))
                {
                    if (IsDebugEnabled)
                    {
                        if (_type != null)
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "type", typeof(string), _type));
                        else
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "type", typeof(string)));
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                        throw new Exception("ValueType webparam cannot be ignored");
                    _type = (string)valueIfIgnored;
                }
                #endregion

                #region Call Service Method and Return Value
                // The "as" cast yields null for a non-string value; the name is used only when the
                // URL is not overridden.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }
                string url = (string)(Url.GetValue(data));
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + url);
                }
                // Unboxing assumes the resolved Timeout is an int. A null result throws here and
                // goes to the catch.
                int timeout = (int)(Timeout.GetValue(data));
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + timeout.ToString());
                }
                // Run stops here, before any proxy exists, unless an earlier component supplied a
                // ProxySecurityToken.
                ProxySecurityToken token = GetSecurityToken(data) as ProxySecurityToken;
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService service = new ItemManagementService();
                token.SetAuthentication((WebClientProtocol)service);
                // Example: with the override on, the resolved Url string becomes the endpoint
                // verbatim. With it off, the same string and nsName go to GetServiceUrl.
                if (overrideDefaultUrl)
                {
                    service.Url = url;
                }
                else
                {
                    service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);
                }
                service.Timeout = timeout;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + service.Url);
                }
                // The returned array is stored as-is under the variable name held in Result. An
                // empty but non-null array counts as success and is written too.
                Guid[]  retVal = service.GetItemsByNameAndType(_name, _type);
                if (retVal != null)
                {
                    data[Result] = retVal;
                }
                else
                {
                    // With CanReturnNull true, a null result falls through with nothing written,
                    // so the variable keeps whatever it held before.
                    if (!CanReturnNull)
                    { Exception exp = new Exception("Null return is not allowed"); if (IsErrorEnabled) LogError(data, exp); throw exp; }
                }

                #endregion

                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
                #endregion
            }
            catch (Exception exp)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + exp.Message);
                }
                throw;
            }
        }
        #endregion
    }
}
