/*
 * Calls CreateCollection on a CollectionManagementService proxy and stores the returned
 * ItemDetails in the process data under a configurable variable name. Each input (collectionName,
 * folderGuid, SQLQuery) pairs a value-or-variable holder with a usage setting. RunValidation reads
 * both parts to build blocking or non-blocking reasons, and Run reads both to resolve the argument
 * it sends. WriteToStream and ReadFromStream persist the same fields by matching string keys.
 * GetAddedData publishes the Result variable so later steps can bind to it. At run time a security
 * token must be available before the proxy is built, and the endpoint is either the Url value
 * itself or one derived from it and the server name.
 */
namespace Brareza.WebServices.Collections
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using LogicBase.Core;
    using LogicBase.Brareza.ASDKGenerator;
    using LogicBase.Components.Default.Security;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.Data.TypeEditors;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Utilities;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Framework;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ItemMgmtWS;
    
    	/// <remarks>CreateCollectionComponent</remarks>
    	[Serializable]
    	[ComponentCategory("Brareza.Web Services.Collections")]
    	[PropertyPageJoin("Params Usage", new string[] {"input params","output params"})]
    	[PropertyPageJoin("Advanced", new string[] {"Others"})]
    	[PropertyPageOrder(new string[] {"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
    	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
    	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    	public class CreateCollectionComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
    	{
    		#region Constructors
    
    		// The default endpoint is set only while the designer is active, so an instance built
    		// at run time keeps whatever Url value ReadFromStream later loads.
    		public CreateCollectionComponent() : base()
    		{
    			//Set Defaults
    			if (DesignMode.IsInDesignMode)
    			{
    				Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/CollectionManagementService.asmx";
    			}
    
    		}
    		#endregion
    
    #region Back Members
    
            // When false, Run does not use the Url value as the endpoint directly; it passes it
            // with the server name to ASDKServiceHelper.GetServiceUrl.
            private bool overrideDefaultUrl = false;
            // Resolved as an int in Run and assigned unchanged to the proxy's Timeout, so the
            // default 10000 reaches the service call as is.
            private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
            
            // Every usage setting starts as Optional, so an empty new input produces only a
            // non-blocking validation reason until the user marks it Required or Ignore.
            private WebParamUsageType _usage_Input_collectionName = WebParamUsageType.Optional;
            private VariableOrValueDataType _collectionName = new VariableOrValueDataType(typeof(string));
            
            private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.Optional;
            private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(System.Guid));
            
            private WebParamUsageType _usage_Input_SQLQuery = WebParamUsageType.Optional;
            private VariableOrValueDataType _SQLQuery = new VariableOrValueDataType(typeof(string));
            
            private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
            private bool _canReturnNull = false;
            // Holds the name of the process variable that receives the service result, not the
            // result itself; GetAddedData and Run both key on this string.
            private String _Result = "CreateCollectionComponentResult";
    
    #endregion
    
    #region Public Members
    
        [VariableOrValueNotEmptyRule]
        [Category("Others")]
        [VariableType(typeof(Int32), false, false)]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            // Each setter that calls IsValid(true) makes the component re-run validation straight
            // after the change, so the designer's reasons follow edits at once.
            set { _Timeout = value; IsValid(true); }
        }
        
        [Category("input params")]
        [DisplayName("collectionName")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_collectionName
        {
            get { return _usage_Input_collectionName; }
            set { _usage_Input_collectionName = value; IsValid(true); }
        }
        
        // The editor hides this input when its usage is Ignore; the stored value is kept but Run
        // replaces it with null.
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_collectionName", WebParamUsageType.Ignore)]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType collectionName
        {
            get { return _collectionName; }
            set { _collectionName = value; IsValid(true); }
        }
        
        [Category("input params")]
        [DisplayName("folderGuid")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_folderGuid
        {
            get { return _usage_Input_folderGuid; }
            set { _usage_Input_folderGuid = value; IsValid(true); }
        }
        
        // Guid input; because Guid is a value type, Run throws if its usage is Ignore, so only
        // Required or Optional work at run time.
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_folderGuid", WebParamUsageType.Ignore)]
        [VariableType(typeof(System.Guid), false, false)]
        public VariableOrValueDataType folderGuid
        {
            get { return _folderGuid; }
            set { _folderGuid = value; IsValid(true); }
        }
        
        [Category("input params")]
        [DisplayName("SQLQuery")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_SQLQuery
        {
            get { return _usage_Input_SQLQuery; }
            set { _usage_Input_SQLQuery = value; IsValid(true); }
        }
        
        [Category("inputs")]
        [HideIfValueIs("Usage_Input_SQLQuery", WebParamUsageType.Ignore)]
        [VariableType(typeof(String), false, false)]
        public VariableOrValueDataType SQLQuery
        {
            get { return _SQLQuery; }
            set { _SQLQuery = value; IsValid(true); }
        }
        
        [DefaultValue(false)]
        [PropertyIndex(0)]
        [Category("relative url")]
        public bool OverrideDefaultUrl
        {
            get { return this.overrideDefaultUrl; }
            set { this.overrideDefaultUrl = value; }
        }
        
        // Shown only when OverrideDefaultUrl is true, yet Run still reads this value either way
        // and passes it to GetServiceUrl when no override is set.
        [PropertyIndex(1)]
        [Category("relative url")]
        [VariableType(typeof(string), false, false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { _Url = value; IsValid(true); }
        }
        
        // Controls both the nullable flag of the published Result variable and whether Run accepts
        // a null service result.
        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; IsValid(true); }
        }
        
        // The VariableType attribute ties the chosen variable to ItemDetails, matching the type
        // that GetAddedData declares and that Run stores.
        [Category("outputs")]
        [VariableType(typeof(ItemDetails), false, true)]
        [StringNotEmptyRule]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public String Result
        {
            get { return _Result; }
            set { _Result = value; IsValid(true); }
        }
        
    #endregion
    
    #region Validation
    
    		// Each input is checked the same way: a filled-in value adds nothing, and an empty one
    		// adds a reason whose severity depends on its usage setting. The collected reasons
    		// come back as one array.
    		protected override InvalidReason[] RunValidation()
    		{
    			// This is a validation function with all of its
    			// invalid conditions defined.  For each condition
    			// that is invalid it will generate an invalid reason
    			// and append it to the reason list.  Once all invalid
    			// conditions have been checked it will return an array
    			// of invalid reasons.
    			InvalidReasonsList reasonList = new InvalidReasonsList();
    
    			//Validate Inputs
    			bool parameterIsFilledIn;
    
            parameterIsFilledIn = _collectionName.IsFilledIn();
            if (!parameterIsFilledIn)
            {
                // Required gives a reason at the default break level; Optional gives a
                // BreakLevel.NoBreak reason that warns without blocking; Ignore adds nothing,
                // since the value is not sent.
                if (_usage_Input_collectionName == WebParamUsageType.Required)
                {
                    reasonList.Add(
                        new InvalidReason(this, "'collectionName' must be filled in", new string[] { "collectionName" }));
                }
                else if (_usage_Input_collectionName == WebParamUsageType.Optional)
                {
                    reasonList.Add(
                        new InvalidReason(this, "'collectionName' is empty", BreakLevel.NoBreak, new string[] { "collectionName" }));
                }
            }
            
            // Same usage-based severity rule as collectionName, applied to the Guid input.
            parameterIsFilledIn = _folderGuid.IsFilledIn();
            if (!parameterIsFilledIn)
            {
                if (_usage_Input_folderGuid == WebParamUsageType.Required)
                {
                    reasonList.Add(
                        new InvalidReason(this, "'folderGuid' must be filled in", new string[] { "folderGuid" }));
                }
                else if (_usage_Input_folderGuid == WebParamUsageType.Optional)
                {
                    reasonList.Add(
                        new InvalidReason(this, "'folderGuid' is empty", BreakLevel.NoBreak, new string[] { "folderGuid" }));
                }
            }
            
            // Same usage-based severity rule, applied to the query string input.
            parameterIsFilledIn = _SQLQuery.IsFilledIn();
            if (!parameterIsFilledIn)
            {
                if (_usage_Input_SQLQuery == WebParamUsageType.Required)
                {
                    reasonList.Add(
                        new InvalidReason(this, "'SQLQuery' must be filled in", new string[] { "SQLQuery" }));
                }
                else if (_usage_Input_SQLQuery == WebParamUsageType.Optional)
                {
                    reasonList.Add(
                        new InvalidReason(this, "'SQLQuery' is empty", BreakLevel.NoBreak, new string[] { "SQLQuery" }));
                }
            }
            
    			// Url is required only when overriding; with OverrideDefaultUrl false this is true
    			// whatever Url holds. For example, override on with an empty Url gives one NoBreak
    			// reason.
    			parameterIsFilledIn = (this.overrideDefaultUrl == false || this._Url.IsFilledIn());
    			if (!parameterIsFilledIn)
    			{
    				reasonList.Add(new InvalidReason(
    					this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, new string[] { "Url" }));
    			}
                                
    			return reasonList.GetInvalidReasons();
    		}
    		
    #endregion
    
    #region IStorable Members
    
    		/// <summary>
    		/// Save all properties of this object to the stream
    		/// </summary>
    		/// <param name="stream">Object which wraps the BinaryWriter stream properly</param>
    		public override void WriteToStream(ObjectWriteStream stream)
    		{
    			// The base state is written first; every key written below must match the key
    			// ReadFromStream looks up, or that field falls back to its default on load.
    			base.WriteToStream (stream);
    			//Save component properties to the stream
    			
    			stream.AddValue("_Url", this._Url);
    			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
    			stream.AddValue("_Timeout", this._Timeout);
    			
    			stream.AddValue("_canReturnNull", this._canReturnNull);
    			stream.AddValue("_Result", this._Result);
    			stream.AddValue("_usage_Input_collectionName", this._usage_Input_collectionName);
    			stream.AddValue("_collectionName", this._collectionName);
    			stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
    			stream.AddValue("_folderGuid", this._folderGuid);
    			stream.AddValue("_usage_Input_SQLQuery", this._usage_Input_SQLQuery);
    			stream.AddValue("_SQLQuery", this._SQLQuery);
    		}
    
    		/// <summary>
    		/// Re-load all properties of this object from the stream
    		/// </summary>
    		/// <param name="stream">Object which wraps the BinaryReader stream properly</param>
    		public override void ReadFromStream(ObjectReadStream stream)
    		{
    			// Base fields are restored first, mirroring the write order.
    			base.ReadFromStream (stream);
    			
    			//Load component properties from the stream
    			if(stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
    			if(stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
    			// Read without a ContainsValue guard, so any stream loaded here must contain a
    			// _Timeout entry; the same holds for _Result below.
    			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
    			
    			if(stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
    			this._Result = (string)stream.GetValue("_Result",typeof(string));
    			if(stream.ContainsValue("_usage_Input_collectionName")) {
    				this._usage_Input_collectionName = (WebParamUsageType)stream.GetValue("_usage_Input_collectionName",typeof(WebParamUsageType));
    			}
    			if(stream.ContainsValue("_collectionName")) {
    				this._collectionName = (VariableOrValueDataType)stream.GetValue("_collectionName",typeof(VariableOrValueDataType));
    			}
    			if(stream.ContainsValue("_usage_Input_folderGuid")) {
    				this._usage_Input_folderGuid = (WebParamUsageType)stream.GetValue("_usage_Input_folderGuid",typeof(WebParamUsageType));
    			}
    			if(stream.ContainsValue("_folderGuid")) {
    				this._folderGuid = (VariableOrValueDataType)stream.GetValue("_folderGuid",typeof(VariableOrValueDataType));
    			}
    			if(stream.ContainsValue("_usage_Input_SQLQuery")) {
    				this._usage_Input_SQLQuery = (WebParamUsageType)stream.GetValue("_usage_Input_SQLQuery",typeof(WebParamUsageType));
    			}
    			if(stream.ContainsValue("_SQLQuery")) {
    				this._SQLQuery = (VariableOrValueDataType)stream.GetValue("_SQLQuery",typeof(VariableOrValueDataType));
    			}
    		}
    
    #endregion
    
    #region Added Data
    
        // Publishes the variables this component adds to the process so later components can bind
        // to them.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> temp = new List<DataDefinition>();
            
            // A null or empty Result name publishes nothing, giving an empty array.
            if ((Result != null) && (Result != ""))
            {
                // The final argument carries CanReturnNull, so the variable is declared nullable
                // exactly when Run may leave it unset on a null result.
                temp.Add(new DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));
            }
            
            return temp.ToArray();
        }
        
    #endregion
    
    #region Run Service
    
    	/// <summary>
    	/// Execution method that is called by the orchestration
    	/// </summary>
    	/// <param name="data">Interface to all data available to the process instance</param>
    	public override void Run(LogicBase.Core.Data.IData data)
    	{
            // All work runs inside one try so any failure, including the explicit throws below, is
            // logged once at this level and then rethrown.
            try
            {
                // local input web params 
                string P_collectionName = null;
                Guid P_folderGuid;
                string P_SQLQuery = null;
                
                // Fetch all the input parameters
                
                P_collectionName = (string)collectionName.GetValue(data);
                // Ignore sends null instead of the stored value. The IsValueType test is false for
                // string, so for this input it never throws.
                if (_usage_Input_collectionName == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType == true) throw new Exception ("ValueType webparam cannot be ignored");
                    P_collectionName = null;
                }
                else if (IsDebugEnabled)
                {
                    // The null branch logs a separate message because formatting null into the
                    // value slot would show as blank.
                    if (P_collectionName != null)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", 
                            "collectionName",
                            typeof(string),
                            P_collectionName));
                    }
                    else
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", 
                            "collectionName",
                            typeof(string)));
                    }
                }
                
                // Unboxing cast to Guid; if the holder yields null, the cast itself throws before
                // the usage check runs.
                P_folderGuid = (Guid)folderGuid.GetValue(data);
                if (_usage_Input_folderGuid == WebParamUsageType.Ignore)
                {
                    // typeof(Guid).IsValueType is true, so choosing Ignore for folderGuid always
                    // ends Run here with an exception.
                    if (typeof(Guid).IsValueType == true) throw new Exception ("ValueType webparam cannot be ignored");
                    P_folderGuid = default(Guid);
                }
                else if (IsDebugEnabled)
                {
                    LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", 
                        "folderGuid",
                        typeof(Guid),
                        P_folderGuid));
                }
                
                // Same resolve-then-apply-usage sequence as collectionName.
                P_SQLQuery = (string)SQLQuery.GetValue(data);
                if (_usage_Input_SQLQuery == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType == true) throw new Exception ("ValueType webparam cannot be ignored");
                    P_SQLQuery = null;
                }
                else if (IsDebugEnabled)
                {
                    if (P_SQLQuery != null)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", 
                            "SQLQuery",
                            typeof(string),
                            P_SQLQuery));
                    }
                    else
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", 
                            "SQLQuery",
                            typeof(string)));
                    }
                }
    
                // The as cast leaves nsName null if the configured value is not a string, and that
                // null is then passed to GetServiceUrl.
                string nsName = this.NotificationServerName.GetValue(data) as string;
    
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, "nsName = " + nsName);
                    }
                
                    // Url is resolved whether or not the override is set, because both endpoint
                    // branches below use it.
                    string url = (string)this.Url.GetValue(data);
                
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                    }
                
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, "Url = " + url);
                    }
                
                    // The direct (int) cast requires the Timeout holder to yield a boxed int; any
                    // other type throws here.
                    int timeout = (int)this.Timeout.GetValue(data);
                
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, "Timeout = " + timeout.ToString());
                    }
                    // Add security token
                    ProxySecurityToken securityToken = base.GetSecurityToken(data) as ProxySecurityToken;
                    // A missing or differently typed token stops execution before any proxy is
                    // created, so no unauthenticated call is made.
                    if (securityToken == null)
                    {
                        throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                    }
    
                    CollectionManagementService service = new CollectionManagementService();
                    // Credentials are applied to the new proxy before the call; the proxy is not
                    // reused across runs.
                    securityToken.SetAuthentication(service);
                    
                    // For example, with the override on and Url resolving to some address A, the
                    // proxy targets A exactly. With it off, the address comes from
                    // GetServiceUrl(A, nsName).
                    if (this.overrideDefaultUrl)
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
                
                    // Call the web service
                    ItemDetails returnedValue;
                    // Inputs set to Ignore arrive here as null strings; folderGuid always carries
                    // the resolved value, because Ignore for it already threw.
                    returnedValue = service.CreateCollection(P_collectionName, P_folderGuid, P_SQLQuery);
                    
                    // Store return value
                    if (returnedValue != null)
                    {
                        // The result is written under the variable name held in Result, which
                        // GetAddedData declared with type ItemDetails.
                        data[this.Result] = returnedValue;
                    }
                    else if (CanReturnNull == false)
                    {
                        // With a null result and CanReturnNull true, nothing is written to data
                        // and Run completes normally; only when it is false does this exception
                        // end the run.
                        Exception exception = new Exception("Null return is not allowed");
    
                        if (IsErrorEnabled)
                        {
                            LogError(data, exception);
                        }
                        // This exception is logged here and again by the catch block below, so a
                        // disallowed null gives two error entries.
                        throw exception;
                    }
                    
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, "done!");
                    }
            }
            catch (Exception ex)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // A bare throw keeps the original stack trace for the orchestration after the
                // message has been logged.
                throw;
            }
        }
        
    #endregion
    }
}
