namespace Alvovio.Workflow.Core.TaskMgmtWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TaskManagementServiceSoap", Namespace="http://Brareza.ASDK.Task.com")]
    public class TaskManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public TaskManagementService() {
            this.Url = global::Alvovio.Workflow.Core.Properties.Settings.Default.Alvovio_Workflow_Core_TaskMgmtWS_TaskManagementService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Task.com/ExecuteTask", RequestNamespace="http://Brareza.ASDK.Task.com", ResponseNamespace="http://Brareza.ASDK.Task.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid ExecuteTask(string taskGuid, string instanceName, string parametersXml) {
            object[] results = this.Invoke("ExecuteTask", new object[] {
                        taskGuid,
                        instanceName,
                        parametersXml});
            return ((System.Guid)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Task.com/GetTaskStatus", RequestNamespace="http://Brareza.ASDK.Task.com", ResponseNamespace="http://Brareza.ASDK.Task.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskStatusDetails[] GetTaskStatus(System.Guid taskInstanceGuid) {
            object[] results = this.Invoke("GetTaskStatus", new object[] {
                        taskInstanceGuid});
            return ((TaskStatusDetails[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Task.com/GetTaskResourceStatus", RequestNamespace="http://Brareza.ASDK.Task.com", ResponseNamespace="http://Brareza.ASDK.Task.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskResourceStatusDetails GetTaskResourceStatus(System.Guid taskInstanceGuid, System.Guid resourceGuid) {
            object[] results = this.Invoke("GetTaskResourceStatus", new object[] {
                        taskInstanceGuid,
                        resourceGuid});
            return ((TaskResourceStatusDetails)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
