/*
 * Defines two workflow components that call the asset management web service through an
 * AssetManagementLibService proxy. One sets a status on resources and stores a bool result; the
 * other fetches the list of status names and stores a string array. Each keeps its designer
 * settings in fields exposed as properties, saves and restores them through WriteToStream and
 * ReadFromStream, and declares its output variable through GetAddedData. At run time, Run resolves
 * each setting against the process data and requires a security token from GetSecurityToken. It
 * then takes the endpoint either from Url or from a URL built with the Notification Server name,
 * calls the service, and writes the answer into the data under the name held in Result.
 */
using System;
using System.Collections.Generic;

using System.Drawing.Design;

using System.ComponentModel;


using System.Security;

using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;

using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Brareza.ASDKGenerator;
using LogicBase.Components.Default.Security;

using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Asset
{
    /// <summary>
    /// Component that sends resourceGuids and statusName to the service's SetAssetStatus operation
    /// and publishes the bool it returns. The attributes group the properties into the designer
    /// pages named here, and each property's Category decides which page it lands on.
    /// </summary>
    [Serializable]
    [PropertyPageOrder(new string[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
    [ComponentCategory(@"Brareza.Web Services.Asset")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration",new string[]{"relative url","headers","inputs","outputs"})]
    [PropertyPageJoin("Advanced",new string[]{"Others"})]
    [PropertyPageJoin("Params Usage",new string[]{"input params","output params"})]
    public class SetAssetStatusComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
    {
        #region Constructors

        // _Url is created by its field initializer before this body runs, so Url is not null here;
        // the default endpoint is set only while the designer is active.
        public SetAssetStatusComponent() :
            base()
        {

            if (DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://203.0.113.239/brareza/asdkasset/AssetManagementLibService.asmx";
            }
        }
        #endregion



        // When true, Run sends the request to the Url value as given; when false, the Url value is
        // combined with the Notification Server name to build the endpoint.
        private bool overrideDefaultUrl;


        #region Variables
        // Timeout handed to the proxy, defaulting to 10000 and able to come from a variable; the
        // rule attribute on its property rejects an empty setting.
        VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        #endregion
        #region Properties

        
        
        /// <summary>
        /// Gets/sets property 'Timeout'.
        /// </summary>
        [VariableType(typeof(int))]
        [VariableOrValueNotEmptyRule()]
        [Category(@"Others")]

        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value; 
                // Re-running validation after each change keeps the designer's list of invalid
                // reasons current; the VariableOrValue setters below do the same.
                IsValid(true); 
            }
        }
        // Chooses how resourceGuids is supplied: under Default and OnlyVariable, RunValidation
        // checks it; under Vairable, the input is hidden and Run sends null instead of its value.
        WebParamUsageType _usage_Input_resourceGuids = WebParamUsageType.Default;

		/// <summary>
		/// Configures usage of input WebParam "resourceGuids"
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category(@"input params")]
		[DisplayName("resourceGuids")]
		public WebParamUsageType Usage_Input_resourceGuids
		{
			get { return _usage_Input_resourceGuids; }
			set { _usage_Input_resourceGuids = value; IsValid(true); }
		}
        // Value or variable whose resolved string is sent as the resourceGuids argument of
        // SetAssetStatus.
        VariableOrValueDataType _resourceGuids = new VariableOrValueDataType(typeof(string));

		/// <summary>
		/// Input WebParam "resourceGuids"
		/// </summary>
		[VariableType(typeof(string))]
		[Category(@"inputs")]
		[HideIfValueIs("Usage_Input_resourceGuids", WebParamUsageType.Vairable)]
		public VariableOrValueDataType resourceGuids
		{
			get { return _resourceGuids; }
			set { _resourceGuids = value; IsValid(true); }
		}

        // Plays the same role for statusName as the usage field above plays for resourceGuids.
        WebParamUsageType _usage_Input_statusName = WebParamUsageType.Default;

		/// <summary>
		/// Configures usage of input WebParam "statusName"
		/// </summary>
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category(@"input params")]
		[DisplayName("statusName")]
		public WebParamUsageType Usage_Input_statusName
		{
			get { return _usage_Input_statusName; }
			set { _usage_Input_statusName = value; IsValid(true); }
		}
        VariableOrValueDataType _statusName = new VariableOrValueDataType(typeof(string));

		/// <summary>
		/// Input WebParam "statusName"
		/// </summary>
		[VariableType(typeof(string))]
		[Category(@"inputs")]
		[HideIfValueIs("Usage_Input_statusName", WebParamUsageType.Vairable)]
		public VariableOrValueDataType statusName
		{
			get { return _statusName; }
			set { _statusName = value; IsValid(true); }
		}
        
        

        // Toggling this shows or hides Url through its HideIfValueIs attribute, and the Url rule
        // in RunValidation applies only while it is true.
        [DefaultValue(false)]
        [Category(@"relative url")]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }
        VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        [VariableType(typeof(string))]
        [Category(@"relative url")]
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { _Url = value; IsValid(true); }
        }
		
        #region Output
        // Passed to the output DataDefinition in GetAddedData; in this component Run writes the
        // bool result whatever this flag holds.
        bool _canReturnNull = false;
        // Name of the process variable that receives the result; GetAddedData declares it and Run
        // writes to it, so an empty name means no variable is declared.
        string _Result = @"SetAssetStatusComponentResult";

        [PropertyIndex(0)]
        [Category(@"outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; IsValid(true); }
        }
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(bool), false, true)]
        [StringNotEmptyRule()]
        [Category(@"outputs")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; IsValid(true); }
        }
        #endregion
        #endregion
        #region Functions
		#region RunValidation

        // Collects problems with the settings. For each input, an empty value gives an error with
        // no break level under OnlyVariable, a BreakLevel.Two reason under Default, and nothing
        // under Vairable. For example, statusName left empty with usage OnlyVariable yields
        // "'statusName' must be filled in", pointing at the statusName property.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

			if (!_resourceGuids.IsFilledIn())
			{
				if (_usage_Input_resourceGuids == WebParamUsageType.OnlyVariable)
				{
					invalidReasons.Add(new InvalidReason(this, @"'resourceGuids' must be filled in", new string[] { "resourceGuids" }));
				}
				else if (_usage_Input_resourceGuids == WebParamUsageType.Default)
				{
					invalidReasons.Add(new InvalidReason(this, @"'resourceGuids' is empty", BreakLevel.Two, new string[] { "resourceGuids" }));
				}
			}
			if (!_statusName.IsFilledIn())
			{
				if (_usage_Input_statusName == WebParamUsageType.OnlyVariable)
				{
					invalidReasons.Add(new InvalidReason(this, @"'statusName' must be filled in", new string[] { "statusName" }));
				}
				else if (_usage_Input_statusName == WebParamUsageType.Default)
				{
					invalidReasons.Add(new InvalidReason(this, @"'statusName' is empty", BreakLevel.Two, new string[] { "statusName" }));
				}
			}
            // The Url check applies only when the override is on, since otherwise the Url value is
            // passed along with the server name to build the endpoint.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Two, new string[] {"Url"}));
            }

            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region Serialization Functions

        // Base state is written first here and read first in ReadFromStream; the keys below must
        // match the ones read back there, or a saved component loses that setting on load.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_resourceGuids", _usage_Input_resourceGuids);
            stream.AddValue("_resourceGuids", _resourceGuids);
            stream.AddValue("_usage_Input_statusName", _usage_Input_statusName);
            stream.AddValue("_statusName", _statusName);
        }

        // Guarded keys keep their field defaults when a stream lacks them, while _Timeout and
        // _Result are read without a ContainsValue check, so each stream this method reads is
        // expected to hold both.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_resourceGuids"))
            {
                _usage_Input_resourceGuids = (WebParamUsageType)stream.GetValue("_usage_Input_resourceGuids", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_resourceGuids"))
            {
                _resourceGuids = (VariableOrValueDataType)stream.GetValue("_resourceGuids", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_statusName"))
            {
                _usage_Input_statusName = (WebParamUsageType)stream.GetValue("_usage_Input_statusName", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_statusName"))
            {
                _statusName = (VariableOrValueDataType)stream.GetValue("_statusName", typeof(VariableOrValueDataType));
            }
        }

        #endregion

        #region Other Interfaces Functions

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitionList = new List<DataDefinition>();
            // Declares nothing when Result is null or empty, so no output variable is offered in
            // that case; otherwise it declares one bool variable named by Result, with
            // CanReturnNull passed through.
            if (Result != null && Result != "") 
            {
                dataDefinitionList.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
            }
            return dataDefinitionList.ToArray();
        }

        #endregion

        #region Run

        // Resolves each input against the process data, logs it when debug logging is on, builds
        // and authenticates the proxy, calls SetAssetStatus and stores the answer. Any exception
        // inside is logged and rethrown.
        public override void Run(IData data)
        {
            try
            {
				object objNull = null;
				// The value is resolved before the usage is checked, so even an ignored input is
				// still read from the data first.
				string strresourceGuids = (string)this.resourceGuids.GetValue(data);
				if (_usage_Input_resourceGuids != WebParamUsageType.Vairable)
				{
					if (IsDebugEnabled)
					{
						if (strresourceGuids != null)
							LogDebug(data, "Param resourceGuids of type = " + typeof(string) + " and value = " + strresourceGuids);
						else
							LogDebug(data, "Param resourceGuids of type = " + typeof(string) + " and value is NULL");
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");

					// Under Vairable the resolved value is discarded and the service receives null
					// for resourceGuids; statusName below follows the same rule.
					strresourceGuids = (string)objNull;
				}
				string strstatusName = (string)this.statusName.GetValue(data);
				if (_usage_Input_statusName != WebParamUsageType.Vairable)
				{
					if (IsDebugEnabled)
					{
						if (strstatusName != null)
							LogDebug(data, "Param statusName of type = " + typeof(string) + " and value = " + strstatusName);
						else
							LogDebug(data, "Param statusName of type = " + typeof(string) + " and value is NULL");
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");

					strstatusName = (string)objNull;
				}
			    
			    // The server name only affects the endpoint when OverrideDefaultUrl is false.
			    string serverName = this.NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + serverName);
                }
                
                string strUrl = (string)this.Url.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + strUrl);
                }


                // The cast to int relies on the resolved Timeout being an int, as
                // VariableType(typeof(int)) on the property asks for.
                int intTimeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + intTimeout.ToString());
                }

                // Credentials come from a token produced earlier in the process; without one, Run
                // stops here with an exception before any proxy is created.
                ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception(@"This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
					

			    AssetManagementLibService proxy = new AssetManagementLibService();
                // Authentication is applied to the proxy before its Url and Timeout are set, and
                // the service call happens only after all three.
                securityToken.SetAuthentication(proxy);
                // Example: with the override on and Url resolving to a full service address, that
                // address is used unchanged. With it off, the same Url value and the server name
                // go to ASDKServiceHelper.GetServiceUrl, and the "Actual Url" debug line shows
                // what it built.
                if (overrideDefaultUrl)
                {
                    proxy.Url = strUrl;
                }
                else
                {
                    proxy.Url = ASDKServiceHelper.GetServiceUrl(strUrl, serverName);
                }
			    proxy.Timeout = intTimeout;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + proxy.Url);
                }
				
				
				// The braces around the assignment below carry no condition, so the bool answer is
				// always stored under the Result name.
				bool  objResult = proxy.SetAssetStatus(strresourceGuids, strstatusName);
				

	            {
	                {
						// Indexing the data by Result writes the process variable that
						// GetAddedData declared.
						data[Result] = objResult;
					}
				}
                if (IsDebugEnabled)
                {
                    LogDebug(data, @"done!");
                }
            }
            catch (Exception exception)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + exception.Message);
                }
                // A bare throw keeps the original exception and its stack trace after logging, so
                // callers see the real failure.
                throw;
            }
        }
        #endregion
        #endregion


    }


    /// <summary>
    /// Component that calls the service's GetAssetStatusNames operation, which takes no arguments,
    /// and publishes the returned string array. It shares the endpoint, timeout and token handling
    /// of SetAssetStatusComponent but has no input parameters.
    /// </summary>
    [Serializable]
    [PropertyPageOrder(new string[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
    [ComponentCategory(@"Brareza.Web Services.Asset")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration",new string[]{"relative url","headers","inputs","outputs"})]
    [PropertyPageJoin("Advanced",new string[]{"Others"})]
    [PropertyPageJoin("Params Usage",new string[]{"input params","output params"})]
    public class GetAssetStatusNamesComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
    {
        #region Constructors

        // Sets the same design-time default endpoint as SetAssetStatusComponent.
        public GetAssetStatusNamesComponent() :
            base()
        {

            if (DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://203.0.113.239/brareza/asdkasset/AssetManagementLibService.asmx";
            }
        }
        #endregion



        private bool overrideDefaultUrl;


        #region Variables
        VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        #endregion
        #region Properties

        
        
        /// <summary>
        /// Gets/sets property 'Timeout'.
        /// </summary>
        [VariableType(typeof(int))]
        [VariableOrValueNotEmptyRule()]
        [Category(@"Others")]

        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value; 
                IsValid(true); 
            }
        }
        
        [DefaultValue(false)]
        [Category(@"relative url")]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl
        {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }
        VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        [VariableType(typeof(string))]
        [Category(@"relative url")]
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set { _Url = value; IsValid(true); }
        }
		
        #region Output
        bool _canReturnNull = false;
        // Default name of the variable that receives the array of status names.
        string _Result = @"GetAssetStatusNamesComponentResult";

        [PropertyIndex(0)]
        [Category(@"outputs")]
        public bool CanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; IsValid(true); }
        }
        // GetAddedData declares this output as string with true as its third argument, where the
        // single-result component passes false, and Run stores a string array under this name.
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(string), true, true)]
        [StringNotEmptyRule()]
        [Category(@"outputs")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; IsValid(true); }
        }
        #endregion
        #endregion
        #region Functions
		#region RunValidation

        // With no inputs, the only check is the Url rule, which applies only while
        // OverrideDefaultUrl is true.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

			
            if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Two, new string[] {"Url"}));
            }

            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region Serialization Functions

        // Writes only the endpoint, timeout and output settings, the same keys ReadFromStream
        // reads back below.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            if (stream.ContainsValue("_Url"))
                _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // As in SetAssetStatusComponent, _Timeout and _Result are read without a ContainsValue
            // check.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));
        }

        #endregion

        #region Other Interfaces Functions

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitionList = new List<DataDefinition>();
            if (Result != null && Result != "") 
            {
                dataDefinitionList.Add(new DataDefinition(Result, typeof(string), true, CanReturnNull));
            }
            return dataDefinitionList.ToArray();
        }

        #endregion

        #region Run

        // Follows the same steps as SetAssetStatusComponent.Run without the input handling, then
        // applies the null rule to the array it gets back.
        public override void Run(IData data)
        {
            try
            {
			    string serverName = this.NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + serverName);
                }
                
                string strUrl = (string)this.Url.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + strUrl);
                }


                int intTimeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + intTimeout.ToString());
                }

                ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception(@"This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
					

			    AssetManagementLibService proxy = new AssetManagementLibService();
                securityToken.SetAuthentication(proxy);
                if (overrideDefaultUrl)
                {
                    proxy.Url = strUrl;
                }
                else
                {
                    proxy.Url = ASDKServiceHelper.GetServiceUrl(strUrl, serverName);
                }
			    proxy.Timeout = intTimeout;
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + proxy.Url);
                }
				
				
				string[]  objResult = proxy.GetAssetStatusNames();
				

	            // A null array is never stored. If CanReturnNull is true, the variable is simply
	            // left unwritten; if it is false, Run fails. For example, with CanReturnNull
	            // false, a null reply throws "Null return is not allowed".
	            if (objResult != null)
	            {
					data[Result] = objResult;
				}
				else if (!CanReturnNull)
    			{
    				// This exception is logged here and logged again by the catch below, since it
    				// is thrown inside the try.
    				Exception nullException = new Exception("Null return is not allowed");
    				if (IsErrorEnabled)
    				    LogError(data, nullException);
    				throw nullException;
    			}
                if (IsDebugEnabled)
                {
                    LogDebug(data, @"done!");
                }
            }
            catch (Exception exception)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + exception.Message);
                }
                // Rethrowing keeps the original exception, including the null-return one, for the
                // caller.
                throw;
            }
        }
        #endregion
        #endregion


    }
}
