/*
 * Builds a service URL from the path part of a default URL and a server name.
 */
using System;
using Alvovio.Workflow.Core;

namespace LogicBase.Brareza.ASDKGenerator
{
    public class ASDKServiceHelper
    {
        public static string GetServiceUrl(string defaultUrl, string nsName)
        {
            var path = new Uri(defaultUrl).AbsolutePath; 
            return BrarezaUtil.GetWebServiceURL(path, nsName, false);
        }
    }
}
