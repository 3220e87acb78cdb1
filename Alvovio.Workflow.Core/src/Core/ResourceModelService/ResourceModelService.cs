namespace Alvovio.Workflow.Core.ResourceModelService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourceDataInfo))]
    [System.Web.Services.WebServiceBindingAttribute(Name="ResourceModelServiceSoap", Namespace="http://Brareza.NS.ResourceModel.com")]
    public class ResourceModelService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ResourceModelService() {
            this.Url = global::Alvovio.Workflow.Core.Properties.Settings.Default.Alvovio_Workflow_Core_ResourceModelService_ResourceModelService;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetLastStuctureChangeTimestamp", RequestNamespace="http://Brareza.NS.ResourceModel.com", ResponseNamespace="http://Brareza.NS.ResourceModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetLastStuctureChangeTimestamp() {
            object[] results = this.Invoke("GetLastStuctureChangeTimestamp", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetResource", RequestNamespace="http://Brareza.NS.ResourceModel.com", ResponseNamespace="http://Brareza.NS.ResourceModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResourceData GetResource(System.Guid resourceGuid, System.Guid[] dataClassGuids) {
            object[] results = this.Invoke("GetResource", new object[] {
                        resourceGuid,
                        dataClassGuids});
            return ((ResourceData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetResourcesOfType", RequestNamespace="http://Brareza.NS.ResourceModel.com", ResponseNamespace="http://Brareza.NS.ResourceModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResourceDataInfo[] GetResourcesOfType(System.Guid resourceTypeGuid) {
            object[] results = this.Invoke("GetResourcesOfType", new object[] {
                        resourceTypeGuid});
            return ((ResourceDataInfo[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetAssociatedParentResources", RequestNamespace="http://Brareza.NS.ResourceModel.com", ResponseNamespace="http://Brareza.NS.ResourceModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResourceData[] GetAssociatedParentResources(System.Guid resourceTypeGuid, System.Guid resourceGuid, System.Guid associationTypeGuid) {
            object[] results = this.Invoke("GetAssociatedParentResources", new object[] {
                        resourceTypeGuid,
                        resourceGuid,
                        associationTypeGuid});
            return ((ResourceData[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetAssociatedChildResources", RequestNamespace="http://Brareza.NS.ResourceModel.com", ResponseNamespace="http://Brareza.NS.ResourceModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResourceData[] GetAssociatedChildResources(System.Guid resourceTypeGuid, System.Guid resourceGuid, System.Guid associationTypeGuid) {
            object[] results = this.Invoke("GetAssociatedChildResources", new object[] {
                        resourceTypeGuid,
                        resourceGuid,
                        associationTypeGuid});
            return ((ResourceData[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/CreateNewResource", RequestNamespace="http://Brareza.NS.ResourceModel.com", ResponseNamespace="http://Brareza.NS.ResourceModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResourceData CreateNewResource(System.Guid resourceTypeGuid, ResourceDataInfo resourceInfo) {
            object[] results = this.Invoke("CreateNewResource", new object[] {
                        resourceTypeGuid,
                        resourceInfo});
            return ((ResourceData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/SaveResource", RequestNamespace="http://Brareza.NS.ResourceModel.com", ResponseNamespace="http://Brareza.NS.ResourceModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveResource(ResourceData resourceData) {
            this.Invoke("SaveResource", new object[] {
                        resourceData});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/DeleteResource", RequestNamespace="http://Brareza.NS.ResourceModel.com", ResponseNamespace="http://Brareza.NS.ResourceModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteResource(System.Guid resourceGuid) {
            this.Invoke("DeleteResource", new object[] {
                        resourceGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/FormAssociation", RequestNamespace="http://Brareza.NS.ResourceModel.com", ResponseNamespace="http://Brareza.NS.ResourceModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FormAssociation(System.Guid associationTypeGuid, System.Guid parentResourceGuid, System.Guid[] childResourceGuids) {
            this.Invoke("FormAssociation", new object[] {
                        associationTypeGuid,
                        parentResourceGuid,
                        childResourceGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/BreakAssociation", RequestNamespace="http://Brareza.NS.ResourceModel.com", ResponseNamespace="http://Brareza.NS.ResourceModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BreakAssociation(System.Guid associationTypeGuid, System.Guid parentResourceGuid, System.Guid[] childResourceGuids) {
            this.Invoke("BreakAssociation", new object[] {
                        associationTypeGuid,
                        parentResourceGuid,
                        childResourceGuids});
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
