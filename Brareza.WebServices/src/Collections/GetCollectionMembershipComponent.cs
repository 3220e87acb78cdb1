/*
 * Asks the collection management web service for the membership of one collection item and stores
 * the returned Guid array in process data. Designer properties hold the input, URL, timeout and
 * output settings, and most setters call IsValid(true) so that RunValidation checks them again.
 * WriteToStream and ReadFromStream save and load the same fields under matching keys. At run time,
 * Run resolves every setting against the process data, then builds and authenticates the service
 * proxy and calls it. It writes the result under the variable named by Result, and GetAddedData
 * declares that same variable to the designer.
 */
using System;
using System.Security;
using System.ComponentModel;
using System.Collections.Generic;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using Alvovio.Workflow.Core;
using LogicBase.Brareza.ASDKGenerator;

namespace Brareza.WebServices.Collections
{
    /// <summary>
    /// The base class supplies NotificationServerName, GetSecurityToken, the logging flags and the
    /// IsValid/RunValidation machinery that the members below rely on.
    /// </summary>
    [Serializable]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Web Services.Collections")]
    [PropertyPageOrder("Configuration","Advanced","Params Usage","Notification Server","Settings")]
    [PropertyPageJoin("Configuration",new string[]{"relative url","headers","inputs","outputs"})]
    [PropertyPageJoin("Advanced",new string[]{"Others"})]
    [PropertyPageJoin("Params Usage",new string[]{"input params","output params"})]
	public class GetCollectionMembershipComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
        // When true, Run sends requests to the resolved Url exactly as given. When false, the
        // endpoint is derived from Url and the notification server name.
        private bool overrideDefaultUrl;
        // Resolved in Run and assigned unchanged to the proxy's Timeout. The initial literal value
        // is 10000.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        public GetCollectionMembershipComponent() : base()
		{
            // A default address is preset on Url only in the designer. Instances created outside
            // design mode start with an empty Url unless ReadFromStream loads one.
            if (DesignMode.IsInDesignMode)
            {                
                Url.DefaultValue = "http://192.168.20.239/brareza/asdk.ns/CollectionManagementService.asmx";
            }
		}

