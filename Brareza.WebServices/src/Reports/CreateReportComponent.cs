/*
 * Calls a report-management web service's CreateReport operation with a report name, a folder GUID
 * and an SQL query, and stores the returned item details in a process variable. Designer
 * properties hold each input as a variable-or-value plus a usage mode. RunValidation checks the
 * inputs against those modes, and WriteToStream and ReadFromStream persist them under matching
 * keys. GetAddedData declares the output variable to the workflow. At run time, Run resolves every
 * input against the process data, builds and authenticates the service client with a token taken
 * from the data, picks the URL and timeout, makes the call, and then stores or rejects the result.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Design;
using Alvovio.Workflow.Core;

using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;

using Brareza.WebServices.Reports;

 
namespace Brareza.WebServices.Reports
{
    /// <summary>
    /// The page-join attributes gather the Category names used below into property pages: relative
    /// url, headers, inputs and outputs appear on Configuration, input params and output params on
    /// Params Usage, and Others on Advanced.
    /// </summary>
    [Serializable]
    [ComponentCategory("Brareza.Web Services.Reports")]
    [PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"} )]
    [PropertyPageJoin("Advanced",new string[] {"Others"})]
    public class CreateReportComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded 
    {
        
        #region Constructor
        // Field initializers run before this body, so _Url already exists when its default is set.
        // The default is applied only while the designer is running, so at run time Url holds
        // whatever was configured or deserialized.
        public CreateReportComponent():base()
        {
            if (LogicBase.Core.Utilities.DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ReportManagementService.asmx";
            }
        }
        #endregion

        #region Private fields
        // The timeout is 10000 unless another value or a variable is configured. Run hands it to
        // the service client's Timeout, and the validation rule on the property requires it to be
        // filled in.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000); 
        
        private bool overrideDefaultUrl = false;
        
        // Each input has a usage mode and a value. All three modes start as IgnoredIfEmpty, which
        // makes RunValidation report an empty value with BreakLevel.NoChildren rather than a plain
        // reason.
        private WebParamUsageType _usage_Input_reportName = WebParamUsageType.IgnoredIfEmpty; 
        private VariableOrValueDataType _reportName = new VariableOrValueDataType(typeof(string)); 
        private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.IgnoredIfEmpty; 
        private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(Guid)); 
        private WebParamUsageType _usage_Input_SQLQuery = WebParamUsageType.IgnoredIfEmpty; 
        private VariableOrValueDataType _SQLQuery = new VariableOrValueDataType(typeof(string)); 
        // Used as the full service address when overrideDefaultUrl is true. Otherwise it is passed
        // to ASDKServiceHelper.GetServiceUrl together with the server name.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string)); 
        private bool _canReturnNull = false;
        // Name of the process variable that receives the ItemDetails returned by the service.
        // GetAddedData declares this variable and Run writes to it.
        private string _Result = "CreateReportComponentResult"; 
        #endregion

        #region Properties
        [VariableType(typeof(int))]
        [VariableOrValueNotEmptyRule]
        [Category("Others")]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            // The setter calls IsValid(true) so that RunValidation is rerun as soon as the
            // designer changes the property.
            set { _Timeout = value; IsValid(true); }
        } 
        
        [DisplayName("reportName")]
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [Category( "input params" )]
        public WebParamUsageType Usage_Input_reportName
        {
            get { return _usage_Input_reportName; }
            set { _usage_Input_reportName = value; IsValid(true); }
        } 
        
        // Hidden in the property sheet while its usage mode is Ignored, since Run then discards
        // the value.
        [VariableType(typeof(string))]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_reportName", WebParamUsageType.Ignored)]
        [Category( "inputs" )]
        public VariableOrValueDataType reportName
        {
            get { return _reportName; }
            set { _reportName = value; IsValid(true); }
        } 
        
        [DisplayName("folderGuid")]
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [Category( "input params" )]
        public WebParamUsageType Usage_Input_folderGuid
        {
            get { return _usage_Input_folderGuid; }
            set { _usage_Input_folderGuid = value; IsValid(true); }
        } 
        
        // Hidden when the usage mode is Ignored, yet choosing Ignored makes Run throw, because
        // Guid is a value type.
        [VariableType(typeof(Guid))]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.Ignored)]
        [Category( "inputs" )]
        public VariableOrValueDataType folderGuid
        {
            get { return _folderGuid; }
            set { _folderGuid = value; IsValid(true); }
        } 
        
        [DisplayName("SQLQuery")]
        [PropertyEditor(typeof(LogicBase.Core.Utilities.PropertySheets.RadioButtonGroup))]
        [Category( "input params" )]
        public WebParamUsageType Usage_Input_SQLQuery
        {
            get { return _usage_Input_SQLQuery; }
            set { _usage_Input_SQLQuery = value; IsValid(true); }
        } 
        
        [VariableType(typeof(string))]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("Usage_Input_SQLQuery", WebParamUsageType.Ignored)]
        [Category( "inputs" )]
        public VariableOrValueDataType SQLQuery
        {
            get { return _SQLQuery; }
            set { _SQLQuery = value; IsValid(true); }
        } 
        
        [PropertyIndex(0)]
        [DefaultValue(false)]
        [Category("relative url")]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value;}
        }

        // Shown only when OverrideDefaultUrl is true, and RunValidation then requires it to be
        // filled in.
        [PropertyIndex(1)]
        [Category("relative url")]
        [VariableType(typeof(string))]
        [LogicBase.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { _Url = value; IsValid(true); }
        }
        
        
        // When true, a null service result is accepted and the Result variable is not written.
        // GetAddedData also marks the declared variable as nullable.
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; IsValid(true); }
        }
        
        // StringNotEmptyRule makes an empty variable name invalid, and GetAddedData likewise
        // declares nothing for a null or empty name.
        [LogicBase.Framework.StringNotEmptyRule]
        [VariableType(typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails), false, true)]
        [Category( "outputs" )]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; IsValid(true); }
        } 
        
        #endregion

        #region Validation
        // Checks each input against its usage mode. An empty Mandatory input yields a reason
        // without a break level, an empty IgnoredIfEmpty input yields a BreakLevel.NoChildren
        // reason, and Ignored yields none whatever the value. For example, an empty reportName
        // with Mandatory adds "'reportName' must be filled in".
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            if (!_reportName.IsFilledIn())
            {
                if (_usage_Input_reportName == WebParamUsageType.Mandatory)
                {
                    reasons.Add(new InvalidReason(this, "'reportName' must be filled in", new[] { "reportName" }));
                }
                else if (_usage_Input_reportName == WebParamUsageType.IgnoredIfEmpty)
                {
                    reasons.Add(new InvalidReason(this, "'reportName' is empty", BreakLevel.NoChildren, new[] { "reportName" }));
                }
            }
            
            if (!_folderGuid.IsFilledIn())
            {
                if (_usage_Input_folderGuid == WebParamUsageType.Mandatory)
                {
                    reasons.Add(new InvalidReason(this, "'folderGuid' must be filled in", new[] { "folderGuid" }));
                }
                else if (_usage_Input_folderGuid == WebParamUsageType.IgnoredIfEmpty)
                {
                    reasons.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.NoChildren, new[] { "folderGuid" }));
                }
            }
            
            if (!_SQLQuery.IsFilledIn())
            {
                if (_usage_Input_SQLQuery == WebParamUsageType.Mandatory)
                {
                    reasons.Add(new InvalidReason(this, "'SQLQuery' must be filled in", new[] { "SQLQuery" }));
                }
                else if (_usage_Input_SQLQuery == WebParamUsageType.IgnoredIfEmpty)
                {
                    reasons.Add(new InvalidReason(this, "'SQLQuery' is empty", BreakLevel.NoChildren, new[] { "SQLQuery" }));
                }
            }
            
            // The URL is checked only when the override is on; otherwise an empty Url is still
            // handed to the helper in Run.
            if (overrideDefaultUrl && !(_Url.IsFilledIn()))
            {
                reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoChildren, new[] { "Url" }));
            }
            
            // Reasons come back in the order they were added: reportName, folderGuid, SQLQuery,
            // then Url.
            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Serialization
        // Base state is written first, matching ReadFromStream, which reads base state first. Each
        // field is stored under a key equal to its own name, and these keys must stay in step with
        // the reader.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            
            stream.AddValue("_Result", _Result);
            
            stream.AddValue("_usage_Input_reportName", _usage_Input_reportName);
            stream.AddValue("_reportName", _reportName);
            
            stream.AddValue("_usage_Input_folderGuid", _usage_Input_folderGuid);
            stream.AddValue("_folderGuid", _folderGuid);
            
            stream.AddValue("_usage_Input_SQLQuery", _usage_Input_SQLQuery);
            stream.AddValue("_SQLQuery", _SQLQuery);
        }

        // Values read behind a ContainsValue check keep their field-initializer defaults when the
        // stream lacks the key, so streams written without those keys still load.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            
            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            
            // _Timeout, and _Result below, are read without a ContainsValue check, so the stream
            // is expected to hold both keys.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            
            if (stream.ContainsValue("_canReturnNull"))
                _canReturnNull = stream.GetBoolean("_canReturnNull"); 
            
            _Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_reportName"))
            {
                _usage_Input_reportName = (WebParamUsageType)stream.GetValue("_usage_Input_reportName", typeof(WebParamUsageType));
            }

            if (stream.ContainsValue("_reportName"))
            {
                _reportName = (VariableOrValueDataType)stream.GetValue("_reportName", typeof(VariableOrValueDataType));
            }
            
            if (stream.ContainsValue("_usage_Input_folderGuid"))
            {
                _usage_Input_folderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_folderGuid", typeof(WebParamUsageType));
            }

            if (stream.ContainsValue("_folderGuid"))
            {
                _folderGuid = (VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(VariableOrValueDataType));
            }
            
            if (stream.ContainsValue("_usage_Input_SQLQuery"))
            {
                _usage_Input_SQLQuery = (WebParamUsageType)stream.GetValue("_usage_Input_SQLQuery", typeof(WebParamUsageType));
            }

            if (stream.ContainsValue("_SQLQuery"))
            {
                _SQLQuery = (VariableOrValueDataType)stream.GetValue("_SQLQuery", typeof(VariableOrValueDataType));
            }
        }
        #endregion

        #region ISinglePathDataAdded Members
        // Tells the workflow which variable this component adds: one definition named by Result,
        // typed as ItemDetails and nullable when CanReturnNull is set. A null or empty name gives
        // an empty array.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> datas = new List<DataDefinition>();
            
            if (Result != null && Result != "")
            {
                datas.Add(new DataDefinition(Result, typeof(Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails),false, CanReturnNull));
            }
            
            
            return datas.ToArray();
        }
        #endregion

        #region Run
        // Resolves each input from the process data, logs it when debug is on, then calls the
        // service and stores the result. Inside this method, locals named like the fields
        // (_reportName, _folderGuid, _SQLQuery, _Url, _Timeout) shadow those fields.
        public override void Run(IData data)
        {
            try
            {
                // A typed null used to clear an ignored parameter; cast to a reference type such
                // as string, it yields null.
                object nullParam = null;


                //get the parameters
                string _reportName = (string)reportName.GetValue(data);
                // The value is resolved before the usage check, so an Ignored input is still
                // evaluated. Usage modes other than Ignored pass the value through unchanged, so
                // Mandatory and IgnoredIfEmpty behave alike here.
                if (_usage_Input_reportName == WebParamUsageType.Ignored)
                {
                    // string is a reference type, so this check is false and the parameter is
                    // simply set to null.
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _reportName = (string)nullParam;
                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                        if (_reportName != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "reportName", typeof(string), _reportName));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "reportName", typeof(string)));
                        }
                    }
                }
                
                // The unboxing cast needs the resolved value to be a Guid; a null value makes it
                // throw before the usage check is reached.
                Guid _folderGuid = (Guid)folderGuid.GetValue(data);
                if (_usage_Input_folderGuid == WebParamUsageType.Ignored)
                {
                    // Guid is a value type, so setting Usage_Input_folderGuid to Ignored always
                    // ends here with an exception, which the catch below logs and rethrows.
                    if (typeof(Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _folderGuid = (Guid)nullParam;
                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(Guid), _folderGuid));
                    }
                }
                
                string _SQLQuery = (string)SQLQuery.GetValue(data);
                if (_usage_Input_SQLQuery == WebParamUsageType.Ignored)
                {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _SQLQuery = (string)nullParam;
                }
                else
                {
                    if (this.IsDebugEnabled)
                    {
                        if (_SQLQuery != null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "SQLQuery", typeof(string), _SQLQuery));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "SQLQuery", typeof(string)));
                        }
                    }
                }
                
                
                // The 'as' cast yields null when the value is not a string, and that null reaches
                // GetServiceUrl when the URL is not overridden.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }

                
                
                // Resolved even when the override is off, because the non-override path also
                // passes this value to the helper.
                string _Url = (string)Url.GetValue(data);
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                 
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + _Url);
                }

                
                // Unboxing to int requires the resolved timeout to be an int.
                int _Timeout = (int)Timeout.GetValue(data);
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + _Timeout.ToString());
                }

                // The token comes from the process data; without it the service client cannot be
                // authenticated, so the run stops here.
                ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                // instantiate the web service that is going to be called
                ReportManagementService ws = new ReportManagementService();

                // let the security token authenticate against services it is responsible for
                securityToken.SetAuthentication(ws);

                // Authentication is applied before the URL and timeout, and all three are set
                // before CreateReport, so the request goes to the address chosen here.
                if (overrideDefaultUrl)
                {
                    ws.Url = _Url; // override to a custom URL
                }
                else
                {
                    ws.Url = ASDKServiceHelper.GetServiceUrl(_Url, nsName);// fill in the correct URL with the NS name
                }
               
                ws.Timeout = _Timeout;
                
                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + ws.Url);
                }
                
                // Arguments are passed in the order reportName, folderGuid, SQLQuery, and ignored
                // string inputs arrive as null.
                Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CreateReportResult = ws.CreateReport(_reportName, _folderGuid , _SQLQuery);
                

                // A null result with CanReturnNull true falls through without writing the Result
                // variable.
                if (CreateReportResult != null)
                {
                    data[this.Result] = CreateReportResult;
                }
                else if (!this.CanReturnNull)
                {
                   
                    // When error logging is on, this exception is logged here in full and again by
                    // message in the catch below before it propagates.
                    Exception exception = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        LogError(data, exception);
                    throw exception;
                }

                if (this.IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                if (this.IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the service or input error itself.
                throw;
            }
        }
        #endregion

    }
}
