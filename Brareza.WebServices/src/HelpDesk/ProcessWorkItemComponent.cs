/*
 * Exposes the help desk ProcessWorkItem web call, which takes no inputs, as a workflow component
 * whose XmlElement result is stored in a process variable. The designer edits Timeout, the
 * endpoint choice and the output settings; RunValidation checks only the Url override, and
 * GetAddedData declares the XmlElement output. Run resolves the notification server name, Url and
 * Timeout and requires a security token. It then builds and configures a WebService, calls
 * ProcessWorkItem and applies the CanReturnNull rule to a null reply. WriteToStream and
 * ReadFromStream persist the five fields under matching keys.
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
    using System.Xml;
    using System.Drawing.Design;

    /// <summary>
    ///    ProcessWorkItemComponent
    /// </summary>
    [Serializable()]
    [ComponentCategory("Brareza.Web Services.HelpDesk")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    public class ProcessWorkItemComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {
        #region Variables
        #region Variable Timeout
        /// <summary>
        /// Timeout source; the literal default of 10000 is read in Run and assigned unchanged to
        /// service.Timeout.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        #endregion Variable Timeout
        #region Variable OverrideDefaultUrl
        /// <summary>
        /// Chooses the endpoint in Run: true uses Url verbatim, false passes Url and the
        /// notification server name to the helper.
        /// </summary>
        private bool overrideDefaultUrl;
        #endregion Variable OverrideDefaultUrl
        #region Variable Url
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        #endregion Variable Url
        #region Variable CanReturnNull
        /// <summary>
        /// This flag matters at run time here: it decides whether a null XmlElement from the
        /// service is accepted or turned into an exception, and it also sets the nullability of the
        /// declared output.
        /// </summary>
        private bool _canReturnNull = false;
        #endregion Variable CanReturnNull
        #region Variable Result
        /// <summary>
        /// Process variable name shared by GetAddedData, which declares it, and Run, which writes
        /// to it.
        /// </summary>
        private string _Result = "ProcessWorkItemComponentResult";
        #endregion Variable Result
        #endregion Variables
        /// <summary>
        ///   Called by LogicBase when the component is initialized.
        /// </summary>
        public ProcessWorkItemComponent() {
            // A default endpoint is set only while designing, so the property editor starts with a
            // value.
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/aexhd/webService.asmx";
            }
        }
        #region Timeout

        /// <summary>
        ///    Gets or sets the Timeout std::int32.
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
				// IsValid(true) after the change refreshes the invalid reasons shown for the
				// component.
				this.IsValid(true);
            }
        }
        #endregion Timeout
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
		///    Gets or sets Result System.Xml.XmlElement.
		/// </summary>
		[StringNotEmptyRule()]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("outputs")]
		[VariableType(typeof(XmlElement), false, true)]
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
            // The only rule: overriding the endpoint needs a filled-in Url; an empty Url with the
            // override off yields no reason.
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
            // A null or empty Result gives an empty array and no declared output; otherwise a
            // single XmlElement variable is declared, with nullability following CanReturnNull.
            if (!(Result == null) && Result != "") {
                data.Add(new LogicBase.Core.Data.DataDefinition(Result, typeof(XmlElement), false, CanReturnNull));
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
                #region Parameter definitions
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
                // Without a token the run stops here, before a WebService object exists.
                if (securityToken == null) {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                #endregion
                #region Create-Setup Service object
                WebService service = new WebService();
                // Authentication is set on a fresh service instance built for this run; the
                // endpoint and timeout follow.
                securityToken.SetAuthentication(service);
                if (this.overrideDefaultUrl) {
                    service.Url = Url;
                }
                else {
                    // Without the override, the endpoint is whatever the helper returns for Url,
                    // possibly empty, and nsName.
                    service.Url = LogicBase.Brareza.ASDKGenerator.ASDKServiceHelper.GetServiceUrl(Url, nsName);
                }
                service.Timeout = Timeout;
                if (IsDebugEnabled) {
                    this.LogDebug(data, "Actual Url = " + service.Url);
                }
                #endregion
                #region Run service method
                XmlElement ret = service.ProcessWorkItem();
                // Three cases: a non-null reply is stored under Result; a null reply with
                // CanReturnNull true leaves the variable unwritten and the run continues; a null
                // reply with CanReturnNull false throws.
                if (ret != null) {
                    data[Result] = ret;
                }
                else
                {
                    if (!CanReturnNull)
                    {
                        Exception ex = new Exception("Null return is not allowed");
                        // This exception is logged here and again by the outer catch before being
                        // rethrown, so it appears twice when error logging is on.
                        if (IsErrorEnabled) LogError(data, ex);
                        throw ex;
                    }
                }

                #endregion
                if (IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
			catch(Exception ex) {
                if (IsErrorEnabled) {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
				// Rethrowing with a bare throw keeps the original stack trace for the caller.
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
            // Base fields are written first, then the component's own keys; ReadFromStream must
            // look up the same strings.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
        }

        /// <summary>
        ///    Read data from a ObjectReadStream into the components fields, when the construct is called.
        /// </summary>
        /// <param name="stream">Contains the information to store.</param>
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // An absent _Url, overrideDefaultUrl or _canReturnNull key leaves that field's
            // initializer in place.
            if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            // _Timeout and _Result are read without ContainsValue, so stored data is expected to
            // include both.
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));
        }
        #endregion Stream Handling
    }
}
