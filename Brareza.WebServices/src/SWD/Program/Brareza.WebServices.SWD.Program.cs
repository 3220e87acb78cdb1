using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Framework;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Brareza.WebServices.SWD.Program;

namespace Brareza.WebServices.SWD.Program {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SWDSolnProgramManagementLibServiceSoap", Namespace="http://Brareza.ASDK.NS.SoftwareDelivery.com")]
    public partial class SWDSolnProgramManagementLibService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SWDSolnProgramManagementLibService() {
            this.Url = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/CreateProgramExBasic", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public SWDSolnProgramDetails CreateProgramExBasic(string sProgramName, string sCommandLine) {
            object[] results = this.Invoke("CreateProgramExBasic", new object[] {
                        sProgramName,
                        sCommandLine});
            return ((SWDSolnProgramDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/CreateProgramExDetail", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public SWDSolnProgramDetails CreateProgramExDetail(string sProgramName, string sCommandLine, string sProgramDescription, string sProgramWorkingDirectory, string sEstimatedDiskSpace, string sEstimatedRunTime, string sTerminateAfter, string sSuccessCodes, string sFailureCodes) {
            object[] results = this.Invoke("CreateProgramExDetail", new object[] {
                        sProgramName,
                        sCommandLine,
                        sProgramDescription,
                        sProgramWorkingDirectory,
                        sEstimatedDiskSpace,
                        sEstimatedRunTime,
                        sTerminateAfter,
                        sSuccessCodes,
                        sFailureCodes});
            return ((SWDSolnProgramDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetProgramRunOptions", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool SetProgramRunOptions(string sProgramGuid, string sActionAfterRunning, string sDeferTimeforRestartInMinutes, string sForceRunningApplicationToCloseOnRestart) {
            object[] results = this.Invoke("SetProgramRunOptions", new object[] {
                        sProgramGuid,
                        sActionAfterRunning,
                        sDeferTimeforRestartInMinutes,
                        sForceRunningApplicationToCloseOnRestart});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetProgramExecutionOptions", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool SetProgramExecutionOptions(string sProgramGuid, string sStartingWindow, string sRunWithRights, string sUserDomain, string sUserName, string sUserPassword, string sUserConfirmPassword, string sProgramCanRun, string sUserInputRequired, string sRunOnceForEachLoggedOnUser) {
            object[] results = this.Invoke("SetProgramExecutionOptions", new object[] {
                        sProgramGuid,
                        sStartingWindow,
                        sRunWithRights,
                        sUserDomain,
                        sUserName,
                        sUserPassword,
                        sUserConfirmPassword,
                        sProgramCanRun,
                        sUserInputRequired,
                        sRunOnceForEachLoggedOnUser});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetProgramNetworkOptions", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool SetProgramNetworkOptions(string sProgramGuid, string sProgramRequiresNWConnection, string sMinimumSpeedOptions) {
            object[] results = this.Invoke("SetProgramNetworkOptions", new object[] {
                        sProgramGuid,
                        sProgramRequiresNWConnection,
                        sMinimumSpeedOptions});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/ModifyProgramExBasic", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool ModifyProgramExBasic(string sProgramGuid, string sProgramName, string sCommandLine) {
            object[] results = this.Invoke("ModifyProgramExBasic", new object[] {
                        sProgramGuid,
                        sProgramName,
                        sCommandLine});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/ModifyProgramExDetail", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool ModifyProgramExDetail(string sProgramGuid, string sProgramName, string sCommandLine, string sProgramDescription, string sProgramWorkingDirectory, string sEstimatedDiskSpace, string sEstimatedRunTime, string sTerminateAfter, string sSuccessCodes, string sFailureCodes) {
            object[] results = this.Invoke("ModifyProgramExDetail", new object[] {
                        sProgramGuid,
                        sProgramName,
                        sCommandLine,
                        sProgramDescription,
                        sProgramWorkingDirectory,
                        sEstimatedDiskSpace,
                        sEstimatedRunTime,
                        sTerminateAfter,
                        sSuccessCodes,
                        sFailureCodes});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/GetProgramExByGuid", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public SWDSolnProgramDetails GetProgramExByGuid(string sProgramGuid) {
            object[] results = this.Invoke("GetProgramExByGuid", new object[] {
                        sProgramGuid});
            return ((SWDSolnProgramDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/AssignSoftwarePortalSecurity", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool AssignSoftwarePortalSecurity(string sProgramGuid, string sPermissionGuid, string sUserName, string sAction) {
            object[] results = this.Invoke("AssignSoftwarePortalSecurity", new object[] {
                        sProgramGuid,
                        sPermissionGuid,
                        sUserName,
                        sAction});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetProgramPackageMapping", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool SetProgramPackageMapping(string sPackageGuid, string sProgramGuid, string sAction) {
            object[] results = this.Invoke("SetProgramPackageMapping", new object[] {
                        sPackageGuid,
                        sProgramGuid,
                        sAction});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/GetProgramsFromPackage", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public SWDSolnProgramDetails[] GetProgramsFromPackage(string sPackageGuid) {
            object[] results = this.Invoke("GetProgramsFromPackage", new object[] {
                        sPackageGuid});
            return ((SWDSolnProgramDetails[])(results[0]));
        }
    }
}
