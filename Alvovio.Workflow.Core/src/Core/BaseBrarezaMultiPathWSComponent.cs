using System;
using System.ComponentModel;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Generators;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Utilities;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ItemMgmtWS;
using LogicBase.Framework;

namespace Alvovio.Workflow.Core
{
    /// <summary>
    /// Base for multi-path components that call the Notification Server's web services. Each one
    /// offers a Done and an Error path, and validation requires a server address and a token
    /// variable name.
    /// </summary>
    [ComponentCategory("Brareza")]
    [PropertyPageOrder("Configuration", "Notification Server", "Settings" )]
    [PropertyPageJoin("Configuration", "Inputs", "Outputs")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaMultiPathWSComponent))]
    public abstract class BaseBrarezaMultiPathWSComponent : AbstractMultiPathProcessComponent, IBrarezaWSComponent
    {
        public static string PATH_DONE = "Done";
        public static string PATH_ERROR = "Error";

        private string _securityToken;

        protected LogicBase.Framework.Log logger = null;

        public BaseBrarezaMultiPathWSComponent()
        {
            logger = new LogicBase.Framework.Log(this.GetType().Name);
        }

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string) );
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));

        /// <summary>
        /// At design time only, gets the web service object with each of the design time values provided.
        /// This means you should run a web service like one instance of
        /// itemManagementWS = (ItemManagementService)GetDesignTimeWebService(Constants.ItemMgmtWS);
        /// </summary>
        /// <param name="svc">WebServiceStruct: use the constants specified in (Constants.*WS) for example Constants.ReportManagementWS.  This object
        /// specifies the class and url of the web service to connect to. </param>
        /// <returns>a web service object of the specified web service</returns>
        public System.Web.Services.Protocols.WebClientProtocol GetDesignTimeWebService(Constants.WebServiceStruct svc)
        {
            // Design-time calls pick credentials from the local settings file rather than from a
            // token. Calling this at run time always throws.
            if (DesignMode.IsInDesignMode == false)
            {
                throw (new Exception("GetDesignTimeWebService is only valid at Design Time."));
            }

            return BrarezaUtil.GetWebServiceDesignTime(svc, notificationServerName);
        }

        /// <summary>
        /// At run time only, gets the web service object with the user's credentials and values as specified in the flow.
        /// This means you should run a web service like:
        /// itemManagementWS = (ItemManagementService) GetWebService(Constants.ItemMgmtWS, data);
        /// At design time, will just call GetDesignTimeWebService instead, and pass in null for data.
        /// </summary>
        /// <param name="svc">WebServiceStruct: use the constants specified in (Constants.*WS) for example Constants.ReportManagementWS.  This object
        /// specifies the class and url of the web service to connect to.</param>
        /// <param name="data">the data object that contains the variables that store the url, user name, and password for the notification server</param>
        /// <returns>a web service object of the specified web service</returns>
        public System.Web.Services.Protocols.WebClientProtocol GetWebService(Constants.WebServiceStruct svc, IData data)
        {
            // A null data object at run time also takes this branch, so it throws the
            // design-time-only exception instead of returning a proxy.
            if (DesignMode.IsInDesignMode == true || data == null)
            {
                return GetDesignTimeWebService(svc);
            }

            // The token is read from the flow variable whose name SecurityToken holds, which is
            // "[Global].NSAuthenticationToken" unless it has been changed.
            ProxySecurityToken token = GetSecurityToken(data);

            if (token != null)
            {
                string notificationServerName = NotificationServerName.GetValue(data) as string;
                // The HTTPS variable must hold a bool, because unboxing null or another type
                // throws here.
                bool useHttps = (Boolean)this.UseHTTPS.GetValue(data);

                return BrarezaUtil.GetWebService(
                    svc, notificationServerName, token, useHttps);
            }
            else
            {
                throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
            }
        }

        protected ProxySecurityToken GetSecurityToken(IData data)
        {
            // A null entry gives a null token, which GetWebService reports as missing credentials.
            return (ProxySecurityToken)data[this.SecurityToken];
        }

        /// <summary>
        /// This is design time only. It returns the first matching item, or Guid.Empty when the
        /// server finds none.
        /// </summary>
        protected System.Guid GetGuidFromItemName(string itemName, string itemType)
        {
            System.Guid ret = System.Guid.Empty;

            ItemManagementService itemManagementWS = (ItemManagementService) GetDesignTimeWebService( Constants.ItemMgmtWS );

            Guid[] retGuids = itemManagementWS.GetItemsByNameAndType(itemName, itemType);
            if (retGuids != null && retGuids.Length > 0)
                ret = retGuids[0];

            return ret;
        }

        public override void ReadFromStream(LogicBase.Framework.ObjectReadStream info)
        {
            base.ReadFromStream(info);
            // Each key is optional so that streams without it still load. A missing key keeps the
            // field's initial value.
            if (info.ContainsValue("notificationServerName"))
            {
                notificationServerName = info.GetValue<VariableOrValueDataType>("notificationServerName");
            }
            if (info.ContainsValue("securityToken"))
            {
                // A token name that cannot be read as a string is ignored, leaving the
                // SecurityToken getter to supply the global default.
                try
                {
                    _securityToken = info.GetString("securityToken");
                }
                catch { }
            }
            if (info.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = info.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
        }
        public override void WriteToStream(LogicBase.Framework.ObjectWriteStream info)
        {
            base.WriteToStream(info);
            // These keys must match the ones ReadFromStream looks for.
            info.AddValue("notificationServerName", notificationServerName);
            info.AddValue("securityToken", _securityToken);
            info.AddValue("_NSuseHTTPS", useHttps);
        }

        [PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Never returns null. An empty value is bound to the global server-name variable, so a
            // new component follows "[Global].NotificationServer" by default.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (notificationServerName.IsFilledIn() == false)
                {
                    notificationServerName.Variables.Add(Constants.GLOBAL_VARNAME_NSNAME);
                }

                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }


        [PropertyIndex(2)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // An empty value is bound to "[Global].NSUsesHTTPS", so components follow the global
            // HTTPS setting unless one is set here.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(string));
                }
                if (useHttps.IsFilledIn() == false)
                {
                    useHttps.Variables.Add(Constants.GLOBAL_VARNAME_USEHTTPS);
                }

                return useHttps;
            }
            set
            {
                useHttps = value;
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
                // Null or empty falls back to the global token variable name, and that name is
                // stored in the field so it is written out with the component.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = Constants.GLOBAL_VARNAME_AUTHTOKEN;
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // Validation is rerun on every assignment, so the Authentication page reflects the
                // new name.
                IsValid(true);
            }
        }

        /// <summary>
        /// Adds MustFix reasons to those of the base class. The string array names the property
        /// page the reason points to.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            System.Collections.Generic.List<InvalidReason> retval = new System.Collections.Generic.List<InvalidReason>(base.RunValidation());

            // validate that we have data for notification server name
            if (NotificationServerName == null || !NotificationServerName.IsFilledIn())
            {
                retval.Add(new InvalidReason(this, "Notification Server Address should be set",
                    BreakLevel.MustFix, new string[] { "NS Config" }));
            }

            // validate that we have an auth token
            if (SecurityToken == null || SecurityToken == string.Empty)
            {
                retval.Add(new InvalidReason(this, 
                    "This process requires a CreateToken Component to provide credentials for access to the Notification Server.",
                    BreakLevel.MustFix, new string[] { "Authentication" }));
            }

            return retval.ToArray();
        }

        /// <summary>
        /// The names must stay PATH_DONE and PATH_ERROR, since subclasses route to these paths by
        /// name.
        /// </summary>
        public override string[] GetConnectionPaths()
        {
            return new string[] { PATH_DONE, PATH_ERROR };
        }


    }
}
