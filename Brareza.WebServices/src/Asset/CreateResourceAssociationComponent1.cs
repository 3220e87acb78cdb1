/*
 * A workflow component that calls CreateResourceAssociation on an AssetManagementLibService proxy,
 * passing three string inputs. Each input pairs a WebParamUsageType setting with a
 * VariableOrValueDataType value, and every property setter except OverrideDefaultUrl calls
 * IsValid(true), so RunValidation runs again after each edit. WriteToStream and ReadFromStream
 * save and restore the same fields under keys equal to their field names. Run resolves each input
 * against the IData and replaces Ignored inputs with null. It then builds the proxy, applies the
 * security token, chooses the service URL, sets the timeout and makes the call, logging any
 * exception before rethrowing it.
 */
using System;
using System.Web;
using System.Web.Services.Protocols;
using System.ComponentModel;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Core.Utilities.PropertySheets;
using LogicBase.Components.Default.Security;
using LogicBase.Brareza.ASDKGenerator;
using Alvovio.Workflow.Core;

namespace Brareza.WebServices.Asset
{
    /// <summary>
    /// CreateResourceAssociation
    /// </summary>
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Web Services.Asset")]
    [Serializable]
    public class CreateResourceAssociationComponent1
    : BaseBrarezaSinglePathWSComponent, IStorable
    {
        /// <summary>
        /// Chooses how Run sets the URL: when true the resolved Url is used as is, when false the
        /// resolved Url and the notification server name both go to
        /// ASDKServiceHelper.GetServiceUrl.
        /// </summary>
        private bool overrideDefaultUrl;
        /// <summary>
        /// Starts as the Int32 value 10000; Run casts the resolved value to int and assigns it
        /// unchanged to the proxy's Timeout.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32),10000);
        /// <summary>
        /// Each usage field starts as NonInitialized, and RunValidation raises a NoRun-level reason
        /// for that state while the matching value is empty.
        /// </summary>
        private WebParamUsageType _usage_Input_resourceAssociationTypeGuid = WebParamUsageType.NonInitialized;
        private VariableOrValueDataType _resourceAssociationTypeGuid = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_parentResourceGuid = WebParamUsageType.NonInitialized;
        private VariableOrValueDataType _parentResourceGuid = new VariableOrValueDataType(typeof(String));
        private WebParamUsageType _usage_Input_childResourceGuid = WebParamUsageType.NonInitialized;
        private VariableOrValueDataType _childResourceGuid = new VariableOrValueDataType(typeof(String));
        /// <summary>
        /// The Url value is read in Run whichever way OverrideDefaultUrl is set; only the way it is
        /// used differs.
        /// </summary>
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));

        /// <summary>
        /// The default URL is set only in design mode; at run time the value comes from
        /// ReadFromStream or a property setter.
        /// </summary>
        public CreateResourceAssociationComponent1()
        {
            if (DesignMode.IsInDesignMode)
            {			    
                 Url.DefaultValue = "http://notificationserver.example/brareza/asdkasset/AssetManagementLibService.asmx";
            }
        }

        [Category("Others")]
        [VariableType(typeof(System.Int32), false, false)]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                _Timeout = value;
                IsValid (true); //"IsValid(true)" asks the component to test itself for validity
            }
        }
         [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("resourceAssociationTypeGuid")]
        public WebParamUsageType Usage_Input_resourceAssociationTypeGuid
        {
			get
            {
				return _usage_Input_resourceAssociationTypeGuid;
            }

            set
            {
				_usage_Input_resourceAssociationTypeGuid = value;
				IsValid (true); //"IsValid(true)" asks the component to test itself for validity
			}
		}

        /// <summary>
        /// Hidden in the editor when its usage is Ignored, but Run still resolves this value and
        /// then throws it away.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(System.String), false, false)]
        [HideIfValueIs("Usage_Input_resourceAssociationTypeGuid", WebParamUsageType.Ignored)]
        public VariableOrValueDataType resourceAssociationTypeGuid
        {
            get
            {
                return _resourceAssociationTypeGuid;
            }
            set
            {
                _resourceAssociationTypeGuid = value;
                IsValid (true); //"IsValid(true)" asks the component to test itself for validity
            }
        }

         [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("parentResourceGuid")]
        public WebParamUsageType Usage_Input_parentResourceGuid
        {
			get
            {
				return _usage_Input_parentResourceGuid;
            }

            set
            {
				_usage_Input_parentResourceGuid = value;
				IsValid (true); //"IsValid(true)" asks the component to test itself for validity
			}
		}

        [Category("inputs")]
        [VariableType(typeof(System.String), false, false)]
        [HideIfValueIs("Usage_Input_parentResourceGuid", WebParamUsageType.Ignored)]
        public VariableOrValueDataType parentResourceGuid
        {
            get
            {
                return _parentResourceGuid;
            }
            set
            {
                _parentResourceGuid = value;
                IsValid (true); //"IsValid(true)" asks the component to test itself for validity
            }
        }

         [Category("input params")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [DisplayName("childResourceGuid")]
        public WebParamUsageType Usage_Input_childResourceGuid
        {
			get
            {
				return _usage_Input_childResourceGuid;
            }

            set
            {
				_usage_Input_childResourceGuid = value;
				IsValid (true); //"IsValid(true)" asks the component to test itself for validity
			}
		}

        [Category("inputs")]
        [VariableType(typeof(System.String), false, false)]
        [HideIfValueIs("Usage_Input_childResourceGuid", WebParamUsageType.Ignored)]
        public VariableOrValueDataType childResourceGuid
        {
            get
            {
                return _childResourceGuid;
            }
            set
            {
                _childResourceGuid = value;
                IsValid (true); //"IsValid(true)" asks the component to test itself for validity
            }
        }

        /// <summary>
        /// PropertyIndex 0 places this flag before Url on the "relative url" page; its setter does
        /// not call IsValid.
        /// </summary>
        [Category("relative url")]
        [PropertyIndex( 0 )]
        [DefaultValue( false )]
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
        /// <summary>
        /// Hidden while OverrideDefaultUrl is false, yet its value is still passed to GetServiceUrl
        /// in that case, so a stored value can affect the call without being visible.
        /// </summary>
        [Category("relative url")]
        [PropertyIndex( 1 )]
        [VariableType(typeof(String), false, false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return _Url;
            }
            set
            {
                _Url = value;
                IsValid (true); //"IsValid(true)" asks the component to test itself for validity
            }
        }
       

        /// <summary>
        /// Collects reasons into one list, so a single pass can report all three inputs and the Url
        /// rule together; an input that is filled in, or whose usage is Ignored, adds nothing.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

			//check 'resourceAssociationTypeGuid'
			if (!_resourceAssociationTypeGuid.IsFilledIn())
			{
				// Variable usage with an empty value adds a reason without giving a BreakLevel,
				// while NonInitialized adds one with BreakLevel.NoRun. For example, an empty value
				// with usage Variable yields "'resourceAssociationTypeGuid' must be filled in".
				if (_usage_Input_resourceAssociationTypeGuid == WebParamUsageType.Variable)
                    reasons.Add(new InvalidReason(
						this, 
						"'resourceAssociationTypeGuid' must be filled in", 
						new string[] { "resourceAssociationTypeGuid" }
						));
                else if (_usage_Input_resourceAssociationTypeGuid == WebParamUsageType.NonInitialized)
					reasons.Add(new InvalidReason(
						this, 
						"'resourceAssociationTypeGuid' is empty", 
						BreakLevel.NoRun, 
						new string[] { "resourceAssociationTypeGuid" }
						));
            }

			//check 'parentResourceGuid'
			if (!_parentResourceGuid.IsFilledIn())
			{
				// Uses the same Variable versus NonInitialized split as the first input, this time
				// keyed to parentResourceGuid.
				if (_usage_Input_parentResourceGuid == WebParamUsageType.Variable)
                    reasons.Add(new InvalidReason(
						this, 
						"'parentResourceGuid' must be filled in", 
						new string[] { "parentResourceGuid" }
						));
                else if (_usage_Input_parentResourceGuid == WebParamUsageType.NonInitialized)
					reasons.Add(new InvalidReason(
						this, 
						"'parentResourceGuid' is empty", 
						BreakLevel.NoRun, 
						new string[] { "parentResourceGuid" }
						));
            }

			//check 'childResourceGuid'
			if (!_childResourceGuid.IsFilledIn())
			{
				// Uses the same split again for childResourceGuid; with usage Ignored an empty
				// value is accepted and Run sends null.
				if (_usage_Input_childResourceGuid == WebParamUsageType.Variable)
                    reasons.Add(new InvalidReason(
						this, 
						"'childResourceGuid' must be filled in", 
						new string[] { "childResourceGuid" }
						));
                else if (_usage_Input_childResourceGuid == WebParamUsageType.NonInitialized)
					reasons.Add(new InvalidReason(
						this, 
						"'childResourceGuid' is empty", 
						BreakLevel.NoRun, 
						new string[] { "childResourceGuid" }
						));
            }
            // Url is required only when overriding. With the flag off an empty Url is allowed and
            // is handed to GetServiceUrl together with the server name.
            if (overrideDefaultUrl &&  !_Url.IsFilledIn())
            {
                reasons.Add(new InvalidReason(
					this, 
					"'Url' must be filled in if 'OverrideDefaultUrl' is set", 
					BreakLevel.NoRun, 
					new string[] { "Url" }
					));
            }

            // An empty list means no reasons were found for this component's own fields.
            return reasons.GetInvalidReasons();
        }

        /// <summary>
        /// The base state is written first, then each field under a key equal to its field name;
        /// ReadFromStream looks up these exact strings, so renaming a key on one side stops the
        /// value from being restored.
        /// </summary>
        public override void WriteToStream (ObjectWriteStream stream) 
        {
            base.WriteToStream (stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_usage_Input_resourceAssociationTypeGuid", _usage_Input_resourceAssociationTypeGuid);
            stream.AddValue("_resourceAssociationTypeGuid", _resourceAssociationTypeGuid);
            stream.AddValue("_usage_Input_parentResourceGuid", _usage_Input_parentResourceGuid);
            stream.AddValue("_parentResourceGuid", _parentResourceGuid);
            stream.AddValue("_usage_Input_childResourceGuid", _usage_Input_childResourceGuid);
            stream.AddValue("_childResourceGuid", _childResourceGuid);
        }

        /// <summary>
        /// The base class reads its part first, in step with WriteToStream. Every key except
        /// "_Timeout" is checked with ContainsValue, so a stream without that key leaves the field
        /// at its initializer value, such as NonInitialized usage.
        /// </summary>
        public override void ReadFromStream (ObjectReadStream stream) 
        {
            base.ReadFromStream (stream);
            if (stream.ContainsValue("_Url"))
                _Url = ( VariableOrValueDataType ) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl= stream.GetValue<bool>("overrideDefaultUrl");
            // Read without a ContainsValue check, so this line relies on every stream carrying the
            // "_Timeout" key.
            _Timeout = ( VariableOrValueDataType ) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_resourceAssociationTypeGuid"))
            {
				_usage_Input_resourceAssociationTypeGuid = ( WebParamUsageType ) stream.GetValue("_usage_Input_resourceAssociationTypeGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_resourceAssociationTypeGuid"))
            {
				_resourceAssociationTypeGuid = ( VariableOrValueDataType ) stream.GetValue("_resourceAssociationTypeGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_parentResourceGuid"))
            {
				_usage_Input_parentResourceGuid = ( WebParamUsageType ) stream.GetValue("_usage_Input_parentResourceGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_parentResourceGuid"))
            {
				_parentResourceGuid = ( VariableOrValueDataType ) stream.GetValue("_parentResourceGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_childResourceGuid"))
            {
				_usage_Input_childResourceGuid = ( WebParamUsageType ) stream.GetValue("_usage_Input_childResourceGuid", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_childResourceGuid"))
            {
				_childResourceGuid = ( VariableOrValueDataType ) stream.GetValue("_childResourceGuid", typeof(VariableOrValueDataType));
            }
        }

        public override void Run(IData data)
        {
            try
            {
								
                // Stays null throughout; it is the value given to any input whose usage is
                // Ignored.
                object obj = null;

                   
				// The value is resolved before the usage is checked, so resolution happens even
				// for an Ignored input; in that case the result is replaced below.
				string resourceAssociationTypeGuid = (string)this.resourceAssociationTypeGuid.GetValue( data );
				if (_usage_Input_resourceAssociationTypeGuid != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if (resourceAssociationTypeGuid != null)
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "resourceAssociationTypeGuid",  typeof(String), resourceAssociationTypeGuid));
						}
						else
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "resourceAssociationTypeGuid",  typeof(String)));
						}
					}
				}
				else
				{
					// typeof(String).IsValueType is false, so this throw never fires for these
					// string inputs.
					if (typeof(String).IsValueType )
						throw new Exception("ValueType webparam cannot be ignored");
					// An Ignored input reaches the service call as null.
					resourceAssociationTypeGuid = ( string )obj;
                }
                   
				// Handled like the first input: resolved, logged when debug is on, or replaced
				// with null when Ignored.
				string parentResourceGuid = (string)this.parentResourceGuid.GetValue( data );
				if (_usage_Input_parentResourceGuid != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if (parentResourceGuid != null)
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "parentResourceGuid",  typeof(String), parentResourceGuid));
						}
						else
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "parentResourceGuid",  typeof(String)));
						}
					}
				}
				else
				{
					if (typeof(String).IsValueType )
						throw new Exception("ValueType webparam cannot be ignored");
					parentResourceGuid = ( string )obj;
                }
                   
				// Handled like the first two inputs.
				string childResourceGuid = (string)this.childResourceGuid.GetValue( data );
				if (_usage_Input_childResourceGuid != WebParamUsageType.Ignored)
				{
					if (IsDebugEnabled)
					{
						if (childResourceGuid != null)
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "childResourceGuid",  typeof(String), childResourceGuid));
						}
						else
						{
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "childResourceGuid",  typeof(String)));
						}
					}
				}
				else
				{
					if (typeof(String).IsValueType )
						throw new Exception("ValueType webparam cannot be ignored");
					childResourceGuid = ( string )obj;
                }

                // The "as string" cast yields null instead of throwing when the resolved value is
                // not a string; the name matters only when OverrideDefaultUrl is false.
                string nsName = NotificationServerName.GetValue (data) as string;
                if (IsDebugEnabled) LogDebug(data, "nsName = "  + nsName);

                string url = (string)this.Url.GetValue( data );
                if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                if (IsDebugEnabled) LogDebug(data, "Url = " + url);

                // Unboxing to int needs the resolved value to be a boxed Int32; the VariableType
                // attribute on Timeout limits it to that type.
                int IntTimeout = (int)Timeout.GetValue( data );
                if (IsDebugEnabled) LogDebug(data, "Timeout = " + IntTimeout.ToString());

				// A missing token stops the run before any proxy is created, with a message
				// telling the user to add a Create...Token component.
				ProxySecurityToken token = GetSecurityToken(data);
            
                if(token==null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

               
                AssetManagementLibService obj_AssetManagementLibService = new AssetManagementLibService();
					
				// Authentication is applied right after construction, before the URL and timeout
				// are set and before the call.
				token.SetAuthentication( obj_AssetManagementLibService );

                // Exactly one of the two branches sets the proxy URL; the resolved Url is used in
                // both, directly or as an argument to GetServiceUrl.
                if (overrideDefaultUrl)
                {
                    obj_AssetManagementLibService.Url = url;
                }
                else
                {
                    obj_AssetManagementLibService.Url = ASDKServiceHelper.GetServiceUrl(url, nsName);   
                }
                obj_AssetManagementLibService.Timeout = IntTimeout;
                    
                // Logs the URL the proxy will actually use, which differs from the logged Url
                // whenever GetServiceUrl changes it.
                if (IsDebugEnabled) LogDebug(data, "Actual Url = " + obj_AssetManagementLibService.Url);
                    
                   // The three strings are passed in the order type, parent, child. Nothing from
                   // this call is written back into data, and any failure goes to the catch below.
                   obj_AssetManagementLibService.CreateResourceAssociation(resourceAssociationTypeGuid, parentResourceGuid, childResourceGuid);
                    
                if (IsDebugEnabled) LogDebug(data, "done!");

            }
            catch ( Exception ex)
            {
                // Only the exception message is logged, and only when error logging is enabled.
                if (IsErrorEnabled)
                LogError(data, "Exception at Run method with message :" + ex.Message);
                // A bare throw rethrows the same exception with its stack trace intact, so callers
                // see the original error, including the missing-token exception thrown above.
                throw;
            }
        }
    }
}
