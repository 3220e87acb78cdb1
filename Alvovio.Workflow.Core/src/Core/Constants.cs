/*
 * Holds the shared core logger, a descriptor for each Notification Server web service the
 * components call, and the names of the global flow variables and environment variable they read.
 * Each WebServiceStruct pairs a proxy class name, resolved to a Type when needed, with the
 * service's path on the server. BrarezaUtil turns that pair into a cached proxy and a full URL.
 */
using System;
using LogicBase.Framework;
using LogicBase.Framework.Utilities;

namespace Alvovio.Workflow.Core
{
    public class Constants
    {
        /// <summary>
        /// One logger shared by the static helpers in BrarezaUtil, which check IsDebugEnabled or
        /// IsErrorEnabled before building messages.
        /// </summary>
        public static Log CORE_LOGGER = new Log("Alvovio.Workflow.Core");

        /// <summary>
        /// a structure of the values necessary to communicate with an NS Web Service
        /// </summary>
        public struct WebServiceStruct
        {
            public string ClassName;
            public string Url;

            /// <summary>
            /// Resolves the class by full name through TypeUtilities on each read. GetWebProxy
            /// treats a null result as a class that could not be found.
            /// </summary>
            public Type Type
            {
                get
                {
                    return TypeUtilities.FindTypeByFullName(ClassName);
                }
            }

            /// <summary>
            /// The Url given here is only a path; the host and scheme are added later by
            /// BrarezaUtil.GetWebServiceURL.
            /// </summary>
            public WebServiceStruct(string className, string url)
            {
                this.ClassName = className;
                this.Url = url;
            }
        }

        /// <summary>
        /// These static fields can use the path constants declared further down, because const
        /// values are fixed at compile time whatever their order.
        /// </summary>
        public static WebServiceStruct ItemMgmtWS = new WebServiceStruct("Alvovio.Workflow.Core.ItemMgmtWS.ItemManagementService", ITEM_MGMT_WS_URL);
        public static WebServiceStruct CollectionMgmtWS = new WebServiceStruct("Alvovio.Workflow.Core.CollectionMgmtWS.CollectionManagementService", COLLECTION_MGMT_WS_URL);
        /// <summary>
        /// Several proxy classes are named outside this assembly's namespace. They are still found
        /// by full name through the Type property.
        /// </summary>
        public static WebServiceStruct ReportMgmtWS = new WebServiceStruct("Brareza.WebServices.Reports.ReportManagementService", REPORT_MGMT_WS_URL);
        public static WebServiceStruct ResourceMgmtWS = new WebServiceStruct("Brareza.WebServices.Resource.ResourceManagementService", RESOURCE_MGMT_WS_URL);
        public static WebServiceStruct SecurityMgmtWS = new WebServiceStruct("Brareza.WebServices.Security.SecurityManagementService", SECURITY_MGMT_WS_URL);
        public static WebServiceStruct TaskMgmtWS = new WebServiceStruct("Alvovio.Workflow.Core.TaskMgmtWS.TaskManagementService", TASK_MGMT_WS_URL);
        public static WebServiceStruct AssetMgmtWS = new WebServiceStruct("Brareza.WebServices.Asset.AssetManagementLibService", ASSET_MGMT_WS_URL);
        public static WebServiceStruct ContactMgmtWS = new WebServiceStruct("Brareza.WebServices.Contact.ContactManagementService", CONTACT_MGMT_WS_URL);
        public static WebServiceStruct HelpdeskWS = new WebServiceStruct("Alvovio.Workflow.Core.HelpdeskWS.WebService", HELPDESK_WS_URL);
        public static WebServiceStruct ResourceModelWS = new WebServiceStruct("Alvovio.Workflow.Core.ResourceModelService.ResourceModelService", RESOURCE_MODEL_SERVICE_URL);
        public static WebServiceStruct KBMgmtWS = new WebServiceStruct("Alvovio.Workflow.Core.KnowledgeBaseWS.KBService", KB_SERVICE_URL);
        public static WebServiceStruct TaskServerWS = new WebServiceStruct("Alvovio.Workflow.Core.TaskServerWS.TaskServerModel", TASK_SERVER_URL);
        public static WebServiceStruct WorkflowDeployWS = new WebServiceStruct("Alvovio.Workflow.Core.DeployWorkflow", WORKFLOW_DEPLOY_SERVICE_URL);


        /// <summary>
        /// Bare variable names. The GLOBAL_ forms below prefix them with "[Global]." to give, for
        /// example, "[Global].NotificationServer", the default variable a component reads when its
        /// own field is left empty.
        /// </summary>
        public const string VARNAME_AUTHTOKEN = "NSAuthenticationToken";
        public const string VARNAME_NSNAME = "NotificationServer";
        public const string VARNAME_USEHTTPSONNS = "NSUsesHTTPS";

        public const string GLOBAL_VARNAME_AUTHTOKEN = "[Global]." + VARNAME_AUTHTOKEN;
        public const string GLOBAL_VARNAME_NSNAME = "[Global]." + VARNAME_NSNAME;
        public const string GLOBAL_VARNAME_USEHTTPS = "[Global]." + VARNAME_USEHTTPSONNS;

		//This is the environment variable that the NS stores the NS url in.
		public const string DEFAULT_NS_ENVIRONMENT_VAR =  "NotificationServerName";

        /// <summary>
        /// Paths are relative to the server root and must start with "/", since UriBuilder uses
        /// them unchanged as the URL path.
        /// </summary>
        public const string WORKFLOW_DEPLOY_SERVICE_URL = "/brareza/workflow/DeployWorkflow.asmx";
        private const string ITEM_MGMT_WS_URL = "/brareza/asdk.ns/ItemManagementService.asmx";
        private const string COLLECTION_MGMT_WS_URL = "/brareza/asdk.ns/CollectionManagementService.asmx";
        private const string REPORT_MGMT_WS_URL = "/brareza/asdk.ns/ReportManagementService.asmx";
        private const string RESOURCE_MGMT_WS_URL = "/brareza/asdk.ns/ResourceManagementService.asmx";
        private const string SECURITY_MGMT_WS_URL = "/brareza/asdk.ns/SecurityManagementService.asmx";
        private const string TASK_MGMT_WS_URL = "/brareza/asdk.task/TaskManagementService.asmx";
        private const string ASSET_MGMT_WS_URL = "/brareza/asdkasset/AssetManagementLibService.asmx";
        private const string CONTACT_MGMT_WS_URL = "/brareza/asdk.helpdesk/ContactManagementService.asmx";
        /// <summary>
        /// The helpdesk and knowledge base services sit outside the /brareza root.
        /// </summary>
        public const string HELPDESK_WS_URL = "/aexhd/webService.asmx";
        private const string RESOURCE_MODEL_SERVICE_URL = "/brareza/service/ResourceModel.asmx";
        private const string KB_SERVICE_URL = "/aexkb/kbservice.asmx";
        private const string TASK_SERVER_URL = "/brareza/service/taskservermodel.asmx";
    }
}
