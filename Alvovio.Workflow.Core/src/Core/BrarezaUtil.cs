/*
 * Builds Notification Server web service proxies and the URLs they call. GetWebProxy keeps one
 * proxy per service descriptor on each thread. The design-time path picks a saved NSCredentials
 * entry (the one matching the server, else the default entry) and sets the proxy's URL and a
 * NetworkCredential from it. The run-time path takes the server name and HTTPS flag from the flow
 * and lets a ProxySecurityToken apply authentication. The other static helpers read the default
 * server name, a machine GUID from the registry, and database values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Generators.WebServices;
using LogicBase.Core.Data.DataTypes;
using System.Web.Services.Protocols;
using LogicBase.Core.Utilities;
using LogicBase.Framework;
using LogicBase.Framework.Utilities;
using System.Net;
using Microsoft.Win32;
using LogicBase.Core;
using LogicBase.Components.Default.Security;

namespace Alvovio.Workflow.Core
{
	public class BrarezaUtil
	{
        /// <summary>
        /// One proxy per service for each thread. Every GetWebService* call resets Url and
        /// Credentials on the cached instance before returning it.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<Constants.WebServiceStruct, WebClientProtocol> proxies = new Dictionary<Constants.WebServiceStruct, WebClientProtocol>();


        public static string GetWebServiceURL( string wsUrlPath, string notificationServerName, bool useHttps )
        {
            // is the notificationServerName already prefixed with http? if so, remove it, it gets added again below
            string httpPrefix = useHttps ? "https://" : "http://";
            string notificationServer = notificationServerName;
            // Only a prefix matching the chosen scheme is removed; any other text stays in the
            // host.
            if (notificationServer.StartsWith(httpPrefix)) notificationServer = notificationServer.Substring(httpPrefix.Length);

            // The port is left unset, so the URL carries no explicit port and the scheme's default
            // applies.
            UriBuilder builder = new UriBuilder();
            builder.Scheme = useHttps ? "https" : "http";
            builder.Host = notificationServer;
            builder.Path = wsUrlPath;

            return builder.Uri.ToString();
        }

        /// <summary>
        /// When overrideDefaultNS is true, only an entry whose Url exactly equals the server is
        /// accepted. When it is false, the entry flagged DefaultNS is used. In both cases no match
        /// throws rather than returning null.
        /// </summary>
        public static ICredentials GetCredentialsDesignTime(string notificationServer, bool overrideDefaultNS)
        {
            NSCredentials creds;

            if (overrideDefaultNS)
            {
                creds = GetNSCredentialsFor(notificationServer);
                if (creds == null)
                {
                    throw new Exception("No NS Credentials have been configured for server " + notificationServer +
                        ".  Please use the Brareza NS Credentials plugin to create NS credentials.");
                }
            }
            else
            {
                creds = GetDefaultNSCredentials();
                if (creds == null)
                {
                    throw new Exception("Credentials must be configured to provide access to the Notification Server at design time." +
                        "  Please use the Brareza NS Credentials plugin to create Notification Server credentials.");
                }
            }

            // The domain is passed as stored and may be null for entries created with the
            // constructors, which never set it.
            return new NetworkCredential(creds.Username, creds.Password, creds.Domain);
        }


        /// <summary>
        /// Unlike GetCredentialsDesignTime, this falls back to the default entry when no entry
        /// matches the server, and throws only when neither exists.
        /// </summary>
        public static NSCredentials GetNSCredentialsDesignTime(string notificationServer)
        {
            NSCredentials creds = GetNSCredentialsFor(notificationServer);
            if (creds == null)
            {
                creds = GetDefaultNSCredentials();
                if (creds == null)
                {
                    throw new Exception("Credentials must be configured to provide access to the Notification Server at design time." +
                        "  Please use the Brareza NS Credentials plugin to create Notification Server credentials.");
                }
            }

            return creds;
        }

        private static NSCredentials GetNSCredentialsFor(string server)
        {
            foreach (NSCredentials credentials in NSCredentials.CurrentCredentialsList)
            {
                // Plain string Equals, so the match is case-sensitive with no trimming, and the
                // first matching entry in list order wins.
                if (credentials.Url.Equals(server))
                    return credentials;
            }
            return null;
        }
        private static NSCredentials GetDefaultNSCredentials()
        {
            foreach (NSCredentials credentials in NSCredentials.CurrentCredentialsList)
            {
                // If several entries are flagged DefaultNS, the first one in list order is
                // returned.
                if (credentials.DefaultNS)
                    return credentials;
            }
            return null;
        }

        /// <summary>
        /// Prefers the entry flagged DefaultNS, then the first saved entry, and returns null only
        /// when the list is empty.
        /// </summary>
        public static string GetDefaultNSName()
        {
            NSCredentials creds = GetDefaultNSCredentials();

            if (creds == null && NSCredentials.CurrentCredentialsList.Count > 0)
                creds = NSCredentials.CurrentCredentialsList[0];

            if (creds == null)
                return null;
            else
                return creds.Url;
        }

        /// <summary>
        /// The Notification Server name from the environment variable Constants.DEFAULT_NS_ENVIRONMENT_VAR,
        /// or null when it is not set.
        /// </summary>
        public static string GetDefaultNotificationServerNameFromEnv()
        {
            return Environment.GetEnvironmentVariable(Constants.DEFAULT_NS_ENVIRONMENT_VAR);
        }

        public static Guid GetMachineGuidFromEnv()
        {
            System.Guid machineGuid = System.Guid.Empty;
            RegistryHive hive = RegistryHive.LocalMachine;
            // Opens the Brareza Agent key read-only; if the key is absent, Guid.Empty is returned.
            RegistryKey key = RegistryKey.OpenRemoteBaseKey(hive, "").OpenSubKey(@"SOFTWARE\Brareza\Brareza Agent", false);
            if (key != null)
            {
                try
                {
                    // A missing value (null) or text that is not a GUID throws here. The catch
                    // logs it and the method returns Guid.Empty.
                    machineGuid = new Guid(key.GetValue("MachineGuid") as string);
                }
                catch
                {
                    if (Constants.CORE_LOGGER.IsErrorEnabled)
                        Constants.CORE_LOGGER.LogError(Constants.CORE_LOGGER, String.Format(
                            "Could not convert MachineGuid in registry {0} to a Guid.", key.GetValue("MachineGuid")));
                }
            }

            return machineGuid;
        }

        /// <summary>
        /// DBNull becomes default(T); any other value is a plain cast, so a boxed value type must
        /// match T exactly or the cast throws.
        /// </summary>
        public static T GetDbValue<T>(object value)
        {
            if (value == DBNull.Value)
                return default(T);
            else
                return (T)value;
        }

        /// <summary>
        /// gets a web service proxy object either created or from an internal cache
        /// </summary>
        /// <param name="svc"></param>
        /// <returns></returns>
        private static WebClientProtocol GetWebProxy(Constants.WebServiceStruct svc)
        {
            // A ThreadStatic field's initializer runs only on the thread that first touches the
            // class, so every other thread starts with null here.
            if (proxies == null)
                proxies = new Dictionary<Constants.WebServiceStruct, WebClientProtocol>();
            // A struct key compares by its field values, so two descriptors with the same
            // ClassName and Url share one proxy.
            if (proxies.ContainsKey(svc))
            {
                return proxies[svc];
            }

            // The Type is looked up by ClassName on each access of the property, not stored in the
            // descriptor.
            Type webServiceProxyType = svc.Type;
            if (webServiceProxyType == null)
            {
                throw new Exception("could not find type " + svc.ClassName);
            }

            // The proxy class is created through its parameterless constructor and stored before
            // its Url and Credentials are set by the caller.
            System.Reflection.ConstructorInfo constructor = webServiceProxyType.GetConstructor(new Type[] { });
            WebClientProtocol proxyInstance = (WebClientProtocol)constructor.Invoke(new object[] { });

            proxies.Add(svc, proxyInstance);

            return proxyInstance;
        }

        /// <summary>
        /// gets a web service proxy object during design time
        /// </summary>
        /// <param name="svc"></param>
        /// <param name="notificationServerName">the IVariableDataType which came from the user input of the process</param>
        /// <returns></returns>
        public static WebClientProtocol GetWebServiceDesignTime(Constants.WebServiceStruct svc, VariableOrValueDataType notificationServerName)
        {
            // Only a literal DefaultValue is used here; variable references are not resolved at
            // design time.
            string ns = null;
            if (notificationServerName != null)
            {
                if (notificationServerName.DefaultValue != null)
                {
                    ns = notificationServerName.DefaultValue as string;
                }
            }

            if (string.IsNullOrEmpty(ns))
            {
                ns = GetDefaultNSName();
            }

            if (Constants.CORE_LOGGER.IsDebugEnabled)
                Constants.CORE_LOGGER.LogDebug(Constants.CORE_LOGGER, String.Format(
                    "GetWebServiceDesignTime. struct = {0}. NS={1}. ", svc.Type, notificationServerName));

            WebClientProtocol proxyObject = GetWebProxy(svc);
            // If ns matches no saved entry, the default entry is used instead. If neither exists,
            // this throws before the proxy is changed.
            NSCredentials creds = GetNSCredentialsDesignTime(ns);
            if (Constants.CORE_LOGGER.IsDebugEnabled)
                Constants.CORE_LOGGER.LogDebug(Constants.CORE_LOGGER, String.Format(
                    "GetWebServiceDesignTime. Found design time credentials with user={0}", creds.Username));

            ICredentials cred = null;
            // An empty or null domain uses the two-argument NetworkCredential, so no domain is
            // attached.
            if (string.IsNullOrEmpty(creds.Domain))
            {
                    cred = new NetworkCredential(creds.Username, creds.Password); 
            }
            else
            {
                    cred = new NetworkCredential(creds.Username, creds.Password, creds.Domain);
            }

            // The URL comes from the chosen entry's Url and UseHTTPS, not from ns. So when the
            // default entry was taken as a fallback, the proxy points at the default server.
            proxyObject.Url = GetWebServiceURL(svc.Url, creds.Url, creds.UseHTTPS);
            proxyObject.Credentials = cred;

            return proxyObject;
        }

        /// <summary>
        /// gets a web service proxy object during run time
        /// </summary>
        /// <param name="svc"></param>
        /// <param name="notificationServerName"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static WebClientProtocol GetWebService(Constants.WebServiceStruct svc, string notificationServerName, ProxySecurityToken token, bool useHttps)
        {
            // Callers on the same thread get the same instance, so this call retargets a proxy
            // that an earlier caller may still hold.
            WebClientProtocol proxyObject = GetWebProxy(svc);
            proxyObject.Url = GetWebServiceURL(svc.Url, notificationServerName, useHttps);
            // Authentication is left to the token; no NetworkCredential is built on this path.
            token.SetAuthentication(proxyObject);

            return proxyObject;
        }
    }
}
