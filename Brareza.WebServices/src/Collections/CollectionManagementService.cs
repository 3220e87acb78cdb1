namespace Brareza.WebServices.Collections {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="CollectionManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class CollectionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CollectionManagementService() {
            this.Url = "http://192.168.20.239/brareza/asdk.ns/CollectionManagementService.asmx";
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("CreateCollectionXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCollectionX", RequestElementName="CreateCollectionX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollectionXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CreateCollection(string collectionName, System.Guid folderGuid, string SQLQuery) {
            object[] results = this.Invoke("CreateCollection", new object[] {
                        collectionName,
                        folderGuid,
                        SQLQuery});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("CreateCollectionResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCollection", RequestElementName="CreateCollection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollectionResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateCollection1")]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CreateCollection(string collectionName, string folderGuid, string SQLQuery) {
            object[] results = this.Invoke("CreateCollection1", new object[] {
                        collectionName,
                        folderGuid,
                        SQLQuery});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddResourcesToCollectionX", RequestElementName="AddResourcesToCollectionX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddResourcesToCollectionXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void AddResourcesToCollection(System.Guid collectionItemGuid, string resourceGuids) {
            this.Invoke("AddResourcesToCollection", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddResourcesToCollection", RequestElementName="AddResourcesToCollection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddResourcesToCollectionResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddResourcesToCollection1")]
        [LogTraceExtension()]
        public void AddResourcesToCollection(string collectionItemGuid, string resourceGuids) {
            this.Invoke("AddResourcesToCollection1", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExcludeResourcesFromCollectionX", RequestElementName="ExcludeResourcesFromCollectionX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExcludeResourcesFromCollectionXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void ExcludeResourcesFromCollection(System.Guid collectionItemGuid, string resourceGuids) {
            this.Invoke("ExcludeResourcesFromCollection", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExcludeResourcesFromCollection", RequestElementName="ExcludeResourcesFromCollection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExcludeResourcesFromCollectionResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ExcludeResourcesFromCollection1")]
        [LogTraceExtension()]
        public void ExcludeResourcesFromCollection(string collectionItemGuid, string resourceGuids) {
            this.Invoke("ExcludeResourcesFromCollection1", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCollectionMembershipXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetCollectionMembershipX", RequestElementName="GetCollectionMembershipX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetCollectionMembershipXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public System.Guid[] GetCollectionMembership(System.Guid collectionItemGuid) {
            object[] results = this.Invoke("GetCollectionMembership", new object[] {
                        collectionItemGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCollectionMembershipResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetCollectionMembership", RequestElementName="GetCollectionMembership", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetCollectionMembershipResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetCollectionMembership1")]
        [LogTraceExtension()]
        public System.Guid[] GetCollectionMembership(string collectionItemGuid) {
            object[] results = this.Invoke("GetCollectionMembership1", new object[] {
                        collectionItemGuid});
            return ((System.Guid[])(results[0]));
        }

        [return: System.Xml.Serialization.XmlElementAttribute("CreateCollection2XResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCollection2X", RequestElementName="CreateCollection2X", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollection2XResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CreateCollection2(string name, string description, System.Guid folderGuid, bool autoUpdate) {
            object[] results = this.Invoke("CreateCollection2", new object[] {
                        name,
                        description,
                        folderGuid,
                        autoUpdate});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("CreateCollection2Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCollection2", RequestElementName="CreateCollection2", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollection2Response", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateCollection21")]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CreateCollection2(string name, string description, string folderGuid, bool autoUpdate) {
            object[] results = this.Invoke("CreateCollection21", new object[] {
                        name,
                        description,
                        folderGuid,
                        autoUpdate});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [return: System.Xml.Serialization.XmlArrayAttribute("GetInclusionsXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetInclusionsX", RequestElementName="GetInclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetInclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] GetInclusions(System.Guid collectionItemGuid, string type) {
            object[] results = this.Invoke("GetInclusions", new object[] {
                        collectionItemGuid,
                        type});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[])(results[0]));
        }
        
        [return: System.Xml.Serialization.XmlArrayAttribute("GetInclusionsResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetInclusions", RequestElementName="GetInclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetInclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetInclusions1")]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] GetInclusions(string collectionItemGuid, string type) {
            object[] results = this.Invoke("GetInclusions1", new object[] {
                        collectionItemGuid,
                        type});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[])(results[0]));
        }
        
        [return: System.Xml.Serialization.XmlArrayAttribute("GetExclusionsXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetExclusionsX", RequestElementName="GetExclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetExclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] GetExclusions(System.Guid collectionItemGuid, string type) {
            object[] results = this.Invoke("GetExclusions", new object[] {
                        collectionItemGuid,
                        type});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[])(results[0]));
        }
        
        [return: System.Xml.Serialization.XmlArrayAttribute("GetExclusionsResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetExclusions", RequestElementName="GetExclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetExclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetExclusions1")]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] GetExclusions(string collectionItemGuid, string type) {
            object[] results = this.Invoke("GetExclusions1", new object[] {
                        collectionItemGuid,
                        type});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddInclusionsX", RequestElementName="AddInclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddInclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void AddInclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("AddInclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddInclusions", RequestElementName="AddInclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddInclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddInclusions1")]
        [LogTraceExtension()]
        public void AddInclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("AddInclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddExclusionsX", RequestElementName="AddExclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddExclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void AddExclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("AddExclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddExclusions", RequestElementName="AddExclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddExclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddExclusions1")]
        [LogTraceExtension()]
        public void AddExclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("AddExclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveInclusionsX", RequestElementName="RemoveInclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveInclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void RemoveInclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveInclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveInclusions", RequestElementName="RemoveInclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveInclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RemoveInclusions1")]
        [LogTraceExtension()]
        public void RemoveInclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveInclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveExclusionsX", RequestElementName="RemoveExclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveExclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void RemoveExclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveExclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveExclusions", RequestElementName="RemoveExclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveExclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RemoveExclusions1")]
        [LogTraceExtension()]
        public void RemoveExclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveExclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ChangeSQLQueryX", RequestElementName="ChangeSQLQueryX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ChangeSQLQueryXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void ChangeSQLQuery(System.Guid collectionItemGuid, string sqlQuery) {
            this.Invoke("ChangeSQLQuery", new object[] {
                        collectionItemGuid,
                        sqlQuery});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ChangeSQLQuery", RequestElementName="ChangeSQLQuery", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ChangeSQLQueryResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ChangeSQLQuery1")]
        [LogTraceExtension()]
        public void ChangeSQLQuery(string collectionItemGuid, string sqlQuery) {
            this.Invoke("ChangeSQLQuery1", new object[] {
                        collectionItemGuid,
                        sqlQuery});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/UpdateCollections", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void UpdateCollections(string collectionItemGuids) {
            this.Invoke("UpdateCollections", new object[] {
                        collectionItemGuids});
        }

    }
}
