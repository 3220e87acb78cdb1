namespace Brareza.WebServices.Asset {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="AssetManagementLibServiceSoap", Namespace="http://Brareza.ASDK.Asset.com")]
    public class AssetManagementLibService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public AssetManagementLibService() {
            this.Url = "http://localhost/brareza/asdkasset/AssetManagementLibService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Asset.com/CreateResourceAssociationX", RequestElementName="CreateResourceAssociationX", RequestNamespace="http://Brareza.ASDK.Asset.com", ResponseElementName="CreateResourceAssociationXResponse", ResponseNamespace="http://Brareza.ASDK.Asset.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void CreateResourceAssociation(System.Guid resourceAssociationTypeGuid, System.Guid parentResourceGuid, System.Guid childResourceGuid) {
            this.Invoke("CreateResourceAssociation", new object[] {
                        resourceAssociationTypeGuid,
                        parentResourceGuid,
                        childResourceGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Asset.com/CreateResourceAssociation", RequestElementName="CreateResourceAssociation", RequestNamespace="http://Brareza.ASDK.Asset.com", ResponseElementName="CreateResourceAssociationResponse", ResponseNamespace="http://Brareza.ASDK.Asset.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateResourceAssociation1")]
        [LogTraceExtension()]
        public void CreateResourceAssociation(string resourceAssociationTypeGuid, string parentResourceGuid, string childResourceGuid) {
            this.Invoke("CreateResourceAssociation1", new object[] {
                        resourceAssociationTypeGuid,
                        parentResourceGuid,
                        childResourceGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Asset.com/SetAssetStatus", RequestNamespace="http://Brareza.ASDK.Asset.com", ResponseNamespace="http://Brareza.ASDK.Asset.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public bool SetAssetStatus(string resourceGuids, string statusName) {
            object[] results = this.Invoke("SetAssetStatus", new object[] {
                        resourceGuids,
                        statusName});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Asset.com/GetAssetStatusNames", RequestNamespace="http://Brareza.ASDK.Asset.com", ResponseNamespace="http://Brareza.ASDK.Asset.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public string[] GetAssetStatusNames() {
            object[] results = this.Invoke("GetAssetStatusNames", new object[0]);
            return ((string[])(results[0]));
        }
    }
}
