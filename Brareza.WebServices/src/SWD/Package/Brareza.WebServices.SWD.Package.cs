using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Framework;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Brareza.WebServices.SWD.Package;

namespace Brareza.WebServices.SWD.Package {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SWDSolnPackageManagementLibServiceSoap", Namespace="http://Brareza.ASDK.NS.SoftwareDelivery.com")]
    public class SWDSolnPackageManagementLibService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SWDSolnPackageManagementLibService() {
            this.Url = "http://192.168.20.239/brareza/asdk.ns.softwaredelivery/swdsolnpackagemanagementlibservice.asmx";
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/CreatePackageExBasic", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SWDSolnPackageDetails CreatePackageExBasic(string sPackageName, string sPackageLocation, string sPackageDirectory, string sParentFolderGuid) {
            object[] results = this.Invoke("CreatePackageExBasic", new object[] {
                        sPackageName,
                        sPackageLocation,
                        sPackageDirectory,
                        sParentFolderGuid});
            return ((SWDSolnPackageDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/CreatePackageExDetail", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public SWDSolnPackageDetails CreatePackageExDetail(string sPackageName, string sPackageLocation, string sPackageDirectory, string sPackageDescription, string sPackagePublisher, string sPackageVersion, string sPackageLanguage, int PurgeAfterDurationInMinutes, string sParentFolderGuid) {
            object[] results = this.Invoke("CreatePackageExDetail", new object[] {
                        sPackageName,
                        sPackageLocation,
                        sPackageDirectory,
                        sPackageDescription,
                        sPackagePublisher,
                        sPackageVersion,
                        sPackageLanguage,
                        PurgeAfterDurationInMinutes,
                        sParentFolderGuid});
            return ((SWDSolnPackageDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/ModifyPackageExBasic", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool ModifyPackageExBasic(string sPackageGuid, string sPackageName, string sPackageLocation, string sPackageDirectory, string sParentFolderGuid) {
            object[] results = this.Invoke("ModifyPackageExBasic", new object[] {
                        sPackageGuid,
                        sPackageName,
                        sPackageLocation,
                        sPackageDirectory,
                        sParentFolderGuid});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/ModifyPackageExDetail", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool ModifyPackageExDetail(string sPackageGuid, string sPackageName, string sPackageLocation, string sPackageDirectory, string sPackageDescription, string sPackagePublisher, string sPackageVersion, string sPackageLanguage, int PurgeAfterDurationInMinutes, string sParentFolderGuid) {
            object[] results = this.Invoke("ModifyPackageExDetail", new object[] {
                        sPackageGuid,
                        sPackageName,
                        sPackageLocation,
                        sPackageDirectory,
                        sPackageDescription,
                        sPackagePublisher,
                        sPackageVersion,
                        sPackageLanguage,
                        PurgeAfterDurationInMinutes,
                        sParentFolderGuid});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/GetPackageExByGuid", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public SWDSolnPackageDetails GetPackageExByGuid(string sPackageGuid) {
            object[] results = this.Invoke("GetPackageExByGuid", new object[] {
                        sPackageGuid});
            return ((SWDSolnPackageDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/UpdateDistributionPoints", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool UpdateDistributionPoints(string sPackageGuid) {
            object[] results = this.Invoke("UpdateDistributionPoints", new object[] {
                        sPackageGuid});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetPackageExPackageServerOptions", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool SetPackageExPackageServerOptions(string sPackageGuid, bool bAllOrSpecificPackageServers, string sPackageServerGuids, string sLocationOnPackageServer) {
            object[] results = this.Invoke("SetPackageExPackageServerOptions", new object[] {
                        sPackageGuid,
                        bAllOrSpecificPackageServers,
                        sPackageServerGuids,
                        sLocationOnPackageServer});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.SoftwareDelivery.com/SetPackageExAdvancedOptions", RequestNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", ResponseNamespace="http://Brareza.ASDK.NS.SoftwareDelivery.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute()]
        public bool SetPackageExAdvancedOptions(string sPackageGuid, string sAgentDisplayName, string sAgentDisplayDescription, bool bEnableVerboseEvents, string sAlternateDownloadDestinationLocation) {
            object[] results = this.Invoke("SetPackageExAdvancedOptions", new object[] {
                        sPackageGuid,
                        sAgentDisplayName,
                        sAgentDisplayDescription,
                        bEnableVerboseEvents,
                        sAlternateDownloadDestinationLocation});
            return ((bool)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.NS.SoftwareDelivery.com")]
    [CustomEqualsAttribute]
    [CustomToStringAttribute]
    public class SWDSolnPackageDetails {
        
        private string _guid;
        
        private  string _name;
        
        private  string _location;
        
        private  string _packageDirectory;
        
        private  string _packageSourceType;
        
        private  string _parentFolderGuid;
        
        private  string _attributes;
        
        private  string _description;
        
        private  string _publisher;
        
        private  string _version;
        
        private  string _language;
        
        private  int _purgeAfterDurationInMinutes;
        
        private  string _packageType;
        
        private  string _agentDisplayName;
        
        private  string _agentDisplayDescription;
        
        private  bool _enableVerboseEvents;
        
        private  string _alternateDownloadDestinationLocation;
        
        private  string _selectedPackageServers;
        
        public override string ToString() {
            Type type = this.GetType();
            if ( type.GetCustomAttributes( typeof( CustomToStringAttribute ), true ).Length > 0 ) {
                string text;
                text = "Type: " + type.Name;
                PropertyInfo[] properties = type.GetProperties();
                for ( int i = 0; i < properties.Length; i++ ) {
                    PropertyInfo property = properties[i];
                    if ( property.GetCustomAttributes( typeof( IncludeInToStringAttribute ), true ).Length > 0 ) {
                        text = text + Environment.NewLine + property.Name + ": " + property.GetValue( this, null );
                    }
                }
                return text;
            }
            else {
                return base.ToString();
            }
        }
        
        [IncludeInEqualsAttribute]
        [IncludeInToStringAttribute]
        public string Guid {
            get {
                return this._guid;
            }
            set {
                this._guid = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string Location {
            get {
                return this._location;
            }
            set {
                this._location = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string PackageDirectory {
            get {
                return this._packageDirectory;
            }
            set {
                this._packageDirectory = value;
            }
        }
        
        [IncludeInEqualsAttribute]
        [IncludeInToStringAttribute]
        public string PackageSourceType {
            get {
                return this._packageSourceType;
            }
            set {
                this._packageSourceType = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string ParentFolderGuid {
            get {
                return this._parentFolderGuid;
            }
            set {
                this._parentFolderGuid = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string Attributes {
            get {
                return this._attributes;
            }
            set {
                this._attributes = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string Publisher {
            get {
                return this._publisher;
            }
            set {
                this._publisher = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string Version {
            get {
                return this._version;
            }
            set {
                this._version = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string Language {
            get {
                return this._language;
            }
            set {
                this._language = value;
            }
        }
        
        [IncludeInEqualsAttribute]
        [IncludeInToStringAttribute]
        public int PurgeAfterDurationInMinutes {
            get {
                return this._purgeAfterDurationInMinutes;
            }
            set {
                this._purgeAfterDurationInMinutes = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string PackageType {
            get {
                return this._packageType;
            }
            set {
                this._packageType = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string AgentDisplayName {
            get {
                return this._agentDisplayName;
            }
            set {
                this._agentDisplayName = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string AgentDisplayDescription {
            get {
                return this._agentDisplayDescription;
            }
            set {
                this._agentDisplayDescription = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public bool EnableVerboseEvents {
            get {
                return this._enableVerboseEvents;
            }
            set {
                this._enableVerboseEvents = value;
            }
        }
        
        [IncludeInToStringAttribute]
        [IncludeInEqualsAttribute]
        public string AlternateDownloadDestinationLocation {
            get {
                return this._alternateDownloadDestinationLocation;
            }
            set {
                this._alternateDownloadDestinationLocation = value;
            }
        }
        
        [IncludeInEqualsAttribute]
        [IncludeInToStringAttribute]
        public string SelectedPackageServers {
            get {
                return this._selectedPackageServers;
            }
            set {
                this._selectedPackageServers = value;
            }
        }
    }

    public class SWDSolnPackageDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
        public override Type DataType {
            get {
                return typeof( SWDSolnPackageDetails );
            }
        }

        public override object CreateNew( bool array ) {
            if ( array ) {
                return Array.CreateInstance( DataType, 0 );
            }
            else {
                return Activator.CreateInstance( DataType );
            }
        }

        protected override bool CanConvertFrom( Type t ) {
            return false;
        }
    }
}
