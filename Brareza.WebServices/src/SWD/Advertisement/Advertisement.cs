namespace Brareza.WebServices.SWD.Advertisement {
    using System.Xml.Serialization;
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.Web.Services;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="SWDSolnAdvertisementManagementLibServiceSoap", Namespace="http://Brareza.ASDK.NS.SoftwareDelivery.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    public partial class SWDSolnAdvertisementManagementLibService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SWDSolnAdvertisementManagementLibService() {
            this.Url = "http://nsserver.example/brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/CreateAdvertisementEx", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public SWDSolnAdvertisementDetails CreateAdvertisementEx(bool bEnable, string sAdvertisementExName, string sAdvertisementExDescription, string sFolderGuid, string sPackageGuid, string sProgramGuid, string sAppliedToCollections, string sPriority) {
            object[] results = this.Invoke("CreateAdvertisementEx", new object[] {
                        bEnable,
                        sAdvertisementExName,
                        sAdvertisementExDescription,
                        sFolderGuid,
                        sPackageGuid,
                        sProgramGuid,
                        sAppliedToCollections,
                        sPriority});
            return ((SWDSolnAdvertisementDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetAdvertisementExRunOptions", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public bool SetAdvertisementExRunOptions(string sAdvertisementExGuid, bool bIndependentExecution, bool bScheduleRetry, bool bRecoverySnapShot, bool bWakeOnLan, bool bTickleComputersInCollection, bool bNotifyUserWhenTaskAvailable, bool bWarnUserBeforeRunning, int DeferTime) {
            object[] results = this.Invoke("SetAdvertisementExRunOptions", new object[] {
                        sAdvertisementExGuid,
                        bIndependentExecution,
                        bScheduleRetry,
                        bRecoverySnapShot,
                        bWakeOnLan,
                        bTickleComputersInCollection,
                        bNotifyUserWhenTaskAvailable,
                        bWarnUserBeforeRunning,
                        DeferTime});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetAdvertisementExScheduleRunASAP", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public bool SetAdvertisementExScheduleRunASAP(string sAdvertisementExGuid, bool bRunASAP) {
            object[] results = this.Invoke("SetAdvertisementExScheduleRunASAP", new object[] {
                        sAdvertisementExGuid,
                        bRunASAP});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetAdvertisementExScheduleRunAt", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public bool SetAdvertisementExScheduleRunAt(string sAdvertisementExGuid, string sRunAt) {
            object[] results = this.Invoke("SetAdvertisementExScheduleRunAt", new object[] {
                        sAdvertisementExGuid,
                        sRunAt});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetAdvertisementExScheduleScheduleXML", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public bool SetAdvertisementExScheduleScheduleXML(string sAdvertisementExGuid, string sScheduleXML) {
            object[] results = this.Invoke("SetAdvertisementExScheduleScheduleXML", new object[] {
                        sAdvertisementExGuid,
                        sScheduleXML});
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetAvailabilityRemovalOptions", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public bool SetAvailabilityRemovalOptions(string sAdvertisementExGuid, bool bRemoveAfterSuccessfulRun, string sAvailableFrom, bool bExpires, string sAvaliableTo, bool bUseServersTime) {
            object[] results = this.Invoke("SetAvailabilityRemovalOptions", new object[] {
                        sAdvertisementExGuid,
                        bRemoveAfterSuccessfulRun,
                        sAvailableFrom,
                        bExpires,
                        sAvaliableTo,
                        bUseServersTime});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/ModifyAdvertisementExDetail", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public bool ModifyAdvertisementExDetail(string sAdvertisementExGuid, bool bEnable, string sAdvertisementExName, string sAdvertisementExDescription, string sPackageGuid, string sProgramGuid, string sAppliedToCollections) {
            object[] results = this.Invoke("ModifyAdvertisementExDetail", new object[] {
                        sAdvertisementExGuid,
                        bEnable,
                        sAdvertisementExName,
                        sAdvertisementExDescription,
                        sPackageGuid,
                        sProgramGuid,
                        sAppliedToCollections});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/ModifyAdvertisementExBasic", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public bool ModifyAdvertisementExBasic(string sAdvertisementExGuid, string sPackageGuid, string sProgramGuid) {
            object[] results = this.Invoke("ModifyAdvertisementExBasic", new object[] {
                        sAdvertisementExGuid,
                        sPackageGuid,
                        sProgramGuid});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/GetAdvertisementExByGuid", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public SWDSolnAdvertisementDetails GetAdvertisementExByGuid(string sAdvertisementExGuid) {
            object[] results = this.Invoke("GetAdvertisementExByGuid", new object[] {
                        sAdvertisementExGuid});
            return ((SWDSolnAdvertisementDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/ModifyAppliesToCollection", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public bool ModifyAppliesToCollection(string sAdvertisementExGuid, string sCollectionGuid, string sAction) {
            object[] results = this.Invoke("ModifyAppliesToCollection", new object[] {
                        sAdvertisementExGuid,
                        sCollectionGuid,
                        sAction});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetAdvertisementExAgentSettings", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public bool SetAdvertisementExAgentSettings(string sAdvertisementExGuid, bool bEnableVerboseReporting, bool bUseDefaultAgentSettings, bool bRunFromServer, bool bDownloadAndRunLocally, string sDownloadLocallyBandwidth, string sDownloadLocallySpeed, bool bDownloadPackageASAP, bool bMulticastPackage) {
            object[] results = this.Invoke("SetAdvertisementExAgentSettings", new object[] {
                        sAdvertisementExGuid,
                        bEnableVerboseReporting,
                        bUseDefaultAgentSettings,
                        bRunFromServer,
                        bDownloadAndRunLocally,
                        sDownloadLocallyBandwidth,
                        sDownloadLocallySpeed,
                        bDownloadPackageASAP,
                        bMulticastPackage});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetAdvertisementExAgentSettings2", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public bool SetAdvertisementExAgentSettings2(string sAdvertisementExGuid, string sAgentDisplayName, string sAgentDisplayDescription, bool bEnableVerboseReporting, bool bUseDefaultAgentSettings, bool bRunFromServer, bool bDownloadAndRunLocally, string sDownloadLocallyBandwidth, string sDownloadLocallySpeed, bool bDownloadPackageASAP, bool bMulticastPackage) {
            object[] results = this.Invoke("SetAdvertisementExAgentSettings2", new object[] {
                        sAdvertisementExGuid,
                        sAgentDisplayName,
                        sAgentDisplayDescription,
                        bEnableVerboseReporting,
                        bUseDefaultAgentSettings,
                        bRunFromServer,
                        bDownloadAndRunLocally,
                        sDownloadLocallyBandwidth,
                        sDownloadLocallySpeed,
                        bDownloadPackageASAP,
                        bMulticastPackage});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/GetAdvertisementExStatusByResourceGuid", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public string GetAdvertisementExStatusByResourceGuid(string sAdvertisementExGuid, string sResourceGuid) {
            object[] results = this.Invoke("GetAdvertisementExStatusByResourceGuid", new object[] {
                        sAdvertisementExGuid,
                        sResourceGuid});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/GetAdvertisementExStatusByResourceName", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogicBase.Framework.LogTraceExtension()]
        public string GetAdvertisementExStatusByResourceName(string sAdvertisementExGuid, string sResourceName) {
            object[] results = this.Invoke("GetAdvertisementExStatusByResourceName", new object[] {
                        sAdvertisementExGuid,
                        sResourceName});
            return ((string)(results[0]));
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.NS.SoftwareDelivery.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [LogicBase.Framework.CustomToString()]
    [LogicBase.Framework.CustomEquals()]
    public class SWDSolnAdvertisementDetails {
        private string _guid;

        private bool _enable;

        private string _name;

        private string _description;

        private string _priority;

        private string _folderGuid;

        private string _attributes;

        private string _packageGuid;

        private string _programGuid;

        private string _appliesToCollections;

        private bool _runASAP;

        private string _scheduleXML;

        private bool _removeAfterSuccessfulRun;

        private string _availableFrom;

        private string _avaliableTo;

        private bool _usesServersTime;

        private bool _enableVerboseReporting;

        private bool _useDefaultAgentSettings;

        private bool _runFromServer;

        private int _minimumConnectionSpeed;

        private bool _downloadAndRunLocally;

        private int _minimumBandwidth;
        
        private bool _downloadPackageASAP;

        private string _multicastPackage;

        private bool _recoverySnapShot;

        private bool _scheduleRetry;

        private bool _wakeOnLan;

        private bool _tickleComputersInCollection;

        private bool _notifyUserWhenTaskAvailable;

        private bool _warnUserBeforeRunning;

        private string _deferTime;

        public override string ToString() {
            Type type = this.GetType();

            object[] tsatts = type.GetCustomAttributes(typeof(LogicBase.Framework.CustomToStringAttribute), true);
            if (tsatts.Length > 0) {
                string ret = "Type: " + type.Name;
                System.Reflection.PropertyInfo[] props = type.GetProperties();
                for (int i = 0; i < props.Length; i++) {
                    System.Reflection.PropertyInfo pi = props[i];
                    if (pi.GetCustomAttributes(typeof(LogicBase.Framework.IncludeInToStringAttribute), true).Length > 0) {
                        ret = ret + System.Environment.NewLine + pi.Name + ": " + pi.GetValue(this, null);
                    }
                }
                return ret;
            } else {
                return base.ToString();
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public string Guid {
            get {
                return this._guid;
            }
            set {
                this._guid = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool Enable {
            get {
                return this._enable;
            }
            set {
                this._enable = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public string Priority {
            get {
                return this._priority;
            }
            set {
                this._priority = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public string FolderGuid {
            get {
                return this._folderGuid;
            }
            set {
                this._folderGuid = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public string Attributes {
            get {
                return this._attributes;
            }
            set {
                this._attributes = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public string PackageGuid {
            get {
                return this._packageGuid;
            }
            set {
                this._packageGuid = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public string ProgramGuid {
            get {
                return this._programGuid;
            }
            set {
                this._programGuid = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public string AppliesToCollections {
            get {
                return this._appliesToCollections;
            }
            set {
                this._appliesToCollections = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool RunASAP {
            get {
                return this._runASAP;
            }
            set {
                this._runASAP = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public string ScheduleXML {
            get {
                return this._scheduleXML;
            }
            set {
                this._scheduleXML = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public bool RemoveAfterSuccessfulRun {
            get {
                return this._removeAfterSuccessfulRun;
            }
            set {
                this._removeAfterSuccessfulRun = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public string AvailableFrom {
            get {
                return this._availableFrom;
            }
            set {
                this._availableFrom = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public string AvaliableTo {
            get {
                return this._avaliableTo;
            }
            set {
                this._avaliableTo = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public bool UsesServersTime {
            get {
                return this._usesServersTime;
            }
            set {
                this._usesServersTime = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool EnableVerboseReporting {
            get {
                return this._enableVerboseReporting;
            }
            set {
                this._enableVerboseReporting = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool UseDefaultAgentSettings {
            get {
                return this._useDefaultAgentSettings;
            }
            set {
                this._useDefaultAgentSettings = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public bool RunFromServer {
            get {
                return this._runFromServer;
            }
            set {
                this._runFromServer = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public int MinimumConnectionSpeed {
            get {
                return this._minimumConnectionSpeed;
            }
            set {
                this._minimumConnectionSpeed = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool DownloadAndRunLocally {
            get {
                return this._downloadAndRunLocally;
            }
            set {
                this._downloadAndRunLocally = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public int MinimumBandwidth {
            get {
                return this._minimumBandwidth;
            }
            set {
                this._minimumBandwidth = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool DownloadPackageASAP {
            get {
                return this._downloadPackageASAP;
            }
            set {
                this._downloadPackageASAP = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public string MulticastPackage {
            get {
                return this._multicastPackage;
            }
            set {
                this._multicastPackage = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool RecoverySnapShot {
            get {
                return this._recoverySnapShot;
            }
            set {
                this._recoverySnapShot = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool ScheduleRetry {
            get {
                return this._scheduleRetry;
            }
            set {
                this._scheduleRetry = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool WakeOnLan {
            get {
                return this._wakeOnLan;
            }
            set {
                this._wakeOnLan = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool TickleComputersInCollection {
            get {
                return this._tickleComputersInCollection;
            }
            set {
                this._tickleComputersInCollection = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool NotifyUserWhenTaskAvailable {
            get {
                return this._notifyUserWhenTaskAvailable;
            }
            set {
                this._notifyUserWhenTaskAvailable = value;
            }
        }
        
        [LogicBase.Framework.IncludeInToString()]
        [LogicBase.Framework.IncludeInEquals()]
        public bool WarnUserBeforeRunning {
            get {
                return this._warnUserBeforeRunning;
            }
            set {
                this._warnUserBeforeRunning = value;
            }
        }
        
        [LogicBase.Framework.IncludeInEquals()]
        [LogicBase.Framework.IncludeInToString()]
        public string DeferTime {
            get {
                return this._deferTime;
            }
            set {
                this._deferTime = value;
            }
        }
    }
}
