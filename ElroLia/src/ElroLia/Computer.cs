/*
 * Holds the inventory and asset data for one computer resource as a large set of typed data-class
 * fields, some arrays and some single objects, on top of BaseResource. The constructor that takes
 * ResourceData fills every field by calling ServiceHelper with this object, a display-name string
 * and a type resolved by name, and finally calls ServiceHelper.RemoveDataClassesByResource. The
 * parameterless constructor only sets a fixed resource type GUID and CreateDate, so every data
 * field stays null. Most properties have empty setters that discard assignments. A few store the
 * value and call setDirty, and five array properties also have Add/Remove helpers that rebuild the
 * array and assign it back through that setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections;
using System.Xml.Serialization;

namespace ElroLia {

    using Alvovio.Workflow;
    using Alvovio.Workflow.Core;

    /// <summary>
    /// Marked [Serializable] for the runtime formatters, which write private fields as well as
    /// public ones, so the types of all the fields below must also be serializable for that to
    /// succeed. A new instance is filled either by the ResourceData constructor or not at all: no
    /// other code here assigns the data fields except the storing setters and the Add/Remove
    /// helpers.
    /// </summary>
    [Serializable()]
    public class Computer:BaseResource  {
        //--------private variables--------

        private AeXHWSCSI[] _aeXHWSCSI;

        /// <summary>
        /// Array fields like this one are null after the parameterless constructor. The
        /// ResourceData constructor fills them through PopulateDataClassArray, and the matching
        /// property returns this same array instance, not a copy, so callers can change its
        /// elements in place without any setter or setDirty call.
        /// </summary>
        private AeXSrvExchangeMailboxStore[] _aeXSrvExchangeMailboxStore;

        private AeXPushStatus[] _aeXPushStatus;

        private DellApplication[] _dellApplication;

        /// <summary>
        /// Single-object field, not an array. It is filled by PopulateDataClass rather than
        /// PopulateDataClassArray. Its property is one of the few whose setter stores the new value
        /// and calls setDirty("NetworkResourceDetails").
        /// </summary>
        private NetworkResourceDetails _networkResourceDetails;

        private AeXClientLogOn[] _aeXClientLogOn;

        /// <summary>
        /// Like most array fields here, this one is written only by the ResourceData constructor.
        /// Its property setter is empty, so after construction the field keeps whatever
        /// PopulateDataClassArray returned.
        /// </summary>
        private AeXSrvExchangeUsers[] _aeXSrvExchangeUsers;

        private AeXOSSystemDevices[] _aeXOSSystemDevices;

        private DellScanResults[] _dellScanResults;

        private AeXSrvIISApplicationPools[] _aeXSrvIISApplicationPools;

        /// <summary>
        /// Filled from the name string "RootUsage", which has no spaces, unlike most name strings
        /// in the constructor. The string is passed exactly as written, so its spelling is part of
        /// the call and is not derived from the field or type name.
        /// </summary>
        private RootUsage[] _rootUsage;

        private AeXHWDiskSpaceUsage[] _aeXHWDiskSpaceUsage;

        private HWKeyboard[] _hWKeyboard;

        private HWUSB[] _hWUSB;

        private AeXHWPhysicalDisk[] _aeXHWPhysicalDisk;

        private AeXRapidInstall[] _aeXRapidInstall;

        private CronDaily[] _cronDaily;

        private AeXPackageServerPackageEvent[] _aeXPackageServerPackageEvent;

        private AeXACClientConnectivity[] _aeXACClientConnectivity;

        /// <summary>
        /// Like _rootUsage, this field is loaded with a name string written without spaces
        /// ("NFSExports"). The type string handed to Type.GetType is still the namespace-qualified
        /// class name.
        /// </summary>
        private NFSExports[] _nFSExports;

        private AeXHWMemory[] _aeXHWMemory;

        private ConcurrentLicensing[] _concurrentLicensing;

        private AeXSrvDHCPScopes[] _aeXSrvDHCPScopes;

        private AeXSWMSEmailClients[] _aeXSWMSEmailClients;

        /// <summary>
        /// Single object holding the computer's Comment data. It can be replaced after
        /// construction: the Comment property setter assigns this field and calls
        /// setDirty("Comment").
        /// </summary>
        private Comment _comment;

        private AeXPackageServerIISStatus[] _aeXPackageServerIISStatus;

        private HWOpenFirmware[] _hWOpenFirmware;

        private AeXACMachineUsage[] _aeXACMachineUsage;

        private AeXHWPCMCIADevices[] _aeXHWPCMCIADevices;

        private AeXACTCPIP[] _aeXACTCPIP;

        private AeXSWDiskUsage[] _aeXSWDiskUsage;

        private OSOperatingSystem[] _oSOperatingSystem;

        private HWCDRom[] _hWCDRom;

        /// <summary>
        /// One of the five array fields that can change after construction. The Audit setter
        /// replaces it wholesale, and AddAuditItem/RemoveAuditItem rebuild it into a new array and
        /// assign it back through that setter, so every change made through the class also calls
        /// setDirty("Audit").
        /// </summary>
        private Audit[] _audit;

        private AeXSWVisio[] _aeXSWVisio;

        private AeXSrvDNSZone[] _aeXSrvDNSZone;

        private NSSecurityPermissionDemand[] _nSSecurityPermissionDemand;

        /// <summary>
        /// Array field with a storing setter and Add/Remove helpers, like _audit. Its constructor
        /// name string is "WorkflowLicenseAssignment", written without spaces.
        /// </summary>
        private WorkflowLicenseAssignment[] _workflowLicenseAssignment;

        private HWMemoryModules[] _hWMemoryModules;

        private AeXSrvIISFTPSiteDetails[] _aeXSrvIISFTPSiteDetails;

        private AeXACLocation[] _aeXACLocation;

        private AeXOSWin16Subsystem[] _aeXOSWin16Subsystem;

        private AeXHWLogicalDisk[] _aeXHWLogicalDisk;

        private InventoryRuleExecutionError[] _inventoryRuleExecutionError;

        /// <summary>
        /// Single object, but unlike _comment its property setter is empty. Only the ResourceData
        /// constructor ever assigns it, so a computer built with the parameterless constructor
        /// always reports null here.
        /// </summary>
        private WindowsOperatingSystem _windowsOperatingSystem;

        private AeXSWAClient[] _aeXSWAClient;

        private SWList[] _sWList;

        private SWAuditResults[] _sWAuditResults;

        /// <summary>
        /// Array field with a storing setter and AddOwnershipDetailsItem/RemoveOwnershipDetailsItem
        /// helpers. Each helper replaces the whole array through the OwnershipDetails setter.
        /// </summary>
        private OwnershipDetails[] _ownershipDetails;

        /// <summary>
        /// Single object with an empty property setter, so it is read-only in effect and holds only
        /// what PopulateDataClass returned during construction.
        /// </summary>
        private InventoryResults _inventoryResults;

        private ProcessList[] _processList;

        private AeXEUResults[] _aeXEUResults;

        private RouteInfo[] _routeInfo;

        private AeXOSIIS[] _aeXOSIIS;

        private AeXSWWindowsMediaPlayer[] _aeXSWWindowsMediaPlayer;

        private AeXACSMSClientProperties[] _aeXACSMSClientProperties;

        /// <summary>
        /// Array field exposed by a property whose setter is empty. Code outside can read or change
        /// its elements, but it cannot swap the array itself.
        /// </summary>
        private Memory[] _memory;

        private AeXHWPCIBus[] _aeXHWPCIBus;

        private AeXSrvMSSQLServerStartupParameters[] _aeXSrvMSSQLServerStartupParameters;

        private ClientDetails[] _clientDetails;

        private AeXSrvDHCP[] _aeXSrvDHCP;

        private SoftwareProducts[] _softwareProducts;

        private MicrosoftSoftwareRelease[] _microsoftSoftwareRelease;

        /// <summary>
        /// Single object, not an array, filled by PopulateDataClass. Its property setter is empty,
        /// so assignments to AeXACIdentification have no effect.
        /// </summary>
        private AeXACIdentification _aeXACIdentification;

        private AeXSrvMSSQLServerLogins[] _aeXSrvMSSQLServerLogins;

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

        /// <summary>
        /// Single object with a storing setter. Assigning AccountingInformation replaces this field
        /// and calls setDirty("AccountingInformation").
        /// </summary>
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

        /// <summary>
        /// Single object with a storing setter that calls setDirty("RackUnits"). It has no
        /// Add/Remove helpers because it is not an array.
        /// </summary>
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

        /// <summary>
        /// Array field loaded once in the constructor. Its property's setter is empty.
        /// </summary>
        private AeXSrvMSSQLServerProcessors[] _aeXSrvMSSQLServerProcessors;

        private NISDomains[] _nISDomains;

        private AeXSWLotusSuite[] _aeXSWLotusSuite;

        private CronWeekly[] _cronWeekly;

        /// <summary>
        /// Single object, not an array, with an empty property setter. It is filled by
        /// PopulateDataClass in the ResourceData constructor and never reassigned afterwards by
        /// this class.
        /// </summary>
        private PPCHWMemory _pPCHWMemory;

        /// <summary>
        /// Array field with a storing setter and
        /// AddCostCenterOwnershipItem/RemoveCostCenterOwnershipItem helpers. Both helpers assign
        /// the rebuilt array through the CostCenterOwnership property so that setDirty is called.
        /// </summary>
        private CostCenterOwnership[] _costCenterOwnership;

        /// <summary>
        /// Single object filled by PopulateDataClass. Its property setter is empty.
        /// </summary>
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

        /// <summary>
        /// Separate from _aeXHWMouse further up. The two are loaded from different name strings
        /// ("HW Mouse" and "AeX HW Mouse") into different types, and neither can be replaced
        /// through its property.
        /// </summary>
        private HWMouse[] _hWMouse;

        private AeXSWDExecution[] _aeXSWDExecution;

        private Reboot[] _reboot;

        private AeXHWVideo[] _aeXHWVideo;

        private AeXHWActiveTcpUdpPorts[] _aeXHWActiveTcpUdpPorts;

        private UnixAuditSW[] _unixAuditSW;

        private NameServiceSwitch[] _nameServiceSwitch;

        private InventoryRuleSummary[] _inventoryRuleSummary;

        private AeXSWSMSInstallerPackages[] _aeXSWSMSInstallerPackages;

        /// <summary>
        /// Array field with an empty property setter. It is loaded from the name string "Groups".
        /// </summary>
        private Groups[] _groups;

        private PPCHWDisplay[] _pPCHWDisplay;

        private Video[] _video;

        private AeXDBMDAC[] _aeXDBMDAC;

        private NSProcessStatistics[] _nSProcessStatistics;

        private DellDeviceVendor[] _dellDeviceVendor;

        private AeXHWSMBIOS[] _aeXHWSMBIOS;

        private LoggedInUsers[] _loggedInUsers;

        private AeXSrvDHCPOptions[] _aeXSrvDHCPOptions;

        /// <summary>
        /// Single object with a storing setter. Assigning Identity replaces it and calls
        /// setDirty("Identity").
        /// </summary>
        private Identity _identity;

        private NSClientConfigGeneration[] _nSClientConfigGeneration;

        /// <summary>
        /// _hWSerialNumber, _aeXHWSerialNumber, _serialNumber and _pPCSerialNumber are separate
        /// fields, each loaded from its own name string. The first two are arrays and the last two
        /// are single objects, and only this one has a setter that stores the value and calls
        /// setDirty.
        /// </summary>
        private SerialNumber _serialNumber;

        private AeXHWMemoryModules[] _aeXHWMemoryModules;

        private AeXOSDesktop[] _aeXOSDesktop;

        private DellDeviceComponent[] _dellDeviceComponent;

        private NSSecurityPrivilegeDemand[] _nSSecurityPrivilegeDemand;

        private AeXOSUserProfiles[] _aeXOSUserProfiles;

        private AeXSrvMSSQLServerTransactionLogs[] _aeXSrvMSSQLServerTransactionLogs;

        private AeXSWWinzip[] _aeXSWWinzip;

        /// <summary>
        /// Single object, not an array, with an empty property setter. Only the constructor assigns
        /// it.
        /// </summary>
        private NSCollectionUpdateDuration _nSCollectionUpdateDuration;

        private UserUsage[] _userUsage;

        private AeXSWOracle[] _aeXSWOracle;

        private AeXOSTCPIPChanges[] _aeXOSTCPIPChanges;

        private ApplicableMicrosoftSoftwareUpdate[] _applicableMicrosoftSoftwareUpdate;

        private AeXSWApple[] _aeXSWApple;

        private PkgInfo[] _pkgInfo;

        private NSEventMachineUsageSummary[] _nSEventMachineUsageSummary;

        /// <summary>
        /// Array field with a storing setter and AddCostItemsItem/RemoveCostItemsItem helpers, all
        /// of which end in setDirty("CostItems").
        /// </summary>
        private CostItems[] _costItems;

        private InventoryStatus[] _inventoryStatus;

        private AeXSWLotusNotes[] _aeXSWLotusNotes;

        private DNSNameResolution[] _dNSNameResolution;

        private AeXOSResults[] _aeXOSResults;

        /// <summary>
        /// Array field loaded in the constructor from the name string "Disk". Its property setter
        /// is empty.
        /// </summary>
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

        /// <summary>
        /// Single object with a storing setter that calls setDirty("Manufacturer").
        /// </summary>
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

        /// <summary>
        /// Array field with an empty property setter. It is loaded from the name string "Host".
        /// </summary>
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

        /// <summary>
        /// Single object with an empty property setter. It is distinct from the array field
        /// _hWSerialNumber and from the single SerialNumber field, which is writable.
        /// </summary>
        private PPCSerialNumber _pPCSerialNumber;

        private AeXSWNTResourceKit[] _aeXSWNTResourceKit;

        private AeXOSInternetExplorer[] _aeXOSInternetExplorer;

        private AeXOSQuickFixEngineering[] _aeXOSQuickFixEngineering;

        private AeXOSTimeZone[] _aeXOSTimeZone;

        private HWDiskSpaceUsage[] _hWDiskSpaceUsage;

        /// <summary>
        /// Single object, not an array, even though _hWCPU and _aeXHWCPU hold arrays. Its property
        /// setter is empty.
        /// </summary>
        private PPCHWCPU _pPCHWCPU;

        private AeXSWDStatusSummary[] _aeXSWDStatusSummary;

        /// <summary>
        /// Array field with an empty property setter, loaded from the name string "Users".
        /// </summary>
        private Users[] _users;

        private AeXEUContactDetail[] _aeXEUContactDetail;

        /// <summary>
        /// Single object with a storing setter that calls setDirty("PowerConsumption").
        /// </summary>
        private PowerConsumption _powerConsumption;

        private ClientTransportStatus[] _clientTransportStatus;

        private AeXSWMSNMessenger[] _aeXSWMSNMessenger;

        private AeXSWDPackage[] _aeXSWDPackage;

        private SnmpReceivedTraps[] _snmpReceivedTraps;

        /// <summary>
        /// Single object with an empty property setter, loaded by PopulateDataClass.
        /// </summary>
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

        /// <summary>
        /// Single object, not an array, unlike _aeXIDComputer. Its property setter is empty.
        /// </summary>
        private PPCIDComputer _pPCIDComputer;

        private AeXSrvNetworkNICDetails[] _aeXSrvNetworkNICDetails;

        /// <summary>
        /// Inside namespace ElroLia the unqualified name OperatingSystem refers to a type of that
        /// namespace when one exists, ahead of System.OperatingSystem brought in by the using
        /// directive at the top. The constructor's Type.GetType("ElroLia.OperatingSystem") names
        /// the namespace explicitly.
        /// </summary>
        private OperatingSystem[] _operatingSystem;

        private AeXSWDiskUsageSummary[] _aeXSWDiskUsageSummary;

        private AeXOSOperatingSystem[] _aeXOSOperatingSystem;

        private AeXSrvExchangeServer[] _aeXSrvExchangeServer;

        private RPMInfo[] _rPMInfo;

        /// <summary>
        /// Single object with an empty property setter, filled by PopulateDataClass.
        /// </summary>
        private ResourcesImportResults _resourcesImportResults;

        private AeXSrvComponents[] _aeXSrvComponents;

        private HWVideo[] _hWVideo;

        private NSSecurityDescriptorChange[] _nSSecurityDescriptorChange;

        private AeXSWMSInternetExplorer[] _aeXSWMSInternetExplorer;

        private AeXSWSybase[] _aeXSWSybase;

        private AeXSWOSComponents[] _aeXSWOSComponents;

        private AeXACNTServices[] _aeXACNTServices;

        private NSScheduledEvent[] _nSScheduledEvent;

        /// <summary>
        /// Last declared field and also the last one populated in the ResourceData constructor,
        /// just before RemoveDataClassesByResource is called.
        /// </summary>
        private AeXHWPrinter[] _aeXHWPrinter;


        //--------public methods----------
        public Computer() {
            // Assigns a fixed GUID to _resourceTypeGUID, which is not declared in this class. Only
            // this constructor assigns it. The ResourceData constructor leaves it to base(data).
            _resourceTypeGUID = new Guid("493435f7-3b17-4c4c-b07f-c23e7ab7781f");
            // DateTime.Now is local time, not UTC. The ResourceData constructor does not set
            // CreateDate itself.
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// The base constructor runs with data before any line of this body, so the base state is
        /// already in place when each ServiceHelper call below receives this. Every data field is
        /// then assigned once, in field-declaration order.
        /// </summary>
        public Computer(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            // Each line follows the same pattern: a display-name string and a Type looked up from
            // a namespace-qualified name go to ServiceHelper together with this, and the result is
            // cast to the field's array type. A null result passes through the cast as null; a
            // result of another runtime type throws InvalidCastException.
            _aeXHWSCSI = (AeXHWSCSI[])ServiceHelper.PopulateDataClassArray(this, "AeX HW SCSI", global::System.Type.GetType("ElroLia.AeXHWSCSI"));
            // Type.GetType with a plain "Namespace.Type" string searches only the calling assembly
            // and mscorlib. So each data class must be in this assembly for the lookup to find it;
            // otherwise it returns null rather than throwing.
            _aeXSrvExchangeMailboxStore = (AeXSrvExchangeMailboxStore[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv Exchange Mailbox Store", global::System.Type.GetType("ElroLia.AeXSrvExchangeMailboxStore"));
            _aeXPushStatus = (AeXPushStatus[])ServiceHelper.PopulateDataClassArray(this, "AeX Push Status", global::System.Type.GetType("ElroLia.AeXPushStatus"));
            _dellApplication = (DellApplication[])ServiceHelper.PopulateDataClassArray(this, "Dell Application", global::System.Type.GetType("ElroLia.DellApplication"));
            // Single-object fields use PopulateDataClass instead of PopulateDataClassArray and
            // cast to the class type rather than to an array type.
            _networkResourceDetails = (NetworkResourceDetails)ServiceHelper.PopulateDataClass(this, "Network Resource Details", global::System.Type.GetType("ElroLia.NetworkResourceDetails"));
            _aeXClientLogOn = (AeXClientLogOn[])ServiceHelper.PopulateDataClassArray(this, "AeX Client LogOn", global::System.Type.GetType("ElroLia.AeXClientLogOn"));
            _aeXSrvExchangeUsers = (AeXSrvExchangeUsers[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv Exchange Users", global::System.Type.GetType("ElroLia.AeXSrvExchangeUsers"));
            _aeXOSSystemDevices = (AeXOSSystemDevices[])ServiceHelper.PopulateDataClassArray(this, "AeX OS System Devices", global::System.Type.GetType("ElroLia.AeXOSSystemDevices"));
            _dellScanResults = (DellScanResults[])ServiceHelper.PopulateDataClassArray(this, "Dell Scan Results", global::System.Type.GetType("ElroLia.DellScanResults"));
            _aeXSrvIISApplicationPools = (AeXSrvIISApplicationPools[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv IIS Application Pools", global::System.Type.GetType("ElroLia.AeXSrvIISApplicationPools"));
            // The name string "RootUsage" has no spaces while the type string is
            // "ElroLia.RootUsage". The two strings are independent, so changing one does not
            // change the other.
            _rootUsage = (RootUsage[])ServiceHelper.PopulateDataClassArray(this, "RootUsage", global::System.Type.GetType("ElroLia.RootUsage"));
            _aeXHWDiskSpaceUsage = (AeXHWDiskSpaceUsage[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Disk Space Usage", global::System.Type.GetType("ElroLia.AeXHWDiskSpaceUsage"));
            _hWKeyboard = (HWKeyboard[])ServiceHelper.PopulateDataClassArray(this, "HW Keyboard", global::System.Type.GetType("ElroLia.HWKeyboard"));
            _hWUSB = (HWUSB[])ServiceHelper.PopulateDataClassArray(this, "HW USB", global::System.Type.GetType("ElroLia.HWUSB"));
            _aeXHWPhysicalDisk = (AeXHWPhysicalDisk[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Physical Disk", global::System.Type.GetType("ElroLia.AeXHWPhysicalDisk"));
            _aeXRapidInstall = (AeXRapidInstall[])ServiceHelper.PopulateDataClassArray(this, "AeX RapidInstall", global::System.Type.GetType("ElroLia.AeXRapidInstall"));
            // The type string is not checked by the compiler. If CronDaily were renamed or moved
            // to another namespace, Type.GetType("ElroLia.CronDaily") would return null, and this
            // line would still compile.
            _cronDaily = (CronDaily[])ServiceHelper.PopulateDataClassArray(this, "Cron Daily", global::System.Type.GetType("ElroLia.CronDaily"));
            _aeXPackageServerPackageEvent = (AeXPackageServerPackageEvent[])ServiceHelper.PopulateDataClassArray(this, "AeX Package Server Package Event", global::System.Type.GetType("ElroLia.AeXPackageServerPackageEvent"));
            _aeXACClientConnectivity = (AeXACClientConnectivity[])ServiceHelper.PopulateDataClassArray(this, "AeX AC Client Connectivity", global::System.Type.GetType("ElroLia.AeXACClientConnectivity"));
            // Another name string written without spaces, passed exactly as given.
            _nFSExports = (NFSExports[])ServiceHelper.PopulateDataClassArray(this, "NFSExports", global::System.Type.GetType("ElroLia.NFSExports"));
            _aeXHWMemory = (AeXHWMemory[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Memory", global::System.Type.GetType("ElroLia.AeXHWMemory"));
            _concurrentLicensing = (ConcurrentLicensing[])ServiceHelper.PopulateDataClassArray(this, "Concurrent Licensing", global::System.Type.GetType("ElroLia.ConcurrentLicensing"));
            _aeXSrvDHCPScopes = (AeXSrvDHCPScopes[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv DHCP Scopes", global::System.Type.GetType("ElroLia.AeXSrvDHCPScopes"));
            _aeXSWMSEmailClients = (AeXSWMSEmailClients[])ServiceHelper.PopulateDataClassArray(this, "AeX SW MS Email Clients", global::System.Type.GetType("ElroLia.AeXSWMSEmailClients"));
            // Fills the single Comment object. The field's property stores later assignments and
            // marks "Comment" dirty, but here the field is set directly, so no setDirty call
            // happens during construction.
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"));
            _aeXPackageServerIISStatus = (AeXPackageServerIISStatus[])ServiceHelper.PopulateDataClassArray(this, "AeX Package Server IIS Status", global::System.Type.GetType("ElroLia.AeXPackageServerIISStatus"));
            _hWOpenFirmware = (HWOpenFirmware[])ServiceHelper.PopulateDataClassArray(this, "HW Open Firmware", global::System.Type.GetType("ElroLia.HWOpenFirmware"));
            _aeXACMachineUsage = (AeXACMachineUsage[])ServiceHelper.PopulateDataClassArray(this, "AeX AC Machine Usage", global::System.Type.GetType("ElroLia.AeXACMachineUsage"));
            _aeXHWPCMCIADevices = (AeXHWPCMCIADevices[])ServiceHelper.PopulateDataClassArray(this, "AeX HW PCMCIA Devices", global::System.Type.GetType("ElroLia.AeXHWPCMCIADevices"));
            _aeXACTCPIP = (AeXACTCPIP[])ServiceHelper.PopulateDataClassArray(this, "AeX AC TCPIP", global::System.Type.GetType("ElroLia.AeXACTCPIP"));
            _aeXSWDiskUsage = (AeXSWDiskUsage[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Disk Usage", global::System.Type.GetType("ElroLia.AeXSWDiskUsage"));
            _oSOperatingSystem = (OSOperatingSystem[])ServiceHelper.PopulateDataClassArray(this, "OS Operating System", global::System.Type.GetType("ElroLia.OSOperatingSystem"));
            _hWCDRom = (HWCDRom[])ServiceHelper.PopulateDataClassArray(this, "HW CDRom", global::System.Type.GetType("ElroLia.HWCDRom"));
            // Fills _audit directly, not through the Audit property, so loading does not call
            // setDirty("Audit"). The same holds for every field with a storing setter.
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"));
            _aeXSWVisio = (AeXSWVisio[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Visio", global::System.Type.GetType("ElroLia.AeXSWVisio"));
            _aeXSrvDNSZone = (AeXSrvDNSZone[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv DNS Zone", global::System.Type.GetType("ElroLia.AeXSrvDNSZone"));
            _nSSecurityPermissionDemand = (NSSecurityPermissionDemand[])ServiceHelper.PopulateDataClassArray(this, "NS Security Permission Demand", global::System.Type.GetType("ElroLia.NSSecurityPermissionDemand"));
            // Name string with no spaces. The field is one of the writable arrays with Add/Remove
            // helpers.
            _workflowLicenseAssignment = (WorkflowLicenseAssignment[])ServiceHelper.PopulateDataClassArray(this, "WorkflowLicenseAssignment", global::System.Type.GetType("ElroLia.WorkflowLicenseAssignment"));
            _hWMemoryModules = (HWMemoryModules[])ServiceHelper.PopulateDataClassArray(this, "HW Memory Modules", global::System.Type.GetType("ElroLia.HWMemoryModules"));
            _aeXSrvIISFTPSiteDetails = (AeXSrvIISFTPSiteDetails[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv IIS FTP Site Details", global::System.Type.GetType("ElroLia.AeXSrvIISFTPSiteDetails"));
            _aeXACLocation = (AeXACLocation[])ServiceHelper.PopulateDataClassArray(this, "AeX AC Location", global::System.Type.GetType("ElroLia.AeXACLocation"));
            _aeXOSWin16Subsystem = (AeXOSWin16Subsystem[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Win16 Subsystem", global::System.Type.GetType("ElroLia.AeXOSWin16Subsystem"));
            _aeXHWLogicalDisk = (AeXHWLogicalDisk[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Logical Disk", global::System.Type.GetType("ElroLia.AeXHWLogicalDisk"));
            _inventoryRuleExecutionError = (InventoryRuleExecutionError[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Execution Error", global::System.Type.GetType("ElroLia.InventoryRuleExecutionError"));
            // Single object loaded with PopulateDataClass. Its property setter is empty, so this
            // is the only place the field is assigned.
            _windowsOperatingSystem = (WindowsOperatingSystem)ServiceHelper.PopulateDataClass(this, "Windows Operating System", global::System.Type.GetType("ElroLia.WindowsOperatingSystem"));
            _aeXSWAClient = (AeXSWAClient[])ServiceHelper.PopulateDataClassArray(this, "AeX SW AClient", global::System.Type.GetType("ElroLia.AeXSWAClient"));
            _sWList = (SWList[])ServiceHelper.PopulateDataClassArray(this, "SWList", global::System.Type.GetType("ElroLia.SWList"));
            _sWAuditResults = (SWAuditResults[])ServiceHelper.PopulateDataClassArray(this, "SW Audit Results", global::System.Type.GetType("ElroLia.SWAuditResults"));
            _ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", global::System.Type.GetType("ElroLia.OwnershipDetails"));
            // Single object, cast to InventoryResults. A result of another runtime type would
            // throw InvalidCastException here and stop construction at this line.
            _inventoryResults = (InventoryResults)ServiceHelper.PopulateDataClass(this, "Inventory Results", global::System.Type.GetType("ElroLia.InventoryResults"));
            _processList = (ProcessList[])ServiceHelper.PopulateDataClassArray(this, "Process List", global::System.Type.GetType("ElroLia.ProcessList"));
            _aeXEUResults = (AeXEUResults[])ServiceHelper.PopulateDataClassArray(this, "AeX EU Results", global::System.Type.GetType("ElroLia.AeXEUResults"));
            _routeInfo = (RouteInfo[])ServiceHelper.PopulateDataClassArray(this, "Route Info", global::System.Type.GetType("ElroLia.RouteInfo"));
            _aeXOSIIS = (AeXOSIIS[])ServiceHelper.PopulateDataClassArray(this, "AeX OS IIS", global::System.Type.GetType("ElroLia.AeXOSIIS"));
            _aeXSWWindowsMediaPlayer = (AeXSWWindowsMediaPlayer[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Windows Media Player", global::System.Type.GetType("ElroLia.AeXSWWindowsMediaPlayer"));
            _aeXACSMSClientProperties = (AeXACSMSClientProperties[])ServiceHelper.PopulateDataClassArray(this, "AeX AC SMS Client Properties", global::System.Type.GetType("ElroLia.AeXACSMSClientProperties"));
            _memory = (Memory[])ServiceHelper.PopulateDataClassArray(this, "Memory", global::System.Type.GetType("ElroLia.Memory"));
            _aeXHWPCIBus = (AeXHWPCIBus[])ServiceHelper.PopulateDataClassArray(this, "AeX HW PCI Bus", global::System.Type.GetType("ElroLia.AeXHWPCIBus"));
            _aeXSrvMSSQLServerStartupParameters = (AeXSrvMSSQLServerStartupParameters[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server Startup Parameters", global::System.Type.GetType("ElroLia.AeXSrvMSSQLServerStartupParameters"));
            // Name string "ClientDetails" with no spaces, unlike "Client Transport Status" further
            // down.
            _clientDetails = (ClientDetails[])ServiceHelper.PopulateDataClassArray(this, "ClientDetails", global::System.Type.GetType("ElroLia.ClientDetails"));
            _aeXSrvDHCP = (AeXSrvDHCP[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv DHCP", global::System.Type.GetType("ElroLia.AeXSrvDHCP"));
            // Name string with no spaces; the result is cast to SoftwareProducts[].
            _softwareProducts = (SoftwareProducts[])ServiceHelper.PopulateDataClassArray(this, "SoftwareProducts", global::System.Type.GetType("ElroLia.SoftwareProducts"));
            _microsoftSoftwareRelease = (MicrosoftSoftwareRelease[])ServiceHelper.PopulateDataClassArray(this, "Microsoft Software Release", global::System.Type.GetType("ElroLia.MicrosoftSoftwareRelease"));
            // Single object cast to AeXACIdentification, not an array, although the neighbouring
            // lines fill arrays.
            _aeXACIdentification = (AeXACIdentification)ServiceHelper.PopulateDataClass(this, "AeX AC Identification", global::System.Type.GetType("ElroLia.AeXACIdentification"));
            _aeXSrvMSSQLServerLogins = (AeXSrvMSSQLServerLogins[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server Logins", global::System.Type.GetType("ElroLia.AeXSrvMSSQLServerLogins"));
            _aeXACRoles = (AeXACRoles[])ServiceHelper.PopulateDataClassArray(this, "AeX AC Roles", global::System.Type.GetType("ElroLia.AeXACRoles"));
            _aeXSWMSSMSClient = (AeXSWMSSMSClient[])ServiceHelper.PopulateDataClassArray(this, "AeX SW MS SMS Client", global::System.Type.GetType("ElroLia.AeXSWMSSMSClient"));
            _serial = (Serial[])ServiceHelper.PopulateDataClassArray(this, "Serial", global::System.Type.GetType("ElroLia.Serial"));
            _drive = (Drive[])ServiceHelper.PopulateDataClassArray(this, "Drive", global::System.Type.GetType("ElroLia.Drive"));
            _aeXSWUnauthorized = (AeXSWUnauthorized[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Unauthorized", global::System.Type.GetType("ElroLia.AeXSWUnauthorized"));
            _nSEventPrimaryUserSummary = (NSEventPrimaryUserSummary[])ServiceHelper.PopulateDataClassArray(this, "NS Event Primary User Summary", global::System.Type.GetType("ElroLia.NSEventPrimaryUserSummary"));
            _aeXHWMemoryChanges = (AeXHWMemoryChanges[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Memory Changes", global::System.Type.GetType("ElroLia.AeXHWMemoryChanges"));
            _systemID = (SystemID[])ServiceHelper.PopulateDataClassArray(this, "SystemID", global::System.Type.GetType("ElroLia.SystemID"));
            _aeXOSUpdates = (AeXOSUpdates[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Updates", global::System.Type.GetType("ElroLia.AeXOSUpdates"));
            _aeXOSProviderOrder = (AeXOSProviderOrder[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Provider Order", global::System.Type.GetType("ElroLia.AeXOSProviderOrder"));
            _aeXOSWindowsNT = (AeXOSWindowsNT[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Windows NT", global::System.Type.GetType("ElroLia.AeXOSWindowsNT"));
            _aeXACResourceInventorySummary = (AeXACResourceInventorySummary[])ServiceHelper.PopulateDataClassArray(this, "AeX AC Resource Inventory Summary", global::System.Type.GetType("ElroLia.AeXACResourceInventorySummary"));
            _aeXHWBIOS = (AeXHWBIOS[])ServiceHelper.PopulateDataClassArray(this, "AeX HW BIOS", global::System.Type.GetType("ElroLia.AeXHWBIOS"));
            _hWDiskVolumes = (HWDiskVolumes[])ServiceHelper.PopulateDataClassArray(this, "HW Disk Volumes", global::System.Type.GetType("ElroLia.HWDiskVolumes"));
            _aeXSrvIISWebSiteDetails = (AeXSrvIISWebSiteDetails[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv IIS Web Site Details", global::System.Type.GetType("ElroLia.AeXSrvIISWebSiteDetails"));
            _windowsServicePack = (WindowsServicePack[])ServiceHelper.PopulateDataClassArray(this, "Windows Service Pack", global::System.Type.GetType("ElroLia.WindowsServicePack"));
            _aeXACPrimaryUser = (AeXACPrimaryUser[])ServiceHelper.PopulateDataClassArray(this, "AeX AC Primary User", global::System.Type.GetType("ElroLia.AeXACPrimaryUser"));
            // Single object whose property later allows replacement with
            // setDirty("AccountingInformation"). Here the field is assigned directly.
            _accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", global::System.Type.GetType("ElroLia.AccountingInformation"));
            _aeXSWDStatus = (AeXSWDStatus[])ServiceHelper.PopulateDataClassArray(this, "AeX SWD Status", global::System.Type.GetType("ElroLia.AeXSWDStatus"));
            _aeXHWMouse = (AeXHWMouse[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Mouse", global::System.Type.GetType("ElroLia.AeXHWMouse"));
            _aeXSWPalmPilot = (AeXSWPalmPilot[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Palm Pilot", global::System.Type.GetType("ElroLia.AeXSWPalmPilot"));
            _network = (Network[])ServiceHelper.PopulateDataClassArray(this, "Network", global::System.Type.GetType("ElroLia.Network"));
            _nSClientConfigRequest = (NSClientConfigRequest[])ServiceHelper.PopulateDataClassArray(this, "NS Client Config Request", global::System.Type.GetType("ElroLia.NSClientConfigRequest"));
            _aeXSrvExchangeSites = (AeXSrvExchangeSites[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv Exchange Sites", global::System.Type.GetType("ElroLia.AeXSrvExchangeSites"));
            _aeXOSNetworkProvider = (AeXOSNetworkProvider[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Network Provider", global::System.Type.GetType("ElroLia.AeXOSNetworkProvider"));
            _aeXACDiscovery = (AeXACDiscovery[])ServiceHelper.PopulateDataClassArray(this, "AeX AC Discovery", global::System.Type.GetType("ElroLia.AeXACDiscovery"));
            _aeXSWDExecutionSummary = (AeXSWDExecutionSummary[])ServiceHelper.PopulateDataClassArray(this, "AeX SWD Execution Summary", global::System.Type.GetType("ElroLia.AeXSWDExecutionSummary"));
            // Single object loaded with PopulateDataClass; later writes go through the RackUnits
            // setter.
            _rackUnits = (RackUnits)ServiceHelper.PopulateDataClass(this, "Rack Units", global::System.Type.GetType("ElroLia.RackUnits"));
            _assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", global::System.Type.GetType("ElroLia.AssetMergeEvent"));
            // Name string "RebootHistory" is written without a space, while "Reboot" further down
            // fills a different field of a different type.
            _rebootHistory = (RebootHistory[])ServiceHelper.PopulateDataClassArray(this, "RebootHistory", global::System.Type.GetType("ElroLia.RebootHistory"));
            _aeXOSACLs = (AeXOSACLs[])ServiceHelper.PopulateDataClassArray(this, "AeX OS ACLs", global::System.Type.GetType("ElroLia.AeXOSACLs"));
            _aeXACInventoryResults = (AeXACInventoryResults[])ServiceHelper.PopulateDataClassArray(this, "AeX AC Inventory Results", global::System.Type.GetType("ElroLia.AeXACInventoryResults"));
            _installedMicrosoftSoftwareUpdate = (InstalledMicrosoftSoftwareUpdate[])ServiceHelper.PopulateDataClassArray(this, "Installed Microsoft Software Update", global::System.Type.GetType("ElroLia.InstalledMicrosoftSoftwareUpdate"));
            _aeXDBSQLServer = (AeXDBSQLServer[])ServiceHelper.PopulateDataClassArray(this, "AeX DB SQL Server", global::System.Type.GetType("ElroLia.AeXDBSQLServer"));
            _aeXOSAddRemovePrograms = (AeXOSAddRemovePrograms[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Add Remove Programs", global::System.Type.GetType("ElroLia.AeXOSAddRemovePrograms"));
            _nSItemManagement = (NSItemManagement[])ServiceHelper.PopulateDataClassArray(this, "NS Item Management", global::System.Type.GetType("ElroLia.NSItemManagement"));
            _nSEventHistory = (NSEventHistory[])ServiceHelper.PopulateDataClassArray(this, "NS Event History", global::System.Type.GetType("ElroLia.NSEventHistory"));
            _aeXSrvIISWebServiceExtensions = (AeXSrvIISWebServiceExtensions[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv IIS Web Service Extensions", global::System.Type.GetType("ElroLia.AeXSrvIISWebServiceExtensions"));
            _eULogonUsers = (EULogonUsers[])ServiceHelper.PopulateDataClassArray(this, "EU Logon Users", global::System.Type.GetType("ElroLia.EULogonUsers"));
            _aeXSrvMSSQLServerProcessors = (AeXSrvMSSQLServerProcessors[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server Processors", global::System.Type.GetType("ElroLia.AeXSrvMSSQLServerProcessors"));
            _nISDomains = (NISDomains[])ServiceHelper.PopulateDataClassArray(this, "NISDomains", global::System.Type.GetType("ElroLia.NISDomains"));
            _aeXSWLotusSuite = (AeXSWLotusSuite[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Lotus Suite", global::System.Type.GetType("ElroLia.AeXSWLotusSuite"));
            _cronWeekly = (CronWeekly[])ServiceHelper.PopulateDataClassArray(this, "Cron Weekly", global::System.Type.GetType("ElroLia.CronWeekly"));
            // Single object for which the name string has the "PPC" prefix. Its neighbour
            // _pPCHWBattery two lines down is also a single object.
            _pPCHWMemory = (PPCHWMemory)ServiceHelper.PopulateDataClass(this, "PPC HW Memory", global::System.Type.GetType("ElroLia.PPCHWMemory"));
            // Writable array field; later changes go through CostCenterOwnership and its
            // Add/Remove helpers.
            _costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", global::System.Type.GetType("ElroLia.CostCenterOwnership"));
            _pPCHWBattery = (PPCHWBattery)ServiceHelper.PopulateDataClass(this, "PPC HW Battery", global::System.Type.GetType("ElroLia.PPCHWBattery"));
            _nSProductInstallation = (NSProductInstallation[])ServiceHelper.PopulateDataClassArray(this, "NS Product Installation", global::System.Type.GetType("ElroLia.NSProductInstallation"));
            _aeXSrvSCSIControllers = (AeXSrvSCSIControllers[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv SCSI Controllers", global::System.Type.GetType("ElroLia.AeXSrvSCSIControllers"));
            _pPCOSAddRemovePrograms = (PPCOSAddRemovePrograms[])ServiceHelper.PopulateDataClassArray(this, "PPC OS Add Remove Programs", global::System.Type.GetType("ElroLia.PPCOSAddRemovePrograms"));
            _aeXSrvMSSQLServerDatabases = (AeXSrvMSSQLServerDatabases[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server Databases", global::System.Type.GetType("ElroLia.AeXSrvMSSQLServerDatabases"));
            _aeXSWVirusProtection = (AeXSWVirusProtection[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Virus Protection", global::System.Type.GetType("ElroLia.AeXSWVirusProtection"));
            _aeXSWODBCFiles = (AeXSWODBCFiles[])ServiceHelper.PopulateDataClassArray(this, "AeX SW ODBC Files", global::System.Type.GetType("ElroLia.AeXSWODBCFiles"));
            _aeXSWGames = (AeXSWGames[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Games", global::System.Type.GetType("ElroLia.AeXSWGames"));
            _aeXSWMicrosoftOffice = (AeXSWMicrosoftOffice[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Microsoft Office", global::System.Type.GetType("ElroLia.AeXSWMicrosoftOffice"));
            _cronQueue = (CronQueue[])ServiceHelper.PopulateDataClassArray(this, "CronQueue", global::System.Type.GetType("ElroLia.CronQueue"));
            _aeXHWLogicalDiskChanges = (AeXHWLogicalDiskChanges[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Logical Disk Changes", global::System.Type.GetType("ElroLia.AeXHWLogicalDiskChanges"));
            _nSResourceDiscovery = (NSResourceDiscovery[])ServiceHelper.PopulateDataClassArray(this, "NS Resource Discovery", global::System.Type.GetType("ElroLia.NSResourceDiscovery"));
            _hWMouse = (HWMouse[])ServiceHelper.PopulateDataClassArray(this, "HW Mouse", global::System.Type.GetType("ElroLia.HWMouse"));
            _aeXSWDExecution = (AeXSWDExecution[])ServiceHelper.PopulateDataClassArray(this, "AeX SWD Execution", global::System.Type.GetType("ElroLia.AeXSWDExecution"));
            _reboot = (Reboot[])ServiceHelper.PopulateDataClassArray(this, "Reboot", global::System.Type.GetType("ElroLia.Reboot"));
            _aeXHWVideo = (AeXHWVideo[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Video", global::System.Type.GetType("ElroLia.AeXHWVideo"));
            // The name string mixes spaced and unspaced parts ("AeX HW ActiveTcpUdpPorts"). It is
            // passed exactly as written.
            _aeXHWActiveTcpUdpPorts = (AeXHWActiveTcpUdpPorts[])ServiceHelper.PopulateDataClassArray(this, "AeX HW ActiveTcpUdpPorts", global::System.Type.GetType("ElroLia.AeXHWActiveTcpUdpPorts"));
            _unixAuditSW = (UnixAuditSW[])ServiceHelper.PopulateDataClassArray(this, "UnixAuditSW", global::System.Type.GetType("ElroLia.UnixAuditSW"));
            _nameServiceSwitch = (NameServiceSwitch[])ServiceHelper.PopulateDataClassArray(this, "NameServiceSwitch", global::System.Type.GetType("ElroLia.NameServiceSwitch"));
            _inventoryRuleSummary = (InventoryRuleSummary[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Summary", global::System.Type.GetType("ElroLia.InventoryRuleSummary"));
            _aeXSWSMSInstallerPackages = (AeXSWSMSInstallerPackages[])ServiceHelper.PopulateDataClassArray(this, "AeX SW SMS Installer Packages", global::System.Type.GetType("ElroLia.AeXSWSMSInstallerPackages"));
            _groups = (Groups[])ServiceHelper.PopulateDataClassArray(this, "Groups", global::System.Type.GetType("ElroLia.Groups"));
            _pPCHWDisplay = (PPCHWDisplay[])ServiceHelper.PopulateDataClassArray(this, "PPC HW Display", global::System.Type.GetType("ElroLia.PPCHWDisplay"));
            _video = (Video[])ServiceHelper.PopulateDataClassArray(this, "Video", global::System.Type.GetType("ElroLia.Video"));
            _aeXDBMDAC = (AeXDBMDAC[])ServiceHelper.PopulateDataClassArray(this, "AeX DB MDAC", global::System.Type.GetType("ElroLia.AeXDBMDAC"));
            _nSProcessStatistics = (NSProcessStatistics[])ServiceHelper.PopulateDataClassArray(this, "NS Process Statistics", global::System.Type.GetType("ElroLia.NSProcessStatistics"));
            _dellDeviceVendor = (DellDeviceVendor[])ServiceHelper.PopulateDataClassArray(this, "Dell Device Vendor", global::System.Type.GetType("ElroLia.DellDeviceVendor"));
            _aeXHWSMBIOS = (AeXHWSMBIOS[])ServiceHelper.PopulateDataClassArray(this, "AeX HW SMBIOS", global::System.Type.GetType("ElroLia.AeXHWSMBIOS"));
            _loggedInUsers = (LoggedInUsers[])ServiceHelper.PopulateDataClassArray(this, "Logged In Users", global::System.Type.GetType("ElroLia.LoggedInUsers"));
            _aeXSrvDHCPOptions = (AeXSrvDHCPOptions[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv DHCP Options", global::System.Type.GetType("ElroLia.AeXSrvDHCPOptions"));
            // Single object filled directly; later replacement goes through the Identity setter.
            _identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", global::System.Type.GetType("ElroLia.Identity"));
            _nSClientConfigGeneration = (NSClientConfigGeneration[])ServiceHelper.PopulateDataClassArray(this, "NS Client Config Generation", global::System.Type.GetType("ElroLia.NSClientConfigGeneration"));
            // Single object, distinct from the arrays filled from "HW Serial Number" and "AeX HW
            // Serial Number" and from the single object filled from "PPC Serial Number".
            _serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", global::System.Type.GetType("ElroLia.SerialNumber"));
            _aeXHWMemoryModules = (AeXHWMemoryModules[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Memory Modules", global::System.Type.GetType("ElroLia.AeXHWMemoryModules"));
            _aeXOSDesktop = (AeXOSDesktop[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Desktop", global::System.Type.GetType("ElroLia.AeXOSDesktop"));
            _dellDeviceComponent = (DellDeviceComponent[])ServiceHelper.PopulateDataClassArray(this, "Dell Device Component", global::System.Type.GetType("ElroLia.DellDeviceComponent"));
            _nSSecurityPrivilegeDemand = (NSSecurityPrivilegeDemand[])ServiceHelper.PopulateDataClassArray(this, "NS Security Privilege Demand", global::System.Type.GetType("ElroLia.NSSecurityPrivilegeDemand"));
            _aeXOSUserProfiles = (AeXOSUserProfiles[])ServiceHelper.PopulateDataClassArray(this, "AeX OS User Profiles", global::System.Type.GetType("ElroLia.AeXOSUserProfiles"));
            _aeXSrvMSSQLServerTransactionLogs = (AeXSrvMSSQLServerTransactionLogs[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server Transaction Logs", global::System.Type.GetType("ElroLia.AeXSrvMSSQLServerTransactionLogs"));
            _aeXSWWinzip = (AeXSWWinzip[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Winzip", global::System.Type.GetType("ElroLia.AeXSWWinzip"));
            // Single object with an empty property setter, so this assignment is final for the
            // life of the instance.
            _nSCollectionUpdateDuration = (NSCollectionUpdateDuration)ServiceHelper.PopulateDataClass(this, "NS Collection Update Duration", global::System.Type.GetType("ElroLia.NSCollectionUpdateDuration"));
            _userUsage = (UserUsage[])ServiceHelper.PopulateDataClassArray(this, "UserUsage", global::System.Type.GetType("ElroLia.UserUsage"));
            _aeXSWOracle = (AeXSWOracle[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Oracle", global::System.Type.GetType("ElroLia.AeXSWOracle"));
            _aeXOSTCPIPChanges = (AeXOSTCPIPChanges[])ServiceHelper.PopulateDataClassArray(this, "AeX OS TCPIP Changes", global::System.Type.GetType("ElroLia.AeXOSTCPIPChanges"));
            _applicableMicrosoftSoftwareUpdate = (ApplicableMicrosoftSoftwareUpdate[])ServiceHelper.PopulateDataClassArray(this, "Applicable Microsoft Software Update", global::System.Type.GetType("ElroLia.ApplicableMicrosoftSoftwareUpdate"));
            _aeXSWApple = (AeXSWApple[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Apple", global::System.Type.GetType("ElroLia.AeXSWApple"));
            _pkgInfo = (PkgInfo[])ServiceHelper.PopulateDataClassArray(this, "PkgInfo", global::System.Type.GetType("ElroLia.PkgInfo"));
            _nSEventMachineUsageSummary = (NSEventMachineUsageSummary[])ServiceHelper.PopulateDataClassArray(this, "NS Event Machine Usage Summary", global::System.Type.GetType("ElroLia.NSEventMachineUsageSummary"));
            // Writable array; AddCostItemsItem and RemoveCostItemsItem later replace it with new
            // arrays.
            _costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"));
            _inventoryStatus = (InventoryStatus[])ServiceHelper.PopulateDataClassArray(this, "InventoryStatus", global::System.Type.GetType("ElroLia.InventoryStatus"));
            _aeXSWLotusNotes = (AeXSWLotusNotes[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Lotus Notes", global::System.Type.GetType("ElroLia.AeXSWLotusNotes"));
            _dNSNameResolution = (DNSNameResolution[])ServiceHelper.PopulateDataClassArray(this, "DNSNameResolution", global::System.Type.GetType("ElroLia.DNSNameResolution"));
            _aeXOSResults = (AeXOSResults[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Results", global::System.Type.GetType("ElroLia.AeXOSResults"));
            _disk = (Disk[])ServiceHelper.PopulateDataClassArray(this, "Disk", global::System.Type.GetType("ElroLia.Disk"));
            _aeXSrvIISStatus = (AeXSrvIISStatus[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv IIS Status", global::System.Type.GetType("ElroLia.AeXSrvIISStatus"));
            _cronMonthly = (CronMonthly[])ServiceHelper.PopulateDataClassArray(this, "Cron Monthly", global::System.Type.GetType("ElroLia.CronMonthly"));
            _controller = (Controller[])ServiceHelper.PopulateDataClassArray(this, "Controller", global::System.Type.GetType("ElroLia.Controller"));
            _processor = (Processor[])ServiceHelper.PopulateDataClassArray(this, "Processor", global::System.Type.GetType("ElroLia.Processor"));
            _aeXSrvNetworkNICCount = (AeXSrvNetworkNICCount[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv Network NIC Count", global::System.Type.GetType("ElroLia.AeXSrvNetworkNICCount"));
            _aeXSrvMSSQLServer = (AeXSrvMSSQLServer[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv MS SQL Server", global::System.Type.GetType("ElroLia.AeXSrvMSSQLServer"));
            _aeXOSMemoryManagement = (AeXOSMemoryManagement[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Memory Management", global::System.Type.GetType("ElroLia.AeXOSMemoryManagement"));
            _nSNewComputerDiscovered = (NSNewComputerDiscovered[])ServiceHelper.PopulateDataClassArray(this, "NS New Computer Discovered", global::System.Type.GetType("ElroLia.NSNewComputerDiscovered"));
            _dellOperatingSystem = (DellOperatingSystem[])ServiceHelper.PopulateDataClassArray(this, "Dell Operating System", global::System.Type.GetType("ElroLia.DellOperatingSystem"));
            _aeXOSNetworkShares = (AeXOSNetworkShares[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Network Shares", global::System.Type.GetType("ElroLia.AeXOSNetworkShares"));
            _patches = (Patches[])ServiceHelper.PopulateDataClassArray(this, "Patches", global::System.Type.GetType("ElroLia.Patches"));
            _aeXHWCPU = (AeXHWCPU[])ServiceHelper.PopulateDataClassArray(this, "AeX HW CPU", global::System.Type.GetType("ElroLia.AeXHWCPU"));
            // Single object filled directly; the Manufacturer setter handles later replacement.
            _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", global::System.Type.GetType("ElroLia.Manufacturer"));
            _aeXSWAdobe = (AeXSWAdobe[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Adobe", global::System.Type.GetType("ElroLia.AeXSWAdobe"));
            _aeXSrvSystemDSN = (AeXSrvSystemDSN[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv System DSN", global::System.Type.GetType("ElroLia.AeXSrvSystemDSN"));
            _aeXEULogonUsers = (AeXEULogonUsers[])ServiceHelper.PopulateDataClassArray(this, "AeX EU Logon Users", global::System.Type.GetType("ElroLia.AeXEULogonUsers"));
            _nSEventQueueStatus = (NSEventQueueStatus[])ServiceHelper.PopulateDataClassArray(this, "NS Event Queue Status", global::System.Type.GetType("ElroLia.NSEventQueueStatus"));
            _aeXDBODBCDrivers = (AeXDBODBCDrivers[])ServiceHelper.PopulateDataClassArray(this, "AeX DB ODBC Drivers", global::System.Type.GetType("ElroLia.AeXDBODBCDrivers"));
            _pPCHWDiskSpaceUsage = (PPCHWDiskSpaceUsage[])ServiceHelper.PopulateDataClassArray(this, "PPC HW Disk Space Usage", global::System.Type.GetType("ElroLia.PPCHWDiskSpaceUsage"));
            _aeXOSTaskScheduler = (AeXOSTaskScheduler[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Task Scheduler", global::System.Type.GetType("ElroLia.AeXOSTaskScheduler"));
            _pushAgentInstallService = (PushAgentInstallService[])ServiceHelper.PopulateDataClassArray(this, "Push Agent Install Service", global::System.Type.GetType("ElroLia.PushAgentInstallService"));
            _windowsSoftwareRelease = (WindowsSoftwareRelease[])ServiceHelper.PopulateDataClassArray(this, "Windows Software Release", global::System.Type.GetType("ElroLia.WindowsSoftwareRelease"));
            _aeXHWSerialNumber = (AeXHWSerialNumber[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Serial Number", global::System.Type.GetType("ElroLia.AeXHWSerialNumber"));
            _aeXOSAuditPolicy = (AeXOSAuditPolicy[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Audit Policy", global::System.Type.GetType("ElroLia.AeXOSAuditPolicy"));
            _hWMemory = (HWMemory[])ServiceHelper.PopulateDataClassArray(this, "HW Memory", global::System.Type.GetType("ElroLia.HWMemory"));
            _nSReportRun = (NSReportRun[])ServiceHelper.PopulateDataClassArray(this, "NS Report Run", global::System.Type.GetType("ElroLia.NSReportRun"));
            _aeXSWAuditSoftware = (AeXSWAuditSoftware[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Audit Software", global::System.Type.GetType("ElroLia.AeXSWAuditSoftware"));
            _switchUserHistory = (SwitchUserHistory[])ServiceHelper.PopulateDataClassArray(this, "SwitchUserHistory", global::System.Type.GetType("ElroLia.SwitchUserHistory"));
            _pPCSWServices = (PPCSWServices[])ServiceHelper.PopulateDataClassArray(this, "PPC SW Services", global::System.Type.GetType("ElroLia.PPCSWServices"));
            _aeXMonitorDetectedCategories = (AeXMonitorDetectedCategories[])ServiceHelper.PopulateDataClassArray(this, "AeX Monitor Detected Categories", global::System.Type.GetType("ElroLia.AeXMonitorDetectedCategories"));
            _aeXEUMailProfiles = (AeXEUMailProfiles[])ServiceHelper.PopulateDataClassArray(this, "AeX EU Mail Profiles", global::System.Type.GetType("ElroLia.AeXEUMailProfiles"));
            _host = (Host[])ServiceHelper.PopulateDataClassArray(this, "Host", global::System.Type.GetType("ElroLia.Host"));
            _nSLog = (NSLog[])ServiceHelper.PopulateDataClassArray(this, "NS Log", global::System.Type.GetType("ElroLia.NSLog"));
            _aeXSWAuditResults = (AeXSWAuditResults[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Audit Results", global::System.Type.GetType("ElroLia.AeXSWAuditResults"));
            _microsoftServicePack = (MicrosoftServicePack[])ServiceHelper.PopulateDataClassArray(this, "Microsoft Service Pack", global::System.Type.GetType("ElroLia.MicrosoftServicePack"));
            _aeXACClientAgent = (AeXACClientAgent[])ServiceHelper.PopulateDataClassArray(this, "AeX AC Client Agent", global::System.Type.GetType("ElroLia.AeXACClientAgent"));
            _aeXHWModems = (AeXHWModems[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Modems", global::System.Type.GetType("ElroLia.AeXHWModems"));
            _aeXHWMonitor = (AeXHWMonitor[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Monitor", global::System.Type.GetType("ElroLia.AeXHWMonitor"));
            _aeXSWAct = (AeXSWAct[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Act", global::System.Type.GetType("ElroLia.AeXSWAct"));
            _hWCPU = (HWCPU[])ServiceHelper.PopulateDataClassArray(this, "HW CPU", global::System.Type.GetType("ElroLia.HWCPU"));
            _pPCOSSystemDevices = (PPCOSSystemDevices[])ServiceHelper.PopulateDataClassArray(this, "PPC OS System Devices", global::System.Type.GetType("ElroLia.PPCOSSystemDevices"));
            // Single object cast to PPCSerialNumber. Its property setter is empty.
            _pPCSerialNumber = (PPCSerialNumber)ServiceHelper.PopulateDataClass(this, "PPC Serial Number", global::System.Type.GetType("ElroLia.PPCSerialNumber"));
            _aeXSWNTResourceKit = (AeXSWNTResourceKit[])ServiceHelper.PopulateDataClassArray(this, "AeX SW NT Resource Kit", global::System.Type.GetType("ElroLia.AeXSWNTResourceKit"));
            _aeXOSInternetExplorer = (AeXOSInternetExplorer[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Internet Explorer", global::System.Type.GetType("ElroLia.AeXOSInternetExplorer"));
            _aeXOSQuickFixEngineering = (AeXOSQuickFixEngineering[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Quick Fix Engineering", global::System.Type.GetType("ElroLia.AeXOSQuickFixEngineering"));
            _aeXOSTimeZone = (AeXOSTimeZone[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Time Zone", global::System.Type.GetType("ElroLia.AeXOSTimeZone"));
            _hWDiskSpaceUsage = (HWDiskSpaceUsage[])ServiceHelper.PopulateDataClassArray(this, "HW Disk Space Usage", global::System.Type.GetType("ElroLia.HWDiskSpaceUsage"));
            // Single object, not an array, unlike the _hWCPU and _aeXHWCPU lines around it.
            _pPCHWCPU = (PPCHWCPU)ServiceHelper.PopulateDataClass(this, "PPC HW CPU", global::System.Type.GetType("ElroLia.PPCHWCPU"));
            _aeXSWDStatusSummary = (AeXSWDStatusSummary[])ServiceHelper.PopulateDataClassArray(this, "AeX SWD Status Summary", global::System.Type.GetType("ElroLia.AeXSWDStatusSummary"));
            _users = (Users[])ServiceHelper.PopulateDataClassArray(this, "Users", global::System.Type.GetType("ElroLia.Users"));
            _aeXEUContactDetail = (AeXEUContactDetail[])ServiceHelper.PopulateDataClassArray(this, "AeX EU Contact Detail", global::System.Type.GetType("ElroLia.AeXEUContactDetail"));
            // Single object filled directly; later assignment through PowerConsumption stores the
            // value and calls setDirty.
            _powerConsumption = (PowerConsumption)ServiceHelper.PopulateDataClass(this, "Power Consumption", global::System.Type.GetType("ElroLia.PowerConsumption"));
            _clientTransportStatus = (ClientTransportStatus[])ServiceHelper.PopulateDataClassArray(this, "Client Transport Status", global::System.Type.GetType("ElroLia.ClientTransportStatus"));
            _aeXSWMSNMessenger = (AeXSWMSNMessenger[])ServiceHelper.PopulateDataClassArray(this, "AeX SW MSN Messenger", global::System.Type.GetType("ElroLia.AeXSWMSNMessenger"));
            _aeXSWDPackage = (AeXSWDPackage[])ServiceHelper.PopulateDataClassArray(this, "AeX SWD Package", global::System.Type.GetType("ElroLia.AeXSWDPackage"));
            _snmpReceivedTraps = (SnmpReceivedTraps[])ServiceHelper.PopulateDataClassArray(this, "Snmp Received Traps", global::System.Type.GetType("ElroLia.SnmpReceivedTraps"));
            // Single object with an empty property setter.
            _pPCOSOperatingSystem = (PPCOSOperatingSystem)ServiceHelper.PopulateDataClass(this, "PPC OS Operating System", global::System.Type.GetType("ElroLia.PPCOSOperatingSystem"));
            _tcpIp = (TcpIp[])ServiceHelper.PopulateDataClassArray(this, "TcpIp", global::System.Type.GetType("ElroLia.TcpIp"));
            _hWSerialNumber = (HWSerialNumber[])ServiceHelper.PopulateDataClassArray(this, "HW Serial Number", global::System.Type.GetType("ElroLia.HWSerialNumber"));
            _aeXSWMSEmailDetails = (AeXSWMSEmailDetails[])ServiceHelper.PopulateDataClassArray(this, "AeX SW MS Email Details", global::System.Type.GetType("ElroLia.AeXSWMSEmailDetails"));
            _aeXHWNetWorkCards = (AeXHWNetWorkCards[])ServiceHelper.PopulateDataClassArray(this, "AeX HW NetWork Cards", global::System.Type.GetType("ElroLia.AeXHWNetWorkCards"));
            _aeXSWRealPlayer = (AeXSWRealPlayer[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Real Player", global::System.Type.GetType("ElroLia.AeXSWRealPlayer"));
            _aeXIDComputer = (AeXIDComputer[])ServiceHelper.PopulateDataClassArray(this, "AeX ID Computer", global::System.Type.GetType("ElroLia.AeXIDComputer"));
            _aeXHWVideoMonitor = (AeXHWVideoMonitor[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Video Monitor", global::System.Type.GetType("ElroLia.AeXHWVideoMonitor"));
            _aeXOSAdminGroup = (AeXOSAdminGroup[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Admin Group", global::System.Type.GetType("ElroLia.AeXOSAdminGroup"));
            _aeXSrvExchangePublicStore = (AeXSrvExchangePublicStore[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv Exchange Public Store", global::System.Type.GetType("ElroLia.AeXSrvExchangePublicStore"));
            _aeXSWWebBrowsers = (AeXSWWebBrowsers[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Web Browsers", global::System.Type.GetType("ElroLia.AeXSWWebBrowsers"));
            _aeXMonitorAgentConfiguration = (AeXMonitorAgentConfiguration[])ServiceHelper.PopulateDataClassArray(this, "AeX Monitor Agent Configuration", global::System.Type.GetType("ElroLia.AeXMonitorAgentConfiguration"));
            _aeXOSSystem = (AeXOSSystem[])ServiceHelper.PopulateDataClassArray(this, "AeX OS System", global::System.Type.GetType("ElroLia.AeXOSSystem"));
            _sWDiskUsage = (SWDiskUsage[])ServiceHelper.PopulateDataClassArray(this, "SW Disk Usage", global::System.Type.GetType("ElroLia.SWDiskUsage"));
            _aeXHWUSBBus = (AeXHWUSBBus[])ServiceHelper.PopulateDataClassArray(this, "AeX HW USB Bus", global::System.Type.GetType("ElroLia.AeXHWUSBBus"));
            // Single object with an empty property setter.
            _pPCIDComputer = (PPCIDComputer)ServiceHelper.PopulateDataClass(this, "PPC ID Computer", global::System.Type.GetType("ElroLia.PPCIDComputer"));
            _aeXSrvNetworkNICDetails = (AeXSrvNetworkNICDetails[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv Network NIC Details", global::System.Type.GetType("ElroLia.AeXSrvNetworkNICDetails"));
            // The cast target OperatingSystem[] is resolved by the compiler inside namespace
            // ElroLia, while the type string names ElroLia.OperatingSystem explicitly, so the two
            // refer to the same type only when ElroLia declares one.
            _operatingSystem = (OperatingSystem[])ServiceHelper.PopulateDataClassArray(this, "OperatingSystem", global::System.Type.GetType("ElroLia.OperatingSystem"));
            _aeXSWDiskUsageSummary = (AeXSWDiskUsageSummary[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Disk Usage Summary", global::System.Type.GetType("ElroLia.AeXSWDiskUsageSummary"));
            _aeXOSOperatingSystem = (AeXOSOperatingSystem[])ServiceHelper.PopulateDataClassArray(this, "AeX OS Operating System", global::System.Type.GetType("ElroLia.AeXOSOperatingSystem"));
            _aeXSrvExchangeServer = (AeXSrvExchangeServer[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv Exchange Server", global::System.Type.GetType("ElroLia.AeXSrvExchangeServer"));
            _rPMInfo = (RPMInfo[])ServiceHelper.PopulateDataClassArray(this, "RPMInfo", global::System.Type.GetType("ElroLia.RPMInfo"));
            // Single object with an empty property setter.
            _resourcesImportResults = (ResourcesImportResults)ServiceHelper.PopulateDataClass(this, "Resources Import Results", global::System.Type.GetType("ElroLia.ResourcesImportResults"));
            _aeXSrvComponents = (AeXSrvComponents[])ServiceHelper.PopulateDataClassArray(this, "AeX Srv Components", global::System.Type.GetType("ElroLia.AeXSrvComponents"));
            _hWVideo = (HWVideo[])ServiceHelper.PopulateDataClassArray(this, "HW Video", global::System.Type.GetType("ElroLia.HWVideo"));
            _nSSecurityDescriptorChange = (NSSecurityDescriptorChange[])ServiceHelper.PopulateDataClassArray(this, "NS Security Descriptor Change", global::System.Type.GetType("ElroLia.NSSecurityDescriptorChange"));
            _aeXSWMSInternetExplorer = (AeXSWMSInternetExplorer[])ServiceHelper.PopulateDataClassArray(this, "AeX SW MS Internet Explorer", global::System.Type.GetType("ElroLia.AeXSWMSInternetExplorer"));
            _aeXSWSybase = (AeXSWSybase[])ServiceHelper.PopulateDataClassArray(this, "AeX SW Sybase", global::System.Type.GetType("ElroLia.AeXSWSybase"));
            _aeXSWOSComponents = (AeXSWOSComponents[])ServiceHelper.PopulateDataClassArray(this, "AeX SW OS Components", global::System.Type.GetType("ElroLia.AeXSWOSComponents"));
            _aeXACNTServices = (AeXACNTServices[])ServiceHelper.PopulateDataClassArray(this, "AeX AC NT Services", global::System.Type.GetType("ElroLia.AeXACNTServices"));
            _nSScheduledEvent = (NSScheduledEvent[])ServiceHelper.PopulateDataClassArray(this, "NS Scheduled Event", global::System.Type.GetType("ElroLia.NSScheduledEvent"));
            // Last populate call. Every field has been assigned by the time the next line runs.
            _aeXHWPrinter = (AeXHWPrinter[])ServiceHelper.PopulateDataClassArray(this, "AeX HW Printer", global::System.Type.GetType("ElroLia.AeXHWPrinter"));
            // Called once, after every field above has been filled, and passed this, like each
            // populate call. Keep it after the last populate line so every field is assigned
            // before it runs.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        /// Properties shaped like this return the field as is. The empty setter lets assignments
        /// compile and run, but the value is discarded, so the getter still returns what the
        /// constructor loaded.
        /// </summary>
        public AeXHWSCSI[] AeXHWSCSI {
            get {
                return _aeXHWSCSI;
            }
            // Discards the value. Anything that writes through this property, such as an object
            // initializer, leaves _aeXHWSCSI unchanged.
            set {}
        }

        public AeXSrvExchangeMailboxStore[] AeXSrvExchangeMailboxStore {
            get {
                return _aeXSrvExchangeMailboxStore;
            }
            set {}
        }

        public AeXPushStatus[] AeXPushStatus {
            get {
                return _aeXPushStatus;
            }
            set {}
        }

        /// <summary>
        /// Read-only in effect: the getter returns the loaded array and the setter ignores
        /// assignments.
        /// </summary>
        public DellApplication[] DellApplication {
            get {
                return _dellApplication;
            }
            set {}
        }

        /// <summary>
        /// One of the few single-object properties whose setter actually stores. It takes any
        /// value, including null.
        /// </summary>
        public NetworkResourceDetails NetworkResourceDetails {
            get {
                return _networkResourceDetails;
            }
            set {
                // Stores the new object before marking it dirty, so by the time setDirty runs the
                // field already holds the new value.
                _networkResourceDetails = value;
                // Passes the property's name as a string literal. Renaming the property does not
                // update this string.
                setDirty("NetworkResourceDetails");
            }
        }

        public AeXClientLogOn[] AeXClientLogOn {
            get {
                return _aeXClientLogOn;
            }
            set {}
        }

        public AeXSrvExchangeUsers[] AeXSrvExchangeUsers {
            get {
                return _aeXSrvExchangeUsers;
            }
            set {}
        }

        public AeXOSSystemDevices[] AeXOSSystemDevices {
            get {
                return _aeXOSSystemDevices;
            }
            set {}
        }

        public DellScanResults[] DellScanResults {
            get {
                return _dellScanResults;
            }
            set {}
        }

        public AeXSrvIISApplicationPools[] AeXSrvIISApplicationPools {
            get {
                return _aeXSrvIISApplicationPools;
            }
            set {}
        }

        /// <summary>
        /// Returns the array loaded from "RootUsage"; assignments are dropped.
        /// </summary>
        public RootUsage[] RootUsage {
            get {
                return _rootUsage;
            }
            set {}
        }

        public AeXHWDiskSpaceUsage[] AeXHWDiskSpaceUsage {
            get {
                return _aeXHWDiskSpaceUsage;
            }
            set {}
        }

        public HWKeyboard[] HWKeyboard {
            get {
                return _hWKeyboard;
            }
            set {}
        }

        public HWUSB[] HWUSB {
            get {
                return _hWUSB;
            }
            set {}
        }

        public AeXHWPhysicalDisk[] AeXHWPhysicalDisk {
            get {
                return _aeXHWPhysicalDisk;
            }
            set {}
        }

        public AeXRapidInstall[] AeXRapidInstall {
            get {
                return _aeXRapidInstall;
            }
            set {}
        }

        /// <summary>
        /// Empty setter: writes are ignored and the loaded array stays in place.
        /// </summary>
        public CronDaily[] CronDaily {
            get {
                return _cronDaily;
            }
            set {}
        }

        public AeXPackageServerPackageEvent[] AeXPackageServerPackageEvent {
            get {
                return _aeXPackageServerPackageEvent;
            }
            set {}
        }

        public AeXACClientConnectivity[] AeXACClientConnectivity {
            get {
                return _aeXACClientConnectivity;
            }
            set {}
        }

        public NFSExports[] NFSExports {
            get {
                return _nFSExports;
            }
            set {}
        }

        public AeXHWMemory[] AeXHWMemory {
            get {
                return _aeXHWMemory;
            }
            set {}
        }

        public ConcurrentLicensing[] ConcurrentLicensing {
            get {
                return _concurrentLicensing;
            }
            set {}
        }

        public AeXSrvDHCPScopes[] AeXSrvDHCPScopes {
            get {
                return _aeXSrvDHCPScopes;
            }
            set {}
        }

        public AeXSWMSEmailClients[] AeXSWMSEmailClients {
            get {
                return _aeXSWMSEmailClients;
            }
            set {}
        }

        /// <summary>
        /// Storing setter like NetworkResourceDetails: it assigns _comment and then calls
        /// setDirty("Comment").
        /// </summary>
        public Comment Comment {
            get {
                return _comment;
            }
            set {
                _comment = value;
                setDirty("Comment");
            }
        }

        public AeXPackageServerIISStatus[] AeXPackageServerIISStatus {
            get {
                return _aeXPackageServerIISStatus;
            }
            set {}
        }

        public HWOpenFirmware[] HWOpenFirmware {
            get {
                return _hWOpenFirmware;
            }
            set {}
        }

        public AeXACMachineUsage[] AeXACMachineUsage {
            get {
                return _aeXACMachineUsage;
            }
            set {}
        }

        public AeXHWPCMCIADevices[] AeXHWPCMCIADevices {
            get {
                return _aeXHWPCMCIADevices;
            }
            set {}
        }

        public AeXACTCPIP[] AeXACTCPIP {
            get {
                return _aeXACTCPIP;
            }
            set {}
        }

        public AeXSWDiskUsage[] AeXSWDiskUsage {
            get {
                return _aeXSWDiskUsage;
            }
            set {}
        }

        /// <summary>
        /// Getter returns the field directly; the setter ignores its value.
        /// </summary>
        public OSOperatingSystem[] OSOperatingSystem {
            get {
                return _oSOperatingSystem;
            }
            set {}
        }

        public HWCDRom[] HWCDRom {
            get {
                return _hWCDRom;
            }
            set {}
        }

        /// <summary>
        /// Writable array property. Assigning a new array replaces the field wholesale and marks
        /// "Audit" dirty. Changing elements of the returned array in place does not call setDirty.
        /// </summary>
        public Audit[] Audit {
            get {
                return _audit;
            }
            set {
                // Stores the reference given. A caller that keeps that array and edits it later
                // changes this computer's data without a setDirty call.
                _audit = value;
                // Called after every assignment, including those made by AddAuditItem and
                // RemoveAuditItem, because both assign through this property.
                setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Gives the current array and the new item to ServiceHelper.MergeItems, then turns the
        /// ArrayList it returns into a fresh Audit[] and assigns it through the property so
        /// setDirty("Audit") runs. For example, if _audit holds 2 items and the returned list has
        /// 3, the property receives a new Audit[3] and the old 2-element array is left as it was.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            // Passes the field, not the property. The getter returns the same reference, so the
            // result is the same either way.
            ArrayList items = ServiceHelper.MergeItems(_audit, audit);
            // ArrayList.ToArray(Type) allocates a new array of that element type, so the cast to
            // Audit[] holds. It throws InvalidCastException if any element is not an Audit.
            // Assigning through this.Audit rather than _audit is what triggers setDirty.
            this.Audit = (Audit[])items.ToArray(typeof(Audit));
        }
        
        /// <summary>
        /// Mirror of AddAuditItem, but uses ServiceHelper.RemoveItem. Its result is converted and
        /// assigned back the same way.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
            // If the returned list is empty, ToArray gives a zero-length Audit[], so the property
            // then holds an empty array rather than null.
            this.Audit = (Audit[])items.ToArray(typeof(Audit));
        }

        public AeXSWVisio[] AeXSWVisio {
            get {
                return _aeXSWVisio;
            }
            set {}
        }

        public AeXSrvDNSZone[] AeXSrvDNSZone {
            get {
                return _aeXSrvDNSZone;
            }
            set {}
        }

        public NSSecurityPermissionDemand[] NSSecurityPermissionDemand {
            get {
                return _nSSecurityPermissionDemand;
            }
            set {}
        }

        /// <summary>
        /// Writable array property with the same store-then-setDirty setter as Audit.
        /// </summary>
        public WorkflowLicenseAssignment[] WorkflowLicenseAssignment {
            get {
                return _workflowLicenseAssignment;
            }
            set {
                _workflowLicenseAssignment = value;
                setDirty("WorkflowLicenseAssignment");
            }
        }
        
        /// <summary>
        /// Same pattern as AddAuditItem: merge through ServiceHelper, convert to a new typed array,
        /// then assign through the property so setDirty("WorkflowLicenseAssignment") runs.
        /// </summary>
        public void AddWorkflowLicenseAssignmentItem(WorkflowLicenseAssignment workflowLicenseAssignment) {
            ArrayList items = ServiceHelper.MergeItems(_workflowLicenseAssignment, workflowLicenseAssignment);
            // Creates a new WorkflowLicenseAssignment[] from the list. The previous array instance
            // is not modified.
            this.WorkflowLicenseAssignment = (WorkflowLicenseAssignment[])items.ToArray(typeof(WorkflowLicenseAssignment));
        }
        
        /// <summary>
        /// Same pattern as RemoveAuditItem. An empty result becomes a zero-length array, not null.
        /// </summary>
        public void RemoveWorkflowLicenseAssignmentItem(WorkflowLicenseAssignment workflowLicenseAssignment) {
            ArrayList items = ServiceHelper.RemoveItem(_workflowLicenseAssignment, workflowLicenseAssignment);
            this.WorkflowLicenseAssignment = (WorkflowLicenseAssignment[])items.ToArray(typeof(WorkflowLicenseAssignment));
        }

        public HWMemoryModules[] HWMemoryModules {
            get {
                return _hWMemoryModules;
            }
            set {}
        }

        public AeXSrvIISFTPSiteDetails[] AeXSrvIISFTPSiteDetails {
            get {
                return _aeXSrvIISFTPSiteDetails;
            }
            set {}
        }

        public AeXACLocation[] AeXACLocation {
            get {
                return _aeXACLocation;
            }
            set {}
        }

        public AeXOSWin16Subsystem[] AeXOSWin16Subsystem {
            get {
                return _aeXOSWin16Subsystem;
            }
            set {}
        }

        public AeXHWLogicalDisk[] AeXHWLogicalDisk {
            get {
                return _aeXHWLogicalDisk;
            }
            set {}
        }

        public InventoryRuleExecutionError[] InventoryRuleExecutionError {
            get {
                return _inventoryRuleExecutionError;
            }
            set {}
        }

        /// <summary>
        /// Single-object property with an empty setter. Unlike Comment, assigning it changes
        /// nothing.
        /// </summary>
        public WindowsOperatingSystem WindowsOperatingSystem {
            get {
                return _windowsOperatingSystem;
            }
            set {}
        }

        public AeXSWAClient[] AeXSWAClient {
            get {
                return _aeXSWAClient;
            }
            set {}
        }

        public SWList[] SWList {
            get {
                return _sWList;
            }
            set {}
        }

        public SWAuditResults[] SWAuditResults {
            get {
                return _sWAuditResults;
            }
            set {}
        }

        /// <summary>
        /// Writable array property; its setter stores and calls setDirty("OwnershipDetails").
        /// </summary>
        public OwnershipDetails[] OwnershipDetails {
            get {
                return _ownershipDetails;
            }
            set {
                _ownershipDetails = value;
                setDirty("OwnershipDetails");
            }
        }
        
        /// <summary>
        /// Rebuilds the array with ServiceHelper.MergeItems and assigns the new OwnershipDetails[]
        /// through the property, so the change is marked dirty.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList items = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])items.ToArray(typeof(OwnershipDetails));
        }
        
        /// <summary>
        /// Rebuilds the array with ServiceHelper.RemoveItem and assigns it back the same way. An
        /// empty result yields a zero-length array.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList items = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])items.ToArray(typeof(OwnershipDetails));
        }

        /// <summary>
        /// Single-object property; the setter is empty, so it is read-only in effect.
        /// </summary>
        public InventoryResults InventoryResults {
            get {
                return _inventoryResults;
            }
            set {}
        }

        public ProcessList[] ProcessList {
            get {
                return _processList;
            }
            set {}
        }

        public AeXEUResults[] AeXEUResults {
            get {
                return _aeXEUResults;
            }
            set {}
        }

        public RouteInfo[] RouteInfo {
            get {
                return _routeInfo;
            }
            set {}
        }

        public AeXOSIIS[] AeXOSIIS {
            get {
                return _aeXOSIIS;
            }
            set {}
        }

        public AeXSWWindowsMediaPlayer[] AeXSWWindowsMediaPlayer {
            get {
                return _aeXSWWindowsMediaPlayer;
            }
            set {}
        }

        public AeXACSMSClientProperties[] AeXACSMSClientProperties {
            get {
                return _aeXACSMSClientProperties;
            }
            set {}
        }

        /// <summary>
        /// Returns the loaded Memory array; assignments are discarded.
        /// </summary>
        public Memory[] Memory {
            get {
                return _memory;
            }
            set {}
        }

        public AeXHWPCIBus[] AeXHWPCIBus {
            get {
                return _aeXHWPCIBus;
            }
            set {}
        }

        public AeXSrvMSSQLServerStartupParameters[] AeXSrvMSSQLServerStartupParameters {
            get {
                return _aeXSrvMSSQLServerStartupParameters;
            }
            set {}
        }

        public ClientDetails[] ClientDetails {
            get {
                return _clientDetails;
            }
            set {}
        }

        public AeXSrvDHCP[] AeXSrvDHCP {
            get {
                return _aeXSrvDHCP;
            }
            set {}
        }

        public SoftwareProducts[] SoftwareProducts {
            get {
                return _softwareProducts;
            }
            set {}
        }

        public MicrosoftSoftwareRelease[] MicrosoftSoftwareRelease {
            get {
                return _microsoftSoftwareRelease;
            }
            set {}
        }

        /// <summary>
        /// Single-object property with an empty setter.
        /// </summary>
        public AeXACIdentification AeXACIdentification {
            get {
                return _aeXACIdentification;
            }
            set {}
        }

        public AeXSrvMSSQLServerLogins[] AeXSrvMSSQLServerLogins {
            get {
                return _aeXSrvMSSQLServerLogins;
            }
            set {}
        }

        public AeXACRoles[] AeXACRoles {
            get {
                return _aeXACRoles;
            }
            set {}
        }

        public AeXSWMSSMSClient[] AeXSWMSSMSClient {
            get {
                return _aeXSWMSSMSClient;
            }
            set {}
        }

        public Serial[] Serial {
            get {
                return _serial;
            }
            set {}
        }

        public Drive[] Drive {
            get {
                return _drive;
            }
            set {}
        }

        public AeXSWUnauthorized[] AeXSWUnauthorized {
            get {
                return _aeXSWUnauthorized;
            }
            set {}
        }

        public NSEventPrimaryUserSummary[] NSEventPrimaryUserSummary {
            get {
                return _nSEventPrimaryUserSummary;
            }
            set {}
        }

        public AeXHWMemoryChanges[] AeXHWMemoryChanges {
            get {
                return _aeXHWMemoryChanges;
            }
            set {}
        }

        public SystemID[] SystemID {
            get {
                return _systemID;
            }
            set {}
        }

        public AeXOSUpdates[] AeXOSUpdates {
            get {
                return _aeXOSUpdates;
            }
            set {}
        }

        public AeXOSProviderOrder[] AeXOSProviderOrder {
            get {
                return _aeXOSProviderOrder;
            }
            set {}
        }

        public AeXOSWindowsNT[] AeXOSWindowsNT {
            get {
                return _aeXOSWindowsNT;
            }
            set {}
        }

        public AeXACResourceInventorySummary[] AeXACResourceInventorySummary {
            get {
                return _aeXACResourceInventorySummary;
            }
            set {}
        }

        public AeXHWBIOS[] AeXHWBIOS {
            get {
                return _aeXHWBIOS;
            }
            set {}
        }

        public HWDiskVolumes[] HWDiskVolumes {
            get {
                return _hWDiskVolumes;
            }
            set {}
        }

        public AeXSrvIISWebSiteDetails[] AeXSrvIISWebSiteDetails {
            get {
                return _aeXSrvIISWebSiteDetails;
            }
            set {}
        }

        public WindowsServicePack[] WindowsServicePack {
            get {
                return _windowsServicePack;
            }
            set {}
        }

        public AeXACPrimaryUser[] AeXACPrimaryUser {
            get {
                return _aeXACPrimaryUser;
            }
            set {}
        }

        /// <summary>
        /// Storing single-object setter: assigns the field, then calls
        /// setDirty("AccountingInformation").
        /// </summary>
        public AccountingInformation AccountingInformation {
            get {
                return _accountingInformation;
            }
            set {
                _accountingInformation = value;
                setDirty("AccountingInformation");
            }
        }

        public AeXSWDStatus[] AeXSWDStatus {
            get {
                return _aeXSWDStatus;
            }
            set {}
        }

        public AeXHWMouse[] AeXHWMouse {
            get {
                return _aeXHWMouse;
            }
            set {}
        }

        public AeXSWPalmPilot[] AeXSWPalmPilot {
            get {
                return _aeXSWPalmPilot;
            }
            set {}
        }

        /// <summary>
        /// Returns the array loaded from "Network"; the setter ignores its value.
        /// </summary>
        public Network[] Network {
            get {
                return _network;
            }
            set {}
        }

        public NSClientConfigRequest[] NSClientConfigRequest {
            get {
                return _nSClientConfigRequest;
            }
            set {}
        }

        public AeXSrvExchangeSites[] AeXSrvExchangeSites {
            get {
                return _aeXSrvExchangeSites;
            }
            set {}
        }

        public AeXOSNetworkProvider[] AeXOSNetworkProvider {
            get {
                return _aeXOSNetworkProvider;
            }
            set {}
        }

        public AeXACDiscovery[] AeXACDiscovery {
            get {
                return _aeXACDiscovery;
            }
            set {}
        }

        public AeXSWDExecutionSummary[] AeXSWDExecutionSummary {
            get {
                return _aeXSWDExecutionSummary;
            }
            set {}
        }

        /// <summary>
        /// Storing single-object setter that calls setDirty("RackUnits") after assignment.
        /// </summary>
        public RackUnits RackUnits {
            get {
                return _rackUnits;
            }
            set {
                _rackUnits = value;
                setDirty("RackUnits");
            }
        }

        public AssetMergeEvent[] AssetMergeEvent {
            get {
                return _assetMergeEvent;
            }
            set {}
        }

        public RebootHistory[] RebootHistory {
            get {
                return _rebootHistory;
            }
            set {}
        }

        public AeXOSACLs[] AeXOSACLs {
            get {
                return _aeXOSACLs;
            }
            set {}
        }

        public AeXACInventoryResults[] AeXACInventoryResults {
            get {
                return _aeXACInventoryResults;
            }
            set {}
        }

        public InstalledMicrosoftSoftwareUpdate[] InstalledMicrosoftSoftwareUpdate {
            get {
                return _installedMicrosoftSoftwareUpdate;
            }
            set {}
        }

        public AeXDBSQLServer[] AeXDBSQLServer {
            get {
                return _aeXDBSQLServer;
            }
            set {}
        }

        public AeXOSAddRemovePrograms[] AeXOSAddRemovePrograms {
            get {
                return _aeXOSAddRemovePrograms;
            }
            set {}
        }

        public NSItemManagement[] NSItemManagement {
            get {
                return _nSItemManagement;
            }
            set {}
        }

        public NSEventHistory[] NSEventHistory {
            get {
                return _nSEventHistory;
            }
            set {}
        }

        public AeXSrvIISWebServiceExtensions[] AeXSrvIISWebServiceExtensions {
            get {
                return _aeXSrvIISWebServiceExtensions;
            }
            set {}
        }

        public EULogonUsers[] EULogonUsers {
            get {
                return _eULogonUsers;
            }
            set {}
        }

        public AeXSrvMSSQLServerProcessors[] AeXSrvMSSQLServerProcessors {
            get {
                return _aeXSrvMSSQLServerProcessors;
            }
            set {}
        }

        public NISDomains[] NISDomains {
            get {
                return _nISDomains;
            }
            set {}
        }

        public AeXSWLotusSuite[] AeXSWLotusSuite {
            get {
                return _aeXSWLotusSuite;
            }
            set {}
        }

        public CronWeekly[] CronWeekly {
            get {
                return _cronWeekly;
            }
            set {}
        }

        /// <summary>
        /// Single-object property with an empty setter.
        /// </summary>
        public PPCHWMemory PPCHWMemory {
            get {
                return _pPCHWMemory;
            }
            set {}
        }

        /// <summary>
        /// Writable array property whose setter stores and calls setDirty("CostCenterOwnership").
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership {
            get {
                return _costCenterOwnership;
            }
            set {
                _costCenterOwnership = value;
                setDirty("CostCenterOwnership");
            }
        }
        
        /// <summary>
        /// Merges the item into the current array through ServiceHelper, converts the ArrayList to
        /// a new CostCenterOwnership[], and assigns it through the property so the change is marked
        /// dirty.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList items = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])items.ToArray(typeof(CostCenterOwnership));
        }
        
        /// <summary>
        /// Removes through ServiceHelper.RemoveItem and assigns a fresh array back through the
        /// property. A list with no items becomes a zero-length array.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList items = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])items.ToArray(typeof(CostCenterOwnership));
        }

        public PPCHWBattery PPCHWBattery {
            get {
                return _pPCHWBattery;
            }
            set {}
        }

        public NSProductInstallation[] NSProductInstallation {
            get {
                return _nSProductInstallation;
            }
            set {}
        }

        public AeXSrvSCSIControllers[] AeXSrvSCSIControllers {
            get {
                return _aeXSrvSCSIControllers;
            }
            set {}
        }

        public PPCOSAddRemovePrograms[] PPCOSAddRemovePrograms {
            get {
                return _pPCOSAddRemovePrograms;
            }
            set {}
        }

        public AeXSrvMSSQLServerDatabases[] AeXSrvMSSQLServerDatabases {
            get {
                return _aeXSrvMSSQLServerDatabases;
            }
            set {}
        }

        public AeXSWVirusProtection[] AeXSWVirusProtection {
            get {
                return _aeXSWVirusProtection;
            }
            set {}
        }

        public AeXSWODBCFiles[] AeXSWODBCFiles {
            get {
                return _aeXSWODBCFiles;
            }
            set {}
        }

        public AeXSWGames[] AeXSWGames {
            get {
                return _aeXSWGames;
            }
            set {}
        }

        public AeXSWMicrosoftOffice[] AeXSWMicrosoftOffice {
            get {
                return _aeXSWMicrosoftOffice;
            }
            set {}
        }

        public CronQueue[] CronQueue {
            get {
                return _cronQueue;
            }
            set {}
        }

        public AeXHWLogicalDiskChanges[] AeXHWLogicalDiskChanges {
            get {
                return _aeXHWLogicalDiskChanges;
            }
            set {}
        }

        public NSResourceDiscovery[] NSResourceDiscovery {
            get {
                return _nSResourceDiscovery;
            }
            set {}
        }

        /// <summary>
        /// Separate from AeXHWMouse; both ignore assignments.
        /// </summary>
        public HWMouse[] HWMouse {
            get {
                return _hWMouse;
            }
            set {}
        }

        public AeXSWDExecution[] AeXSWDExecution {
            get {
                return _aeXSWDExecution;
            }
            set {}
        }

        public Reboot[] Reboot {
            get {
                return _reboot;
            }
            set {}
        }

        public AeXHWVideo[] AeXHWVideo {
            get {
                return _aeXHWVideo;
            }
            set {}
        }

        public AeXHWActiveTcpUdpPorts[] AeXHWActiveTcpUdpPorts {
            get {
                return _aeXHWActiveTcpUdpPorts;
            }
            set {}
        }

        public UnixAuditSW[] UnixAuditSW {
            get {
                return _unixAuditSW;
            }
            set {}
        }

        public NameServiceSwitch[] NameServiceSwitch {
            get {
                return _nameServiceSwitch;
            }
            set {}
        }

        public InventoryRuleSummary[] InventoryRuleSummary {
            get {
                return _inventoryRuleSummary;
            }
            set {}
        }

        public AeXSWSMSInstallerPackages[] AeXSWSMSInstallerPackages {
            get {
                return _aeXSWSMSInstallerPackages;
            }
            set {}
        }

        /// <summary>
        /// Returns the array loaded from "Groups"; the setter is empty.
        /// </summary>
        public Groups[] Groups {
            get {
                return _groups;
            }
            set {}
        }

        public PPCHWDisplay[] PPCHWDisplay {
            get {
                return _pPCHWDisplay;
            }
            set {}
        }

        public Video[] Video {
            get {
                return _video;
            }
            set {}
        }

        public AeXDBMDAC[] AeXDBMDAC {
            get {
                return _aeXDBMDAC;
            }
            set {}
        }

        public NSProcessStatistics[] NSProcessStatistics {
            get {
                return _nSProcessStatistics;
            }
            set {}
        }

        public DellDeviceVendor[] DellDeviceVendor {
            get {
                return _dellDeviceVendor;
            }
            set {}
        }

        public AeXHWSMBIOS[] AeXHWSMBIOS {
            get {
                return _aeXHWSMBIOS;
            }
            set {}
        }

        public LoggedInUsers[] LoggedInUsers {
            get {
                return _loggedInUsers;
            }
            set {}
        }

        public AeXSrvDHCPOptions[] AeXSrvDHCPOptions {
            get {
                return _aeXSrvDHCPOptions;
            }
            set {}
        }

        /// <summary>
        /// Storing setter: replaces _identity and calls setDirty("Identity").
        /// </summary>
        public Identity Identity {
            get {
                return _identity;
            }
            set {
                _identity = value;
                setDirty("Identity");
            }
        }

        public NSClientConfigGeneration[] NSClientConfigGeneration {
            get {
                return _nSClientConfigGeneration;
            }
            set {}
        }

        /// <summary>
        /// The only writable one among the serial-number properties (SerialNumber, HWSerialNumber,
        /// AeXHWSerialNumber, PPCSerialNumber).
        /// </summary>
        public SerialNumber SerialNumber {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
                setDirty("SerialNumber");
            }
        }

        public AeXHWMemoryModules[] AeXHWMemoryModules {
            get {
                return _aeXHWMemoryModules;
            }
            set {}
        }

        public AeXOSDesktop[] AeXOSDesktop {
            get {
                return _aeXOSDesktop;
            }
            set {}
        }

        public DellDeviceComponent[] DellDeviceComponent {
            get {
                return _dellDeviceComponent;
            }
            set {}
        }

        public NSSecurityPrivilegeDemand[] NSSecurityPrivilegeDemand {
            get {
                return _nSSecurityPrivilegeDemand;
            }
            set {}
        }

        public AeXOSUserProfiles[] AeXOSUserProfiles {
            get {
                return _aeXOSUserProfiles;
            }
            set {}
        }

        public AeXSrvMSSQLServerTransactionLogs[] AeXSrvMSSQLServerTransactionLogs {
            get {
                return _aeXSrvMSSQLServerTransactionLogs;
            }
            set {}
        }

        public AeXSWWinzip[] AeXSWWinzip {
            get {
                return _aeXSWWinzip;
            }
            set {}
        }

        /// <summary>
        /// Single-object property with an empty setter.
        /// </summary>
        public NSCollectionUpdateDuration NSCollectionUpdateDuration {
            get {
                return _nSCollectionUpdateDuration;
            }
            set {}
        }

        public UserUsage[] UserUsage {
            get {
                return _userUsage;
            }
            set {}
        }

        public AeXSWOracle[] AeXSWOracle {
            get {
                return _aeXSWOracle;
            }
            set {}
        }

        public AeXOSTCPIPChanges[] AeXOSTCPIPChanges {
            get {
                return _aeXOSTCPIPChanges;
            }
            set {}
        }

        public ApplicableMicrosoftSoftwareUpdate[] ApplicableMicrosoftSoftwareUpdate {
            get {
                return _applicableMicrosoftSoftwareUpdate;
            }
            set {}
        }

        public AeXSWApple[] AeXSWApple {
            get {
                return _aeXSWApple;
            }
            set {}
        }

        public PkgInfo[] PkgInfo {
            get {
                return _pkgInfo;
            }
            set {}
        }

        public NSEventMachineUsageSummary[] NSEventMachineUsageSummary {
            get {
                return _nSEventMachineUsageSummary;
            }
            set {}
        }

        /// <summary>
        /// Writable array property; the setter stores and calls setDirty("CostItems").
        /// </summary>
        public CostItems[] CostItems {
            get {
                return _costItems;
            }
            set {
                _costItems = value;
                setDirty("CostItems");
            }
        }
        
        /// <summary>
        /// Merges through ServiceHelper.MergeItems and assigns a new CostItems[] through the
        /// property. For example, 0 existing items and a returned list of 1 give a CostItems[1].
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            ArrayList items = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = (CostItems[])items.ToArray(typeof(CostItems));
        }
        
        /// <summary>
        /// Removes through ServiceHelper.RemoveItem and assigns the rebuilt array through the
        /// property. An empty list gives a zero-length array, not null.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            ArrayList items = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = (CostItems[])items.ToArray(typeof(CostItems));
        }

        public InventoryStatus[] InventoryStatus {
            get {
                return _inventoryStatus;
            }
            set {}
        }

        public AeXSWLotusNotes[] AeXSWLotusNotes {
            get {
                return _aeXSWLotusNotes;
            }
            set {}
        }

        public DNSNameResolution[] DNSNameResolution {
            get {
                return _dNSNameResolution;
            }
            set {}
        }

        public AeXOSResults[] AeXOSResults {
            get {
                return _aeXOSResults;
            }
            set {}
        }

        /// <summary>
        /// Returns the array loaded from "Disk"; assignments are dropped.
        /// </summary>
        public Disk[] Disk {
            get {
                return _disk;
            }
            set {}
        }

        public AeXSrvIISStatus[] AeXSrvIISStatus {
            get {
                return _aeXSrvIISStatus;
            }
            set {}
        }

        public CronMonthly[] CronMonthly {
            get {
                return _cronMonthly;
            }
            set {}
        }

        public Controller[] Controller {
            get {
                return _controller;
            }
            set {}
        }

        public Processor[] Processor {
            get {
                return _processor;
            }
            set {}
        }

        public AeXSrvNetworkNICCount[] AeXSrvNetworkNICCount {
            get {
                return _aeXSrvNetworkNICCount;
            }
            set {}
        }

        public AeXSrvMSSQLServer[] AeXSrvMSSQLServer {
            get {
                return _aeXSrvMSSQLServer;
            }
            set {}
        }

        public AeXOSMemoryManagement[] AeXOSMemoryManagement {
            get {
                return _aeXOSMemoryManagement;
            }
            set {}
        }

        public NSNewComputerDiscovered[] NSNewComputerDiscovered {
            get {
                return _nSNewComputerDiscovered;
            }
            set {}
        }

        public DellOperatingSystem[] DellOperatingSystem {
            get {
                return _dellOperatingSystem;
            }
            set {}
        }

        public AeXOSNetworkShares[] AeXOSNetworkShares {
            get {
                return _aeXOSNetworkShares;
            }
            set {}
        }

        public Patches[] Patches {
            get {
                return _patches;
            }
            set {}
        }

        public AeXHWCPU[] AeXHWCPU {
            get {
                return _aeXHWCPU;
            }
            set {}
        }

        /// <summary>
        /// Storing setter that assigns _manufacturer and then calls setDirty("Manufacturer").
        /// </summary>
        public Manufacturer Manufacturer {
            get {
                return _manufacturer;
            }
            set {
                _manufacturer = value;
                setDirty("Manufacturer");
            }
        }

        public AeXSWAdobe[] AeXSWAdobe {
            get {
                return _aeXSWAdobe;
            }
            set {}
        }

        public AeXSrvSystemDSN[] AeXSrvSystemDSN {
            get {
                return _aeXSrvSystemDSN;
            }
            set {}
        }

        public AeXEULogonUsers[] AeXEULogonUsers {
            get {
                return _aeXEULogonUsers;
            }
            set {}
        }

        public NSEventQueueStatus[] NSEventQueueStatus {
            get {
                return _nSEventQueueStatus;
            }
            set {}
        }

        public AeXDBODBCDrivers[] AeXDBODBCDrivers {
            get {
                return _aeXDBODBCDrivers;
            }
            set {}
        }

        public PPCHWDiskSpaceUsage[] PPCHWDiskSpaceUsage {
            get {
                return _pPCHWDiskSpaceUsage;
            }
            set {}
        }

        public AeXOSTaskScheduler[] AeXOSTaskScheduler {
            get {
                return _aeXOSTaskScheduler;
            }
            set {}
        }

        public PushAgentInstallService[] PushAgentInstallService {
            get {
                return _pushAgentInstallService;
            }
            set {}
        }

        public WindowsSoftwareRelease[] WindowsSoftwareRelease {
            get {
                return _windowsSoftwareRelease;
            }
            set {}
        }

        public AeXHWSerialNumber[] AeXHWSerialNumber {
            get {
                return _aeXHWSerialNumber;
            }
            set {}
        }

        public AeXOSAuditPolicy[] AeXOSAuditPolicy {
            get {
                return _aeXOSAuditPolicy;
            }
            set {}
        }

        public HWMemory[] HWMemory {
            get {
                return _hWMemory;
            }
            set {}
        }

        public NSReportRun[] NSReportRun {
            get {
                return _nSReportRun;
            }
            set {}
        }

        public AeXSWAuditSoftware[] AeXSWAuditSoftware {
            get {
                return _aeXSWAuditSoftware;
            }
            set {}
        }

        public SwitchUserHistory[] SwitchUserHistory {
            get {
                return _switchUserHistory;
            }
            set {}
        }

        public PPCSWServices[] PPCSWServices {
            get {
                return _pPCSWServices;
            }
            set {}
        }

        public AeXMonitorDetectedCategories[] AeXMonitorDetectedCategories {
            get {
                return _aeXMonitorDetectedCategories;
            }
            set {}
        }

        public AeXEUMailProfiles[] AeXEUMailProfiles {
            get {
                return _aeXEUMailProfiles;
            }
            set {}
        }

        /// <summary>
        /// Returns the array loaded from "Host"; the setter ignores its value.
        /// </summary>
        public Host[] Host {
            get {
                return _host;
            }
            set {}
        }

        public NSLog[] NSLog {
            get {
                return _nSLog;
            }
            set {}
        }

        public AeXSWAuditResults[] AeXSWAuditResults {
            get {
                return _aeXSWAuditResults;
            }
            set {}
        }

        public MicrosoftServicePack[] MicrosoftServicePack {
            get {
                return _microsoftServicePack;
            }
            set {}
        }

        public AeXACClientAgent[] AeXACClientAgent {
            get {
                return _aeXACClientAgent;
            }
            set {}
        }

        public AeXHWModems[] AeXHWModems {
            get {
                return _aeXHWModems;
            }
            set {}
        }

        public AeXHWMonitor[] AeXHWMonitor {
            get {
                return _aeXHWMonitor;
            }
            set {}
        }

        public AeXSWAct[] AeXSWAct {
            get {
                return _aeXSWAct;
            }
            set {}
        }

        public HWCPU[] HWCPU {
            get {
                return _hWCPU;
            }
            set {}
        }

        public PPCOSSystemDevices[] PPCOSSystemDevices {
            get {
                return _pPCOSSystemDevices;
            }
            set {}
        }

        /// <summary>
        /// Single-object property with an empty setter, unlike the writable SerialNumber.
        /// </summary>
        public PPCSerialNumber PPCSerialNumber {
            get {
                return _pPCSerialNumber;
            }
            set {}
        }

        public AeXSWNTResourceKit[] AeXSWNTResourceKit {
            get {
                return _aeXSWNTResourceKit;
            }
            set {}
        }

        public AeXOSInternetExplorer[] AeXOSInternetExplorer {
            get {
                return _aeXOSInternetExplorer;
            }
            set {}
        }

        public AeXOSQuickFixEngineering[] AeXOSQuickFixEngineering {
            get {
                return _aeXOSQuickFixEngineering;
            }
            set {}
        }

        public AeXOSTimeZone[] AeXOSTimeZone {
            get {
                return _aeXOSTimeZone;
            }
            set {}
        }

        public HWDiskSpaceUsage[] HWDiskSpaceUsage {
            get {
                return _hWDiskSpaceUsage;
            }
            set {}
        }

        /// <summary>
        /// Single-object property with an empty setter.
        /// </summary>
        public PPCHWCPU PPCHWCPU {
            get {
                return _pPCHWCPU;
            }
            set {}
        }

        public AeXSWDStatusSummary[] AeXSWDStatusSummary {
            get {
                return _aeXSWDStatusSummary;
            }
            set {}
        }

        /// <summary>
        /// Returns the array loaded from "Users"; the setter is empty.
        /// </summary>
        public Users[] Users {
            get {
                return _users;
            }
            set {}
        }

        public AeXEUContactDetail[] AeXEUContactDetail {
            get {
                return _aeXEUContactDetail;
            }
            set {}
        }

        /// <summary>
        /// Storing setter: assigns _powerConsumption, then calls setDirty("PowerConsumption").
        /// </summary>
        public PowerConsumption PowerConsumption {
            get {
                return _powerConsumption;
            }
            set {
                _powerConsumption = value;
                setDirty("PowerConsumption");
            }
        }

        public ClientTransportStatus[] ClientTransportStatus {
            get {
                return _clientTransportStatus;
            }
            set {}
        }

        public AeXSWMSNMessenger[] AeXSWMSNMessenger {
            get {
                return _aeXSWMSNMessenger;
            }
            set {}
        }

        public AeXSWDPackage[] AeXSWDPackage {
            get {
                return _aeXSWDPackage;
            }
            set {}
        }

        public SnmpReceivedTraps[] SnmpReceivedTraps {
            get {
                return _snmpReceivedTraps;
            }
            set {}
        }

        /// <summary>
        /// Single-object property with an empty setter.
        /// </summary>
        public PPCOSOperatingSystem PPCOSOperatingSystem {
            get {
                return _pPCOSOperatingSystem;
            }
            set {}
        }

        public TcpIp[] TcpIp {
            get {
                return _tcpIp;
            }
            set {}
        }

        /// <summary>
        /// Array property with an empty setter, separate from the single-object SerialNumber.
        /// </summary>
        public HWSerialNumber[] HWSerialNumber {
            get {
                return _hWSerialNumber;
            }
            set {}
        }

        public AeXSWMSEmailDetails[] AeXSWMSEmailDetails {
            get {
                return _aeXSWMSEmailDetails;
            }
            set {}
        }

        public AeXHWNetWorkCards[] AeXHWNetWorkCards {
            get {
                return _aeXHWNetWorkCards;
            }
            set {}
        }

        public AeXSWRealPlayer[] AeXSWRealPlayer {
            get {
                return _aeXSWRealPlayer;
            }
            set {}
        }

        public AeXIDComputer[] AeXIDComputer {
            get {
                return _aeXIDComputer;
            }
            set {}
        }

        public AeXHWVideoMonitor[] AeXHWVideoMonitor {
            get {
                return _aeXHWVideoMonitor;
            }
            set {}
        }

        public AeXOSAdminGroup[] AeXOSAdminGroup {
            get {
                return _aeXOSAdminGroup;
            }
            set {}
        }

        public AeXSrvExchangePublicStore[] AeXSrvExchangePublicStore {
            get {
                return _aeXSrvExchangePublicStore;
            }
            set {}
        }

        public AeXSWWebBrowsers[] AeXSWWebBrowsers {
            get {
                return _aeXSWWebBrowsers;
            }
            set {}
        }

        public AeXMonitorAgentConfiguration[] AeXMonitorAgentConfiguration {
            get {
                return _aeXMonitorAgentConfiguration;
            }
            set {}
        }

        public AeXOSSystem[] AeXOSSystem {
            get {
                return _aeXOSSystem;
            }
            set {}
        }

        public SWDiskUsage[] SWDiskUsage {
            get {
                return _sWDiskUsage;
            }
            set {}
        }

        public AeXHWUSBBus[] AeXHWUSBBus {
            get {
                return _aeXHWUSBBus;
            }
            set {}
        }

        /// <summary>
        /// Single-object property with an empty setter.
        /// </summary>
        public PPCIDComputer PPCIDComputer {
            get {
                return _pPCIDComputer;
            }
            set {}
        }

        public AeXSrvNetworkNICDetails[] AeXSrvNetworkNICDetails {
            get {
                return _aeXSrvNetworkNICDetails;
            }
            set {}
        }

        /// <summary>
        /// The property shares its name with its element type. Inside the class, OperatingSystem in
        /// a type position still names the type, while member access through an instance reaches
        /// this property.
        /// </summary>
        public OperatingSystem[] OperatingSystem {
            get {
                return _operatingSystem;
            }
            set {}
        }

        public AeXSWDiskUsageSummary[] AeXSWDiskUsageSummary {
            get {
                return _aeXSWDiskUsageSummary;
            }
            set {}
        }

        public AeXOSOperatingSystem[] AeXOSOperatingSystem {
            get {
                return _aeXOSOperatingSystem;
            }
            set {}
        }

        public AeXSrvExchangeServer[] AeXSrvExchangeServer {
            get {
                return _aeXSrvExchangeServer;
            }
            set {}
        }

        public RPMInfo[] RPMInfo {
            get {
                return _rPMInfo;
            }
            set {}
        }

        /// <summary>
        /// Single-object property with an empty setter, read-only in effect.
        /// </summary>
        public ResourcesImportResults ResourcesImportResults {
            get {
                return _resourcesImportResults;
            }
            set {}
        }

        public AeXSrvComponents[] AeXSrvComponents {
            get {
                return _aeXSrvComponents;
            }
            set {}
        }

        /// <summary>
        /// Separate from AeXHWVideo and Video; all three ignore assignments.
        /// </summary>
        public HWVideo[] HWVideo {
            get {
                return _hWVideo;
            }
            set {}
        }

        public NSSecurityDescriptorChange[] NSSecurityDescriptorChange {
            get {
                return _nSSecurityDescriptorChange;
            }
            set {}
        }

        public AeXSWMSInternetExplorer[] AeXSWMSInternetExplorer {
            get {
                return _aeXSWMSInternetExplorer;
            }
            set {}
        }

        public AeXSWSybase[] AeXSWSybase {
            get {
                return _aeXSWSybase;
            }
            set {}
        }

        public AeXSWOSComponents[] AeXSWOSComponents {
            get {
                return _aeXSWOSComponents;
            }
            set {}
        }

        public AeXACNTServices[] AeXACNTServices {
            get {
                return _aeXACNTServices;
            }
            set {}
        }

        public NSScheduledEvent[] NSScheduledEvent {
            get {
                return _nSScheduledEvent;
            }
            set {}
        }

        /// <summary>
        /// Last property. Like most here, the getter returns the loaded array and the empty setter
        /// discards writes.
        /// </summary>
        public AeXHWPrinter[] AeXHWPrinter {
            get {
                return _aeXHWPrinter;
            }
            set {}
        }

    }

}
