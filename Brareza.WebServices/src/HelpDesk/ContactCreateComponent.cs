/*
 * Wraps the help desk ContactCreate web call as a workflow component: the designer sets
 * properties, RunValidation checks them, GetAddedData declares the output variable, and Run
 * performs the call. At run time Run reads the contactData array, the notification server name,
 * Url and Timeout from the process data. It requires a security token and builds a WebService
 * whose endpoint is either the literal Url or one derived from it. It stores the returned long
 * under the variable named by Result. WriteToStream and ReadFromStream persist the same fields
 * under matching string keys, so a key renamed in one must be renamed in the other.
 */
#pragma warning disable 1591

namespace Brareza.WebServices.HelpDesk {
    using System;
    using System.ComponentModel;
    using LogicBase.Framework;
    using LogicBase.Core;
    using LogicBase.Core.PropertySheets;
    using LogicBase.Core.Data;
    using LogicBase.Core.Data.DataTypes;
    using LogicBase.Core.Data.TypeEditors;
    using LogicBase.Core.Utilities;
    using LogicBase.Core.Utilities.PropertySheets;
    using Alvovio.Workflow.Core;
    using System.Collections.Generic;
    using System.Drawing.Design;

    /// <summary>
    ///    ContactCreateComponent
    /// </summary>
    [Serializable()]
    [ComponentCategory("Brareza.Web Services.HelpDesk")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    public class ContactCreateComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {
        #region Variables
        #region Variable Timeout
        /// <summary>
        /// Timeout source, either a process variable or a literal int; the literal default of 10000
        /// is passed unchanged to service.Timeout in Run.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        #endregion Variable Timeout
        #region Variable Usage_Input_contactData
		/// <summary>
		/// Controls how an empty contactData is treated: Required makes it an error in
		/// RunValidation, Optional only adds a notice, and Ignore hides the property and makes Run
		/// pass null to the service.
		/// </summary>
		private WebParamUsageType _usage_Input_contactData = WebParamUsageType.Optional;
        #endregion Variable Usage_Input_contactData
        #region Variable contactData
        /// <summary>
        /// Builds the NameValue array sent as the service call's only argument; Run casts its value
        /// to NameValue[].
        /// </summary>
        private ArrayBuilderDataType _contactData = new ArrayBuilderDataType(typeof(NameValue));
        #endregion Variable contactData
        #region Variable OverrideDefaultUrl
        /// <summary>
        /// When true, Url is used verbatim as the endpoint; when false, Run derives the endpoint
        /// from Url and the notification server name.
        /// </summary>
        private bool overrideDefaultUrl;
        #endregion Variable OverrideDefaultUrl
        #region Variable Url
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        #endregion Variable Url
        #region Variable CanReturnNull
        /// <summary>
        /// Passed to the output DataDefinition as its nullability flag; Run does not consult it,
        /// because the call returns a long.
        /// </summary>
        private bool _canReturnNull = false;
        #endregion Variable CanReturnNull
        #region Variable Result
        /// <summary>
        /// Name of the process variable that receives the result; GetAddedData declares it and Run
        /// writes to it, so both rely on this same value.
        /// </summary>
        private string _Result = "ContactCreateComponentResult";
        #endregion Variable Result
        #endregion Variables
        /// <summary>
        ///   Called by LogicBase when the component is initialized.
        /// </summary>
        public ContactCreateComponent() {
            // The default endpoint is placed on Url only in the designer, giving the editor a
            // starting value; at run time the field keeps whatever was stored.
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/aexhd/webService.asmx";
            }
        }
        #region Timeout

			/// <summary>
			///    Gets or sets the Timeout System.Int32.
			/// </summary>
			[Category("Others")]
			[VariableOrValueNotEmptyRule()]
			[VariableType(typeof(int), false, false)]
			public VariableOrValueDataType Timeout {
				get {
					return this._Timeout;
				}
				set {
					this._Timeout = value;
					// Each validated setter calls IsValid(true) so the component's invalid reasons
					// are recomputed right after the change.
					this.IsValid(true);
				}
			}
        #endregion Timeout
		#region Usage_Input_contactData
		/// <summary>
		///    Gets or sets Usage_Input_contactData WebParamUsageType.
		/// </summary>
		[Category("input params")]
		[DisplayName("contactData")]
		[PropertyEditor(typeof(RadioButtonGroup))]
		public WebParamUsageType Usage_Input_contactData {
			get {
				return this._usage_Input_contactData;
			}
			set {
				this._usage_Input_contactData = value;
				this.IsValid(true);
			}
		}
		#endregion Usage_Input_contactData
        #region Input_contactData

            /// <summary>
            ///    Gets or sets Input_contactData NameValue.
            /// </summary>
            [HideIfValueIs("Usage_Input_contactData", WebParamUsageType.Ignore)]
            [Category("inputs")]
        	[VariableType(typeof(NameValue), true, false)]
            public ArrayBuilderDataType contactData {
                get {
                    return this._contactData;
                }
                set {
		            this._contactData = value;
		            this.IsValid(true);
	            }
            }
        #endregion Input_contactData
        #region OverrideDefaultUrl

			/// <summary>
			///    Gets or sets OverrideDefaultUrl std::bool.
			/// </summary>
			[Category("relative url")]
			[DefaultValue(false)]
			[PropertyIndex(0)]
			public bool OverrideDefaultUrl {
				get {
					return this.overrideDefaultUrl;
				}
				set {
					this.overrideDefaultUrl = value;
				}
			}
        #endregion OverrideDefaultUrl
        #region Url

			/// <summary>
			///    Gets or sets Url std::string.
			/// </summary>
			[HideIfValueIs("OverrideDefaultUrl", false)]
			[Category("relative url")]
			[VariableType(typeof(string), false, false)]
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
        #endregion Url
        #region CanReturnNull

			/// <summary>
			///    Gets or sets CanReturnNull std::bool.
			/// </summary>
			[Category("outputs")]
			[PropertyIndex(0)]
			public bool CanReturnNull {
				get {
					return this._canReturnNull;
				}
				set {
					this._canReturnNull = value;
					this.IsValid(true);
				}
			}
        #endregion CanReturnNull
        #region Result
		
		/// <summary>
		///    Gets or sets Result System.Int64.
		/// </summary>
		[StringNotEmptyRule()]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("outputs")]
		[VariableType(typeof(long), false, true)]
		public string Result {
			get {
				return this._Result;
			}
			set {
				this._Result = value;
				this.IsValid(true);
			}
		}
		#endregion Result
		#region Validation
		/// <summary>
		///    Called by LogicBase when the component should validate itself
		/// </summary>
		protected override InvalidReason[] RunValidation() {
			InvalidReasonsList invalidProps = new InvalidReasonsList();
		    #region contactData
            // An empty contactData yields at most one reason, chosen by usage: Required gives
            // 'must be filled in', Optional gives 'is empty' with the default BreakLevel, and
            // Ignore adds nothing. For example, Optional with no entries adds exactly one reason
            // naming contactData.
            if (!this._contactData.IsFilledIn()) {
                if (this._usage_Input_contactData == WebParamUsageType.Required) {
                    invalidProps.Add(new InvalidReason(this, "'" + "contactData" + "' must be filled in", new string[] {
                                "contactData"}));
		        }
                else if (this._usage_Input_contactData == WebParamUsageType.Optional) {
                    invalidProps.Add(new InvalidReason(this, "'" + "contactData" + "' is empty", default(BreakLevel), new string[] {
                                "contactData"}));
		        }
            }
			#endregion contactData
            // Url is demanded only when overriding; otherwise the endpoint is derived, and an
            // empty Url is still handed to the helper in Run.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn()) {
                invalidProps.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", default(BreakLevel), new string[] {
                            "Url"}));
	        }
            return (InvalidReason[])invalidProps.GetInvalidReasons();
        }
        #endregion Validation
        #region Data access
        /// <summary>
        ///    Gets the data added to the process by the component 
        ///    at runtime (Output).
        /// </summary>
        /// <returns>The data added by the component.</returns>
        public LogicBase.Core.Data.DataDefinition[] GetAddedData() {
            List<LogicBase.Core.Data.DataDefinition> data = new List<LogicBase.Core.Data.DataDefinition>();
            // A null or empty Result declares no output, and the returned array is empty;
            // otherwise one long variable is declared, nullable as CanReturnNull says.
            if (!(Result == null) && Result != "") {
                data.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(long), false, CanReturnNull));
			}
			return data.ToArray();
		}
        #endregion Data access
		#region Run
		/// <summary>
		///    Called by LogicBase when the component is running in a process.
		/// </summary>
        public override void Run(LogicBase.Core.Data.IData data) {
	        try {
                // Placeholder variable for ignored webparams
                Object webParameterNotExist = null;

                #region Parameter definitions
				#region contactData
				NameValue[] contactData;
                // Get the value of the contactData property.
				contactData = (NameValue[])this.contactData.GetValue(data);
				// The value is read before the usage check, so with Ignore it is fetched and then
				// replaced by null; the other usages send it as read, possibly null, and only log
				// it.
				if (_usage_Input_contactData != WebParamUsageType.Ignore) {
					if (IsDebugEnabled) {
						if (contactData != null) {
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "contactData", typeof(NameValue[]), contactData));
						} else {
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "contactData", typeof(NameValue[])));
						}
					}
				} else {
                    // Array types are reference types, so IsValueType is false here and the null
                    // substitution below runs for every Ignore case.
                    if (typeof(NameValue[]).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					contactData = (NameValue[])webParameterNotExist;
				}
				#endregion contactData
                #region NotificationServerName
                // Get the value of the NotificationServerName property.
                string nsName = NotificationServerName.GetValue(data) as string;
                if (IsDebugEnabled) {
                    this.LogDebug(data, "nsName = " + nsName);
                }
                #endregion
                // Get the value of the Url property.
                string Url = (string)this.Url.GetValue(data);
                if (IsDebugEnabled) {
                    this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (IsDebugEnabled) {
                    this.LogDebug(data, "Url = " + Url);
                }
                // Get the value of the Timeout property.
                int Timeout = (int)this.Timeout.GetValue(data);
                if (IsDebugEnabled) {
                    this.LogDebug(data, "Timeout = " + Timeout.ToString());

                }
                #endregion
                #region SecurityToken
                // Get the Security Token
                LogicBase.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
                // A missing token stops the run before any service object is built.
                if (securityToken == null) {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                #endregion
                #region Create-Setup Service object
                WebService service = new WebService();
                // Credentials are attached to the new service before its Url and Timeout are set;
                // each Run builds its own WebService instance.
                securityToken.SetAuthentication(service);
                // Example: with overrideDefaultUrl true and Url set to a full endpoint, that
                // string is used as is; with it false, the helper combines Url with nsName to form
                // the endpoint.
                if (this.overrideDefaultUrl) {
                    service.Url = Url;
                }
                else {
                    service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(Url, nsName);
                }
                service.Timeout = Timeout;
                if (IsDebugEnabled) {
                    this.LogDebug(data, "Actual Url = " + service.Url);
                }
                #endregion
                #region Run service method
				// contactData may be null here when usage is Ignore or when nothing was supplied.
				long ret = service.ContactCreate(contactData);
				// The returned long is boxed into the process data under the name held in Result,
				// matching the definition from GetAddedData.
				data[Result] = ret;
                #endregion
                if (IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
			catch(Exception ex) {
                if (IsErrorEnabled) {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
				// The bare throw rethrows the original exception with its stack trace after the
				// message is logged.
				throw;
			}
        }
		#endregion Run
        #region Stream Handling
        /// <summary>
        ///    Store the components fields into a ObjectWriteStream when store is called.
        /// </summary>
        /// <param name="stream">Contains the information to store.</param>
        public override void WriteToStream(ObjectWriteStream stream) {
            // Base state is written first, then this component's fields, under keys that
            // ReadFromStream looks up by the same strings.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
		    stream.AddValue("_usage_Input_contactData", this._usage_Input_contactData);
            stream.AddValue("_contactData", this._contactData);
        }

        /// <summary>
        ///    Read data from a ObjectReadStream into the components fields, when the construct is called.
        /// </summary>
        /// <param name="stream">Contains the information to store.</param>
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // When a key checked with ContainsValue is absent, its field keeps its initializer, so
            // stored data lacking that key still loads.
            if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // _Timeout and _Result are read without a ContainsValue check, so stored data is
            // expected to contain both keys.
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_contactData")) {
                _usage_Input_contactData = (WebParamUsageType)stream.GetValue("_usage_Input_contactData", typeof(WebParamUsageType));
            }
            if (stream.ContainsValue("_contactData")) {
                _contactData = (ArrayBuilderDataType)stream.GetValue("_contactData", typeof(ArrayBuilderDataType));
            }
        }
        #endregion Stream Handling
    }
}
