using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ElroLia
{
    using Alvovio.Workflow.Core.ResourceModelService;
    using LogicBase.Core;
    using LogicBase.Framework;
    
    /// <summary>
    /// This is an instance of the AeX Client System class.
    /// AeX Client System object with inventory data, including machine description, environment and local settings.
    /// </summary>
    [Serializable]
    public class VirtualMachine : BaseResource
    {
        
        
        private AeXHWSCSI[] _aeXHWSCSI;
        
        private AeXSrvExchangeMailboxStore[] _aeXSrvExchangeMailboxStore;
        
        private AeXPushStatus[] _aeXPushStatus;
        
        private DellApplication[] _dellApplication;
        
        private NetworkResourceDetails _networkResourceDetails;
        
        private AeXClientLogOn[] _aeXClientLogOn;
        
        private AeXSrvExchangeUsers[] _aeXSrvExchangeUsers;
        
        private AeXOSSystemDevices[] _aeXOSSystemDevices;
        
        private DellScanResults[] _dellScanResults;
        
        private AeXSrvIISApplicationPools[] _aeXSrvIISApplicationPools;
        
        private RootUsage[] _rootUsage;
        
        private AeXHWDiskSpaceUsage[] _aeXHWDiskSpaceUsage;
        
        private HWKeyboard[] _hWKeyboard;
        
        private HWUSB[] _hWUSB;
        
        private AeXHWPhysicalDisk[] _aeXHWPhysicalDisk;
        
        private AeXRapidInstall[] _aeXRapidInstall;
        
        private CronDaily[] _cronDaily;
        
        private AeXPackageServerPackageEvent[] _aeXPackageServerPackageEvent;
        
        private AeXACClientConnectivity[] _aeXACClientConnectivity;
        
        private NFSExports[] _nFSExports;
        
        private AeXHWMemory[] _aeXHWMemory;
        
        private ConcurrentLicensing[] _concurrentLicensing;
        
        private AeXSrvDHCPScopes[] _aeXSrvDHCPScopes;

        private AeXSWMSEmailClients[] _aeXSWMSEmailClients;

        private Comment _comment;
        
        private AeXPackageServerIISStatus[] _aeXPackageServerIISStatus;
        
        private HWOpenFirmware[] _hWOpenFirmware;
        
        private AeXACMachineUsage[] _aeXACMachineUsage;
        
        private AeXHWPCMCIADevices[] _aeXHWPCMCIADevices;
        
        private AeXACTCPIP[] _aeXACTCPIP;
        
        private AeXSWDiskUsage[] _aeXSWDiskUsage;
        
        private OSOperatingSystem[] _oSOperatingSystem;
        
        private HWCDRom[] _hWCDRom;
        
        private Audit[] _audit;
        
        private AeXSWVisio[] _aeXSWVisio;
        
        private AeXSrvDNSZone[] _aeXSrvDNSZone;
        
        private NSSecurityPermissionDemand[] _nSSecurityPermissionDemand;

        private WorkflowLicenseAssignment[] _workflowLicenseAssignment;

        private HWMemoryModules[] _hWMemoryModules;
        
        private AeXSrvIISFTPSiteDetails[] _aeXSrvIISFTPSiteDetails;
        
        private AeXACLocation[] _aeXACLocation;
        
        private AeXOSWin16Subsystem[] _aeXOSWin16Subsystem;
        
        private AeXHWLogicalDisk[] _aeXHWLogicalDisk;
        
        private InventoryRuleExecutionError[] _inventoryRuleExecutionError;
        
        private WindowsOperatingSystem _windowsOperatingSystem;
        
        private AeXSWAClient[] _aeXSWAClient;
        
        private SWList[] _sWList;
        
        private SWAuditResults[] _sWAuditResults;

        private OwnershipDetails[] _ownershipDetails;
        
        private InventoryResults _inventoryResults;
        
        private ProcessList[] _processList;
        
        private AeXEUResults[] _aeXEUResults;
        
        private RouteInfo[] _routeInfo;
        
        private AeXOSIIS[] _aeXOSIIS;
        
        private AeXSWWindowsMediaPlayer[] _aeXSWWindowsMediaPlayer;
        
        private AeXACSMSClientProperties[] _aeXACSMSClientProperties;
        
        private Memory[] _memory;
        
        private AeXHWPCIBus[] _aeXHWPCIBus;
        
        private AeXSrvMSSQLServerStartupParameters[] _aeXSrvMSSQLServerStartupParameters;
        
        private ClientDetails[] _clientDetails;
        
        private AeXSrvDHCP[] _aeXSrvDHCP;
        
        private SoftwareProducts[] _softwareProducts;
        
        private MicrosoftSoftwareRelease[] _microsoftSoftwareRelease;
        
        private AeXACIdentification _aeXACIdentification;
        
        private AeXSrvMSSQLServerLogins[] _aeXSrvMSSQLServerLogins;
        
        private AeXVirtualMachine[] _aeXVirtualMachine;
        
        private AeXACRoles[] _aeXACRoles;
        
        private AeXSWMSSMSClient[] _aeXSWMSSMSClient;
        
        private Serial[] _serial;
        
        private Drive[] _drive;
        
        private AeXSWUnauthorized[] _aeXSWUnauthorized;
        
        private NSEventPrimaryUserSummary[] _nSEventPrimaryUserSummary;
        
        private AeXHWMemoryChanges[] _aeXHWMemoryChanges;
        
        private SystemID[] _systemID;
        
        private AeXOSUpdates[] _aeXOSUpdates;
        
        private AeXOSProviderOrder[] _aeXOSProviderOrder;
        
        private AeXOSWindowsNT[] _aeXOSWindowsNT;
        
        private AeXACResourceInventorySummary[] _aeXACResourceInventorySummary;
        
        private AeXHWBIOS[] _aeXHWBIOS;
        
        private HWDiskVolumes[] _hWDiskVolumes;
        
        private AeXSrvIISWebSiteDetails[] _aeXSrvIISWebSiteDetails;
        
        private WindowsServicePack[] _windowsServicePack;
        
        private AeXACPrimaryUser[] _aeXACPrimaryUser;

        private AccountingInformation _accountingInformation;
        
        private AeXSWDStatus[] _aeXSWDStatus;
        
        private AeXHWMouse[] _aeXHWMouse;
        
        private AeXSWPalmPilot[] _aeXSWPalmPilot;
        
        private Network[] _network;
        
        private NSClientConfigRequest[] _nSClientConfigRequest;
        
        private AeXSrvExchangeSites[] _aeXSrvExchangeSites;
        
        private AeXOSNetworkProvider[] _aeXOSNetworkProvider;
        
        private AeXACDiscovery[] _aeXACDiscovery;
        
        private AeXSWDExecutionSummary[] _aeXSWDExecutionSummary;

        private RackUnits _rackUnits;
        
        private AssetMergeEvent[] _assetMergeEvent;
        
        private RebootHistory[] _rebootHistory;
        
        private AeXOSACLs[] _aeXOSACLs;
        
        private AeXACInventoryResults[] _aeXACInventoryResults;
        
        private InstalledMicrosoftSoftwareUpdate[] _installedMicrosoftSoftwareUpdate;
        
        private AeXDBSQLServer[] _aeXDBSQLServer;
        
        private AeXOSAddRemovePrograms[] _aeXOSAddRemovePrograms;
        
        private NSItemManagement[] _nSItemManagement;
        
        private NSEventHistory[] _nSEventHistory;
        
        private AeXSrvIISWebServiceExtensions[] _aeXSrvIISWebServiceExtensions;
        
        private EULogonUsers[] _eULogonUsers;
        
        private AeXSrvMSSQLServerProcessors[] _aeXSrvMSSQLServerProcessors;
        
        private NISDomains[] _nISDomains;
        
        private AeXSWLotusSuite[] _aeXSWLotusSuite;
        
        private CronWeekly[] _cronWeekly;
        
        private PPCHWMemory _pPCHWMemory;

        private CostCenterOwnership[] _costCenterOwnership;
        
        private PPCHWBattery _pPCHWBattery;
        
        private NSProductInstallation[] _nSProductInstallation;
        
        private AeXSrvSCSIControllers[] _aeXSrvSCSIControllers;
        
        private PPCOSAddRemovePrograms[] _pPCOSAddRemovePrograms;
        
        private AeXSrvMSSQLServerDatabases[] _aeXSrvMSSQLServerDatabases;
        
        private AeXSWVirusProtection[] _aeXSWVirusProtection;
        
        private AeXSWODBCFiles[] _aeXSWODBCFiles;
        
        private AeXSWGames[] _aeXSWGames;
        
        private AeXSWMicrosoftOffice[] _aeXSWMicrosoftOffice;
        
        private CronQueue[] _cronQueue;
        
        private AeXHWLogicalDiskChanges[] _aeXHWLogicalDiskChanges;
        
        private NSResourceDiscovery[] _nSResourceDiscovery;
        
        private HWMouse[] _hWMouse;
        
        private AeXSWDExecution[] _aeXSWDExecution;
        
        private Reboot[] _reboot;
        
        private AeXHWVideo[] _aeXHWVideo;
        
        private AeXHWActiveTcpUdpPorts[] _aeXHWActiveTcpUdpPorts;
        
        private UnixAuditSW[] _unixAuditSW;
        
        private NameServiceSwitch[] _nameServiceSwitch;
        
        private InventoryRuleSummary[] _inventoryRuleSummary;
        
        private AeXSWSMSInstallerPackages[] _aeXSWSMSInstallerPackages;
        
        private Groups[] _groups;
        
        private PPCHWDisplay[] _pPCHWDisplay;
        
        private Video[] _video;
        
        private AeXDBMDAC[] _aeXDBMDAC;
        
        private NSProcessStatistics[] _nSProcessStatistics;
        
        private DellDeviceVendor[] _dellDeviceVendor;
        
        private AeXHWSMBIOS[] _aeXHWSMBIOS;
        
        private LoggedInUsers[] _loggedInUsers;
        
        private AeXSrvDHCPOptions[] _aeXSrvDHCPOptions;

        private Identity _identity;
        
        private NSClientConfigGeneration[] _nSClientConfigGeneration;

        private SerialNumber _serialNumber;
        
        private AeXHWMemoryModules[] _aeXHWMemoryModules;
        
        private AeXOSDesktop[] _aeXOSDesktop;
        
        private DellDeviceComponent[] _dellDeviceComponent;
        
        private NSSecurityPrivilegeDemand[] _nSSecurityPrivilegeDemand;
        
        private AeXOSUserProfiles[] _aeXOSUserProfiles;
        
        private AeXSrvMSSQLServerTransactionLogs[] _aeXSrvMSSQLServerTransactionLogs;
        
        private AeXSWWinzip[] _aeXSWWinzip;
        
        private NSCollectionUpdateDuration _nSCollectionUpdateDuration;
        
        private UserUsage[] _userUsage;
        
        private AeXSWOracle[] _aeXSWOracle;
        
        private AeXOSTCPIPChanges[] _aeXOSTCPIPChanges;
        
        private ApplicableMicrosoftSoftwareUpdate[] _applicableMicrosoftSoftwareUpdate;
        
        private AeXSWApple[] _aeXSWApple;
        
        private PkgInfo[] _pkgInfo;
        
        private NSEventMachineUsageSummary[] _nSEventMachineUsageSummary;

        private CostItems[] _costItems;
        
        private InventoryStatus[] _inventoryStatus;
        
        private AeXSWLotusNotes[] _aeXSWLotusNotes;
        
        private DNSNameResolution[] _dNSNameResolution;
        
        private AeXOSResults[] _aeXOSResults;
        
        private Disk[] _disk;
        
        private AeXSrvIISStatus[] _aeXSrvIISStatus;
        
        private CronMonthly[] _cronMonthly;
        
        private Controller[] _controller;
        
        private Processor[] _processor;
        
        private AeXSrvNetworkNICCount[] _aeXSrvNetworkNICCount;
        
        private AeXSrvMSSQLServer[] _aeXSrvMSSQLServer;
        
        private AeXOSMemoryManagement[] _aeXOSMemoryManagement;
        
        private NSNewComputerDiscovered[] _nSNewComputerDiscovered;
        
        private DellOperatingSystem[] _dellOperatingSystem;
        
        private AeXOSNetworkShares[] _aeXOSNetworkShares;
        
        private Patches[] _patches;
        
        private AeXHWCPU[] _aeXHWCPU;
        
        private Manufacturer _manufacturer;
        
        private AeXSWAdobe[] _aeXSWAdobe;
        
        private AeXSrvSystemDSN[] _aeXSrvSystemDSN;
        
        private AeXEULogonUsers[] _aeXEULogonUsers;
        
        private NSEventQueueStatus[] _nSEventQueueStatus;
        
        private AeXDBODBCDrivers[] _aeXDBODBCDrivers;
        
        private PPCHWDiskSpaceUsage[] _pPCHWDiskSpaceUsage;
        
        private AeXOSTaskScheduler[] _aeXOSTaskScheduler;
        
        private PushAgentInstallService[] _pushAgentInstallService;
        
        private WindowsSoftwareRelease[] _windowsSoftwareRelease;
        
        private AeXHWSerialNumber[] _aeXHWSerialNumber;
        
        private AeXOSAuditPolicy[] _aeXOSAuditPolicy;
        
        private HWMemory[] _hWMemory;
        
        private NSReportRun[] _nSReportRun;
        
        private AeXSWAuditSoftware[] _aeXSWAuditSoftware;
        
        private SwitchUserHistory[] _switchUserHistory;
        
        private PPCSWServices[] _pPCSWServices;
        
        private AeXMonitorDetectedCategories[] _aeXMonitorDetectedCategories;
        
        private AeXEUMailProfiles[] _aeXEUMailProfiles;
        
        private Host[] _host;
        
        private NSLog[] _nSLog;
        
        private AeXSWAuditResults[] _aeXSWAuditResults;
        
        private MicrosoftServicePack[] _microsoftServicePack;
        
        private AeXACClientAgent[] _aeXACClientAgent;
        
        private AeXHWModems[] _aeXHWModems;
        
        private AeXHWMonitor[] _aeXHWMonitor;
        
        private AeXSWAct[] _aeXSWAct;
        
        private HWCPU[] _hWCPU;
        
        private PPCOSSystemDevices[] _pPCOSSystemDevices;
        
        private PPCSerialNumber _pPCSerialNumber;
        
        private AeXSWNTResourceKit[] _aeXSWNTResourceKit;
        
        private AeXOSInternetExplorer[] _aeXOSInternetExplorer;
        
        private AeXOSQuickFixEngineering[] _aeXOSQuickFixEngineering;
        
        private AeXOSTimeZone[] _aeXOSTimeZone;
        
        private HWDiskSpaceUsage[] _hWDiskSpaceUsage;
        
        private PPCHWCPU _pPCHWCPU;
        
        private AeXSWDStatusSummary[] _aeXSWDStatusSummary;
        
        private Users[] _users;
        
        private AeXEUContactDetail[] _aeXEUContactDetail;
        
        private PowerConsumption _powerConsumption;

        private ClientTransportStatus[] _clientTransportStatus;
        
        private AeXSWMSNMessenger[] _aeXSWMSNMessenger;
        
        private AeXSWDPackage[] _aeXSWDPackage;
        
        private SnmpReceivedTraps[] _snmpReceivedTraps;
        
        private PPCOSOperatingSystem _pPCOSOperatingSystem;
        
        private TcpIp[] _tcpIp;
        
        private HWSerialNumber[] _hWSerialNumber;
        
        private AeXSWMSEmailDetails[] _aeXSWMSEmailDetails;
        
        private AeXHWNetWorkCards[] _aeXHWNetWorkCards;
        
        private AeXSWRealPlayer[] _aeXSWRealPlayer;
        
        private AeXIDComputer[] _aeXIDComputer;
        
        private AeXHWVideoMonitor[] _aeXHWVideoMonitor;
        
        private AeXOSAdminGroup[] _aeXOSAdminGroup;
        
        private AeXSrvExchangePublicStore[] _aeXSrvExchangePublicStore;
        
        private AeXSWWebBrowsers[] _aeXSWWebBrowsers;
        
        private AeXMonitorAgentConfiguration[] _aeXMonitorAgentConfiguration;
        
        private AeXOSSystem[] _aeXOSSystem;
        
        private SWDiskUsage[] _sWDiskUsage;
        
        private AeXHWUSBBus[] _aeXHWUSBBus;
        
        private PPCIDComputer _pPCIDComputer;
        
        private AeXSrvNetworkNICDetails[] _aeXSrvNetworkNICDetails;
        
        private OperatingSystem[] _operatingSystem;
        
        private AeXSWDiskUsageSummary[] _aeXSWDiskUsageSummary;
        
        private AeXOSOperatingSystem[] _aeXOSOperatingSystem;
        
        private AeXSrvExchangeServer[] _aeXSrvExchangeServer;
        
        private RPMInfo[] _rPMInfo;

        private ResourcesImportResults _resourcesImportResults;
        
        private AeXSrvComponents[] _aeXSrvComponents;
        
        private HWVideo[] _hWVideo;

        private NSSecurityDescriptorChange[] _nSSecurityDescriptorChange;
        
        private AeXSWMSInternetExplorer[] _aeXSWMSInternetExplorer;
        
        private AeXSWSybase[] _aeXSWSybase;
        
        private AeXSWOSComponents[] _aeXSWOSComponents;
        
        private AeXACNTServices[] _aeXACNTServices;
        
        private NSScheduledEvent[] _nSScheduledEvent;
        
        private AeXHWPrinter[] _aeXHWPrinter;
        
        public VirtualMachine()
        {
            // Every VirtualMachine built here carries this resource type GUID. It is how the
            // resource-management service tells this class apart from other resource types, so it
            // must not change.
            _resourceTypeGUID = new global::System.Guid("2c3cb3bb-fee9-48df-804f-90856198b600");
                        // CreateDate uses local time (DateTime.Now), not UTC. Keep this in mind
                        // when comparing it with timestamps that come back from the service.
                        this.CreateDate = global::System.DateTime.Now;
        }
        
        public VirtualMachine(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data)
        {
            // Each section is filled by looking up a data class by its display name, e.g. "AeX HW
            // SCSI". That string has to match the service's data class name exactly, spaces
            // included. Type.GetType with a bare namespace-qualified name only looks in the
            // calling assembly and mscorlib. If the target class is renamed or moved, it returns
            // null.
            _aeXHWSCSI = ((AeXHWSCSI[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW SCSI", Type.GetType("ElroLia.AeXHWSCSI"))));
            _aeXSrvExchangeMailboxStore = ((AeXSrvExchangeMailboxStore[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv Exchange Mailbox Store", Type.GetType("ElroLia.AeXSrvExchangeMailboxStore"))));
            _aeXPushStatus = ((AeXPushStatus[])(ServiceHelper.PopulateDataClassArray(this, "AeX Push Status", Type.GetType("ElroLia.AeXPushStatus"))));
            _dellApplication = ((DellApplication[])(ServiceHelper.PopulateDataClassArray(this, "Dell Application", Type.GetType("ElroLia.DellApplication"))));
            // Sections declared as single objects use PopulateDataClass. Array sections use
            // PopulateDataClassArray. Changing a field between the two shapes means changing both
            // the call and the cast, or the cast fails at run time.
            _networkResourceDetails = ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", Type.GetType("ElroLia.NetworkResourceDetails"))));
            _aeXClientLogOn = ((AeXClientLogOn[])(ServiceHelper.PopulateDataClassArray(this, "AeX Client LogOn", Type.GetType("ElroLia.AeXClientLogOn"))));
            _aeXSrvExchangeUsers = ((AeXSrvExchangeUsers[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv Exchange Users", Type.GetType("ElroLia.AeXSrvExchangeUsers"))));
            _aeXOSSystemDevices = ((AeXOSSystemDevices[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS System Devices", Type.GetType("ElroLia.AeXOSSystemDevices"))));
            _dellScanResults = ((DellScanResults[])(ServiceHelper.PopulateDataClassArray(this, "Dell Scan Results", Type.GetType("ElroLia.DellScanResults"))));
            _aeXSrvIISApplicationPools = ((AeXSrvIISApplicationPools[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv IIS Application Pools", Type.GetType("ElroLia.AeXSrvIISApplicationPools"))));
            _rootUsage = ((RootUsage[])(ServiceHelper.PopulateDataClassArray(this, "RootUsage", Type.GetType("ElroLia.RootUsage"))));
            _aeXHWDiskSpaceUsage = ((AeXHWDiskSpaceUsage[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Disk Space Usage", Type.GetType("ElroLia.AeXHWDiskSpaceUsage"))));
            _hWKeyboard = ((HWKeyboard[])(ServiceHelper.PopulateDataClassArray(this, "HW Keyboard", Type.GetType("ElroLia.HWKeyboard"))));
            _hWUSB = ((HWUSB[])(ServiceHelper.PopulateDataClassArray(this, "HW USB", Type.GetType("ElroLia.HWUSB"))));
            _aeXHWPhysicalDisk = ((AeXHWPhysicalDisk[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Physical Disk", Type.GetType("ElroLia.AeXHWPhysicalDisk"))));
            _aeXRapidInstall = ((AeXRapidInstall[])(ServiceHelper.PopulateDataClassArray(this, "AeX RapidInstall", Type.GetType("ElroLia.AeXRapidInstall"))));
            _cronDaily = ((CronDaily[])(ServiceHelper.PopulateDataClassArray(this, "Cron Daily", Type.GetType("ElroLia.CronDaily"))));
            _aeXPackageServerPackageEvent = ((AeXPackageServerPackageEvent[])(ServiceHelper.PopulateDataClassArray(this, "AeX Package Server Package Event", Type.GetType("ElroLia.AeXPackageServerPackageEvent"))));
            _aeXACClientConnectivity = ((AeXACClientConnectivity[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC Client Connectivity", Type.GetType("ElroLia.AeXACClientConnectivity"))));
            _nFSExports = ((NFSExports[])(ServiceHelper.PopulateDataClassArray(this, "NFSExports", Type.GetType("ElroLia.NFSExports"))));
            _aeXHWMemory = ((AeXHWMemory[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Memory", Type.GetType("ElroLia.AeXHWMemory"))));
            _concurrentLicensing = ((ConcurrentLicensing[])(ServiceHelper.PopulateDataClassArray(this, "Concurrent Licensing", Type.GetType("ElroLia.ConcurrentLicensing"))));
            _aeXSrvDHCPScopes = ((AeXSrvDHCPScopes[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv DHCP Scopes", Type.GetType("ElroLia.AeXSrvDHCPScopes"))));
            _aeXSWMSEmailClients = ((AeXSWMSEmailClients[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW MS Email Clients", Type.GetType("ElroLia.AeXSWMSEmailClients"))));
            // Comment is one of the few sections that can be edited. It is loaded here like every
            // read-only section, and only becomes dirty when its setter runs.
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"))));
            _aeXPackageServerIISStatus = ((AeXPackageServerIISStatus[])(ServiceHelper.PopulateDataClassArray(this, "AeX Package Server IIS Status", Type.GetType("ElroLia.AeXPackageServerIISStatus"))));
            _hWOpenFirmware = ((HWOpenFirmware[])(ServiceHelper.PopulateDataClassArray(this, "HW Open Firmware", Type.GetType("ElroLia.HWOpenFirmware"))));
            _aeXACMachineUsage = ((AeXACMachineUsage[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC Machine Usage", Type.GetType("ElroLia.AeXACMachineUsage"))));
            _aeXHWPCMCIADevices = ((AeXHWPCMCIADevices[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW PCMCIA Devices", Type.GetType("ElroLia.AeXHWPCMCIADevices"))));
            _aeXACTCPIP = ((AeXACTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC TCPIP", Type.GetType("ElroLia.AeXACTCPIP"))));
            _aeXSWDiskUsage = ((AeXSWDiskUsage[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Disk Usage", Type.GetType("ElroLia.AeXSWDiskUsage"))));
            _oSOperatingSystem = ((OSOperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "OS Operating System", Type.GetType("ElroLia.OSOperatingSystem"))));
            _hWCDRom = ((HWCDRom[])(ServiceHelper.PopulateDataClassArray(this, "HW CDRom", Type.GetType("ElroLia.HWCDRom"))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"))));
            _aeXSWVisio = ((AeXSWVisio[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Visio", Type.GetType("ElroLia.AeXSWVisio"))));
            _aeXSrvDNSZone = ((AeXSrvDNSZone[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv DNS Zone", Type.GetType("ElroLia.AeXSrvDNSZone"))));
            _nSSecurityPermissionDemand = ((NSSecurityPermissionDemand[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Permission Demand", Type.GetType("ElroLia.NSSecurityPermissionDemand"))));
            _workflowLicenseAssignment = ((WorkflowLicenseAssignment[])(ServiceHelper.PopulateDataClassArray(this, "WorkflowLicenseAssignment", Type.GetType("ElroLia.WorkflowLicenseAssignment"))));
            _hWMemoryModules = ((HWMemoryModules[])(ServiceHelper.PopulateDataClassArray(this, "HW Memory Modules", Type.GetType("ElroLia.HWMemoryModules"))));
            _aeXSrvIISFTPSiteDetails = ((AeXSrvIISFTPSiteDetails[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv IIS FTP Site Details", Type.GetType("ElroLia.AeXSrvIISFTPSiteDetails"))));
            _aeXACLocation = ((AeXACLocation[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC Location", Type.GetType("ElroLia.AeXACLocation"))));
            _aeXOSWin16Subsystem = ((AeXOSWin16Subsystem[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Win16 Subsystem", Type.GetType("ElroLia.AeXOSWin16Subsystem"))));
            _aeXHWLogicalDisk = ((AeXHWLogicalDisk[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Logical Disk", Type.GetType("ElroLia.AeXHWLogicalDisk"))));
            _inventoryRuleExecutionError = ((InventoryRuleExecutionError[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Execution Error", Type.GetType("ElroLia.InventoryRuleExecutionError"))));
            _windowsOperatingSystem = ((WindowsOperatingSystem)(ServiceHelper.PopulateDataClass(this, "Windows Operating System", Type.GetType("ElroLia.WindowsOperatingSystem"))));
            _aeXSWAClient = ((AeXSWAClient[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW AClient", Type.GetType("ElroLia.AeXSWAClient"))));
            _sWList = ((SWList[])(ServiceHelper.PopulateDataClassArray(this, "SWList", Type.GetType("ElroLia.SWList"))));
            _sWAuditResults = ((SWAuditResults[])(ServiceHelper.PopulateDataClassArray(this, "SW Audit Results", Type.GetType("ElroLia.SWAuditResults"))));
            // OwnershipDetails, CostItems, CostCenterOwnership, Audit and
            // WorkflowLicenseAssignment are the editable array sections. Their Add and Remove
            // helpers start from the arrays loaded here.
            _ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("ElroLia.OwnershipDetails"))));
            _inventoryResults = ((InventoryResults)(ServiceHelper.PopulateDataClass(this, "Inventory Results", Type.GetType("ElroLia.InventoryResults"))));
            _processList = ((ProcessList[])(ServiceHelper.PopulateDataClassArray(this, "Process List", Type.GetType("ElroLia.ProcessList"))));
            _aeXEUResults = ((AeXEUResults[])(ServiceHelper.PopulateDataClassArray(this, "AeX EU Results", Type.GetType("ElroLia.AeXEUResults"))));
            _routeInfo = ((RouteInfo[])(ServiceHelper.PopulateDataClassArray(this, "Route Info", Type.GetType("ElroLia.RouteInfo"))));
            _aeXOSIIS = ((AeXOSIIS[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS IIS", Type.GetType("ElroLia.AeXOSIIS"))));
            _aeXSWWindowsMediaPlayer = ((AeXSWWindowsMediaPlayer[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Windows Media Player", Type.GetType("ElroLia.AeXSWWindowsMediaPlayer"))));
            _aeXACSMSClientProperties = ((AeXACSMSClientProperties[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC SMS Client Properties", Type.GetType("ElroLia.AeXACSMSClientProperties"))));
            _memory = ((Memory[])(ServiceHelper.PopulateDataClassArray(this, "Memory", Type.GetType("ElroLia.Memory"))));
            _aeXHWPCIBus = ((AeXHWPCIBus[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW PCI Bus", Type.GetType("ElroLia.AeXHWPCIBus"))));
            _aeXSrvMSSQLServerStartupParameters = ((AeXSrvMSSQLServerStartupParameters[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server Startup Parameters", Type.GetType("ElroLia.AeXSrvMSSQLServerStartupParameters"))));
            _clientDetails = ((ClientDetails[])(ServiceHelper.PopulateDataClassArray(this, "ClientDetails", Type.GetType("ElroLia.ClientDetails"))));
            _aeXSrvDHCP = ((AeXSrvDHCP[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv DHCP", Type.GetType("ElroLia.AeXSrvDHCP"))));
            _softwareProducts = ((SoftwareProducts[])(ServiceHelper.PopulateDataClassArray(this, "SoftwareProducts", Type.GetType("ElroLia.SoftwareProducts"))));
            _microsoftSoftwareRelease = ((MicrosoftSoftwareRelease[])(ServiceHelper.PopulateDataClassArray(this, "Microsoft Software Release", Type.GetType("ElroLia.MicrosoftSoftwareRelease"))));
            _aeXACIdentification = ((AeXACIdentification)(ServiceHelper.PopulateDataClass(this, "AeX AC Identification", Type.GetType("ElroLia.AeXACIdentification"))));
            _aeXSrvMSSQLServerLogins = ((AeXSrvMSSQLServerLogins[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server Logins", Type.GetType("ElroLia.AeXSrvMSSQLServerLogins"))));
            _aeXVirtualMachine = ((AeXVirtualMachine[])(ServiceHelper.PopulateDataClassArray(this, "AeX VirtualMachine", Type.GetType("ElroLia.AeXVirtualMachine"))));
            _aeXACRoles = ((AeXACRoles[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC Roles", Type.GetType("ElroLia.AeXACRoles"))));
            _aeXSWMSSMSClient = ((AeXSWMSSMSClient[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW MS SMS Client", Type.GetType("ElroLia.AeXSWMSSMSClient"))));
            _serial = ((Serial[])(ServiceHelper.PopulateDataClassArray(this, "Serial", Type.GetType("ElroLia.Serial"))));
            _drive = ((Drive[])(ServiceHelper.PopulateDataClassArray(this, "Drive", Type.GetType("ElroLia.Drive"))));
            _aeXSWUnauthorized = ((AeXSWUnauthorized[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Unauthorized", Type.GetType("ElroLia.AeXSWUnauthorized"))));
            _nSEventPrimaryUserSummary = ((NSEventPrimaryUserSummary[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Primary User Summary", Type.GetType("ElroLia.NSEventPrimaryUserSummary"))));
            _aeXHWMemoryChanges = ((AeXHWMemoryChanges[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Memory Changes", Type.GetType("ElroLia.AeXHWMemoryChanges"))));
            _systemID = ((SystemID[])(ServiceHelper.PopulateDataClassArray(this, "SystemID", Type.GetType("ElroLia.SystemID"))));
            _aeXOSUpdates = ((AeXOSUpdates[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Updates", Type.GetType("ElroLia.AeXOSUpdates"))));
            _aeXOSProviderOrder = ((AeXOSProviderOrder[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Provider Order", Type.GetType("ElroLia.AeXOSProviderOrder"))));
            _aeXOSWindowsNT = ((AeXOSWindowsNT[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Windows NT", Type.GetType("ElroLia.AeXOSWindowsNT"))));
            _aeXACResourceInventorySummary = ((AeXACResourceInventorySummary[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC Resource Inventory Summary", Type.GetType("ElroLia.AeXACResourceInventorySummary"))));
            _aeXHWBIOS = ((AeXHWBIOS[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW BIOS", Type.GetType("ElroLia.AeXHWBIOS"))));
            _hWDiskVolumes = ((HWDiskVolumes[])(ServiceHelper.PopulateDataClassArray(this, "HW Disk Volumes", Type.GetType("ElroLia.HWDiskVolumes"))));
            _aeXSrvIISWebSiteDetails = ((AeXSrvIISWebSiteDetails[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv IIS Web Site Details", Type.GetType("ElroLia.AeXSrvIISWebSiteDetails"))));
            _windowsServicePack = ((WindowsServicePack[])(ServiceHelper.PopulateDataClassArray(this, "Windows Service Pack", Type.GetType("ElroLia.WindowsServicePack"))));
            _aeXACPrimaryUser = ((AeXACPrimaryUser[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC Primary User", Type.GetType("ElroLia.AeXACPrimaryUser"))));
            _accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("ElroLia.AccountingInformation"))));
            _aeXSWDStatus = ((AeXSWDStatus[])(ServiceHelper.PopulateDataClassArray(this, "AeX SWD Status", Type.GetType("ElroLia.AeXSWDStatus"))));
            _aeXHWMouse = ((AeXHWMouse[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Mouse", Type.GetType("ElroLia.AeXHWMouse"))));
            _aeXSWPalmPilot = ((AeXSWPalmPilot[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Palm Pilot", Type.GetType("ElroLia.AeXSWPalmPilot"))));
            _network = ((Network[])(ServiceHelper.PopulateDataClassArray(this, "Network", Type.GetType("ElroLia.Network"))));
            _nSClientConfigRequest = ((NSClientConfigRequest[])(ServiceHelper.PopulateDataClassArray(this, "NS Client Config Request", Type.GetType("ElroLia.NSClientConfigRequest"))));
            _aeXSrvExchangeSites = ((AeXSrvExchangeSites[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv Exchange Sites", Type.GetType("ElroLia.AeXSrvExchangeSites"))));
            _aeXOSNetworkProvider = ((AeXOSNetworkProvider[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Network Provider", Type.GetType("ElroLia.AeXOSNetworkProvider"))));
            _aeXACDiscovery = ((AeXACDiscovery[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC Discovery", Type.GetType("ElroLia.AeXACDiscovery"))));
            _aeXSWDExecutionSummary = ((AeXSWDExecutionSummary[])(ServiceHelper.PopulateDataClassArray(this, "AeX SWD Execution Summary", Type.GetType("ElroLia.AeXSWDExecutionSummary"))));
            _rackUnits = ((RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", Type.GetType("ElroLia.RackUnits"))));
            _assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("ElroLia.AssetMergeEvent"))));
            _rebootHistory = ((RebootHistory[])(ServiceHelper.PopulateDataClassArray(this, "RebootHistory", Type.GetType("ElroLia.RebootHistory"))));
            _aeXOSACLs = ((AeXOSACLs[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS ACLs", Type.GetType("ElroLia.AeXOSACLs"))));
            _aeXACInventoryResults = ((AeXACInventoryResults[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC Inventory Results", Type.GetType("ElroLia.AeXACInventoryResults"))));
            _installedMicrosoftSoftwareUpdate = ((InstalledMicrosoftSoftwareUpdate[])(ServiceHelper.PopulateDataClassArray(this, "Installed Microsoft Software Update", Type.GetType("ElroLia.InstalledMicrosoftSoftwareUpdate"))));
            _aeXDBSQLServer = ((AeXDBSQLServer[])(ServiceHelper.PopulateDataClassArray(this, "AeX DB SQL Server", Type.GetType("ElroLia.AeXDBSQLServer"))));
            _aeXOSAddRemovePrograms = ((AeXOSAddRemovePrograms[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Add Remove Programs", Type.GetType("ElroLia.AeXOSAddRemovePrograms"))));
            _nSItemManagement = ((NSItemManagement[])(ServiceHelper.PopulateDataClassArray(this, "NS Item Management", Type.GetType("ElroLia.NSItemManagement"))));
            _nSEventHistory = ((NSEventHistory[])(ServiceHelper.PopulateDataClassArray(this, "NS Event History", Type.GetType("ElroLia.NSEventHistory"))));
            _aeXSrvIISWebServiceExtensions = ((AeXSrvIISWebServiceExtensions[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv IIS Web Service Extensions", Type.GetType("ElroLia.AeXSrvIISWebServiceExtensions"))));
            _eULogonUsers = ((EULogonUsers[])(ServiceHelper.PopulateDataClassArray(this, "EU Logon Users", Type.GetType("ElroLia.EULogonUsers"))));
            _aeXSrvMSSQLServerProcessors = ((AeXSrvMSSQLServerProcessors[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server Processors", Type.GetType("ElroLia.AeXSrvMSSQLServerProcessors"))));
            _nISDomains = ((NISDomains[])(ServiceHelper.PopulateDataClassArray(this, "NISDomains", Type.GetType("ElroLia.NISDomains"))));
            _aeXSWLotusSuite = ((AeXSWLotusSuite[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Lotus Suite", Type.GetType("ElroLia.AeXSWLotusSuite"))));
            _cronWeekly = ((CronWeekly[])(ServiceHelper.PopulateDataClassArray(this, "Cron Weekly", Type.GetType("ElroLia.CronWeekly"))));
            _pPCHWMemory = ((PPCHWMemory)(ServiceHelper.PopulateDataClass(this, "PPC HW Memory", Type.GetType("ElroLia.PPCHWMemory"))));
            _costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("ElroLia.CostCenterOwnership"))));
            _pPCHWBattery = ((PPCHWBattery)(ServiceHelper.PopulateDataClass(this, "PPC HW Battery", Type.GetType("ElroLia.PPCHWBattery"))));
            _nSProductInstallation = ((NSProductInstallation[])(ServiceHelper.PopulateDataClassArray(this, "NS Product Installation", Type.GetType("ElroLia.NSProductInstallation"))));
            _aeXSrvSCSIControllers = ((AeXSrvSCSIControllers[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv SCSI Controllers", Type.GetType("ElroLia.AeXSrvSCSIControllers"))));
            _pPCOSAddRemovePrograms = ((PPCOSAddRemovePrograms[])(ServiceHelper.PopulateDataClassArray(this, "PPC OS Add Remove Programs", Type.GetType("ElroLia.PPCOSAddRemovePrograms"))));
            _aeXSrvMSSQLServerDatabases = ((AeXSrvMSSQLServerDatabases[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server Databases", Type.GetType("ElroLia.AeXSrvMSSQLServerDatabases"))));
            _aeXSWVirusProtection = ((AeXSWVirusProtection[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Virus Protection", Type.GetType("ElroLia.AeXSWVirusProtection"))));
            _aeXSWODBCFiles = ((AeXSWODBCFiles[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW ODBC Files", Type.GetType("ElroLia.AeXSWODBCFiles"))));
            _aeXSWGames = ((AeXSWGames[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Games", Type.GetType("ElroLia.AeXSWGames"))));
            _aeXSWMicrosoftOffice = ((AeXSWMicrosoftOffice[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Microsoft Office", Type.GetType("ElroLia.AeXSWMicrosoftOffice"))));
            _cronQueue = ((CronQueue[])(ServiceHelper.PopulateDataClassArray(this, "CronQueue", Type.GetType("ElroLia.CronQueue"))));
            _aeXHWLogicalDiskChanges = ((AeXHWLogicalDiskChanges[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Logical Disk Changes", Type.GetType("ElroLia.AeXHWLogicalDiskChanges"))));
            _nSResourceDiscovery = ((NSResourceDiscovery[])(ServiceHelper.PopulateDataClassArray(this, "NS Resource Discovery", Type.GetType("ElroLia.NSResourceDiscovery"))));
            _hWMouse = ((HWMouse[])(ServiceHelper.PopulateDataClassArray(this, "HW Mouse", Type.GetType("ElroLia.HWMouse"))));
            _aeXSWDExecution = ((AeXSWDExecution[])(ServiceHelper.PopulateDataClassArray(this, "AeX SWD Execution", Type.GetType("ElroLia.AeXSWDExecution"))));
            _reboot = ((Reboot[])(ServiceHelper.PopulateDataClassArray(this, "Reboot", Type.GetType("ElroLia.Reboot"))));
            _aeXHWVideo = ((AeXHWVideo[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Video", Type.GetType("ElroLia.AeXHWVideo"))));
            _aeXHWActiveTcpUdpPorts = ((AeXHWActiveTcpUdpPorts[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW ActiveTcpUdpPorts", Type.GetType("ElroLia.AeXHWActiveTcpUdpPorts"))));
            _unixAuditSW = ((UnixAuditSW[])(ServiceHelper.PopulateDataClassArray(this, "UnixAuditSW", Type.GetType("ElroLia.UnixAuditSW"))));
            _nameServiceSwitch = ((NameServiceSwitch[])(ServiceHelper.PopulateDataClassArray(this, "NameServiceSwitch", Type.GetType("ElroLia.NameServiceSwitch"))));
            _inventoryRuleSummary = ((InventoryRuleSummary[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Summary", Type.GetType("ElroLia.InventoryRuleSummary"))));
            _aeXSWSMSInstallerPackages = ((AeXSWSMSInstallerPackages[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW SMS Installer Packages", Type.GetType("ElroLia.AeXSWSMSInstallerPackages"))));
            _groups = ((Groups[])(ServiceHelper.PopulateDataClassArray(this, "Groups", Type.GetType("ElroLia.Groups"))));
            _pPCHWDisplay = ((PPCHWDisplay[])(ServiceHelper.PopulateDataClassArray(this, "PPC HW Display", Type.GetType("ElroLia.PPCHWDisplay"))));
            _video = ((Video[])(ServiceHelper.PopulateDataClassArray(this, "Video", Type.GetType("ElroLia.Video"))));
            _aeXDBMDAC = ((AeXDBMDAC[])(ServiceHelper.PopulateDataClassArray(this, "AeX DB MDAC", Type.GetType("ElroLia.AeXDBMDAC"))));
            _nSProcessStatistics = ((NSProcessStatistics[])(ServiceHelper.PopulateDataClassArray(this, "NS Process Statistics", Type.GetType("ElroLia.NSProcessStatistics"))));
            _dellDeviceVendor = ((DellDeviceVendor[])(ServiceHelper.PopulateDataClassArray(this, "Dell Device Vendor", Type.GetType("ElroLia.DellDeviceVendor"))));
            _aeXHWSMBIOS = ((AeXHWSMBIOS[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW SMBIOS", Type.GetType("ElroLia.AeXHWSMBIOS"))));
            _loggedInUsers = ((LoggedInUsers[])(ServiceHelper.PopulateDataClassArray(this, "Logged In Users", Type.GetType("ElroLia.LoggedInUsers"))));
            _aeXSrvDHCPOptions = ((AeXSrvDHCPOptions[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv DHCP Options", Type.GetType("ElroLia.AeXSrvDHCPOptions"))));
            _identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("ElroLia.Identity"))));
            _nSClientConfigGeneration = ((NSClientConfigGeneration[])(ServiceHelper.PopulateDataClassArray(this, "NS Client Config Generation", Type.GetType("ElroLia.NSClientConfigGeneration"))));
            _serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("ElroLia.SerialNumber"))));
            _aeXHWMemoryModules = ((AeXHWMemoryModules[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Memory Modules", Type.GetType("ElroLia.AeXHWMemoryModules"))));
            _aeXOSDesktop = ((AeXOSDesktop[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Desktop", Type.GetType("ElroLia.AeXOSDesktop"))));
            _dellDeviceComponent = ((DellDeviceComponent[])(ServiceHelper.PopulateDataClassArray(this, "Dell Device Component", Type.GetType("ElroLia.DellDeviceComponent"))));
            _nSSecurityPrivilegeDemand = ((NSSecurityPrivilegeDemand[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Privilege Demand", Type.GetType("ElroLia.NSSecurityPrivilegeDemand"))));
            _aeXOSUserProfiles = ((AeXOSUserProfiles[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS User Profiles", Type.GetType("ElroLia.AeXOSUserProfiles"))));
            _aeXSrvMSSQLServerTransactionLogs = ((AeXSrvMSSQLServerTransactionLogs[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server Transaction Logs", Type.GetType("ElroLia.AeXSrvMSSQLServerTransactionLogs"))));
            _aeXSWWinzip = ((AeXSWWinzip[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Winzip", Type.GetType("ElroLia.AeXSWWinzip"))));
            _nSCollectionUpdateDuration = ((NSCollectionUpdateDuration)(ServiceHelper.PopulateDataClass(this, "NS Collection Update Duration", Type.GetType("ElroLia.NSCollectionUpdateDuration"))));
            _userUsage = ((UserUsage[])(ServiceHelper.PopulateDataClassArray(this, "UserUsage", Type.GetType("ElroLia.UserUsage"))));
            _aeXSWOracle = ((AeXSWOracle[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Oracle", Type.GetType("ElroLia.AeXSWOracle"))));
            _aeXOSTCPIPChanges = ((AeXOSTCPIPChanges[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS TCPIP Changes", Type.GetType("ElroLia.AeXOSTCPIPChanges"))));
            _applicableMicrosoftSoftwareUpdate = ((ApplicableMicrosoftSoftwareUpdate[])(ServiceHelper.PopulateDataClassArray(this, "Applicable Microsoft Software Update", Type.GetType("ElroLia.ApplicableMicrosoftSoftwareUpdate"))));
            _aeXSWApple = ((AeXSWApple[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Apple", Type.GetType("ElroLia.AeXSWApple"))));
            _pkgInfo = ((PkgInfo[])(ServiceHelper.PopulateDataClassArray(this, "PkgInfo", Type.GetType("ElroLia.PkgInfo"))));
            _nSEventMachineUsageSummary = ((NSEventMachineUsageSummary[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Machine Usage Summary", Type.GetType("ElroLia.NSEventMachineUsageSummary"))));
            _costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"))));
            _inventoryStatus = ((InventoryStatus[])(ServiceHelper.PopulateDataClassArray(this, "InventoryStatus", Type.GetType("ElroLia.InventoryStatus"))));
            _aeXSWLotusNotes = ((AeXSWLotusNotes[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Lotus Notes", Type.GetType("ElroLia.AeXSWLotusNotes"))));
            _dNSNameResolution = ((DNSNameResolution[])(ServiceHelper.PopulateDataClassArray(this, "DNSNameResolution", Type.GetType("ElroLia.DNSNameResolution"))));
            _aeXOSResults = ((AeXOSResults[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Results", Type.GetType("ElroLia.AeXOSResults"))));
            _disk = ((Disk[])(ServiceHelper.PopulateDataClassArray(this, "Disk", Type.GetType("ElroLia.Disk"))));
            _aeXSrvIISStatus = ((AeXSrvIISStatus[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv IIS Status", Type.GetType("ElroLia.AeXSrvIISStatus"))));
            _cronMonthly = ((CronMonthly[])(ServiceHelper.PopulateDataClassArray(this, "Cron Monthly", Type.GetType("ElroLia.CronMonthly"))));
            _controller = ((Controller[])(ServiceHelper.PopulateDataClassArray(this, "Controller", Type.GetType("ElroLia.Controller"))));
            _processor = ((Processor[])(ServiceHelper.PopulateDataClassArray(this, "Processor", Type.GetType("ElroLia.Processor"))));
            _aeXSrvNetworkNICCount = ((AeXSrvNetworkNICCount[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv Network NIC Count", Type.GetType("ElroLia.AeXSrvNetworkNICCount"))));
            _aeXSrvMSSQLServer = ((AeXSrvMSSQLServer[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server", Type.GetType("ElroLia.AeXSrvMSSQLServer"))));
            _aeXOSMemoryManagement = ((AeXOSMemoryManagement[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Memory Management", Type.GetType("ElroLia.AeXOSMemoryManagement"))));
            _nSNewComputerDiscovered = ((NSNewComputerDiscovered[])(ServiceHelper.PopulateDataClassArray(this, "NS New Computer Discovered", Type.GetType("ElroLia.NSNewComputerDiscovered"))));
            _dellOperatingSystem = ((DellOperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "Dell Operating System", Type.GetType("ElroLia.DellOperatingSystem"))));
            _aeXOSNetworkShares = ((AeXOSNetworkShares[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Network Shares", Type.GetType("ElroLia.AeXOSNetworkShares"))));
            _patches = ((Patches[])(ServiceHelper.PopulateDataClassArray(this, "Patches", Type.GetType("ElroLia.Patches"))));
            _aeXHWCPU = ((AeXHWCPU[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW CPU", Type.GetType("ElroLia.AeXHWCPU"))));
            _manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("ElroLia.Manufacturer"))));
            _aeXSWAdobe = ((AeXSWAdobe[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Adobe", Type.GetType("ElroLia.AeXSWAdobe"))));
            _aeXSrvSystemDSN = ((AeXSrvSystemDSN[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv System DSN", Type.GetType("ElroLia.AeXSrvSystemDSN"))));
            _aeXEULogonUsers = ((AeXEULogonUsers[])(ServiceHelper.PopulateDataClassArray(this, "AeX EU Logon Users", Type.GetType("ElroLia.AeXEULogonUsers"))));
            _nSEventQueueStatus = ((NSEventQueueStatus[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Queue Status", Type.GetType("ElroLia.NSEventQueueStatus"))));
            _aeXDBODBCDrivers = ((AeXDBODBCDrivers[])(ServiceHelper.PopulateDataClassArray(this, "AeX DB ODBC Drivers", Type.GetType("ElroLia.AeXDBODBCDrivers"))));
            _pPCHWDiskSpaceUsage = ((PPCHWDiskSpaceUsage[])(ServiceHelper.PopulateDataClassArray(this, "PPC HW Disk Space Usage", Type.GetType("ElroLia.PPCHWDiskSpaceUsage"))));
            _aeXOSTaskScheduler = ((AeXOSTaskScheduler[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Task Scheduler", Type.GetType("ElroLia.AeXOSTaskScheduler"))));
            _pushAgentInstallService = ((PushAgentInstallService[])(ServiceHelper.PopulateDataClassArray(this, "Push Agent Install Service", Type.GetType("ElroLia.PushAgentInstallService"))));
            _windowsSoftwareRelease = ((WindowsSoftwareRelease[])(ServiceHelper.PopulateDataClassArray(this, "Windows Software Release", Type.GetType("ElroLia.WindowsSoftwareRelease"))));
            _aeXHWSerialNumber = ((AeXHWSerialNumber[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Serial Number", Type.GetType("ElroLia.AeXHWSerialNumber"))));
            _aeXOSAuditPolicy = ((AeXOSAuditPolicy[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Audit Policy", Type.GetType("ElroLia.AeXOSAuditPolicy"))));
            _hWMemory = ((HWMemory[])(ServiceHelper.PopulateDataClassArray(this, "HW Memory", Type.GetType("ElroLia.HWMemory"))));
            _nSReportRun = ((NSReportRun[])(ServiceHelper.PopulateDataClassArray(this, "NS Report Run", Type.GetType("ElroLia.NSReportRun"))));
            _aeXSWAuditSoftware = ((AeXSWAuditSoftware[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Audit Software", Type.GetType("ElroLia.AeXSWAuditSoftware"))));
            _switchUserHistory = ((SwitchUserHistory[])(ServiceHelper.PopulateDataClassArray(this, "SwitchUserHistory", Type.GetType("ElroLia.SwitchUserHistory"))));
            _pPCSWServices = ((PPCSWServices[])(ServiceHelper.PopulateDataClassArray(this, "PPC SW Services", Type.GetType("ElroLia.PPCSWServices"))));
            _aeXMonitorDetectedCategories = ((AeXMonitorDetectedCategories[])(ServiceHelper.PopulateDataClassArray(this, "AeX Monitor Detected Categories", Type.GetType("ElroLia.AeXMonitorDetectedCategories"))));
            _aeXEUMailProfiles = ((AeXEUMailProfiles[])(ServiceHelper.PopulateDataClassArray(this, "AeX EU Mail Profiles", Type.GetType("ElroLia.AeXEUMailProfiles"))));
            _host = ((Host[])(ServiceHelper.PopulateDataClassArray(this, "Host", Type.GetType("ElroLia.Host"))));
            _nSLog = ((NSLog[])(ServiceHelper.PopulateDataClassArray(this, "NS Log", Type.GetType("ElroLia.NSLog"))));
            _aeXSWAuditResults = ((AeXSWAuditResults[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Audit Results", Type.GetType("ElroLia.AeXSWAuditResults"))));
            _microsoftServicePack = ((MicrosoftServicePack[])(ServiceHelper.PopulateDataClassArray(this, "Microsoft Service Pack", Type.GetType("ElroLia.MicrosoftServicePack"))));
            _aeXACClientAgent = ((AeXACClientAgent[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC Client Agent", Type.GetType("ElroLia.AeXACClientAgent"))));
            _aeXHWModems = ((AeXHWModems[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Modems", Type.GetType("ElroLia.AeXHWModems"))));
            _aeXHWMonitor = ((AeXHWMonitor[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Monitor", Type.GetType("ElroLia.AeXHWMonitor"))));
            _aeXSWAct = ((AeXSWAct[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Act", Type.GetType("ElroLia.AeXSWAct"))));
            _hWCPU = ((HWCPU[])(ServiceHelper.PopulateDataClassArray(this, "HW CPU", Type.GetType("ElroLia.HWCPU"))));
            _pPCOSSystemDevices = ((PPCOSSystemDevices[])(ServiceHelper.PopulateDataClassArray(this, "PPC OS System Devices", Type.GetType("ElroLia.PPCOSSystemDevices"))));
            _pPCSerialNumber = ((PPCSerialNumber)(ServiceHelper.PopulateDataClass(this, "PPC Serial Number", Type.GetType("ElroLia.PPCSerialNumber"))));
            _aeXSWNTResourceKit = ((AeXSWNTResourceKit[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW NT Resource Kit", Type.GetType("ElroLia.AeXSWNTResourceKit"))));
            _aeXOSInternetExplorer = ((AeXOSInternetExplorer[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Internet Explorer", Type.GetType("ElroLia.AeXOSInternetExplorer"))));
            _aeXOSQuickFixEngineering = ((AeXOSQuickFixEngineering[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Quick Fix Engineering", Type.GetType("ElroLia.AeXOSQuickFixEngineering"))));
            _aeXOSTimeZone = ((AeXOSTimeZone[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Time Zone", Type.GetType("ElroLia.AeXOSTimeZone"))));
            _hWDiskSpaceUsage = ((HWDiskSpaceUsage[])(ServiceHelper.PopulateDataClassArray(this, "HW Disk Space Usage", Type.GetType("ElroLia.HWDiskSpaceUsage"))));
            _pPCHWCPU = ((PPCHWCPU)(ServiceHelper.PopulateDataClass(this, "PPC HW CPU", Type.GetType("ElroLia.PPCHWCPU"))));
            _aeXSWDStatusSummary = ((AeXSWDStatusSummary[])(ServiceHelper.PopulateDataClassArray(this, "AeX SWD Status Summary", Type.GetType("ElroLia.AeXSWDStatusSummary"))));
            _users = ((Users[])(ServiceHelper.PopulateDataClassArray(this, "Users", Type.GetType("ElroLia.Users"))));
            _aeXEUContactDetail = ((AeXEUContactDetail[])(ServiceHelper.PopulateDataClassArray(this, "AeX EU Contact Detail", Type.GetType("ElroLia.AeXEUContactDetail"))));
            _powerConsumption = ((PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", Type.GetType("ElroLia.PowerConsumption"))));
            _clientTransportStatus = ((ClientTransportStatus[])(ServiceHelper.PopulateDataClassArray(this, "Client Transport Status", Type.GetType("ElroLia.ClientTransportStatus"))));
            _aeXSWMSNMessenger = ((AeXSWMSNMessenger[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW MSN Messenger", Type.GetType("ElroLia.AeXSWMSNMessenger"))));
            _aeXSWDPackage = ((AeXSWDPackage[])(ServiceHelper.PopulateDataClassArray(this, "AeX SWD Package", Type.GetType("ElroLia.AeXSWDPackage"))));
            _snmpReceivedTraps = ((SnmpReceivedTraps[])(ServiceHelper.PopulateDataClassArray(this, "Snmp Received Traps", Type.GetType("ElroLia.SnmpReceivedTraps"))));
            _pPCOSOperatingSystem = ((PPCOSOperatingSystem)(ServiceHelper.PopulateDataClass(this, "PPC OS Operating System", Type.GetType("ElroLia.PPCOSOperatingSystem"))));
            _tcpIp = ((TcpIp[])(ServiceHelper.PopulateDataClassArray(this, "TcpIp", Type.GetType("ElroLia.TcpIp"))));
            _hWSerialNumber = ((HWSerialNumber[])(ServiceHelper.PopulateDataClassArray(this, "HW Serial Number", Type.GetType("ElroLia.HWSerialNumber"))));
            _aeXSWMSEmailDetails = ((AeXSWMSEmailDetails[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW MS Email Details", Type.GetType("ElroLia.AeXSWMSEmailDetails"))));
            _aeXHWNetWorkCards = ((AeXHWNetWorkCards[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW NetWork Cards", Type.GetType("ElroLia.AeXHWNetWorkCards"))));
            _aeXSWRealPlayer = ((AeXSWRealPlayer[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Real Player", Type.GetType("ElroLia.AeXSWRealPlayer"))));
            _aeXIDComputer = ((AeXIDComputer[])(ServiceHelper.PopulateDataClassArray(this, "AeX ID Computer", Type.GetType("ElroLia.AeXIDComputer"))));
            _aeXHWVideoMonitor = ((AeXHWVideoMonitor[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Video Monitor", Type.GetType("ElroLia.AeXHWVideoMonitor"))));
            _aeXOSAdminGroup = ((AeXOSAdminGroup[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Admin Group", Type.GetType("ElroLia.AeXOSAdminGroup"))));
            _aeXSrvExchangePublicStore = ((AeXSrvExchangePublicStore[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv Exchange Public Store", Type.GetType("ElroLia.AeXSrvExchangePublicStore"))));
            _aeXSWWebBrowsers = ((AeXSWWebBrowsers[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Web Browsers", Type.GetType("ElroLia.AeXSWWebBrowsers"))));
            _aeXMonitorAgentConfiguration = ((AeXMonitorAgentConfiguration[])(ServiceHelper.PopulateDataClassArray(this, "AeX Monitor Agent Configuration", Type.GetType("ElroLia.AeXMonitorAgentConfiguration"))));
            _aeXOSSystem = ((AeXOSSystem[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS System", Type.GetType("ElroLia.AeXOSSystem"))));
            _sWDiskUsage = ((SWDiskUsage[])(ServiceHelper.PopulateDataClassArray(this, "SW Disk Usage", Type.GetType("ElroLia.SWDiskUsage"))));
            _aeXHWUSBBus = ((AeXHWUSBBus[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW USB Bus", Type.GetType("ElroLia.AeXHWUSBBus"))));
            _pPCIDComputer = ((PPCIDComputer)(ServiceHelper.PopulateDataClass(this, "PPC ID Computer", Type.GetType("ElroLia.PPCIDComputer"))));
            _aeXSrvNetworkNICDetails = ((AeXSrvNetworkNICDetails[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv Network NIC Details", Type.GetType("ElroLia.AeXSrvNetworkNICDetails"))));
            _operatingSystem = ((OperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "OperatingSystem", Type.GetType("ElroLia.OperatingSystem"))));
            _aeXSWDiskUsageSummary = ((AeXSWDiskUsageSummary[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Disk Usage Summary", Type.GetType("ElroLia.AeXSWDiskUsageSummary"))));
            _aeXOSOperatingSystem = ((AeXOSOperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "AeX OS Operating System", Type.GetType("ElroLia.AeXOSOperatingSystem"))));
            _aeXSrvExchangeServer = ((AeXSrvExchangeServer[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv Exchange Server", Type.GetType("ElroLia.AeXSrvExchangeServer"))));
            _rPMInfo = ((RPMInfo[])(ServiceHelper.PopulateDataClassArray(this, "RPMInfo", Type.GetType("ElroLia.RPMInfo"))));
            _resourcesImportResults = ((ResourcesImportResults)(ServiceHelper.PopulateDataClass(this, "Resources Import Results", Type.GetType("ElroLia.ResourcesImportResults"))));
            _aeXSrvComponents = ((AeXSrvComponents[])(ServiceHelper.PopulateDataClassArray(this, "AeX Srv Components", Type.GetType("ElroLia.AeXSrvComponents"))));
            _hWVideo = ((HWVideo[])(ServiceHelper.PopulateDataClassArray(this, "HW Video", Type.GetType("ElroLia.HWVideo"))));
            _nSSecurityDescriptorChange = ((NSSecurityDescriptorChange[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Descriptor Change", Type.GetType("ElroLia.NSSecurityDescriptorChange"))));
            _aeXSWMSInternetExplorer = ((AeXSWMSInternetExplorer[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW MS Internet Explorer", Type.GetType("ElroLia.AeXSWMSInternetExplorer"))));
            _aeXSWSybase = ((AeXSWSybase[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW Sybase", Type.GetType("ElroLia.AeXSWSybase"))));
            _aeXSWOSComponents = ((AeXSWOSComponents[])(ServiceHelper.PopulateDataClassArray(this, "AeX SW OS Components", Type.GetType("ElroLia.AeXSWOSComponents"))));
            _aeXACNTServices = ((AeXACNTServices[])(ServiceHelper.PopulateDataClassArray(this, "AeX AC NT Services", Type.GetType("ElroLia.AeXACNTServices"))));
            _nSScheduledEvent = ((NSScheduledEvent[])(ServiceHelper.PopulateDataClassArray(this, "NS Scheduled Event", Type.GetType("ElroLia.NSScheduledEvent"))));
            _aeXHWPrinter = ((AeXHWPrinter[])(ServiceHelper.PopulateDataClassArray(this, "AeX HW Printer", Type.GetType("ElroLia.AeXHWPrinter"))));
            // This runs after every Populate call in this constructor. Any new section must be
            // populated above this line, so it is not read after the resource's data classes are
            // removed.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// AeX HW SCSI is a hardware configuration representing a SCSI device installed on a client machine.
        /// </summary>
        public AeXHWSCSI[] AeXHWSCSI
        {
            get
            {
                // Getters hand back the stored array itself. Changing its elements does not call
                // setDirty, so those edits are not marked for saving.
                return _aeXHWSCSI;
            }
            // An empty setter makes the section read-only. An assignment compiles but is silently
            // dropped, and nothing is marked dirty.
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv Exchange Mailbox Store is an instance of an installed Microsoft Exchange Mailbox Store
        /// on a Microsoft Exchange Server.
        /// </summary>
        public AeXSrvExchangeMailboxStore[] AeXSrvExchangeMailboxStore
        {
            get
            {
                return _aeXSrvExchangeMailboxStore;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Push Status is a setting category with information about the configuration of the Invoke Push Client service,
        /// which enable Push to Targets on this machine.
        /// </summary>
        public AeXPushStatus[] AeXPushStatus
        {
            get
            {
                return _aeXPushStatus;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Dell Application is an instance of an application developed by Dell.
        /// </summary>
        public DellApplication[] DellApplication
        {
            get
            {
                return _dellApplication;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Network Resource Details is an IP address, fully-qualified domain name or SNMP device.
        /// </summary>
        public NetworkResourceDetails NetworkResourceDetails
        {
            get
            {
                return _networkResourceDetails;
            }
            set
            {
                // Assign the field first and then mark it dirty, so the name passed to setDirty
                // always refers to the value being saved.
                _networkResourceDetails = value;
                // The string passed to setDirty matches the property name. If the property is
                // renamed, this literal must be renamed with it, or the change will not be
                // recorded under the right name.
                setDirty("NetworkResourceDetails");
            }
        }
        
        /// <summary>
        /// AeX Client LogOn is a setting category with information about the logged on client, including installed processors and resource descriptions.
        /// </summary>
        public AeXClientLogOn[] AeXClientLogOn
        {
            get
            {
                return _aeXClientLogOn;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv Exchange Users is an instance of a user which has an Exchange mailbox on a Microsoft Exchange Server.
        /// </summary>
        public AeXSrvExchangeUsers[] AeXSrvExchangeUsers
        {
            get
            {
                return _aeXSrvExchangeUsers;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS System Devices is a software configuration containing information about the system devices on a client machine.
        /// </summary>
        public AeXOSSystemDevices[] AeXOSSystemDevices
        {
            get
            {
                return _aeXOSSystemDevices;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Dell Scan Results is an instance of a scan result from a Dell Critical Systems Update.
        /// </summary>
        public DellScanResults[] DellScanResults
        {
            get
            {
                return _dellScanResults;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv IIS Application Pools defines the application pools configured on an IIS server.
        /// </summary>
        public AeXSrvIISApplicationPools[] AeXSrvIISApplicationPools
        {
            get
            {
                return _aeXSrvIISApplicationPools;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// RootUsage is a setting category which contains information about the persons that have logged on to a
        /// machine obtaining the root or administrator access since that last restart.
        /// </summary>
        public RootUsage[] RootUsage
        {
            get
            {
                return _rootUsage;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Disk Space Usage is an inventory item representing disk space utilization information.
        /// </summary>
        public AeXHWDiskSpaceUsage[] AeXHWDiskSpaceUsage
        {
            get
            {
                return _aeXHWDiskSpaceUsage;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW Keyboard is a configuration class used to record information about installed keyboard devices.
        /// </summary>
        public HWKeyboard[] HWKeyboard
        {
            get
            {
                return _hWKeyboard;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW USB is a configuration class used to record information about installed USB devices.
        /// </summary>
        public HWUSB[] HWUSB
        {
            get
            {
                return _hWUSB;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Physical Disk is a hardware configuration representing a disk device installed on a client machine.
        /// </summary>
        public AeXHWPhysicalDisk[] AeXHWPhysicalDisk
        {
            get
            {
                return _aeXHWPhysicalDisk;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX RapidInstall is a setting category where specific information about RapidInstall is stored.
        /// </summary>
        public AeXRapidInstall[] AeXRapidInstall
        {
            get
            {
                return _aeXRapidInstall;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Cron Daily is a Linux software class representing cron daily data.
        /// </summary>
        public CronDaily[] CronDaily
        {
            get
            {
                return _cronDaily;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Package Server Package Event is an event that occurs, such as a package being distributed.
        /// </summary>
        public AeXPackageServerPackageEvent[] AeXPackageServerPackageEvent
        {
            get
            {
                return _aeXPackageServerPackageEvent;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC Client Connectivity helps you to track the historic events of client connectivity based on the client's transport status.
        /// </summary>
        public AeXACClientConnectivity[] AeXACClientConnectivity
        {
            get
            {
                return _aeXACClientConnectivity;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NFSExports is a UNIX software class representing NFSExports data.
        /// </summary>
        public NFSExports[] NFSExports
        {
            get
            {
                return _nFSExports;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Memory is an inventory item representing memory utilization information.
        /// </summary>
        public AeXHWMemory[] AeXHWMemory
        {
            get
            {
                return _aeXHWMemory;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Concurrent Licensing is a Concurrent Licensing Inventory Item.
        /// </summary>
        public ConcurrentLicensing[] ConcurrentLicensing
        {
            get
            {
                return _concurrentLicensing;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv DHCP Scopes is an inventory item containing information about DHCP Scopes and indications of DHCP Scope usage.
        /// </summary>
        public AeXSrvDHCPScopes[] AeXSrvDHCPScopes
        {
            get
            {
                return _aeXSrvDHCPScopes;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW MS Email Clients is a modality by which applications can be listed.
        /// </summary>
        public AeXSWMSEmailClients[] AeXSWMSEmailClients
        {
            get
            {
                return _aeXSWMSEmailClients;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Comment is a setting category containing custom remarks for an inventoried resource that can be recorded as part of an audit trail.
        /// </summary>
        public Comment Comment
        {
            get
            {
                return _comment;
            }
            // Assigning null is stored as is and still marked dirty. Nothing here checks the
            // value.
            set
            {
                _comment = value;
                // Without this call the new Comment stays only in this object and is not included
                // in what gets saved back.
                setDirty("Comment");
            }
        }
        
        /// <summary>
        /// AeX Package Server IIS Status is a setting category with information about the Package Server and the IIS.
        /// </summary>
        public AeXPackageServerIISStatus[] AeXPackageServerIISStatus
        {
            get
            {
                return _aeXPackageServerIISStatus;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW Open Firmware is a configuration class used to record information about Open Firmware settings.
        /// </summary>
        public HWOpenFirmware[] HWOpenFirmware
        {
            get
            {
                return _hWOpenFirmware;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC Machine Usage is a setting category holding information about machine usage, for a client.
        /// </summary>
        public AeXACMachineUsage[] AeXACMachineUsage
        {
            get
            {
                return _aeXACMachineUsage;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW PCMCIA Devices is a configuration item representing a PCMCIA device.
        /// </summary>
        public AeXHWPCMCIADevices[] AeXHWPCMCIADevices
        {
            get
            {
                return _aeXHWPCMCIADevices;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC TCPIP is a setting category with information about the IP addresses of the inventoried machine.
        /// </summary>
        public AeXACTCPIP[] AeXACTCPIP
        {
            get
            {
                return _aeXACTCPIP;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Disk Usage is an inventory item representing disk space utilization information.
        /// </summary>
        public AeXSWDiskUsage[] AeXSWDiskUsage
        {
            get
            {
                return _aeXSWDiskUsage;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// OS Operating System is an operating system resource type that is applied to any operating system running on a machine.
        /// </summary>
        public OSOperatingSystem[] OSOperatingSystem
        {
            get
            {
                return _oSOperatingSystem;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW CDRom is a configuration class used to record information about installed CD-ROM devices.
        /// </summary>
        public HWCDRom[] HWCDRom
        {
            get
            {
                return _hWCDRom;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Audit is a custom resource category used to record machine status, configuration, usage and similar information.
        /// </summary>
        public Audit[] Audit
        {
            get
            {
                return _audit;
            }
            set
            {
                // The array replaces the stored one outright, with no merging. Callers who want to
                // keep existing entries should use AddAuditItem.
                _audit = value;
                setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Adds an item or array of items to the Audit
        /// </summary>
        public void AddAuditItem(Audit audit)
        {
            // MergeItems works on the current field, not on a copy. The result is turned back into
            // a typed array below.
            ArrayList _items = ServiceHelper.MergeItems(this._audit, audit);
            // ToArray(typeof(Audit)) is needed to get an Audit[]. The object[] from the plain
            // ToArray() cannot be cast to Audit[]. Assigning through the property, not the field,
            // is what triggers setDirty("Audit").
            this.Audit = ((Audit[])(_items.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Removes an item or array of items from the Audit
        /// </summary>
        public void RemoveAuditItem(Audit audit)
        {
            // Removal goes through the same round trip as add. The shrunken list is turned back
            // into an array and assigned through the property so the change is marked dirty.
            ArrayList _items = ServiceHelper.RemoveItem(this._audit, audit);
            // Even when nothing is removed, this assignment still marks Audit dirty.
            this.Audit = ((Audit[])(_items.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// AeX SW Visio is an application version inventory item with vendor-specific information about Visio.
        /// </summary>
        public AeXSWVisio[] AeXSWVisio
        {
            get
            {
                return _aeXSWVisio;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv DNS Zone is an inventory category representing a zone serviced by a DNS server.
        /// </summary>
        public AeXSrvDNSZone[] AeXSrvDNSZone
        {
            get
            {
                return _aeXSrvDNSZone;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Security Permission Demand is a resource category that represents the action on a protected resources
        /// that required elevated security privileges
        /// </summary>
        public NSSecurityPermissionDemand[] NSSecurityPermissionDemand
        {
            get
            {
                return _nSSecurityPermissionDemand;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// WorkflowLicenseAssignment is a setting category used to represent the license type and agent mode already reported as workflow product installation info
        /// </summary>
        public WorkflowLicenseAssignment[] WorkflowLicenseAssignment
        {
            get
            {
                return _workflowLicenseAssignment;
            }
            set
            {
                _workflowLicenseAssignment = value;
                setDirty("WorkflowLicenseAssignment");
            }
        }
        
        /// <summary>
        /// Adds an item or array of items to the WorkflowLicenseAssignment
        /// </summary>
        public void AddWorkflowLicenseAssignmentItem(WorkflowLicenseAssignment workflowLicenseAssignment)
        {
            // Same pattern as the Audit helpers. The merge reads the current field, and the
            // property setter records the change.
            ArrayList _items = ServiceHelper.MergeItems(this._workflowLicenseAssignment, workflowLicenseAssignment);
            // This must go through the WorkflowLicenseAssignment property. Writing
            // _workflowLicenseAssignment directly would skip setDirty.
            this.WorkflowLicenseAssignment = ((WorkflowLicenseAssignment[])(_items.ToArray(typeof(WorkflowLicenseAssignment))));
        }
        
        /// <summary>
        /// Removes an item or array of items from the WorkflowLicenseAssignment
        /// </summary>
        public void RemoveWorkflowLicenseAssignmentItem(WorkflowLicenseAssignment workflowLicenseAssignment)
        {
            // Removal rebuilds the whole array. The setter then marks WorkflowLicenseAssignment
            // dirty, whether or not an item matched.
            ArrayList _items = ServiceHelper.RemoveItem(this._workflowLicenseAssignment, workflowLicenseAssignment);
            this.WorkflowLicenseAssignment = ((WorkflowLicenseAssignment[])(_items.ToArray(typeof(WorkflowLicenseAssignment))));
        }
        
        /// <summary>
        /// HW Memory Modules is a configuration class used to record information about installed memory modules.
        /// </summary>
        public HWMemoryModules[] HWMemoryModules
        {
            get
            {
                return _hWMemoryModules;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv IIS FTP Site Details is an inventory item containing information about virtual FTP sites configured on an IIS server.
        /// </summary>
        public AeXSrvIISFTPSiteDetails[] AeXSrvIISFTPSiteDetails
        {
            get
            {
                return _aeXSrvIISFTPSiteDetails;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC Location info is a setting category with information about the inventoried asset's last known location.
        /// </summary>
        public AeXACLocation[] AeXACLocation
        {
            get
            {
                return _aeXACLocation;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Win16 Subsystem is the Windows 16 support setting display class.
        /// </summary>
        public AeXOSWin16Subsystem[] AeXOSWin16Subsystem
        {
            get
            {
                return _aeXOSWin16Subsystem;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Logical Disk is a hardware configuration representing a logical disk installed on a client machine.
        /// </summary>
        public AeXHWLogicalDisk[] AeXHWLogicalDisk
        {
            get
            {
                return _aeXHWLogicalDisk;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Inventory Rule Execution Error is an error class which contains the error message generated from the rule evaluation.
        /// </summary>
        public InventoryRuleExecutionError[] InventoryRuleExecutionError
        {
            get
            {
                return _inventoryRuleExecutionError;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Windows Operating System is an operating system resource type that is applied to operating systems in the Windows platform.
        /// </summary>
        public WindowsOperatingSystem WindowsOperatingSystem
        {
            // WindowsOperatingSystem is a single object but still read-only. Its setter ignores
            // the value, unlike single-object sections such as Identity or Comment.
            get
            {
                return _windowsOperatingSystem;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW AClient is an application version inventory item with vendor-specific information about Brareza Agent.
        /// </summary>
        public AeXSWAClient[] AeXSWAClient
        {
            get
            {
                return _aeXSWAClient;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// SWList is an Inventory SW List dataclass which shows a machines Software inventory data.
        /// </summary>
        public SWList[] SWList
        {
            get
            {
                return _sWList;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// SW Audit Results is an Inventory SW Audit Results dataclass which shows a machines anti-virus or security SW inventory data.
        /// </summary>
        public SWAuditResults[] SWAuditResults
        {
            get
            {
                return _sWAuditResults;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Ownership Details is a Resource Export from the Asset Management Engine.
        /// </summary>
        public OwnershipDetails[] OwnershipDetails
        {
            get
            {
                return _ownershipDetails;
            }
            set
            {
                // This replaces the whole OwnershipDetails array. Use AddOwnershipDetailsItem to
                // keep entries loaded from the service.
                _ownershipDetails = value;
                setDirty("OwnershipDetails");
            }
        }
        
        /// <summary>
        /// Adds an item or array of items to the OwnershipDetails
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
        {
            // The merge starts from the array loaded in the constructor or last set here.
            ArrayList _items = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
            // Going through the property marks OwnershipDetails dirty. The typed ToArray call
            // gives an OwnershipDetails[] rather than object[].
            this.OwnershipDetails = ((OwnershipDetails[])(_items.ToArray(typeof(OwnershipDetails))));
        }
        
        /// <summary>
        /// Removes an item or array of items from the OwnershipDetails
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
        {
            // The list with items removed is written back through the property so the removal is
            // saved.
            ArrayList _items = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((OwnershipDetails[])(_items.ToArray(typeof(OwnershipDetails))));
        }
        
        /// <summary>
        /// Inventory Results is an instance of an inventory rule evaluation result.
        /// </summary>
        public InventoryResults InventoryResults
        {
            get
            {
                return _inventoryResults;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// ProcessList is an instance of a process.
        /// </summary>
        public ProcessList[] ProcessList
        {
            get
            {
                return _processList;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX EU Results is an Inventory EU Results dataclass which shows a machine's end-user inventory data.
        /// </summary>
        public AeXEUResults[] AeXEUResults
        {
            get
            {
                return _aeXEUResults;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Route Table Information is a route table entry, where each entry provides all the routing info for one
        /// defined route.
        /// </summary>
        public RouteInfo[] RouteInfo
        {
            get
            {
                return _routeInfo;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS IIS is the Information Internet Services setting display class.
        /// </summary>
        public AeXOSIIS[] AeXOSIIS
        {
            get
            {
                return _aeXOSIIS;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Windows Media Player is an application version inventory item with vendor-specific information about Microsoft Windows Media Player.
        /// </summary>
        public AeXSWWindowsMediaPlayer[] AeXSWWindowsMediaPlayer
        {
            get
            {
                return _aeXSWWindowsMediaPlayer;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC SMS Client Properties is a class of settings which identifies various SMS client-related details such as the SMS Agent version and whether or not the SMS Client Agent is installed.
        /// </summary>
        public AeXACSMSClientProperties[] AeXACSMSClientProperties
        {
            get
            {
                return _aeXACSMSClientProperties;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Memory is a resource category used to store data related to memory usage on a machine.
        /// </summary>
        public Memory[] Memory
        {
            get
            {
                return _memory;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW PCI Bus is a configuration item representing a Peripheral Component Interconnect (PCI) device.
        /// </summary>
        public AeXHWPCIBus[] AeXHWPCIBus
        {
            get
            {
                return _aeXHWPCIBus;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv MS SQL Server Startup Parameters is an Inventory item containing information about Startup Parameters for a SQL
        /// Server.
        /// </summary>
        public AeXSrvMSSQLServerStartupParameters[] AeXSrvMSSQLServerStartupParameters
        {
            get
            {
                return _aeXSrvMSSQLServerStartupParameters;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// ClientDetails Is an instance of AeX client information.
        /// </summary>
        public ClientDetails[] ClientDetails
        {
            get
            {
                return _clientDetails;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv DHCP is an Inventory resource related to DHCP.
        /// </summary>
        public AeXSrvDHCP[] AeXSrvDHCP
        {
            get
            {
                return _aeXSrvDHCP;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// SoftwareProducts is a container item which contains SoftwareProductsItems.
        /// </summary>
        public SoftwareProducts[] SoftwareProducts
        {
            get
            {
                return _softwareProducts;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Microsoft Software Release is an instance of a generic release of Microsoft software, from any vendor.
        /// </summary>
        public MicrosoftSoftwareRelease[] MicrosoftSoftwareRelease
        {
            get
            {
                return _microsoftSoftwareRelease;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC Identification is a setting category with information about the inventoried machine, such as form factor and chassis type.
        /// </summary>
        public AeXACIdentification AeXACIdentification
        {
            get
            {
                return _aeXACIdentification;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv MS SQL Server Logins is an Inventory item containing information about Logins for a SQL Server.
        /// </summary>
        public AeXSrvMSSQLServerLogins[] AeXSrvMSSQLServerLogins
        {
            get
            {
                return _aeXSrvMSSQLServerLogins;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX VirtualMachine is an inventory related to Virtual Machine.
        /// </summary>
        public AeXVirtualMachine[] AeXVirtualMachine
        {
            get
            {
                return _aeXVirtualMachine;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC Roles is a setting category containing information about the roles configured on a system.
        /// </summary>
        public AeXACRoles[] AeXACRoles
        {
            get
            {
                return _aeXACRoles;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW MS SMS Client is an Inventory item containing information about software titled "MS SMS Client".
        /// </summary>
        public AeXSWMSSMSClient[] AeXSWMSSMSClient
        {
            get
            {
                return _aeXSWMSSMSClient;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Serial is a configuration class used to record information about installed serial devices.
        /// </summary>
        public Serial[] Serial
        {
            get
            {
                return _serial;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Drive is a resource category used to store data related to drives on file systems.
        /// </summary>
        public Drive[] Drive
        {
            get
            {
                return _drive;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Unauthorized is a software configuration class representing a software application in the inventory that isn't authorized
        /// to be installed on the machine.
        /// </summary>
        public AeXSWUnauthorized[] AeXSWUnauthorized
        {
            get
            {
                return _aeXSWUnauthorized;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Event Primary User Summary is the summary of a set of NS Event Primary User events.
        /// </summary>
        public NSEventPrimaryUserSummary[] NSEventPrimaryUserSummary
        {
            get
            {
                return _nSEventPrimaryUserSummary;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Memory Changes is an inventory item representing changes to memory utilization information.
        /// </summary>
        public AeXHWMemoryChanges[] AeXHWMemoryChanges
        {
            get
            {
                return _aeXHWMemoryChanges;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// SystemID is a WBEM class used to identify a machine that is being used as a network device.
        /// </summary>
        public SystemID[] SystemID
        {
            get
            {
                return _systemID;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Updates is a setting category with information about the Microsoft Windows Updates that are applicable on the
        /// inventoried machines.
        /// </summary>
        public AeXOSUpdates[] AeXOSUpdates
        {
            get
            {
                return _aeXOSUpdates;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Provider Order displays the order in which the network providers are queuried.
        /// </summary>
        public AeXOSProviderOrder[] AeXOSProviderOrder
        {
            get
            {
                return _aeXOSProviderOrder;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Windows NT contains configuration parameters for Windows NT.
        /// </summary>
        public AeXOSWindowsNT[] AeXOSWindowsNT
        {
            get
            {
                return _aeXOSWindowsNT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC Resource Inventory Summary is an Inventory item used to report the CMDB summary data of a resource.
        /// </summary>
        public AeXACResourceInventorySummary[] AeXACResourceInventorySummary
        {
            get
            {
                return _aeXACResourceInventorySummary;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW BIOS is a hardware configuration representing a BIOS of a machine.
        /// </summary>
        public AeXHWBIOS[] AeXHWBIOS
        {
            get
            {
                return _aeXHWBIOS;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW Disk Volumes is a configuration class used to record information about attached disk volumes.
        /// </summary>
        public HWDiskVolumes[] HWDiskVolumes
        {
            get
            {
                return _hWDiskVolumes;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv IIS Web Site Details is an inventory item containing information about virtual web sites configured on an IIS server.
        /// </summary>
        public AeXSrvIISWebSiteDetails[] AeXSrvIISWebSiteDetails
        {
            get
            {
                return _aeXSrvIISWebSiteDetails;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Windows Service Pack is a Windows software service pack resource which is considered to have no vendor-specific properties.
        /// </summary>
        public WindowsServicePack[] WindowsServicePack
        {
            get
            {
                return _windowsServicePack;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC Primary user is a setting that displays the information about a specific user.
        /// </summary>
        public AeXACPrimaryUser[] AeXACPrimaryUser
        {
            get
            {
                return _aeXACPrimaryUser;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Accounting Information is a class used to represent accounting information about a destination.
        /// </summary>
        public AccountingInformation AccountingInformation
        {
            get
            {
                return _accountingInformation;
            }
            set
            {
                // AccountingInformation is a single editable object. Assigning it replaces the
                // whole object and marks the section dirty.
                _accountingInformation = value;
                setDirty("AccountingInformation");
            }
        }
        
        /// <summary>
        /// AeX SWD Status is a setting category that contains the information about the package execution's status.
        /// </summary>
        public AeXSWDStatus[] AeXSWDStatus
        {
            get
            {
                return _aeXSWDStatus;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Mouse is a configuration item representing a mouse device.
        /// </summary>
        public AeXHWMouse[] AeXHWMouse
        {
            get
            {
                return _aeXHWMouse;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Palm Pilot is an application version inventory item with vendor-specific information about Palm Desktop.
        /// </summary>
        public AeXSWPalmPilot[] AeXSWPalmPilot
        {
            get
            {
                return _aeXSWPalmPilot;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Network is a resource category used to store data related to network interface cards.
        /// </summary>
        public Network[] Network
        {
            get
            {
                return _network;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Client Config Request is an instance post of a client configuration request triggered by a client.
        /// </summary>
        public NSClientConfigRequest[] NSClientConfigRequest
        {
            get
            {
                return _nSClientConfigRequest;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv Exchange Sites represents a folder level instance of a site level MS Exchange site.
        /// Every folder level MS Exchange site is linked to a site level instance using resource associations.
        /// </summary>
        public AeXSrvExchangeSites[] AeXSrvExchangeSites
        {
            get
            {
                return _aeXSrvExchangeSites;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Network Provider is the network provider display class.
        /// </summary>
        public AeXOSNetworkProvider[] AeXOSNetworkProvider
        {
            get
            {
                return _aeXOSNetworkProvider;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC Discovery is a setting category which contains a summary of last known network discoveries for a target resource.
        /// </summary>
        public AeXACDiscovery[] AeXACDiscovery
        {
            get
            {
                return _aeXACDiscovery;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SWD Execution Summary class represents the summary of a Software Delivery policy's execution on a cle back flag data.
        /// </summary>
        public AeXSWDExecutionSummary[] AeXSWDExecutionSummary
        {
            get
            {
                return _aeXSWDExecutionSummary;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Rack Units is a setting category containing information about a machine's rack location.
        /// </summary>
        public RackUnits RackUnits
        {
            get
            {
                return _rackUnits;
            }
            set
            {
                // RackUnits can be edited. The setter stores the value and records "RackUnits" as
                // changed.
                _rackUnits = value;
                setDirty("RackUnits");
            }
        }
        
        /// <summary>
        /// Asset Merge Event is an Asset Management System event that occurs after a new asset has a Merge operation performed on it.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent
        {
            get
            {
                return _assetMergeEvent;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// RebootHistory is a setting category which contains the last 10 reboots.
        /// </summary>
        public RebootHistory[] RebootHistory
        {
            get
            {
                return _rebootHistory;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS ACLs is a software configuration container that holds ACL entries for one global object.
        /// </summary>
        public AeXOSACLs[] AeXOSACLs
        {
            get
            {
                return _aeXOSACLs;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC Inventory Results is an instance of an inventory result.
        /// </summary>
        public AeXACInventoryResults[] AeXACInventoryResults
        {
            get
            {
                return _aeXACInventoryResults;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Installed Microsoft Software Update is an instance of a Microsoft update which has been applied to a Microsoft computer or operating system.
        /// </summary>
        public InstalledMicrosoftSoftwareUpdate[] InstalledMicrosoftSoftwareUpdate
        {
            get
            {
                return _installedMicrosoftSoftwareUpdate;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX DB SQL Server is an instance of a database server product, specifically Microsoft SQL Server.
        /// </summary>
        public AeXDBSQLServer[] AeXDBSQLServer
        {
            get
            {
                return _aeXDBSQLServer;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Add Remove Programs is a software configuration class containing information about the add or remove programs on a client machine.
        /// </summary>
        public AeXOSAddRemovePrograms[] AeXOSAddRemovePrograms
        {
            get
            {
                return _aeXOSAddRemovePrograms;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Item Management represent changes to the status of an item that is being managed.
        /// </summary>
        public NSItemManagement[] NSItemManagement
        {
            get
            {
                return _nSItemManagement;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Event History represents a historical event in the NS notification service system.
        /// </summary>
        public NSEventHistory[] NSEventHistory
        {
            get
            {
                return _nSEventHistory;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv IIS Web Service Extensions defines the web service extensions configured on an IIS server.
        /// </summary>
        public AeXSrvIISWebServiceExtensions[] AeXSrvIISWebServiceExtensions
        {
            get
            {
                return _aeXSrvIISWebServiceExtensions;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// EU Logon Users is an Inventory EU Logon Users dataclass containing information about a user logged on to a machine.
        /// </summary>
        public EULogonUsers[] EULogonUsers
        {
            get
            {
                return _eULogonUsers;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv MS SQL Server Processors is an Inventory item containing information about Processor of a SQL
        /// Server.
        /// </summary>
        public AeXSrvMSSQLServerProcessors[] AeXSrvMSSQLServerProcessors
        {
            get
            {
                return _aeXSrvMSSQLServerProcessors;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NISDomains is a WBEM class representing a network information service (NIS) map to be delivered and reinstalled.
        /// </summary>
        public NISDomains[] NISDomains
        {
            get
            {
                return _nISDomains;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Lotus Suite is an application version inventory item with vendor-specific information about Lotus Suite.
        /// </summary>
        public AeXSWLotusSuite[] AeXSWLotusSuite
        {
            get
            {
                return _aeXSWLotusSuite;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Cron Weekly is a Linux inventory item representing cron weekely data.
        /// </summary>
        public CronWeekly[] CronWeekly
        {
            get
            {
                return _cronWeekly;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PPC HW Memory is a hardware configuration representing a memory device installed on a PPC device.
        /// </summary>
        public PPCHWMemory PPCHWMemory
        {
            get
            {
                return _pPCHWMemory;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Cost Center Ownership is an Inventory item used to link a resource to a Cost Center.
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership
        {
            get
            {
                return _costCenterOwnership;
            }
            set
            {
                // This replaces the cost center links outright. AddCostCenterOwnershipItem keeps
                // the existing ones.
                _costCenterOwnership = value;
                setDirty("CostCenterOwnership");
            }
        }
        
        /// <summary>
        /// Adds an item or array of items to the CostCenterOwnership
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            // The merge starts from the current _costCenterOwnership.
            ArrayList _items = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
            // Assignment through the property records "CostCenterOwnership" as dirty. The typed
            // ToArray makes the cast valid.
            this.CostCenterOwnership = ((CostCenterOwnership[])(_items.ToArray(typeof(CostCenterOwnership))));
        }
        
        /// <summary>
        /// Removes an item or array of items from the CostCenterOwnership
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            // Removal is written back through the property so it counts as a change.
            ArrayList _items = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((CostCenterOwnership[])(_items.ToArray(typeof(CostCenterOwnership))));
        }
        
        /// <summary>
        /// PPC HW Battery is a hardware configuration representing a battery installed on a PPC device.
        /// </summary>
        public PPCHWBattery PPCHWBattery
        {
            get
            {
                return _pPCHWBattery;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Product Installation is an record which represents the installation of an SD product on a device. 
        /// </summary>
        public NSProductInstallation[] NSProductInstallation
        {
            get
            {
                return _nSProductInstallation;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv SCSI Controllers is a resource representing a SCSI controller device installed on a client machine.
        /// </summary>
        public AeXSrvSCSIControllers[] AeXSrvSCSIControllers
        {
            get
            {
                return _aeXSrvSCSIControllers;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PPC OS Add Remove Programs is a software configuration class containing information about the add or remove programs
        /// on a client machine.
        /// </summary>
        public PPCOSAddRemovePrograms[] PPCOSAddRemovePrograms
        {
            get
            {
                return _pPCOSAddRemovePrograms;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv MS SQL Server Databases is an Inventory item containing information about Databases for a SQL
        /// Server.
        /// </summary>
        public AeXSrvMSSQLServerDatabases[] AeXSrvMSSQLServerDatabases
        {
            get
            {
                return _aeXSrvMSSQLServerDatabases;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Virus Protection is an application version inventory item with vendor-specific information about Microsoft Virus Protection.
        /// </summary>
        public AeXSWVirusProtection[] AeXSWVirusProtection
        {
            get
            {
                return _aeXSWVirusProtection;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW ODBC Files is an application version inventory item with vendor-specific information about ODBC.
        /// </summary>
        public AeXSWODBCFiles[] AeXSWODBCFiles
        {
            get
            {
                return _aeXSWODBCFiles;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Games is an application version inventory item with vendor-specific information about Games.
        /// </summary>
        public AeXSWGames[] AeXSWGames
        {
            get
            {
                return _aeXSWGames;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Microsoft Office is an application version inventory item with vendor-specific information about Microsoft Office.
        /// </summary>
        public AeXSWMicrosoftOffice[] AeXSWMicrosoftOffice
        {
            get
            {
                return _aeXSWMicrosoftOffice;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// CronQueue is a Linux inventory item representing cron queue data.
        /// </summary>
        public CronQueue[] CronQueue
        {
            get
            {
                return _cronQueue;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Logical Disk Changes is an inventory item representing changes to logical disk information.
        /// </summary>
        public AeXHWLogicalDiskChanges[] AeXHWLogicalDiskChanges
        {
            get
            {
                return _aeXHWLogicalDiskChanges;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Resource Discovery is a record of information about a machine discovered by NS.
        /// </summary>
        public NSResourceDiscovery[] NSResourceDiscovery
        {
            get
            {
                return _nSResourceDiscovery;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW Mouse is a configuration class used to record information about installed mouse devices.
        /// </summary>
        public HWMouse[] HWMouse
        {
            get
            {
                return _hWMouse;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SWD Execution is a record that contains detailed information on the SWD execution of a package.
        /// </summary>
        public AeXSWDExecution[] AeXSWDExecution
        {
            get
            {
                return _aeXSWDExecution;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Reboot is a machine reboot operation.
        /// </summary>
        public Reboot[] Reboot
        {
            get
            {
                return _reboot;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Video is a hardware configuration representing a video device installed on a client machine.
        /// </summary>
        public AeXHWVideo[] AeXHWVideo
        {
            get
            {
                return _aeXHWVideo;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW ActiveTcpUdpPorts is an inventory item representing active TCP and UDP ports.
        /// </summary>
        public AeXHWActiveTcpUdpPorts[] AeXHWActiveTcpUdpPorts
        {
            get
            {
                return _aeXHWActiveTcpUdpPorts;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// UnixAuditSW is a Unix inventory item showing the UNIX Software inventory data.
        /// </summary>
        public UnixAuditSW[] UnixAuditSW
        {
            get
            {
                return _unixAuditSW;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NameServiceSwitch is a WBEM class representing nsswitch.conf file to be delivered and reinstalled.
        /// </summary>
        public NameServiceSwitch[] NameServiceSwitch
        {
            get
            {
                return _nameServiceSwitch;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// The Inventory Rule Summary is an instance of an Inventory Rule Summary for a ResourceTarget.
        /// </summary>
        public InventoryRuleSummary[] InventoryRuleSummary
        {
            get
            {
                return _inventoryRuleSummary;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW SMS Installer Packages is a software configuration class containing information about installed SMS Installer Packages on a client machine.
        /// </summary>
        public AeXSWSMSInstallerPackages[] AeXSWSMSInstallerPackages
        {
            get
            {
                return _aeXSWSMSInstallerPackages;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Groups is a WBEM class representing Linux group data.
        /// </summary>
        public Groups[] Groups
        {
            get
            {
                return _groups;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PPC HW Display is a configuration item representing a non-PnP PPC device.
        /// </summary>
        public PPCHWDisplay[] PPCHWDisplay
        {
            get
            {
                return _pPCHWDisplay;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Video is a configuration class used to record information about installed video adapter devices.
        /// </summary>
        public Video[] Video
        {
            get
            {
                return _video;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX DB MDAC is an instance of an installed version of the Microsoft Data Access Components.
        /// </summary>
        public AeXDBMDAC[] AeXDBMDAC
        {
            get
            {
                return _aeXDBMDAC;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Process Statistics represents a record of statistics captured during the execution of an NS process.
        /// </summary>
        public NSProcessStatistics[] NSProcessStatistics
        {
            get
            {
                return _nSProcessStatistics;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Dell Device Vendor is an instance of a client device vendor in the Dell Critical Systems Update database.
        /// </summary>
        public DellDeviceVendor[] DellDeviceVendor
        {
            get
            {
                return _dellDeviceVendor;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW SMBIOS is a hardware configuration representing a SMBIOS device of a machine.
        /// </summary>
        public AeXHWSMBIOS[] AeXHWSMBIOS
        {
            get
            {
                return _aeXHWSMBIOS;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Logged In Users is a setting category containing information about the logged users on a machine.
        /// </summary>
        public LoggedInUsers[] LoggedInUsers
        {
            get
            {
                return _loggedInUsers;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv DHCP Options is an inventory item containing information about options configured on a DHCP server.
        /// </summary>
        public AeXSrvDHCPOptions[] AeXSrvDHCPOptions
        {
            get
            {
                return _aeXSrvDHCPOptions;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Identity is a setting category containing detailed information about an asset such as model, memory size, disk size, switch ports, MAC address, and so on.
        /// </summary>
        public Identity Identity
        {
            get
            {
                return _identity;
            }
            set
            {
                // Identity is editable. The whole object is swapped, and setDirty records the
                // section by name.
                _identity = value;
                setDirty("Identity");
            }
        }
        
        /// <summary>
        /// NS Client Config Generation is an instance post of a client configuration generation action targeted to a client.
        /// </summary>
        public NSClientConfigGeneration[] NSClientConfigGeneration
        {
            get
            {
                return _nSClientConfigGeneration;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Serial Number is a setting category containing serial number information for the operating system of a machine.
        /// </summary>
        public SerialNumber SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                // SerialNumber is editable here. PPCSerialNumber, a separate section, is not: its
                // setter ignores values.
                _serialNumber = value;
                setDirty("SerialNumber");
            }
        }
        
        /// <summary>
        /// AeX HW Memory Modules is a hardware configuration representing memory installed on a machine.
        /// </summary>
        public AeXHWMemoryModules[] AeXHWMemoryModules
        {
            get
            {
                return _aeXHWMemoryModules;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Desktop is the desktop display class.
        /// </summary>
        public AeXOSDesktop[] AeXOSDesktop
        {
            get
            {
                return _aeXOSDesktop;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Dell Device Component is an instance of a client device component in the Dell Critical Systems Update database.
        /// </summary>
        public DellDeviceComponent[] DellDeviceComponent
        {
            get
            {
                return _dellDeviceComponent;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Security Privilege Demand is a resource category that represents the privileges associated with an
        /// action against a protected resource
        /// </summary>
        public NSSecurityPrivilegeDemand[] NSSecurityPrivilegeDemand
        {
            get
            {
                return _nSSecurityPrivilegeDemand;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS User Profiles is a software configuration class containing information about the user profiles on a client machine.
        /// </summary>
        public AeXOSUserProfiles[] AeXOSUserProfiles
        {
            get
            {
                return _aeXOSUserProfiles;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv MS SQL Server Transaction Logs is an Inventory item containing information about Transaction Logs for a SQL
        /// Server.
        /// </summary>
        public AeXSrvMSSQLServerTransactionLogs[] AeXSrvMSSQLServerTransactionLogs
        {
            get
            {
                return _aeXSrvMSSQLServerTransactionLogs;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Winzip is an application version inventory item with vendor-specific information about Winzip.
        /// </summary>
        public AeXSWWinzip[] AeXSWWinzip
        {
            get
            {
                return _aeXSWWinzip;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Collection Update Duration represents an instance of a NS collection update duration for a ResourceTarget.
        /// </summary>
        public NSCollectionUpdateDuration NSCollectionUpdateDuration
        {
            get
            {
                return _nSCollectionUpdateDuration;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// UserUsage is a container item which contains UserUsageEntries.
        /// </summary>
        public UserUsage[] UserUsage
        {
            get
            {
                return _userUsage;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Oracle is an application version inventory item with vendor-specific information about Oracle.
        /// </summary>
        public AeXSWOracle[] AeXSWOracle
        {
            get
            {
                return _aeXSWOracle;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS TCPIP Changes is an inventory item representing changes related to TCPIP.
        /// </summary>
        public AeXOSTCPIPChanges[] AeXOSTCPIPChanges
        {
            get
            {
                return _aeXOSTCPIPChanges;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Applicable Microsoft Software Update is an instance of a Microsoft update which has been released for a Microsoft computer or operating system.
        /// </summary>
        public ApplicableMicrosoftSoftwareUpdate[] ApplicableMicrosoftSoftwareUpdate
        {
            get
            {
                return _applicableMicrosoftSoftwareUpdate;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Apple is an application version inventory item with vendor-specific information about Apple.
        /// </summary>
        public AeXSWApple[] AeXSWApple
        {
            get
            {
                return _aeXSWApple;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PkgInfo is a WBEM class representing pkginfo data.
        /// </summary>
        public PkgInfo[] PkgInfo
        {
            get
            {
                return _pkgInfo;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Event Machine Usage Summary is the summary of a set of NS Event Machine Usage events that record the primary user,
        /// total machine usage, and reboot count for
        /// a client.
        /// </summary>
        public NSEventMachineUsageSummary[] NSEventMachineUsageSummary
        {
            get
            {
                return _nSEventMachineUsageSummary;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Cost Items is an Inventory item used to provide information about the cost of a resource.
        /// </summary>
        public CostItems[] CostItems
        {
            get
            {
                return _costItems;
            }
            set
            {
                // This replaces all cost items. AddCostItemsItem appends to the loaded ones.
                _costItems = value;
                setDirty("CostItems");
            }
        }
        
        /// <summary>
        /// Adds an item or array of items to the CostItems
        /// </summary>
        public void AddCostItemsItem(CostItems costItems)
        {
            // The merge starts from the current _costItems.
            ArrayList _items = ServiceHelper.MergeItems(this._costItems, costItems);
            // The property assignment, not the field, marks CostItems dirty. The typed ToArray
            // yields CostItems[].
            this.CostItems = ((CostItems[])(_items.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// Removes an item or array of items from the CostItems
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems)
        {
            // Removal is written back through the property so the shortened list is saved.
            ArrayList _items = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((CostItems[])(_items.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// AeX Inventory Status is an Asset Management resource used to report inventory status.
        /// </summary>
        public InventoryStatus[] InventoryStatus
        {
            get
            {
                return _inventoryStatus;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Lotus Notes is an application version inventory item with vendor-specific information about Lotus Notes.
        /// </summary>
        public AeXSWLotusNotes[] AeXSWLotusNotes
        {
            get
            {
                return _aeXSWLotusNotes;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// DNSNameResolution is a WBEM class representing dnsresolve.conf file to be delivered and reinstalled.
        /// </summary>
        public DNSNameResolution[] DNSNameResolution
        {
            get
            {
                return _dNSNameResolution;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Results is an Inventory OS Results dataclass which shows a machines operating system inventory data.
        /// </summary>
        public AeXOSResults[] AeXOSResults
        {
            get
            {
                return _aeXOSResults;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Disk is a resource category used to store data related to disks.
        /// </summary>
        public Disk[] Disk
        {
            get
            {
                return _disk;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv IIS Status is a setting category with information about the status of the IIS server.
        /// </summary>
        public AeXSrvIISStatus[] AeXSrvIISStatus
        {
            get
            {
                return _aeXSrvIISStatus;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Cron Monthly is a Linux inventory item representing cron monthly data.
        /// </summary>
        public CronMonthly[] CronMonthly
        {
            get
            {
                return _cronMonthly;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Controller is a configuration class used to record information about installed controllers.
        /// </summary>
        public Controller[] Controller
        {
            get
            {
                return _controller;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Processor is a configuration class used to record information about installed processors.
        /// </summary>
        public Processor[] Processor
        {
            get
            {
                return _processor;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv Network NIC Count is an inventory item containing the number of NICs installed on a server.
        /// </summary>
        public AeXSrvNetworkNICCount[] AeXSrvNetworkNICCount
        {
            get
            {
                return _aeXSrvNetworkNICCount;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv MS SQL Server is an Inventory item containing information about installed SQL Servers.
        /// </summary>
        public AeXSrvMSSQLServer[] AeXSrvMSSQLServer
        {
            get
            {
                return _aeXSrvMSSQLServer;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Memory Management is the memory management operating system class.
        /// It contains configuration parameters for memory management.
        /// </summary>
        public AeXOSMemoryManagement[] AeXOSMemoryManagement
        {
            get
            {
                return _aeXOSMemoryManagement;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS New Computer Discovered is a notification that a new unmanaged machine has connected to the system.
        /// </summary>
        public NSNewComputerDiscovered[] NSNewComputerDiscovered
        {
            get
            {
                return _nSNewComputerDiscovered;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Dell Operating System is an instance of a Dell-shipped operating system.
        /// </summary>
        public DellOperatingSystem[] DellOperatingSystem
        {
            get
            {
                return _dellOperatingSystem;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Network Shares is a software configuration that holds information about Network Shares.
        /// </summary>
        public AeXOSNetworkShares[] AeXOSNetworkShares
        {
            get
            {
                return _aeXOSNetworkShares;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Patches is a container item for the Linux patch data class which stores output related to patch data on Linux
        /// platforms.
        /// </summary>
        public Patches[] Patches
        {
            get
            {
                return _patches;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW CPU is a hardware configuration representing a processor device installed on a client machine.
        /// </summary>
        public AeXHWCPU[] AeXHWCPU
        {
            get
            {
                return _aeXHWCPU;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Manufacturer is a setting category containing information for a vendors contact information.
        /// </summary>
        public Manufacturer Manufacturer
        {
            get
            {
                return _manufacturer;
            }
            set
            {
                // Manufacturer is editable. It is stored and then marked dirty under its property
                // name.
                _manufacturer = value;
                setDirty("Manufacturer");
            }
        }
        
        /// <summary>
        /// AeX SW Adobe is an application version inventory item with vendor-specific information about Adobe.
        /// </summary>
        public AeXSWAdobe[] AeXSWAdobe
        {
            get
            {
                return _aeXSWAdobe;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv System DSN is an inventory item containing information about ODBC DSNs configured on a server.
        /// </summary>
        public AeXSrvSystemDSN[] AeXSrvSystemDSN
        {
            get
            {
                return _aeXSrvSystemDSN;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX EU Logon Users is an Inventory EU Logon Users dataclass containing information about a user logged on to a machine.
        /// </summary>
        public AeXEULogonUsers[] AeXEULogonUsers
        {
            get
            {
                return _aeXEULogonUsers;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Event Queue Status represents a record of the Queue status on the NS server.
        /// </summary>
        public NSEventQueueStatus[] NSEventQueueStatus
        {
            get
            {
                return _nSEventQueueStatus;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX DB ODBC Drivers is an instance of an installed ODBC Driver.
        /// </summary>
        public AeXDBODBCDrivers[] AeXDBODBCDrivers
        {
            get
            {
                return _aeXDBODBCDrivers;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PPC HW Disk Space Usage is an inventory item representing disk space utilization information.
        /// </summary>
        public PPCHWDiskSpaceUsage[] PPCHWDiskSpaceUsage
        {
            get
            {
                return _pPCHWDiskSpaceUsage;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Task Scheduler is the task scheduler operating system class.
        /// It contains configuration parameters for task scheduler.
        /// </summary>
        public AeXOSTaskScheduler[] AeXOSTaskScheduler
        {
            get
            {
                return _aeXOSTaskScheduler;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Push Agent Install Service is an operation initiated by a push configuration agent.
        /// It is used to install the agent on the target computer.
        /// </summary>
        public PushAgentInstallService[] PushAgentInstallService
        {
            get
            {
                return _pushAgentInstallService;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Windows Software Release is a general instance of the software operating system release, no vendor-specific properties.
        /// </summary>
        public WindowsSoftwareRelease[] WindowsSoftwareRelease
        {
            get
            {
                return _windowsSoftwareRelease;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Serial Number is an inventory item representing a generic device.
        /// </summary>
        public AeXHWSerialNumber[] AeXHWSerialNumber
        {
            get
            {
                return _aeXHWSerialNumber;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Audit Policy is a software configuration container that holds Audit policy.
        /// </summary>
        public AeXOSAuditPolicy[] AeXOSAuditPolicy
        {
            get
            {
                return _aeXOSAuditPolicy;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW Memory is a configuration class used to record information about installed RAM.
        /// </summary>
        public HWMemory[] HWMemory
        {
            get
            {
                return _hWMemory;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Report Run represents an instance of a scheduled report, along with information about when is was run.
        /// </summary>
        public NSReportRun[] NSReportRun
        {
            get
            {
                return _nSReportRun;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Audit Software is a software configuration class containing information about the software audit of a client machine.
        /// </summary>
        public AeXSWAuditSoftware[] AeXSWAuditSoftware
        {
            get
            {
                return _aeXSWAuditSoftware;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Inventory items to report the user switch history for a machine.
        /// </summary>
        public SwitchUserHistory[] SwitchUserHistory
        {
            get
            {
                return _switchUserHistory;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PPC SW Services is a software configuration class containing information about installed pocket PC services.
        /// </summary>
        public PPCSWServices[] PPCSWServices
        {
            get
            {
                return _pPCSWServices;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Monitor Detected Categories is an inventory item containing metrics reported by the monitor agent.
        /// </summary>
        public AeXMonitorDetectedCategories[] AeXMonitorDetectedCategories
        {
            get
            {
                return _aeXMonitorDetectedCategories;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX EU Mail Profiles is an Inventory EU Mail Profiles item containing information Outlook profiles for the primary user.
        /// </summary>
        public AeXEUMailProfiles[] AeXEUMailProfiles
        {
            get
            {
                return _aeXEUMailProfiles;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Host is a WBEM class representing default ports for network services on a UNIX host to be delivered and reinstalled.
        /// </summary>
        public Host[] Host
        {
            get
            {
                return _host;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Log represents an instance of a general error, information, or debugging message that can be logged for an NS process.
        /// </summary>
        public NSLog[] NSLog
        {
            get
            {
                return _nSLog;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Audit Results is an Inventory SW Audit Results dataclass which shows a machines anti-virus or security SW inventory data.
        /// </summary>
        public AeXSWAuditResults[] AeXSWAuditResults
        {
            get
            {
                return _aeXSWAuditResults;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Microsoft Service Pack is an instance of a Microsoft service pack which has been applied to a Microsoft computer or operating system.
        /// </summary>
        public MicrosoftServicePack[] MicrosoftServicePack
        {
            get
            {
                return _microsoftServicePack;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC Client Agent is a setting category with information about the Brareza client.
        /// </summary>
        public AeXACClientAgent[] AeXACClientAgent
        {
            get
            {
                return _aeXACClientAgent;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Modems is a hardware configuration representing all the modem devices installed on a machine.
        /// </summary>
        public AeXHWModems[] AeXHWModems
        {
            get
            {
                return _aeXHWModems;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Monitor is a hardware configuration representing all the monitor devices installed on a machine.
        /// </summary>
        public AeXHWMonitor[] AeXHWMonitor
        {
            get
            {
                return _aeXHWMonitor;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Act is an application version inventory item with vendor-specific information about Act.
        /// </summary>
        public AeXSWAct[] AeXSWAct
        {
            get
            {
                return _aeXSWAct;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW CPU is a configuration class used to record informaton about installed processors.
        /// </summary>
        public HWCPU[] HWCPU
        {
            get
            {
                return _hWCPU;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PPC OS System Devices is a software configuration containing information about the system devices on a PPC device.
        /// </summary>
        public PPCOSSystemDevices[] PPCOSSystemDevices
        {
            get
            {
                return _pPCOSSystemDevices;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PPC Serial Number is a setting containing serial number information for the operating system of a PPC machine.
        /// </summary>
        public PPCSerialNumber PPCSerialNumber
        {
            get
            {
                return _pPCSerialNumber;
            }
            // This setter is empty, so PPCSerialNumber cannot be changed from here. Only the data
            // loaded in the constructor is kept.
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW NT Resource Kit is an application version inventory item with vendor-specific information about Microsoft NT Resource Kit.
        /// </summary>
        public AeXSWNTResourceKit[] AeXSWNTResourceKit
        {
            get
            {
                return _aeXSWNTResourceKit;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Internet Explorer is the Internet Explorer software configuration display class.
        /// It contains configuration information about Microsoft Internet Explorer.
        /// </summary>
        public AeXOSInternetExplorer[] AeXOSInternetExplorer
        {
            get
            {
                return _aeXOSInternetExplorer;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Quick Fix Engineering is a software configuration class containing information about the Windows updates on a client machine.
        /// </summary>
        public AeXOSQuickFixEngineering[] AeXOSQuickFixEngineering
        {
            get
            {
                return _aeXOSQuickFixEngineering;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Time Zone is the Time Zone operating system class.
        /// It contains information about the time zone that is setup on a client machine.
        /// </summary>
        public AeXOSTimeZone[] AeXOSTimeZone
        {
            get
            {
                return _aeXOSTimeZone;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW Disk Space Usage is an inventory item representing disk space utilization information.
        /// </summary>
        public HWDiskSpaceUsage[] HWDiskSpaceUsage
        {
            get
            {
                return _hWDiskSpaceUsage;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PPC HW CPU is a hardware configuration representing a processor device installed on a PPC device.
        /// </summary>
        public PPCHWCPU PPCHWCPU
        {
            get
            {
                return _pPCHWCPU;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SWD Status Summary class represents the summary of a Software Delivery policy status.
        /// This status is bubbled up from the execution data and is updated after each execution.
        /// </summary>
        public AeXSWDStatusSummary[] AeXSWDStatusSummary
        {
            get
            {
                return _aeXSWDStatusSummary;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Users is a Windows user obtained from an inventory task.
        /// </summary>
        public Users[] Users
        {
            get
            {
                return _users;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX EU Contact Detail is an Inventory EU Contact Detail dataclass containing information about a user's contact detail.
        /// </summary>
        public AeXEUContactDetail[] AeXEUContactDetail
        {
            get
            {
                return _aeXEUContactDetail;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Power Consumption is a setting category containing information about the power consumption of a machine.
        /// </summary>
        public PowerConsumption PowerConsumption
        {
            get
            {
                return _powerConsumption;
            }
            set
            {
                // PowerConsumption is editable. The value is stored first, then marked dirty.
                _powerConsumption = value;
                setDirty("PowerConsumption");
            }
        }
        
        /// <summary>
        /// Client Transport Status is a setting category containing the information about machine transport status.
        /// </summary>
        public ClientTransportStatus[] ClientTransportStatus
        {
            get
            {
                return _clientTransportStatus;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW MSN Messenger is an application version inventory item with vendor-specific information about MSN Messenger.
        /// </summary>
        public AeXSWMSNMessenger[] AeXSWMSNMessenger
        {
            get
            {
                return _aeXSWMSNMessenger;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SWD Package is an instance of an object which represents a SWD package that is distributed to a machine.
        /// </summary>
        public AeXSWDPackage[] AeXSWDPackage
        {
            get
            {
                return _aeXSWDPackage;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Snmp Received Traps is an instance of a record inserted in response to a SNMP trap received.
        /// </summary>
        public SnmpReceivedTraps[] SnmpReceivedTraps
        {
            get
            {
                return _snmpReceivedTraps;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PPC HW Operating System is a software configuration class containing information about the Operating System on a ppc client machine.
        /// </summary>
        public PPCOSOperatingSystem PPCOSOperatingSystem
        {
            get
            {
                return _pPCOSOperatingSystem;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// TcpIp is a WBEM class representing tcpip.conf file to be delivered and reinstalled.
        /// </summary>
        public TcpIp[] TcpIp
        {
            get
            {
                return _tcpIp;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW Serial Number is a hardware configuration representing a generic device.
        /// </summary>
        public HWSerialNumber[] HWSerialNumber
        {
            get
            {
                return _hWSerialNumber;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW MS Email Details is an Inventory item containing information about software titled Outlook Express and Lingo.
        /// </summary>
        public AeXSWMSEmailDetails[] AeXSWMSEmailDetails
        {
            get
            {
                return _aeXSWMSEmailDetails;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW NetWork Cards is an inventory item representing network information.
        /// </summary>
        public AeXHWNetWorkCards[] AeXHWNetWorkCards
        {
            get
            {
                return _aeXHWNetWorkCards;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Real Player is an application version inventory item with vendor-specific information about Real Player.
        /// </summary>
        public AeXSWRealPlayer[] AeXSWRealPlayer
        {
            get
            {
                return _aeXSWRealPlayer;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX ID Computer is a setting category with basic information about the inventoried machine.
        /// </summary>
        public AeXIDComputer[] AeXIDComputer
        {
            get
            {
                return _aeXIDComputer;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Video Monitor is a hardware configuration representing video monitor capabilborder of a monitor device installed on a client machine.
        /// </summary>
        public AeXHWVideoMonitor[] AeXHWVideoMonitor
        {
            get
            {
                return _aeXHWVideoMonitor;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Admin Group is the operating system class that contains configuration parameters for the administration group.
        /// </summary>
        public AeXOSAdminGroup[] AeXOSAdminGroup
        {
            get
            {
                return _aeXOSAdminGroup;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv Exchange Public Store is an instance of an installed Microsoft Exchange Public Folder Store
        /// on a Microsoft Exchange Server.
        /// </summary>
        public AeXSrvExchangePublicStore[] AeXSrvExchangePublicStore
        {
            get
            {
                return _aeXSrvExchangePublicStore;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Web Browsers is an application version inventory item with vendor-specific information about Web Browsers.
        /// </summary>
        public AeXSWWebBrowsers[] AeXSWWebBrowsers
        {
            get
            {
                return _aeXSWWebBrowsers;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Monitor Agent Configuration is an inventory item containing the configuration of the monitor agent.
        /// </summary>
        public AeXMonitorAgentConfiguration[] AeXMonitorAgentConfiguration
        {
            get
            {
                return _aeXMonitorAgentConfiguration;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS System is the operating system class that contains information about the Windows system on a client machine.
        /// </summary>
        public AeXOSSystem[] AeXOSSystem
        {
            get
            {
                return _aeXOSSystem;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// SW Disk Usage is a resource category containing Software disk space usage used for software discovery
        /// </summary>
        public SWDiskUsage[] SWDiskUsage
        {
            get
            {
                return _sWDiskUsage;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW USB Bus is a configuration item representing various peripherals, including CD and dvd drives, Input devices, scanners, Printers, fax and Bluetooth adapters.
        /// </summary>
        public AeXHWUSBBus[] AeXHWUSBBus
        {
            get
            {
                return _aeXHWUSBBus;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PPC ID Computer is a Pocket PC setting category with basic information about a mobile device.
        /// </summary>
        public PPCIDComputer PPCIDComputer
        {
            get
            {
                return _pPCIDComputer;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv Network NIC Details is an inventory item containing information about NIC networking information.
        /// </summary>
        public AeXSrvNetworkNICDetails[] AeXSrvNetworkNICDetails
        {
            get
            {
                return _aeXSrvNetworkNICDetails;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// OperatingSystem is a WBEM class representing the operating system information and current operational status.
        /// </summary>
        public OperatingSystem[] OperatingSystem
        {
            get
            {
                return _operatingSystem;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Disk Usage Summary is an inventory item representing summary disk space utilization information.
        /// </summary>
        public AeXSWDiskUsageSummary[] AeXSWDiskUsageSummary
        {
            get
            {
                return _aeXSWDiskUsageSummary;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX OS Operating System is the operating system class that contains information about the operating system on a client
        /// machine.
        /// </summary>
        public AeXOSOperatingSystem[] AeXOSOperatingSystem
        {
            get
            {
                return _aeXOSOperatingSystem;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv Exchange Server is an instance of an installed Microsoft Exchange Server
        /// </summary>
        public AeXSrvExchangeServer[] AeXSrvExchangeServer
        {
            get
            {
                return _aeXSrvExchangeServer;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// RPMInfo is a WBEM class representing rpmmd data.
        /// </summary>
        public RPMInfo[] RPMInfo
        {
            get
            {
                return _rPMInfo;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Resources Import Results is an Import Results class which shows the results from an import of a standard Resources XML file using the Resources Dataprovider.
        /// </summary>
        public ResourcesImportResults ResourcesImportResults
        {
            get
            {
                return _resourcesImportResults;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX Srv Components is an installed applications using the framwork building MS Windows Network Services tyhe directory structure of packages.
        /// </summary>
        public AeXSrvComponents[] AeXSrvComponents
        {
            get
            {
                return _aeXSrvComponents;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// HW Video is a configuration class used to record information about installed video adapters and monitors.
        /// </summary>
        public HWVideo[] HWVideo
        {
            get
            {
                return _hWVideo;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Security Descriptor Change is a resource category that represents the removal or modification of
        /// security permissions associated with a protected resource.
        /// </summary>
        public NSSecurityDescriptorChange[] NSSecurityDescriptorChange
        {
            get
            {
                return _nSSecurityDescriptorChange;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW MS Internet Explorer is an Inventory item containing information about software titled MS Internet
        /// Explorer.
        /// </summary>
        public AeXSWMSInternetExplorer[] AeXSWMSInternetExplorer
        {
            get
            {
                return _aeXSWMSInternetExplorer;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW Sybase is an application version inventory item with vendor-specific information about Sybase.
        /// </summary>
        public AeXSWSybase[] AeXSWSybase
        {
            get
            {
                return _aeXSWSybase;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX SW OS Components is an Inventory Software item used to report Operating System Components. 
        /// </summary>
        public AeXSWOSComponents[] AeXSWOSComponents
        {
            get
            {
                return _aeXSWOSComponents;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX AC NT Services is a setting containing information about Windows Services that are present on a machine.
        /// </summary>
        public AeXACNTServices[] AeXACNTServices
        {
            get
            {
                return _aeXACNTServices;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// NS Scheduled Event is a record which represents a machine event that is scheduled to occur.
        /// </summary>
        public NSScheduledEvent[] NSScheduledEvent
        {
            get
            {
                return _nSScheduledEvent;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// AeX HW Printer is a hardware configuration representing a configured printer installed on a client machine.
        /// </summary>
        public AeXHWPrinter[] AeXHWPrinter
        {
            get
            {
                return _aeXHWPrinter;
            }
            set
            {
            }
        }
    }
}
