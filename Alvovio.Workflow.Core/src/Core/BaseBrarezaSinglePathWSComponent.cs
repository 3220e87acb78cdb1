/*
 * Keeps the two settings that derived components need to reach the Notification Server: the server
 * address, as a variable or a literal value, and the name of the process variable that holds the
 * security token. Both settings fall back to global variable names when left unset. They are saved
 * and restored under the keys "notificationServerName" and "securityToken" and checked by
 * RunValidation. At design time GetDesignTimeWebService passes the address to BrarezaUtil to build
 * a service proxy for editors. At run time GetSecurityToken looks up the token in the process data
 * under the configured name.
 */
using System;
using System.ComponentModel;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Components.Default.Security;
using LogicBase.Framework;

namespace Alvovio.Workflow.Core
{
    /// <summary>
    /// Base for single-path components that call the Notification Server's web services: the
    /// single-path twin of BaseBrarezaMultiPathWSComponent. Validation requires a server address
    /// and a token variable name.
    /// </summary>
    [ComponentCategory("Brareza")]
    [PropertyPageOrder("Configuration", "Notification Server", "Settings" )]
    [PropertyPageJoin("Configuration", "Inputs", "Outputs")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public abstract class BaseBrarezaSinglePathWSComponent : AbstractSinglePathProcessComponent, IBrarezaWSComponent
    {
        /// <summary>
        /// Holds the name of the process-data variable that carries the token, not the token
        /// itself. It stays null until it is set or until the SecurityToken getter fills in the
        /// default.
        /// </summary>
        private string _securityToken;

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string) );

        /// <summary>
        /// At design time only, gets the web service object with the saved design-time credentials.
        /// </summary>
        public System.Web.Services.Protocols.WebClientProtocol GetDesignTimeWebService(Constants.WebServiceStruct svc)
        {
            // Outside the designer this throws, so run-time code must not call it.
            if (DesignMode.IsInDesignMode == false)
            {
                throw (new Exception("GetDesignTimeWebService is only valid at Design Time."));
            }

            // Reads the field directly, so the global-variable default is present only if the
            // NotificationServerName getter has already run.
            return BrarezaUtil.GetWebServiceDesignTime(svc, notificationServerName);
        }

        /// <summary>
        /// The kind of component that creates the security token, as messages name it.
        /// </summary>
        protected string SecurityTokenPrototypeName
        {
            get { return "Create...Token"; }
        }

        /// <summary>
        /// Looks the token up through the SecurityToken property, so an unset name resolves to the
        /// global token variable. An entry of another type makes the cast throw.
        /// </summary>
        protected ProxySecurityToken GetSecurityToken(IData data)
        {
            // A null entry gives a null token, which the components report as missing credentials.
            return (ProxySecurityToken)data[this.SecurityToken];
        }

        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream info)
        {
            base.ReadFromStream(info);
            // Each key is optional, so a stream written without it leaves the field's current
            // value in place.
            if (info.ContainsValue("notificationServerName"))
            {
                notificationServerName = info.GetValue<VariableOrValueDataType>("notificationServerName");
            }
            if (info.ContainsValue("securityToken"))
            {
                // A stored value that cannot be read as a string is ignored, and the previous name
                // is kept.
                try
                {
                    _securityToken = info.GetString("securityToken");
                }
                catch { }
            }
        }
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream info)
        {
            base.WriteToStream(info);
            info.AddValue("notificationServerName", notificationServerName);
            // Writes the raw field, so a name that was never set or defaulted is saved as null
            // rather than as the global name.
            info.AddValue("securityToken", _securityToken);
        }

        [PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Never returns null. An empty value is bound to the global server-name variable.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (notificationServerName.IsFilledIn() == false)
                {
                    // This changes the field itself, so the global server-name binding is saved
                    // with the component on the next write.
                    notificationServerName.Variables.Add(Constants.GLOBAL_VARNAME_NSNAME);
                }

                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [PropertyIndex(1)]
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // Null or empty falls back to the global token variable name.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = Constants.GLOBAL_VARNAME_AUTHTOKEN;
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // Revalidates as soon as the name changes.
                IsValid(true);
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            System.Collections.Generic.List<InvalidReason> retval = new System.Collections.Generic.List<InvalidReason>(base.RunValidation());

            // Goes through the property, whose getter binds the global server variable first. This
            // reports only an address that is still unfilled after that binding.
            if (!NotificationServerName.IsFilledIn())
            {
                retval.Add(new InvalidReason(this, "Notification Server Address should be set",
                    BreakLevel.MustFix, new string[] { "NS Config" }));
            }

            if (string.IsNullOrEmpty(SecurityToken))
            {
                retval.Add(new InvalidReason(this,
                    "This process requires a CreateToken Component to provide credentials for access to the Notification Server.",
                    BreakLevel.MustFix, new string[] { "Authentication" }));
            }

            return retval.ToArray();
        }
    }
}
