namespace Brareza.WebServices.Item {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using LogicBase.Framework;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ItemManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class ItemManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ItemManagementService() {
            this.Url = "http://192.168.20.239/brareza/asdk.ns/ItemManagementService.asmx";
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ImportItemXmlFile", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportItemXmlFile(string sourceFile) {
            object[] results = this.Invoke("ImportItemXmlFile", new object[] {
                        sourceFile});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ImportItemXmlString", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportItemXmlString(string xml) {
            object[] results = this.Invoke("ImportItemXmlString", new object[] {
                        xml});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ImportItemXmlFiles", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportItemXmlFiles(string sourceDirectory) {
            object[] results = this.Invoke("ImportItemXmlFiles", new object[] {
                        sourceDirectory});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXmlX", RequestElementName="ExportItemXmlX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void ExportItemXml(System.Guid itemGuid, string outputFile) {
            object[] results = this.Invoke("ExportItemXml", new object[] {
                        itemGuid,
                        outputFile});
        }
        
        [WebMethodAttribute(MessageName="ExportItemXml1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXml", RequestElementName="ExportItemXml", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExportItemXml(string itemGuid, string outputFile) {
            object[] results = this.Invoke("ExportItemXml1", new object[] {
                        itemGuid,
                        outputFile});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXmlStringX", RequestElementName="ExportItemXmlStringX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlStringXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExportItemXmlStringXResult")]
        [LogTraceExtensionAttribute()]
        public string ExportItemXmlString(System.Guid itemGuid) {
            object[] results = this.Invoke("ExportItemXmlString", new object[] {
                        itemGuid});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="ExportItemXmlString1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXmlString", RequestElementName="ExportItemXmlString", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlStringResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExportItemXmlStringResult")]
        [LogTraceExtensionAttribute()]
        public string ExportItemXmlString(string itemGuid) {
            object[] results = this.Invoke("ExportItemXmlString1", new object[] {
                        itemGuid});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/SetItemAttributesX", RequestElementName="SetItemAttributesX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="SetItemAttributesXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void SetItemAttributes(System.Guid itemGuid, string attribute, bool AddRemove) {
            object[] results = this.Invoke("SetItemAttributes", new object[] {
                        itemGuid,
                        attribute,
                        AddRemove});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="SetItemAttributes1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/SetItemAttributes", RequestElementName="SetItemAttributes", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="SetItemAttributesResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void SetItemAttributes(string itemGuid, string attribute, bool AddRemove) {
            object[] results = this.Invoke("SetItemAttributes1", new object[] {
                        itemGuid,
                        attribute,
                        AddRemove});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DeleteItemX", RequestElementName="DeleteItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DeleteItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void DeleteItem(System.Guid itemGuid) {
            object[] results = this.Invoke("DeleteItem", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DeleteItem", RequestElementName="DeleteItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DeleteItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void DeleteItem(string itemGuid) {
            object[] results = this.Invoke("DeleteItem1", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CloneItemX", RequestElementName="CloneItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CloneItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CloneItemXResult")]
        [LogTraceExtensionAttribute()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CloneItem(System.Guid itemGuid, string newItemName) {
            object[] results = this.Invoke("CloneItem", new object[] {
                        itemGuid,
                        newItemName});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="CloneItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CloneItem", RequestElementName="CloneItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CloneItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CloneItemResult")]
        [LogTraceExtensionAttribute()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CloneItem(string itemGuid, string newItemName) {
            object[] results = this.Invoke("CloneItem1", new object[] {
                        itemGuid,
                        newItemName});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MoveItemX", RequestElementName="MoveItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MoveItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void MoveItem(System.Guid itemGuid, System.Guid destinationFolderGuid) {
            object[] results = this.Invoke("MoveItem", new object[] {
                        itemGuid,
                        destinationFolderGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="MoveItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MoveItem", RequestElementName="MoveItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MoveItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void MoveItem(string itemGuid, string destinationFolderGuid) {
            object[] results = this.Invoke("MoveItem1", new object[] {
                        itemGuid,
                        destinationFolderGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RenameItemX", RequestElementName="RenameItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RenameItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void RenameItem(System.Guid itemGuid, string newName) {
            object[] results = this.Invoke("RenameItem", new object[] {
                        itemGuid,
                        newName});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="RenameItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RenameItem", RequestElementName="RenameItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RenameItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void RenameItem(string itemGuid, string newName) {
            object[] results = this.Invoke("RenameItem1", new object[] {
                        itemGuid,
                        newName});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateFolderX", RequestElementName="CreateFolderX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateFolderXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateFolderXResult")]
        [LogTraceExtensionAttribute()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CreateFolder(string folderName, System.Guid parentFolderGuid) {
            object[] results = this.Invoke("CreateFolder", new object[] {
                        folderName,
                        parentFolderGuid});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="CreateFolder1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateFolder", RequestElementName="CreateFolder", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateFolderResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateFolderResult")]
        [LogTraceExtensionAttribute()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CreateFolder(string folderName, string parentFolderGuid) {
            object[] results = this.Invoke("CreateFolder1", new object[] {
                        folderName,
                        parentFolderGuid});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/SetItemsScheduleX", RequestElementName="SetItemsScheduleX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="SetItemsScheduleXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void SetItemsSchedule(System.Guid itemGuid, string scheduleXml) {
            object[] results = this.Invoke("SetItemsSchedule", new object[] {
                        itemGuid,
                        scheduleXml});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="SetItemsSchedule1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/SetItemsSchedule", RequestElementName="SetItemsSchedule", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="SetItemsScheduleResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void SetItemsSchedule(string itemGuid, string scheduleXml) {
            object[] results = this.Invoke("SetItemsSchedule1", new object[] {
                        itemGuid,
                        scheduleXml});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExecuteSchedulableItemX", RequestElementName="ExecuteSchedulableItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExecuteSchedulableItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void ExecuteSchedulableItem(System.Guid itemGuid) {
            object[] results = this.Invoke("ExecuteSchedulableItem", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="ExecuteSchedulableItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExecuteSchedulableItem", RequestElementName="ExecuteSchedulableItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExecuteSchedulableItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void ExecuteSchedulableItem(string itemGuid) {
            object[] results = this.Invoke("ExecuteSchedulableItem1", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemByGuidX", RequestElementName="GetItemByGuidX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemByGuidXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetItemByGuidXResult")]
        [LogTraceExtensionAttribute()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails GetItemByGuid(System.Guid itemGuid) {
            object[] results = this.Invoke("GetItemByGuid", new object[] {
                        itemGuid});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetItemByGuid1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemByGuid", RequestElementName="GetItemByGuid", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemByGuidResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetItemByGuidResult")]
        [LogTraceExtensionAttribute()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails GetItemByGuid(string itemGuid) {
            object[] results = this.Invoke("GetItemByGuid1", new object[] {
                        itemGuid});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsByName", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] GetItemsByName(string itemName) {
            object[] results = this.Invoke("GetItemsByName", new object[] {
                        itemName});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsInFolderX", RequestElementName="GetItemsInFolderX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemsInFolderXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetItemsInFolderXResult")]
        [LogTraceExtensionAttribute()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] GetItemsInFolder(System.Guid folderGuid) {
            object[] results = this.Invoke("GetItemsInFolder", new object[] {
                        folderGuid});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetItemsInFolder1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsInFolder", RequestElementName="GetItemsInFolder", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemsInFolderResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetItemsInFolderResult")]
        [LogTraceExtensionAttribute()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] GetItemsInFolder(string folderGuid) {
            object[] results = this.Invoke("GetItemsInFolder1", new object[] {
                        folderGuid});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsByType", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[] GetItemsByType(string typeName) {
            object[] results = this.Invoke("GetItemsByType", new object[] {
                        typeName});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExecuteNSDatabaseQuery", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public System.Xml.XmlNode ExecuteNSDatabaseQuery(string sql) {
            object[] results = this.Invoke("ExecuteNSDatabaseQuery", new object[] {
                        sql});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnablePolicyItemX", RequestElementName="EnablePolicyItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="EnablePolicyItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void EnablePolicyItem(System.Guid policyItemGuid) {
            object[] results = this.Invoke("EnablePolicyItem", new object[] {
                        policyItemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="EnablePolicyItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnablePolicyItem", RequestElementName="EnablePolicyItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="EnablePolicyItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void EnablePolicyItem(string policyItemGuid) {
            object[] results = this.Invoke("EnablePolicyItem1", new object[] {
                        policyItemGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DisablePolicyItemX", RequestElementName="DisablePolicyItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DisablePolicyItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void DisablePolicyItem(System.Guid policyItemGuid) {
            object[] results = this.Invoke("DisablePolicyItem", new object[] {
                        policyItemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="DisablePolicyItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DisablePolicyItem", RequestElementName="DisablePolicyItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DisablePolicyItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void DisablePolicyItem(string policyItemGuid) {
            object[] results = this.Invoke("DisablePolicyItem1", new object[] {
                        policyItemGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AssignPolicyToCollectionsX", RequestElementName="AssignPolicyToCollectionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AssignPolicyToCollectionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void AssignPolicyToCollections(System.Guid policyItemGuid, string collectionItemGuids) {
            object[] results = this.Invoke("AssignPolicyToCollections", new object[] {
                        policyItemGuid,
                        collectionItemGuids});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="AssignPolicyToCollections1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AssignPolicyToCollections", RequestElementName="AssignPolicyToCollections", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AssignPolicyToCollectionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public void AssignPolicyToCollections(string policyItemGuid, string collectionItemGuids) {
            object[] results = this.Invoke("AssignPolicyToCollections1", new object[] {
                        policyItemGuid,
                        collectionItemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsByNameAndType", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public System.Guid[] GetItemsByNameAndType(string name, string type) {
            object[] results = this.Invoke("GetItemsByNameAndType", new object[] {
                        name,
                        type});
            return ((System.Guid[])(results[0]));
        }
    }
}
