/*
 * Same component as the Guid-typed variant, except that collectionItemGuid is typed and sent as a
 * string. Because of that, the Ignored usage sends null and the debug log reports null values
 * explicitly. Designer properties feed validation and serialization, and Run resolves them against
 * process data. Run then authenticates a CollectionManagementService proxy, calls
 * GetCollectionMembership and writes the Guid array under the variable named by Result, which
 * GetAddedData declares.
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
    /// The base class provides NotificationServerName, GetSecurityToken, the logging flags and the
    /// validation framework used throughout.
    /// </summary>
    [Serializable]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Web Services.Collections")]
    [PropertyPageOrder("Configuration","Advanced","Params Usage","Notification Server","Settings")]
    [PropertyPageJoin("Configuration",new string[]{"relative url","headers","inputs","outputs"})]
    [PropertyPageJoin("Advanced",new string[]{"Others"})]
    [PropertyPageJoin("Params Usage",new string[]{"input params","output params"})]
	public class GetCollectionMembershipComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
        // Chooses between calling the resolved Url directly and deriving the endpoint from Url
        // plus the notification server name.
        private bool overrideDefaultUrl;
        // Resolved in Run and handed unchanged to the proxy's Timeout. It starts at the literal
        // 10000.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        public GetCollectionMembershipComponent1() : base()
		{
            // The default address is only filled in while designing. Otherwise Url stays empty
            // until deserialization supplies a value.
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

        // Required makes an empty input a validation reason and Optional a BreakLevel.None reason.
        // Ignored hides the input and makes Run send null.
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

        // Typed as a string, so unlike a Guid the value can be null and the Ignored usage can be
        // honoured.
        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(String));

        [Category("inputs")]
        [VariableType(typeof(String), false, false)]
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
        // False makes a null response an error in Run. True lets Run finish without writing
        // Result.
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

        // Variable name written by Run and announced by GetAddedData.
        private string _Result = "GetCollectionMembershipComponent1Result";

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

        // Example: an empty input adds a reason without a break level under Required, a
        // BreakLevel.None reason under Optional, and nothing under Ignored.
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
           
            // An empty Url is only reported when the override is on. Without the override it still
            // reaches GetServiceUrl.
            if (overrideDefaultUrl && !this._Url.IsFilledIn())
			{
				__invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
			}

            return __invalidReasons.GetInvalidReasons();
		}

        #region Serialization
        // Keys must stay identical to those read in ReadFromStream.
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
			// Guarded keys may be absent from the stream, and the field then keeps its initializer
			// default.
			if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// These two keys are read without a ContainsValue check, so the stream must contain
			// them.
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

        // Yields one definition named by Result whose nullability follows CanReturnNull, or an
        // empty array when Result is null or empty.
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
                // Value that replaces an Ignored parameter. For a string this is null.
                object __emptyValueForCombinedParams = null;

				// A null resolution passes through the cast unchanged.
				String _collectionItemGuid = (String)collectionItemGuid.GetValue(data);
                
                if (_usage_Input_collectionItemGuid == WebParamUsageType.Ignored)
                {
                    // String is a reference type, so this check never throws here.
                    if (typeof(String).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    // Example: with usage Ignored, whatever the input resolved to is replaced by
                    // null before the service call.
                    _collectionItemGuid = (String)__emptyValueForCombinedParams;
                    
                }
                else if (IsDebugEnabled)
                {
                    // Logs a null value in distinct wording, because String.Format would render a
                    // null argument as an empty string.
                    if (_collectionItemGuid != null)
                    {
                        LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(string), _collectionItemGuid));
                    }
                    else
                    {
                        LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(string)));
                    }
                }
                #endregion

                string _nsName = (this.NotificationServerName.GetValue(data) as string);
                if (IsDebugEnabled) { LogDebug(data, "nsName = " + _nsName); }

                string _Url = (string)this.Url.GetValue(data);
                if (IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); }
                if (IsDebugEnabled) { LogDebug(data, "Url = " + _Url); }

                int _Timeout = (int)this.Timeout.GetValue(data);
                if (IsDebugEnabled) { LogDebug(data, "Timeout = " + _Timeout.ToString()); }

                // Without a token the call cannot be authenticated, so Run fails before building
                // the proxy.
                LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                CollectionManagementService service = new CollectionManagementService();
                // Credentials are set on the proxy before any request goes out.
                securityToken.SetAuthentication(service);

                if (overrideDefaultUrl) 
                {
                    service.Url = _Url;
                }
                else
                {
                    // The endpoint comes from ASDKServiceHelper, combining the stored Url with the
                    // server name.
                    service.Url = ASDKServiceHelper.GetServiceUrl(_Url, _nsName);
                }
                service.Timeout = _Timeout;

                if (IsDebugEnabled) { LogDebug(data, "Actual Url = " + service.Url); }

                // The string, possibly null, is passed to the service unchanged. Errors surface as
                // exceptions handled below.
                Guid[] result = service.GetCollectionMembership(_collectionItemGuid);

				// Example: three returned Guids are stored as a Guid[] of length 3. A null
				// response is only tolerated when CanReturnNull is true.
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
                // After logging, the bare throw preserves the original exception and its stack
                // trace for the caller.
                if (IsErrorEnabled){LogError(data, "Exception at Run method with message :" + ex.Message );}
				throw;
			}
		}
        #endregion

	}
}
