namespace Brareza.WebServices.SWD.Advertisement {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SWDSolnAdvertisementManagementLibServiceSoap", Namespace="http://alvovio.com/SWD/services/")]
    public partial class SWDSolnAdvertisementManagementLibService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://alvovio.com/SWD/services/SetAdvertisementExScheduleScheduleXML", RequestNamespace="http://alvovio.com/SWD/services/", ResponseNamespace="http://alvovio.com/SWD/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetAdvertisementExScheduleScheduleXMLResult")]
        public bool SetAdvertisementExScheduleScheduleXML(string sAdvertisementExGuid, string sScheduleXML) {
            object[] results = this.Invoke("SetAdvertisementExScheduleScheduleXML", new object[] {
                        sAdvertisementExGuid,
                        sScheduleXML});
            return ((bool)(results[0]));
        }
    }
}
