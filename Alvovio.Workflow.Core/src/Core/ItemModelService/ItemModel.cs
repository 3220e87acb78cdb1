namespace Alvovio.Workflow.Core.ItemModelService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ItemModelSoap", Namespace="http://Brareza.NS.ItemModel.com")]
    public class ItemModel : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ItemModel() {
            this.Url = global::Alvovio.Workflow.Core.Properties.Settings.Default.Alvovio_Workflow_Core_ItemModelService_ItemModel;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ItemModel.com/ExecuteCallbackActionForItem", RequestNamespace="http://Brareza.NS.ItemModel.com", ResponseNamespace="http://Brareza.NS.ItemModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExecuteCallbackActionForItem(System.Guid itemGuid, System.Guid resourceGuid, string argument) {
            this.Invoke("ExecuteCallbackActionForItem", new object[] {
                        itemGuid,
                        resourceGuid,
                        argument});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ItemModel.com/ExecuteScheduleItem", RequestNamespace="http://Brareza.NS.ItemModel.com", ResponseNamespace="http://Brareza.NS.ItemModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExecuteScheduleItem(System.Guid itemGuid) {
            this.Invoke("ExecuteScheduleItem", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ItemModel.com/GetUrlForWindowItemAction", RequestNamespace="http://Brareza.NS.ItemModel.com", ResponseNamespace="http://Brareza.NS.ItemModel.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUrlForWindowItemAction(System.Guid resourceGuid, System.Guid itemGuid) {
            object[] results = this.Invoke("GetUrlForWindowItemAction", new object[] {
                        resourceGuid,
                        itemGuid});
            return ((string)(results[0]));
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
