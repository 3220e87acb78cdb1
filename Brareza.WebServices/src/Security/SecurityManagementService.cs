namespace Brareza.WebServices.Security {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="SecurityManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class SecurityManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SecurityManagementService() {
            this.Url = "http://localhost/brareza/asdk.ns/SecurityManagementService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateNewRole", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public string CreateNewRole(string roleName, string roleDescription) {
            object[] results = this.Invoke("CreateNewRole", new object[] {
                        roleName,
                        roleDescription});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddRoleMembers", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public bool AddRoleMembers(string roleGuid, string memberNames) {
            object[] results = this.Invoke("AddRoleMembers", new object[] {
                        roleGuid,
                        memberNames});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveRoleMembers", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public bool RemoveRoleMembers(string roleGuid, string memberNames) {
            object[] results = this.Invoke("RemoveRoleMembers", new object[] {
                        roleGuid,
                        memberNames});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddRolePrivileges", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public bool AddRolePrivileges(string roleGuid, string privilegeNames) {
            object[] results = this.Invoke("AddRolePrivileges", new object[] {
                        roleGuid,
                        privilegeNames});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveRolePrivileges", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public bool RemoveRolePrivileges(string roleGuid, string privilegeNames) {
            object[] results = this.Invoke("RemoveRolePrivileges", new object[] {
                        roleGuid,
                        privilegeNames});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AssignItemOwnership", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public bool AssignItemOwnership(string itemGuid, string fullyQualifiedName) {
            object[] results = this.Invoke("AssignItemOwnership", new object[] {
                        itemGuid,
                        fullyQualifiedName});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnablePermissionInheritance", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public bool EnablePermissionInheritance(string itemGuid) {
            object[] results = this.Invoke("EnablePermissionInheritance", new object[] {
                        itemGuid});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DisablePermissionInheritance", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public bool DisablePermissionInheritance(string itemGuid, int actionFlag) {
            object[] results = this.Invoke("DisablePermissionInheritance", new object[] {
                        itemGuid,
                        actionFlag});
            return ((bool)(results[0]));
        }
    }
}
