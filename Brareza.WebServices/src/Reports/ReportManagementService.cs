namespace Brareza.WebServices.Reports {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="ReportManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class ReportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ReportManagementService() {
            this.Url = "http://localhost/brareza/asdk.ns/ReportManagementService.asmx";
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("CreateReportXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateReportX", RequestElementName="CreateReportX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateReportXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CreateReport(string reportName, System.Guid folderGuid, string SQLQuery) {
            object[] results = this.Invoke("CreateReport", new object[] {
                        reportName,
                        folderGuid,
                        SQLQuery});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("CreateReportResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateReport", RequestElementName="CreateReport", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateReportResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateReport1")]
        [LogTraceExtension()]
        public Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails CreateReport(string reportName, string folderGuid, string SQLQuery) {
            object[] results = this.Invoke("CreateReport1", new object[] {
                        reportName,
                        folderGuid,
                        SQLQuery});
            return ((Alvovio.Workflow.Core.ItemMgmtWS.ItemDetails)(results[0]));
        }
    }
}