        [Category("Others")]
        [VariableType(typeof(int), false, false)]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                this._Timeout = value;
                IsValid(true);
            }
        }

        #region Input Params

        // Drives both validation and Run. When the input is empty, Required adds a reason and
        // Optional adds a BreakLevel.None reason. Ignored hides the input in the designer and
        // makes Run throw.
        private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Optional;

        [Category("input params")]
        [DisplayName("collectionItemGuid")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public WebParamUsageType Usage_Input_collectionItemGuid
        {
            get
            {
                return this._usage_Input_collectionItemGuid;
            }
            set
            {
                this._usage_Input_collectionItemGuid = value;
                IsValid(true);
            }
        }

        // Holds either a literal Guid or a reference to process data. Run casts the resolved value
        // straight to Guid.
        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(Guid));

        [Category("inputs")]
        [VariableType(typeof(Guid), false, false)]
        [HideIfValueIs("Usage_Input_collectionItemGuid", WebParamUsageType.Ignored)]       
        public VariableOrValueDataType collectionItemGuid
        {
            get
            {
                return this._collectionItemGuid;
            }
            set
            {
                this._collectionItemGuid = value;
                IsValid(true);
            }
        }
        #endregion              
        
        #region Url

        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        [Category("relative url")]
        [DefaultValue(false)]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl
        {
            get
            {
                return overrideDefaultUrl;
            }
            set
            {
                this.overrideDefaultUrl = value;
            }
        }
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
                IsValid(true);
            }
        }
        #endregion

        #region Output Params
        // When false, a null service response makes Run throw. When true, a null response leaves
        // the Result variable unwritten.
        private bool _canReturnNull = false;

        [Category("outputs")]
        [PropertyIndex(0)]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
                IsValid(true);
            }
        }

        // Name of the process-data variable that Run writes and GetAddedData declares.
        private string _Result = "GetCollectionMembershipComponentResult";

        [Category("outputs")]
        [StringNotEmptyRule]
        [VariableType(typeof(Guid), true, true)]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
                IsValid(true);
            }
        }
        #endregion

        // Example: with collectionItemGuid empty, usage Required adds a reason built without a
        // break level, Optional adds one at BreakLevel.None, and Ignored adds nothing.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList __invalidReasons = new InvalidReasonsList();

            #region Input Params
            if (!_collectionItemGuid.IsFilledIn())
            {
                if (_usage_Input_collectionItemGuid == WebParamUsageType.Required)
                {
                    __invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[] { "collectionItemGuid" }));    
                }
                else if (_usage_Input_collectionItemGuid == WebParamUsageType.Optional)
                {
                    __invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.None, new string[] { "collectionItemGuid" }));
                }
            }
            #endregion
           
            // Url is only checked when overriding. Without the override, an empty Url is still
            // passed to GetServiceUrl together with the server name.
            if (overrideDefaultUrl && !this._Url.IsFilledIn())
			{
				__invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
			}

            return __invalidReasons.GetInvalidReasons();
		}

        #region Serialization
        // Each key written here is read back under the same name in ReadFromStream, so renaming
        // one side breaks loading.
        public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);

            stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A key guarded by ContainsValue may be missing from the stream. The field then keeps
			// its initializer value, for example usage stays Optional and _canReturnNull stays
			// false.
			if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout and _Result are read without a ContainsValue check, so the stream must
			// contain both keys.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
            {
                this._usage_Input_collectionItemGuid = (WebParamUsageType)stream.GetValue("_usage_Input_collectionItemGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_collectionItemGuid"))
            {
                this._collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
            }
		}
        #endregion

        #region ISinglePathDataAdded Members

        // Declares the single variable that Run adds, named by Result, with nullability taken from
        // CanReturnNull. A null or empty Result yields an empty array.
        public LogicBase.Core.Data.DataDefinition[] GetAddedData()
        {
            List<LogicBase.Core.Data.DataDefinition> dds = new List<LogicBase.Core.Data.DataDefinition>();

            if (Result != null && Result != "") { dds.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(Guid), true, CanReturnNull)); }
           
            return dds.ToArray();
        }

        #endregion

        #region Run
        public override void Run(LogicBase.Core.Data.IData data)
		{
			try
			{
                #region Get Input Params
                // Replacement value for an Ignored parameter. For a value type the branch below
                // throws before this value is used.
                object __emptyValueForCombinedParams = null;

				// The input is resolved and cast before the usage check, so the cast happens even
				// when the usage is Ignored.
				Guid _collectionItemGuid = (Guid)collectionItemGuid.GetValue(data);
                
                if (_usage_Input_collectionItemGuid == WebParamUsageType.Ignored)
                {
                    // Guid is a value type, so the Ignored usage always ends here with an
                    // exception instead of sending a null.
                    if (typeof(Guid).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _collectionItemGuid = (Guid)__emptyValueForCombinedParams;
                    
                }
                else if (IsDebugEnabled) { LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid",  typeof(Guid), _collectionItemGuid));}
                #endregion

                // The server name is only used to build the endpoint when the URL is not
                // overridden. A non-string value becomes null because of the 'as' cast.
                string _nsName = (this.NotificationServerName.GetValue(data) as string);
                if (IsDebugEnabled) { LogDebug(data, "nsName = " + _nsName); }

                string _Url = (string)this.Url.GetValue(data);
                if (IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); }
                if (IsDebugEnabled) { LogDebug(data, "Url = " + _Url); }

                int _Timeout = (int)this.Timeout.GetValue(data);
                if (IsDebugEnabled) { LogDebug(data, "Timeout = " + _Timeout.ToString()); }

                // Without a token the request cannot be authenticated, so Run stops before
                // creating the proxy.
                LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                CollectionManagementService service = new CollectionManagementService();
                // Credentials are attached to the proxy before any request is sent.
                securityToken.SetAuthentication(service);

                if (overrideDefaultUrl) 
                {
                    service.Url = _Url;
                }
                else
                {
                    // ASDKServiceHelper combines the stored Url and the server name into the
                    // endpoint that is actually called.
                    service.Url = ASDKServiceHelper.GetServiceUrl(_Url, _nsName);
                }
                service.Timeout = _Timeout;

                if (IsDebugEnabled) { LogDebug(data, "Actual Url = " + service.Url); }

                // A single request. Any fault or timeout surfaces as an exception that the catch
                // below logs.
                Guid[] result = service.GetCollectionMembership(_collectionItemGuid);

				// Example: a response of two Guids is stored as a Guid[] of length 2 under Result.
				// A null response with CanReturnNull true leaves the data unchanged and Run
				// finishes normally.
				if (result != null)
				{
					data[this.Result] = result;
				}
				else if (!CanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) { LogError(data, ex); }
					throw ex;
				}

                if (IsDebugEnabled) { LogDebug(data, "done!"); }
			}
			catch (Exception ex)
			{
                // The bare throw rethrows the original exception with its stack trace after
                // logging, so the workflow sees the service's own error.
                if (IsErrorEnabled){LogError(data, "Exception at Run method with message :" + ex.Message );}
				throw;
			}
		}
        #endregion

	}
}
