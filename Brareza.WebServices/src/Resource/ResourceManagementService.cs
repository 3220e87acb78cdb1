namespace Brareza.WebServices.Resource {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using LogicBase.Framework;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ResourceManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class ResourceManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ResourceManagementService() {
            this.Url = "http://localhost/brareza/asdk.ns/ResourceManagementService.asmx";
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("MergeResourceXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MergeResourceX", RequestElementName="MergeResourceX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MergeResourceXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails MergeResource(System.Guid fromGuid, System.Guid toGuid) {
            object[] results = this.Invoke("MergeResource", new object[] {
                        fromGuid,
                        toGuid});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("MergeResourceResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MergeResource", RequestElementName="MergeResource", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MergeResourceResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="MergeResource1")]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails MergeResource(string fromGuid, string toGuid) {
            object[] results = this.Invoke("MergeResource1", new object[] {
                        fromGuid,
                        toGuid});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ComputerPowerManagement", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void ComputerPowerManagement(string resourceGuids, string commands) {
            this.Invoke("ComputerPowerManagement", new object[] {
                        resourceGuids,
                        commands});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ComputerPowerManagement_Collection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void ComputerPowerManagement_Collection(string collectionGuids, string commands) {
            this.Invoke("ComputerPowerManagement_Collection", new object[] {
                        collectionGuids,
                        commands});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetComputerByNameAndDomain", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public System.Guid GetComputerByNameAndDomain(string name, string domain) {
            object[] results = this.Invoke("GetComputerByNameAndDomain", new object[] {
                        name,
                        domain});
            return ((System.Guid)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourceByContext", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public System.Guid[] GetResourceByContext(string parameters) {
            object[] results = this.Invoke("GetResourceByContext", new object[] {
                        parameters});
            return ((System.Guid[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourceByName", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public System.Guid GetResourceByName(string name, string resourceType) {
            object[] results = this.Invoke("GetResourceByName", new object[] {
                        name,
                        resourceType});
            return ((System.Guid)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetUserByUserIdAndDomain", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public System.Guid GetUserByUserIdAndDomain(string userId, string domain) {
            object[] results = this.Invoke("GetUserByUserIdAndDomain", new object[] {
                        userId,
                        domain});
            return ((System.Guid)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/PushBrarezaAgentToComputers", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void PushBrarezaAgentToComputers(string computerNames, bool showInStartMenu, bool showInSysTray, bool useProxy, bool showInAddRemove, string overrideInstallPath, bool useSuppliedCredentials, string userName, string password) {
            this.Invoke("PushBrarezaAgentToComputers", new object[] {
                        computerNames,
                        showInStartMenu,
                        showInSysTray,
                        useProxy,
                        showInAddRemove,
                        overrideInstallPath,
                        useSuppliedCredentials,
                        userName,
                        password});
        }
    }
}
