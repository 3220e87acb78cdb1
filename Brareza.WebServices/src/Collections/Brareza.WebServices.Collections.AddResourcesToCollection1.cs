/*
 * Holds a second add-to-collection component that matches the one above except that its collection
 * id is a string, so both arguments reach AddResourcesToCollection as strings. The properties,
 * validation rules, stream keys and Run sequence follow the same pattern: each input is a
 * variable-or-value with a usage mode, the keys written by WriteToStream are the keys
 * ReadFromStream reads, and Run resolves values from IData before one authenticated proxy call.
 * Because no value needs unboxing, an empty or Ignored input becomes null instead of raising an
 * exception.
 */
namespace Brareza.WebServices.Collections {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using LogicBase.Brareza;
    using LogicBase.Brareza.ASDKGenerator;
    using LogicBase.Core;
    using LogicBase.Core.Utilities;
    using LogicBase.Core.Utilities.PropertySheets;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Framework;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.Data;
    using LogicBase.Components.Default.Security;
    using Alvovio.Workflow.Core;
    
    
    /// <summary>
    /// The Category strings on the properties below are the same names listed in these
    /// PropertyPageJoin groups, so a property's category and the groups change together.
    /// </summary>
    [ComponentImage(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [ComponentCategory(@"Brareza.Web Services.Collections")]
    [PropertyPageJoin("Params Usage", new string[] {
            @"input params",
            @"output params"})]
    [PropertyPageJoin("Configuration", new string[] {
            @"relative url",
            @"headers",
            @"inputs",
            @"outputs"})]
    [PropertyPageJoin("Advanced", new string[] {
            @"Others"})]
    [Serializable()]
    public class AddResourcesToCollectionComponent1 : BaseBrarezaSinglePathWSComponent, IStorable {
        
        // Selects between sending the call to the resolved Url as given and deriving the address
        // with ASDKServiceHelper.GetServiceUrl.
        private bool overrideDefaultUrl;
        
        // Defaults to the int 10000, which Run unboxes and assigns to the proxy's Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), ((int)(10000)));
        
        private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Setup;
        
        // Typed as string here, so Run reads it with a reference cast and a null value is passed
        // on.
        private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_resourceGuids = WebParamUsageType.Setup;
        
        // All resource ids travel as this one string, passed to the service as resolved.
        private VariableOrValueDataType _resourceGuids = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // Only in design mode does Url get a default value; at run time it keeps the empty value
        // from its initializer.
        public AddResourcesToCollectionComponent1() {
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = @"http://192.168.20.239/brareza/asdk.ns/CollectionManagementService.asmx";
            }
        }
        
        [VariableType(typeof(int))]
        [Category(@"Others")]
        [VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        // Ignored hides the collectionItemGuid property through the HideIfValueIs attribute on it.
        [DisplayName(@"collectionItemGuid")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category(@"input params")]
        public WebParamUsageType Usage_Input_collectionItemGuid {
            get {
                return this._usage_Input_collectionItemGuid;
            }
            set {
                this._usage_Input_collectionItemGuid = value;
                this.IsValid(true);
            }
        }
        
        [VariableType(typeof(string))]
        [Category(@"inputs")]
        [HideIfValueIs(@"Usage_Input_collectionItemGuid", WebParamUsageType.Ignored)]
        public VariableOrValueDataType collectionItemGuid {
            get {
                return this._collectionItemGuid;
            }
            set {
                this._collectionItemGuid = value;
                this.IsValid(true);
            }
        }
        
        [DisplayName(@"resourceGuids")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        [Category(@"input params")]
        public WebParamUsageType Usage_Input_resourceGuids {
            get {
                return this._usage_Input_resourceGuids;
            }
            set {
                this._usage_Input_resourceGuids = value;
                this.IsValid(true);
            }
        }
        
        [VariableType(typeof(string))]
        [Category(@"inputs")]
        [HideIfValueIs(@"Usage_Input_resourceGuids", WebParamUsageType.Ignored)]
        public VariableOrValueDataType resourceGuids {
            get {
                return this._resourceGuids;
            }
            set {
                this._resourceGuids = value;
                this.IsValid(true);
            }
        }
        
        [Category(@"relative url")]
        [DefaultValue(false)]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            // This setter stores the flag without calling IsValid(true), unlike the other setters.
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        // Hidden while OverrideDefaultUrl is false, yet Run still resolves it and passes it to
        // GetServiceUrl in that case.
        [VariableType(typeof(string))]
        [Category(@"relative url")]
        [HideIfValueIs(@"OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        // Same rules as the Guid-based component: an unfilled input is an error under Required, a
        // BreakLevel.None notice under Setup and accepted otherwise, and Url must be filled in
        // whenever OverrideDefaultUrl is true.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasonsList1 = new InvalidReasonsList();
            bool flag1;
            flag1 = this._collectionItemGuid.IsFilledIn();
            // Example: an empty collectionItemGuid under Setup yields only the "is empty" reason,
            // while under Required it yields "must be filled in".
            if ((flag1 == false)) {
                flag1 = (this._usage_Input_collectionItemGuid != WebParamUsageType.Required);
                if ((flag1 == false)) {
                    invalidReasonsList1.Add(new InvalidReason(this, @"'collectionItemGuid' must be filled in", new string[] {
                                        @"collectionItemGuid"}));
                }
                else {
                    flag1 = (this._usage_Input_collectionItemGuid != WebParamUsageType.Setup);
                    if ((flag1 == false)) {
                        invalidReasonsList1.Add(new InvalidReason(this, @"'collectionItemGuid' is empty", BreakLevel.None, new string[] {
                                            @"collectionItemGuid"}));
                    }
                }
            }
            flag1 = this._resourceGuids.IsFilledIn();
            if ((flag1 == false)) {
                flag1 = (this._usage_Input_resourceGuids != WebParamUsageType.Required);
                if ((flag1 == false)) {
                    invalidReasonsList1.Add(new InvalidReason(this, @"'resourceGuids' must be filled in", new string[] {
                                        @"resourceGuids"}));
                }
                else {
                    flag1 = (this._usage_Input_resourceGuids != WebParamUsageType.Setup);
                    if ((flag1 == false)) {
                        invalidReasonsList1.Add(new InvalidReason(this, @"'resourceGuids' is empty", BreakLevel.None, new string[] {
                                            @"resourceGuids"}));
                    }
                }
            }
            // Passes when the override is off or the Url has a value.
            flag1 = ((this.overrideDefaultUrl == false) 
                        || this._Url.IsFilledIn());
            if ((flag1 == false)) {
                invalidReasonsList1.Add(new InvalidReason(this, @"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] {
                                    @"Url"}));
            }
            // With nothing reported, the returned array is empty.
            return invalidReasonsList1.GetInvalidReasons();
        }
        
        // Writes base state before the component's own fields, under the exact key names
        // ReadFromStream checks.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
            stream.AddValue("_usage_Input_resourceGuids", this._usage_Input_resourceGuids);
            stream.AddValue("_resourceGuids", this._resourceGuids);
        }
        
        // Keys absent from the stream leave fields at their initializer defaults, which lets
        // streams that lack any of these values still load.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            bool flag1;
            flag1 = stream.ContainsValue("_Url");
            if ((flag1 == true)) {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            flag1 = stream.ContainsValue("overrideDefaultUrl");
            if ((flag1 == true)) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Unlike the other fields, _Timeout is read without first checking ContainsValue.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            flag1 = stream.ContainsValue("_usage_Input_collectionItemGuid");
            if ((flag1 == true)) {
                this._usage_Input_collectionItemGuid = ((WebParamUsageType)(stream.GetValue("_usage_Input_collectionItemGuid", typeof(WebParamUsageType))));
            }
            flag1 = stream.ContainsValue("_collectionItemGuid");
            if ((flag1 == true)) {
                this._collectionItemGuid = ((VariableOrValueDataType)(stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType))));
            }
            flag1 = stream.ContainsValue("_usage_Input_resourceGuids");
            if ((flag1 == true)) {
                this._usage_Input_resourceGuids = ((WebParamUsageType)(stream.GetValue("_usage_Input_resourceGuids", typeof(WebParamUsageType))));
            }
            flag1 = stream.ContainsValue("_resourceGuids");
            if ((flag1 == true)) {
                this._resourceGuids = ((VariableOrValueDataType)(stream.GetValue("_resourceGuids", typeof(VariableOrValueDataType))));
            }
        }

		// Resolves each input, the server name, Url and Timeout from IData, logging them at debug
		// level, then makes one authenticated call on a fresh proxy.
		public override void Run(IData data) {
			try {
				object ignoredValue = null;
				string var_collectionItemGuid;
				// A reference cast, so a null value from IData is kept and logged as NULL below
				// instead of raising an exception.
				var_collectionItemGuid = ((string)(this.collectionItemGuid.GetValue(data)));
				if ((this._usage_Input_collectionItemGuid != WebParamUsageType.Ignored)) {
					if ((this.IsDebugEnabled != false)) {
						if ((var_collectionItemGuid != null)) {
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(string), var_collectionItemGuid));
						}
						else {
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(string)));
						}
					}
				}
				else {
					if (ValueType.ReferenceEquals(typeof(string), this.GetType())) {
						throw new Exception("ValueType webparam cannot be ignored");
					}
					// When the usage mode is Ignored, the resolved value is discarded and null is
					// passed to the service in its place.
					var_collectionItemGuid = ((string)(ignoredValue));
				}
				string var_resourceGuids;
				var_resourceGuids = ((string)(this.resourceGuids.GetValue(data)));
				if ((this._usage_Input_resourceGuids != WebParamUsageType.Ignored)) {
					if ((this.IsDebugEnabled != false)) {
						if ((var_resourceGuids != null)) {
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceGuids", typeof(string), var_resourceGuids));
						}
						else {
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceGuids", typeof(string)));
						}
					}
				}
				else {
					if (ValueType.ReferenceEquals(typeof(string), this.GetType())) {
						throw new Exception("ValueType webparam cannot be ignored");
					}
					// resourceGuids follows the same rule: in Ignored mode the service receives
					// null.
					var_resourceGuids = ((string)(ignoredValue));
				}
				string nsName; 
				// Any value that is not a string becomes null through the "as" cast.
				nsName = this.NotificationServerName.GetValue(data) as string;
				if ((this.IsDebugEnabled != false)) {
					this.LogDebug(data, ("nsName = " + nsName));
				}
				string variable_url;
				// Read in both URL modes: it is the full address when overriding and the argument
				// to GetServiceUrl otherwise.
				variable_url = ((string)(this.Url.GetValue(data)));
				if ((this.IsDebugEnabled != false)) {
					this.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
				}
				if ((this.IsDebugEnabled != false)) {
					this.LogDebug(data, ("Url = " + variable_url));
				}
				int var_Timeout;
				var_Timeout = ((int)(this.Timeout.GetValue(data)));
				if ((this.IsDebugEnabled != false)) {
					this.LogDebug(data, ("Timeout = " + var_Timeout.ToString()));
				}
				ProxySecurityToken thisSecurityToken = this.GetSecurityToken(data);
				// A missing token ends the run before the proxy is created.
				if ((thisSecurityToken == null)) {
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				CollectionManagementService CollectionManagementServiceproxy = new CollectionManagementService();
				// Authentication is applied first, then the URL and timeout, and only then is the
				// call made.
				thisSecurityToken.SetAuthentication(CollectionManagementServiceproxy);
				// With the override off, the proxy's URL comes from GetServiceUrl(variable_url,
				// nsName); with it on, variable_url is used directly.
				if ((this.overrideDefaultUrl != false)) {
					CollectionManagementServiceproxy.Url = variable_url;
				}
				else {
					CollectionManagementServiceproxy.Url = ASDKServiceHelper.GetServiceUrl(variable_url, nsName);
				}
				CollectionManagementServiceproxy.Timeout = var_Timeout;
				if ((this.IsDebugEnabled != false)) {
					this.LogDebug(data, ("Actual Url = " + CollectionManagementServiceproxy.Url));
				}
				// Both ids are sent as strings, and any return value is ignored.
				CollectionManagementServiceproxy.AddResourcesToCollection(var_collectionItemGuid, var_resourceGuids);
				if ((this.IsDebugEnabled != false)) {
					this.LogDebug(data, "done!");
				}
			}
			catch (Exception exception) {
				if ((this.IsErrorEnabled != false)) {
					this.LogError(data, ("Exception at Run method with message :" + exception.Message));
				}
				throw;
			}
		}
    }
}
