using System;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	#region Enumerations

	/// <summary>
    /// AccountingCodeAssociations
	/// </summary>
	public enum AccountingCodeAssociations
	{
        /// <summary>
        /// IsInstalledForAccountingCode
        /// </summary>
        IsInstalledForAccountingCode,
        /// <summary>
        /// IsApplicableForAccountingCode
        /// </summary>
        IsApplicableForAccountingCode,
        /// <summary>
        /// DefaultPackageRuleForAccountingCode
        /// </summary>
        DefaultPackageRuleForAccountingCode,
	}

	/// <summary>
    /// AccountingCodeDataClasses
	/// </summary>
	public enum AccountingCodeDataClasses
	{
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
        /// <summary>
        /// AccountingCodeDetails
        /// </summary>
        AccountingCodeDetails,
	}

	/// <summary>
    /// ArticleTypeAssociations
	/// </summary>
	public enum ArticleTypeAssociations
	{
        /// <summary>
        /// IsInstalledForArticleType
        /// </summary>
        IsInstalledForArticleType,
        /// <summary>
        /// IsApplicableForArticleType
        /// </summary>
        IsApplicableForArticleType,
        /// <summary>
        /// DefaultPackageRuleForArticleType
        /// </summary>
        DefaultPackageRuleForArticleType,
	}

	/// <summary>
    /// ArticleTypeDataClasses
	/// </summary>
	public enum ArticleTypeDataClasses
	{
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
	}

	/// <summary>
    /// AssetAssociations
	/// </summary>
	public enum AssetAssociations
	{
        /// <summary>
        /// UserOwnersForAsset
        /// </summary>
        UserOwnersForAsset,
        /// <summary>
        /// AssociatedAssetsForAsset
        /// </summary>
        AssociatedAssetsForAsset,
        /// <summary>
        /// BookDepreciationForAsset
        /// </summary>
        BookDepreciationForAsset,
        /// <summary>
        /// DepartmentOwnersForAsset
        /// </summary>
        DepartmentOwnersForAsset,
        /// <summary>
        /// CustomDepreciationForAsset
        /// </summary>
        CustomDepreciationForAsset,
        /// <summary>
        /// DepartmentForAsset
        /// </summary>
        DepartmentForAsset,
        /// <summary>
        /// LocationForAsset
        /// </summary>
        LocationForAsset,
        /// <summary>
        /// TaxDepreciationForAsset
        /// </summary>
        TaxDepreciationForAsset,
        /// <summary>
        /// CostCenterForAsset
        /// </summary>
        CostCenterForAsset,
        /// <summary>
        /// AssociatedCatalogItemForAsset
        /// </summary>
        AssociatedCatalogItemForAsset,
        /// <summary>
        /// StatusForAsset
        /// </summary>
        StatusForAsset,
        /// <summary>
        /// IsInstalledForAsset
        /// </summary>
        IsInstalledForAsset,
        /// <summary>
        /// IsApplicableForAsset
        /// </summary>
        IsApplicableForAsset,
        /// <summary>
        /// DefaultPackageRuleForAsset
        /// </summary>
        DefaultPackageRuleForAsset,
	}

	/// <summary>
    /// AssetDataClasses
	/// </summary>
	public enum AssetDataClasses
	{
        /// <summary>
        /// Comment
        /// </summary>
        Comment,
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
        /// <summary>
        /// OwnershipDetails
        /// </summary>
        OwnershipDetails,
        /// <summary>
        /// AccountingInformation
        /// </summary>
        AccountingInformation,
        /// <summary>
        /// AssetMergeEvent
        /// </summary>
        AssetMergeEvent,
        /// <summary>
        /// CostCenterOwnership
        /// </summary>
        CostCenterOwnership,
        /// <summary>
        /// Identity
        /// </summary>
        Identity,
        /// <summary>
        /// SerialNumber
        /// </summary>
        SerialNumber,
        /// <summary>
        /// CostItems
        /// </summary>
        CostItems,
        /// <summary>
        /// Manufacturer
        /// </summary>
        Manufacturer,
	}

	/// <summary>
    /// BundleAssociations
	/// </summary>
	public enum BundleAssociations
	{
        /// <summary>
        /// IsInstalledForBundle
        /// </summary>
        IsInstalledForBundle,
        /// <summary>
        /// IsApplicableForBundle
        /// </summary>
        IsApplicableForBundle,
        /// <summary>
        /// DefaultPackageRuleForBundle
        /// </summary>
        DefaultPackageRuleForBundle,
	}

	/// <summary>
    /// BundleDataClasses
	/// </summary>
	public enum BundleDataClasses
	{
        /// <summary>
        /// Comment
        /// </summary>
        Comment,
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
        /// <summary>
        /// ItemQuantity
        /// </summary>
        ItemQuantity,
        /// <summary>
        /// CatalogBundleDetails
        /// </summary>
        CatalogBundleDetails,
        /// <summary>
        /// ReceivingItemUpgradeEvent
        /// </summary>
        ReceivingItemUpgradeEvent,
        /// <summary>
        /// AssociatedDocuments
        /// </summary>
        AssociatedDocuments,
	}

	/// <summary>
    /// CPUAssociations
	/// </summary>
	public enum CPUAssociations
	{
        /// <summary>
        /// ManufacturerForCPU
        /// </summary>
        ManufacturerForCPU,
        /// <summary>
        /// IsInstalledForCPU
        /// </summary>
        IsInstalledForCPU,
        /// <summary>
        /// IsApplicableForCPU
        /// </summary>
        IsApplicableForCPU,
        /// <summary>
        /// DefaultPackageRuleForCPU
        /// </summary>
        DefaultPackageRuleForCPU,
	}

	/// <summary>
    /// CPUDataClasses
	/// </summary>
	public enum CPUDataClasses
	{
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
	}

	/// <summary>
    /// CPUFamilyAssociations
	/// </summary>
	public enum CPUFamilyAssociations
	{
        /// <summary>
        /// IsInstalledForCPUFamily
        /// </summary>
        IsInstalledForCPUFamily,
        /// <summary>
        /// IsApplicableForCPUFamily
        /// </summary>
        IsApplicableForCPUFamily,
        /// <summary>
        /// DefaultPackageRuleForCPUFamily
        /// </summary>
        DefaultPackageRuleForCPUFamily,
        /// <summary>
        /// CPUForCPUFamily
        /// </summary>
        CPUForCPUFamily,
	}

	/// <summary>
    /// CPUFamilyDataClasses
	/// </summary>
	public enum CPUFamilyDataClasses
	{
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
	}

	/// <summary>
    /// CatalogAssociations
	/// </summary>
	public enum CatalogAssociations
	{
        /// <summary>
        /// SupplierForCatalog
        /// </summary>
        SupplierForCatalog,
        /// <summary>
        /// IsInstalledForCatalog
        /// </summary>
        IsInstalledForCatalog,
        /// <summary>
        /// IsApplicableForCatalog
        /// </summary>
        IsApplicableForCatalog,
        /// <summary>
        /// DefaultPackageRuleForCatalog
        /// </summary>
        DefaultPackageRuleForCatalog,
	}

	/// <summary>
    /// CatalogDataClasses
	/// </summary>
	public enum CatalogDataClasses
	{
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
        /// <summary>
        /// CatalogDetails
        /// </summary>
        CatalogDetails,
        /// <summary>
        /// AssociatedDocuments
        /// </summary>
        AssociatedDocuments,
	}

	/// <summary>
    /// CatalogItemAssociations
	/// </summary>
	public enum CatalogItemAssociations
	{
        /// <summary>
        /// IsInstalledForCatalogItem
        /// </summary>
        IsInstalledForCatalogItem,
        /// <summary>
        /// IsApplicableForCatalogItem
        /// </summary>
        IsApplicableForCatalogItem,
        /// <summary>
        /// DefaultPackageRuleForCatalogItem
        /// </summary>
        DefaultPackageRuleForCatalogItem,
        /// <summary>
        /// CatalogforCatalogItemForCatalogItem
        /// </summary>
        CatalogforCatalogItemForCatalogItem,
	}

	/// <summary>
    /// CatalogItemDataClasses
	/// </summary>
	public enum CatalogItemDataClasses
	{
        /// <summary>
        /// Comment
        /// </summary>
        Comment,
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
        /// <summary>
        /// CatalogItemInformation
        /// </summary>
        CatalogItemInformation,
        /// <summary>
        /// ReceivingItemUpgradeEvent
        /// </summary>
        ReceivingItemUpgradeEvent,
        /// <summary>
        /// AssociatedDocuments
        /// </summary>
        AssociatedDocuments,
	}

	/// <summary>
    /// CellPhoneAssociations
	/// </summary>
	public enum CellPhoneAssociations
	{
        /// <summary>
        /// UserOwnersForCellPhone
        /// </summary>
        UserOwnersForCellPhone,
        /// <summary>
        /// AssociatedAssetsForCellPhone
        /// </summary>
        AssociatedAssetsForCellPhone,
        /// <summary>
        /// BookDepreciationForCellPhone
        /// </summary>
        BookDepreciationForCellPhone,
        /// <summary>
        /// DepartmentOwnersForCellPhone
        /// </summary>
        DepartmentOwnersForCellPhone,
        /// <summary>
        /// CustomDepreciationForCellPhone
        /// </summary>
        CustomDepreciationForCellPhone,
        /// <summary>
        /// DepartmentForCellPhone
        /// </summary>
        DepartmentForCellPhone,
        /// <summary>
        /// LocationForCellPhone
        /// </summary>
        LocationForCellPhone,
        /// <summary>
        /// TaxDepreciationForCellPhone
        /// </summary>
        TaxDepreciationForCellPhone,
        /// <summary>
        /// CostCenterForCellPhone
        /// </summary>
        CostCenterForCellPhone,
        /// <summary>
        /// AssociatedCatalogItemForCellPhone
        /// </summary>
        AssociatedCatalogItemForCellPhone,
        /// <summary>
        /// StatusForCellPhone
        /// </summary>
        StatusForCellPhone,
        /// <summary>
        /// IsInstalledForCellPhone
        /// </summary>
        IsInstalledForCellPhone,
        /// <summary>
        /// IsApplicableForCellPhone
        /// </summary>
        IsApplicableForCellPhone,
        /// <summary>
        /// DefaultPackageRuleForCellPhone
        /// </summary>
        DefaultPackageRuleForCellPhone,
	}

	/// <summary>
    /// CellPhoneDataClasses
	/// </summary>
	public enum CellPhoneDataClasses
	{
        /// <summary>
        /// Comment
        /// </summary>
        Comment,
        /// <summary>
        /// PhoneDetails
        /// </summary>
        PhoneDetails,
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
        /// <summary>
        /// OwnershipDetails
        /// </summary>
        OwnershipDetails,
        /// <summary>
        /// AccountingInformation
        /// </summary>
        AccountingInformation,
        /// <summary>
        /// AssetMergeEvent
        /// </summary>
        AssetMergeEvent,
        /// <summary>
        /// CostCenterOwnership
        /// </summary>
        CostCenterOwnership,
        /// <summary>
        /// Identity
        /// </summary>
        Identity,
        /// <summary>
        /// SerialNumber
        /// </summary>
        SerialNumber,
        /// <summary>
        /// CostItems
        /// </summary>
        CostItems,
        /// <summary>
        /// Manufacturer
        /// </summary>
        Manufacturer,
	}

	/// <summary>
    /// CompanyAssociations
	/// </summary>
	public enum CompanyAssociations
	{
        /// <summary>
        /// IsInstalledForCompany
        /// </summary>
        IsInstalledForCompany,
        /// <summary>
        /// IsApplicableForCompany
        /// </summary>
        IsApplicableForCompany,
        /// <summary>
        /// DefaultPackageRuleForCompany
        /// </summary>
        DefaultPackageRuleForCompany,
	}

	/// <summary>
    /// CompanyDataClasses
	/// </summary>
	public enum CompanyDataClasses
	{
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
        /// <summary>
        /// CompanyDetails
        /// </summary>
        CompanyDetails,
	}

	/// <summary>
    /// ComputerAssociations
	/// </summary>
	public enum ComputerAssociations
	{
        /// <summary>
        /// UserOwnersForComputer
        /// </summary>
        UserOwnersForComputer,
        /// <summary>
        /// AssociatedAssetsForComputer
        /// </summary>
        AssociatedAssetsForComputer,
        /// <summary>
        /// BookDepreciationForComputer
        /// </summary>
        BookDepreciationForComputer,
        /// <summary>
        /// DepartmentOwnersForComputer
        /// </summary>
        DepartmentOwnersForComputer,
        /// <summary>
        /// CustomDepreciationForComputer
        /// </summary>
        CustomDepreciationForComputer,
        /// <summary>
        /// DepartmentForComputer
        /// </summary>
        DepartmentForComputer,
        /// <summary>
        /// LocationForComputer
        /// </summary>
        LocationForComputer,
        /// <summary>
        /// TaxDepreciationForComputer
        /// </summary>
        TaxDepreciationForComputer,
        /// <summary>
        /// CostCenterForComputer
        /// </summary>
        CostCenterForComputer,
        /// <summary>
        /// AssociatedCatalogItemForComputer
        /// </summary>
        AssociatedCatalogItemForComputer,
        /// <summary>
        /// StatusForComputer
        /// </summary>
        StatusForComputer,
        /// <summary>
        /// TypeForComputer
        /// </summary>
        TypeForComputer,
        /// <summary>
        /// PrintQueuesForComputer
        /// </summary>
        PrintQueuesForComputer,
        /// <summary>
        /// IsInstalledForComputer
        /// </summary>
        IsInstalledForComputer,
        /// <summary>
        /// IsApplicableForComputer
        /// </summary>
        IsApplicableForComputer,
        /// <summary>
        /// DefaultPackageRuleForComputer
        /// </summary>
        DefaultPackageRuleForComputer,
	}

	/// <summary>
    /// ComputerDataClasses
	/// </summary>
	public enum ComputerDataClasses
	{
        /// <summary>
        /// AeXHWSCSI
        /// </summary>
        AeXHWSCSI,
        /// <summary>
        /// AeXSrvExchangeMailboxStore
        /// </summary>
        AeXSrvExchangeMailboxStore,
        /// <summary>
        /// AeXPushStatus
        /// </summary>
        AeXPushStatus,
        /// <summary>
        /// DellApplication
        /// </summary>
        DellApplication,
        /// <summary>
        /// NetworkResourceDetails
        /// </summary>
        NetworkResourceDetails,
        /// <summary>
        /// AeXClientLogOn
        /// </summary>
        AeXClientLogOn,
        /// <summary>
        /// AeXSrvExchangeUsers
        /// </summary>
        AeXSrvExchangeUsers,
        /// <summary>
        /// AeXOSSystemDevices
        /// </summary>
        AeXOSSystemDevices,
        /// <summary>
        /// DellScanResults
        /// </summary>
        DellScanResults,
        /// <summary>
        /// AeXSrvIISApplicationPools
        /// </summary>
        AeXSrvIISApplicationPools,
        /// <summary>
        /// RootUsage
        /// </summary>
        RootUsage,
        /// <summary>
        /// AeXHWDiskSpaceUsage
        /// </summary>
        AeXHWDiskSpaceUsage,
        /// <summary>
        /// HWKeyboard
        /// </summary>
        HWKeyboard,
        /// <summary>
        /// HWUSB
        /// </summary>
        HWUSB,
        /// <summary>
        /// AeXHWPhysicalDisk
        /// </summary>
        AeXHWPhysicalDisk,
        /// <summary>
        /// AeXRapidInstall
        /// </summary>
        AeXRapidInstall,
        /// <summary>
        /// CronDaily
        /// </summary>
        CronDaily,
        /// <summary>
        /// AeXPackageServerPackageEvent
        /// </summary>
        AeXPackageServerPackageEvent,
        /// <summary>
        /// AeXACClientConnectivity
        /// </summary>
        AeXACClientConnectivity,
        /// <summary>
        /// NFSExports
        /// </summary>
        NFSExports,
        /// <summary>
        /// AeXHWMemory
        /// </summary>
        AeXHWMemory,
        /// <summary>
        /// ConcurrentLicensing
        /// </summary>
        ConcurrentLicensing,
        /// <summary>
        /// AeXSrvDHCPScopes
        /// </summary>
        AeXSrvDHCPScopes,
        /// <summary>
        /// AeXSWMSEmailClients
        /// </summary>
        AeXSWMSEmailClients,
        /// <summary>
        /// Comment
        /// </summary>
        Comment,
        /// <summary>
        /// AeXPackageServerIISStatus
        /// </summary>
        AeXPackageServerIISStatus,
        /// <summary>
        /// HWOpenFirmware
        /// </summary>
        HWOpenFirmware,
        /// <summary>
        /// AeXACMachineUsage
        /// </summary>
        AeXACMachineUsage,
        /// <summary>
        /// AeXHWPCMCIADevices
        /// </summary>
        AeXHWPCMCIADevices,
        /// <summary>
        /// AeXACTCPIP
        /// </summary>
        AeXACTCPIP,
        /// <summary>
        /// AeXSWDiskUsage
        /// </summary>
        AeXSWDiskUsage,
        /// <summary>
        /// OSOperatingSystem
        /// </summary>
        OSOperatingSystem,
        /// <summary>
        /// HWCDRom
        /// </summary>
        HWCDRom,
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
        /// <summary>
        /// AeXSWVisio
        /// </summary>
        AeXSWVisio,
        /// <summary>
        /// AeXSrvDNSZone
        /// </summary>
        AeXSrvDNSZone,
        /// <summary>
        /// NSSecurityPermissionDemand
        /// </summary>
        NSSecurityPermissionDemand,
        /// <summary>
        /// WorkflowLicenseAssignment
        /// </summary>
        WorkflowLicenseAssignment,
        /// <summary>
        /// HWMemoryModules
        /// </summary>
        HWMemoryModules,
        /// <summary>
        /// AeXSrvIISFTPSiteDetails
        /// </summary>
        AeXSrvIISFTPSiteDetails,
        /// <summary>
        /// AeXACLocation
        /// </summary>
        AeXACLocation,
        /// <summary>
        /// AeXOSWin16Subsystem
        /// </summary>
        AeXOSWin16Subsystem,
        /// <summary>
        /// AeXHWLogicalDisk
        /// </summary>
        AeXHWLogicalDisk,
        /// <summary>
        /// InventoryRuleExecutionError
        /// </summary>
        InventoryRuleExecutionError,
        /// <summary>
        /// WindowsOperatingSystem
        /// </summary>
        WindowsOperatingSystem,
        /// <summary>
        /// AeXSWAClient
        /// </summary>
        AeXSWAClient,
        /// <summary>
        /// SWList
        /// </summary>
        SWList,
        /// <summary>
        /// SWAuditResults
        /// </summary>
        SWAuditResults,
        /// <summary>
        /// OwnershipDetails
        /// </summary>
        OwnershipDetails,
        /// <summary>
        /// InventoryResults
        /// </summary>
        InventoryResults,
        /// <summary>
        /// ProcessList
        /// </summary>
        ProcessList,
        /// <summary>
        /// AeXEUResults
        /// </summary>
        AeXEUResults,
        /// <summary>
        /// RouteInfo
        /// </summary>
        RouteInfo,
        /// <summary>
        /// AeXOSIIS
        /// </summary>
        AeXOSIIS,
        /// <summary>
        /// AeXSWWindowsMediaPlayer
        /// </summary>
        AeXSWWindowsMediaPlayer,
        /// <summary>
        /// AeXACSMSClientProperties
        /// </summary>
        AeXACSMSClientProperties,
        /// <summary>
        /// Memory
        /// </summary>
        Memory,
        /// <summary>
        /// AeXHWPCIBus
        /// </summary>
        AeXHWPCIBus,
        /// <summary>
        /// AeXSrvMSSQLServerStartupParameters
        /// </summary>
        AeXSrvMSSQLServerStartupParameters,
        /// <summary>
        /// ClientDetails
        /// </summary>
        ClientDetails,
        /// <summary>
        /// AeXSrvDHCP
        /// </summary>
        AeXSrvDHCP,
        /// <summary>
        /// SoftwareProducts
        /// </summary>
        SoftwareProducts,
        /// <summary>
        /// MicrosoftSoftwareRelease
        /// </summary>
        MicrosoftSoftwareRelease,
        /// <summary>
        /// AeXACIdentification
        /// </summary>
        AeXACIdentification,
        /// <summary>
        /// AeXSrvMSSQLServerLogins
        /// </summary>
        AeXSrvMSSQLServerLogins,
        /// <summary>
        /// AeXACRoles
        /// </summary>
        AeXACRoles,
        /// <summary>
        /// AeXSWMSSMSClient
        /// </summary>
        AeXSWMSSMSClient,
        /// <summary>
        /// Serial
        /// </summary>
        Serial,
        /// <summary>
        /// Drive
        /// </summary>
        Drive,
        /// <summary>
        /// AeXSWUnauthorized
        /// </summary>
        AeXSWUnauthorized,
        /// <summary>
        /// NSEventPrimaryUserSummary
        /// </summary>
        NSEventPrimaryUserSummary,
        /// <summary>
        /// AeXHWMemoryChanges
        /// </summary>
        AeXHWMemoryChanges,
        /// <summary>
        /// SystemID
        /// </summary>
        SystemID,
        /// <summary>
        /// AeXOSUpdates
        /// </summary>
        AeXOSUpdates,
        /// <summary>
        /// AeXOSProviderOrder
        /// </summary>
        AeXOSProviderOrder,
        /// <summary>
        /// AeXOSWindowsNT
        /// </summary>
        AeXOSWindowsNT,
        /// <summary>
        /// AeXACResourceInventorySummary
        /// </summary>
        AeXACResourceInventorySummary,
        /// <summary>
        /// AeXHWBIOS
        /// </summary>
        AeXHWBIOS,
        /// <summary>
        /// HWDiskVolumes
        /// </summary>
        HWDiskVolumes,
        /// <summary>
        /// AeXSrvIISWebSiteDetails
        /// </summary>
        AeXSrvIISWebSiteDetails,
        /// <summary>
        /// WindowsServicePack
        /// </summary>
        WindowsServicePack,
        /// <summary>
        /// AeXACPrimaryUser
        /// </summary>
        AeXACPrimaryUser,
        /// <summary>
        /// AccountingInformation
        /// </summary>
        AccountingInformation,
        /// <summary>
        /// AeXSWDStatus
        /// </summary>
        AeXSWDStatus,
        /// <summary>
        /// AeXHWMouse
        /// </summary>
        AeXHWMouse,
        /// <summary>
        /// AeXSWPalmPilot
        /// </summary>
        AeXSWPalmPilot,
        /// <summary>
        /// Network
        /// </summary>
        Network,
        /// <summary>
        /// NSClientConfigRequest
        /// </summary>
        NSClientConfigRequest,
        /// <summary>
        /// AeXSrvExchangeSites
        /// </summary>
        AeXSrvExchangeSites,
        /// <summary>
        /// AeXOSNetworkProvider
        /// </summary>
        AeXOSNetworkProvider,
        /// <summary>
        /// AeXACDiscovery
        /// </summary>
        AeXACDiscovery,
        /// <summary>
        /// AeXSWDExecutionSummary
        /// </summary>
        AeXSWDExecutionSummary,
        /// <summary>
        /// RackUnits
        /// </summary>
        RackUnits,
        /// <summary>
        /// AssetMergeEvent
        /// </summary>
        AssetMergeEvent,
        /// <summary>
        /// RebootHistory
        /// </summary>
        RebootHistory,
        /// <summary>
        /// AeXOSACLs
        /// </summary>
        AeXOSACLs,
        /// <summary>
        /// AeXACInventoryResults
        /// </summary>
        AeXACInventoryResults,
        /// <summary>
        /// InstalledMicrosoftSoftwareUpdate
        /// </summary>
        InstalledMicrosoftSoftwareUpdate,
        /// <summary>
        /// AeXDBSQLServer
        /// </summary>
        AeXDBSQLServer,
        /// <summary>
        /// AeXOSAddRemovePrograms
        /// </summary>
        AeXOSAddRemovePrograms,
        /// <summary>
        /// NSItemManagement
        /// </summary>
        NSItemManagement,
        /// <summary>
        /// NSEventHistory
        /// </summary>
        NSEventHistory,
        /// <summary>
        /// AeXSrvIISWebServiceExtensions
        /// </summary>
        AeXSrvIISWebServiceExtensions,
        /// <summary>
        /// EULogonUsers
        /// </summary>
        EULogonUsers,
        /// <summary>
        /// AeXSrvMSSQLServerProcessors
        /// </summary>
        AeXSrvMSSQLServerProcessors,
        /// <summary>
        /// NISDomains
        /// </summary>
        NISDomains,
        /// <summary>
        /// AeXSWLotusSuite
        /// </summary>
        AeXSWLotusSuite,
        /// <summary>
        /// CronWeekly
        /// </summary>
        CronWeekly,
        /// <summary>
        /// PPCHWMemory
        /// </summary>
        PPCHWMemory,
        /// <summary>
        /// CostCenterOwnership
        /// </summary>
        CostCenterOwnership,
        /// <summary>
        /// PPCHWBattery
        /// </summary>
        PPCHWBattery,
        /// <summary>
        /// NSProductInstallation
        /// </summary>
        NSProductInstallation,
        /// <summary>
        /// AeXSrvSCSIControllers
        /// </summary>
        AeXSrvSCSIControllers,
        /// <summary>
        /// PPCOSAddRemovePrograms
        /// </summary>
        PPCOSAddRemovePrograms,
        /// <summary>
        /// AeXSrvMSSQLServerDatabases
        /// </summary>
        AeXSrvMSSQLServerDatabases,
        /// <summary>
        /// AeXSWVirusProtection
        /// </summary>
        AeXSWVirusProtection,
        /// <summary>
        /// AeXSWODBCFiles
        /// </summary>
        AeXSWODBCFiles,
        /// <summary>
        /// AeXSWGames
        /// </summary>
        AeXSWGames,
        /// <summary>
        /// AeXSWMicrosoftOffice
        /// </summary>
        AeXSWMicrosoftOffice,
        /// <summary>
        /// CronQueue
        /// </summary>
        CronQueue,
        /// <summary>
        /// AeXHWLogicalDiskChanges
        /// </summary>
        AeXHWLogicalDiskChanges,
        /// <summary>
        /// NSResourceDiscovery
        /// </summary>
        NSResourceDiscovery,
        /// <summary>
        /// HWMouse
        /// </summary>
        HWMouse,
        /// <summary>
        /// AeXSWDExecution
        /// </summary>
        AeXSWDExecution,
        /// <summary>
        /// Reboot
        /// </summary>
        Reboot,
        /// <summary>
        /// AeXHWVideo
        /// </summary>
        AeXHWVideo,
        /// <summary>
        /// AeXHWActiveTcpUdpPorts
        /// </summary>
        AeXHWActiveTcpUdpPorts,
        /// <summary>
        /// UnixAuditSW
        /// </summary>
        UnixAuditSW,
        /// <summary>
        /// NameServiceSwitch
        /// </summary>
        NameServiceSwitch,
        /// <summary>
        /// InventoryRuleSummary
        /// </summary>
        InventoryRuleSummary,
        /// <summary>
        /// AeXSWSMSInstallerPackages
        /// </summary>
        AeXSWSMSInstallerPackages,
        /// <summary>
        /// Groups
        /// </summary>
        Groups,
        /// <summary>
        /// PPCHWDisplay
        /// </summary>
        PPCHWDisplay,
        /// <summary>
        /// Video
        /// </summary>
        Video,
        /// <summary>
        /// AeXDBMDAC
        /// </summary>
        AeXDBMDAC,
        /// <summary>
        /// NSProcessStatistics
        /// </summary>
        NSProcessStatistics,
        /// <summary>
        /// DellDeviceVendor
        /// </summary>
        DellDeviceVendor,
        /// <summary>
        /// AeXHWSMBIOS
        /// </summary>
        AeXHWSMBIOS,
        /// <summary>
        /// LoggedInUsers
        /// </summary>
        LoggedInUsers,
        /// <summary>
        /// AeXSrvDHCPOptions
        /// </summary>
        AeXSrvDHCPOptions,
        /// <summary>
        /// Identity
        /// </summary>
        Identity,
        /// <summary>
        /// NSClientConfigGeneration
        /// </summary>
        NSClientConfigGeneration,
        /// <summary>
        /// SerialNumber
        /// </summary>
        SerialNumber,
        /// <summary>
        /// AeXHWMemoryModules
        /// </summary>
        AeXHWMemoryModules,
        /// <summary>
        /// AeXOSDesktop
        /// </summary>
        AeXOSDesktop,
        /// <summary>
        /// DellDeviceComponent
        /// </summary>
        DellDeviceComponent,
        /// <summary>
        /// NSSecurityPrivilegeDemand
        /// </summary>
        NSSecurityPrivilegeDemand,
        /// <summary>
        /// AeXOSUserProfiles
        /// </summary>
        AeXOSUserProfiles,
        /// <summary>
        /// AeXSrvMSSQLServerTransactionLogs
        /// </summary>
        AeXSrvMSSQLServerTransactionLogs,
        /// <summary>
        /// AeXSWWinzip
        /// </summary>
        AeXSWWinzip,
        /// <summary>
        /// NSCollectionUpdateDuration
        /// </summary>
        NSCollectionUpdateDuration,
        /// <summary>
        /// UserUsage
        /// </summary>
        UserUsage,
        /// <summary>
        /// AeXSWOracle
        /// </summary>
        AeXSWOracle,
        /// <summary>
        /// AeXOSTCPIPChanges
        /// </summary>
        AeXOSTCPIPChanges,
        /// <summary>
        /// ApplicableMicrosoftSoftwareUpdate
        /// </summary>
        ApplicableMicrosoftSoftwareUpdate,
        /// <summary>
        /// AeXSWApple
        /// </summary>
        AeXSWApple,
        /// <summary>
        /// PkgInfo
        /// </summary>
        PkgInfo,
        /// <summary>
        /// NSEventMachineUsageSummary
        /// </summary>
        NSEventMachineUsageSummary,
        /// <summary>
        /// CostItems
        /// </summary>
        CostItems,
        /// <summary>
        /// InventoryStatus
        /// </summary>
        InventoryStatus,
        /// <summary>
        /// AeXSWLotusNotes
        /// </summary>
        AeXSWLotusNotes,
        /// <summary>
        /// DNSNameResolution
        /// </summary>
        DNSNameResolution,
        /// <summary>
        /// AeXOSResults
        /// </summary>
        AeXOSResults,
        /// <summary>
        /// Disk
        /// </summary>
        Disk,
        /// <summary>
        /// AeXSrvIISStatus
        /// </summary>
        AeXSrvIISStatus,
        /// <summary>
        /// CronMonthly
        /// </summary>
        CronMonthly,
        /// <summary>
        /// Controller
        /// </summary>
        Controller,
        /// <summary>
        /// Processor
        /// </summary>
        Processor,
        /// <summary>
        /// AeXSrvNetworkNICCount
        /// </summary>
        AeXSrvNetworkNICCount,
        /// <summary>
        /// AeXSrvMSSQLServer
        /// </summary>
        AeXSrvMSSQLServer,
        /// <summary>
        /// AeXOSMemoryManagement
        /// </summary>
        AeXOSMemoryManagement,
        /// <summary>
        /// NSNewComputerDiscovered
        /// </summary>
        NSNewComputerDiscovered,
        /// <summary>
        /// DellOperatingSystem
        /// </summary>
        DellOperatingSystem,
        /// <summary>
        /// AeXOSNetworkShares
        /// </summary>
        AeXOSNetworkShares,
        /// <summary>
        /// Patches
        /// </summary>
        Patches,
        /// <summary>
        /// AeXHWCPU
        /// </summary>
        AeXHWCPU,
        /// <summary>
        /// Manufacturer
        /// </summary>
        Manufacturer,
        /// <summary>
        /// AeXSWAdobe
        /// </summary>
        AeXSWAdobe,
        /// <summary>
        /// AeXSrvSystemDSN
        /// </summary>
        AeXSrvSystemDSN,
        /// <summary>
        /// AeXEULogonUsers
        /// </summary>
        AeXEULogonUsers,
        /// <summary>
        /// NSEventQueueStatus
        /// </summary>
        NSEventQueueStatus,
        /// <summary>
        /// AeXDBODBCDrivers
        /// </summary>
        AeXDBODBCDrivers,
        /// <summary>
        /// PPCHWDiskSpaceUsage
        /// </summary>
        PPCHWDiskSpaceUsage,
        /// <summary>
        /// AeXOSTaskScheduler
        /// </summary>
        AeXOSTaskScheduler,
        /// <summary>
        /// PushAgentInstallService
        /// </summary>
        PushAgentInstallService,
        /// <summary>
        /// WindowsSoftwareRelease
        /// </summary>
        WindowsSoftwareRelease,
        /// <summary>
        /// AeXHWSerialNumber
        /// </summary>
        AeXHWSerialNumber,
        /// <summary>
        /// AeXOSAuditPolicy
        /// </summary>
        AeXOSAuditPolicy,
        /// <summary>
        /// HWMemory
        /// </summary>
        HWMemory,
        /// <summary>
        /// NSReportRun
        /// </summary>
        NSReportRun,
        /// <summary>
        /// AeXSWAuditSoftware
        /// </summary>
        AeXSWAuditSoftware,
        /// <summary>
        /// SwitchUserHistory
        /// </summary>
        SwitchUserHistory,
        /// <summary>
        /// PPCSWServices
        /// </summary>
        PPCSWServices,
        /// <summary>
        /// AeXMonitorDetectedCategories
        /// </summary>
        AeXMonitorDetectedCategories,
        /// <summary>
        /// AeXEUMailProfiles
        /// </summary>
        AeXEUMailProfiles,
        /// <summary>
        /// Host
        /// </summary>
        Host,
        /// <summary>
        /// NSLog
        /// </summary>
        NSLog,
        /// <summary>
        /// AeXSWAuditResults
        /// </summary>
        AeXSWAuditResults,
        /// <summary>
        /// MicrosoftServicePack
        /// </summary>
        MicrosoftServicePack,
        /// <summary>
        /// AeXACClientAgent
        /// </summary>
        AeXACClientAgent,
        /// <summary>
        /// AeXHWModems
        /// </summary>
        AeXHWModems,
        /// <summary>
        /// AeXHWMonitor
        /// </summary>
        AeXHWMonitor,
        /// <summary>
        /// AeXSWAct
        /// </summary>
        AeXSWAct,
        /// <summary>
        /// HWCPU
        /// </summary>
        HWCPU,
        /// <summary>
        /// PPCOSSystemDevices
        /// </summary>
        PPCOSSystemDevices,
        /// <summary>
        /// PPCSerialNumber
        /// </summary>
        PPCSerialNumber,
        /// <summary>
        /// AeXSWNTResourceKit
        /// </summary>
        AeXSWNTResourceKit,
        /// <summary>
        /// AeXOSInternetExplorer
        /// </summary>
        AeXOSInternetExplorer,
        /// <summary>
        /// AeXOSQuickFixEngineering
        /// </summary>
        AeXOSQuickFixEngineering,
        /// <summary>
        /// AeXOSTimeZone
        /// </summary>
        AeXOSTimeZone,
        /// <summary>
        /// HWDiskSpaceUsage
        /// </summary>
        HWDiskSpaceUsage,
        /// <summary>
        /// PPCHWCPU
        /// </summary>
        PPCHWCPU,
        /// <summary>
        /// AeXSWDStatusSummary
        /// </summary>
        AeXSWDStatusSummary,
        /// <summary>
        /// Users
        /// </summary>
        Users,
        /// <summary>
        /// AeXEUContactDetail
        /// </summary>
        AeXEUContactDetail,
        /// <summary>
        /// PowerConsumption
        /// </summary>
        PowerConsumption,
        /// <summary>
        /// ClientTransportStatus
        /// </summary>
        ClientTransportStatus,
        /// <summary>
        /// AeXSWMSNMessenger
        /// </summary>
        AeXSWMSNMessenger,
        /// <summary>
        /// AeXSWDPackage
        /// </summary>
        AeXSWDPackage,
        /// <summary>
        /// SnmpReceivedTraps
        /// </summary>
        SnmpReceivedTraps,
        /// <summary>
        /// PPCOSOperatingSystem
        /// </summary>
        PPCOSOperatingSystem,
        /// <summary>
        /// TcpIp
        /// </summary>
        TcpIp,
        /// <summary>
        /// HWSerialNumber
        /// </summary>
        HWSerialNumber,
        /// <summary>
        /// AeXSWMSEmailDetails
        /// </summary>
        AeXSWMSEmailDetails,
        /// <summary>
        /// AeXHWNetWorkCards
        /// </summary>
        AeXHWNetWorkCards,
        /// <summary>
        /// AeXSWRealPlayer
        /// </summary>
        AeXSWRealPlayer,
        /// <summary>
        /// AeXIDComputer
        /// </summary>
        AeXIDComputer,
        /// <summary>
        /// AeXHWVideoMonitor
        /// </summary>
        AeXHWVideoMonitor,
        /// <summary>
        /// AeXOSAdminGroup
        /// </summary>
        AeXOSAdminGroup,
        /// <summary>
        /// AeXSrvExchangePublicStore
        /// </summary>
        AeXSrvExchangePublicStore,
        /// <summary>
        /// AeXSWWebBrowsers
        /// </summary>
        AeXSWWebBrowsers,
        /// <summary>
        /// AeXMonitorAgentConfiguration
        /// </summary>
        AeXMonitorAgentConfiguration,
        /// <summary>
        /// AeXOSSystem
        /// </summary>
        AeXOSSystem,
        /// <summary>
        /// SWDiskUsage
        /// </summary>
        SWDiskUsage,
        /// <summary>
        /// AeXHWUSBBus
        /// </summary>
        AeXHWUSBBus,
        /// <summary>
        /// PPCIDComputer
        /// </summary>
        PPCIDComputer,
        /// <summary>
        /// AeXSrvNetworkNICDetails
        /// </summary>
        AeXSrvNetworkNICDetails,
        /// <summary>
        /// OperatingSystem
        /// </summary>
        OperatingSystem,
        /// <summary>
        /// AeXSWDiskUsageSummary
        /// </summary>
        AeXSWDiskUsageSummary,
        /// <summary>
        /// AeXOSOperatingSystem
        /// </summary>
        AeXOSOperatingSystem,
        /// <summary>
        /// AeXSrvExchangeServer
        /// </summary>
        AeXSrvExchangeServer,
        /// <summary>
        /// RPMInfo
        /// </summary>
        RPMInfo,
        /// <summary>
        /// ResourcesImportResults
        /// </summary>
        ResourcesImportResults,
        /// <summary>
        /// AeXSrvComponents
        /// </summary>
        AeXSrvComponents,
        /// <summary>
        /// HWVideo
        /// </summary>
        HWVideo,
        /// <summary>
        /// NSSecurityDescriptorChange
        /// </summary>
        NSSecurityDescriptorChange,
        /// <summary>
        /// AeXSWMSInternetExplorer
        /// </summary>
        AeXSWMSInternetExplorer,
        /// <summary>
        /// AeXSWSybase
        /// </summary>
        AeXSWSybase,
        /// <summary>
        /// AeXSWOSComponents
        /// </summary>
        AeXSWOSComponents,
        /// <summary>
        /// AeXACNTServices
        /// </summary>
        AeXACNTServices,
        /// <summary>
        /// NSScheduledEvent
        /// </summary>
        NSScheduledEvent,
        /// <summary>
        /// AeXHWPrinter
        /// </summary>
        AeXHWPrinter,
	}

	/// <summary>
    /// ComputerDeviceAssociations
	/// </summary>
	public enum ComputerDeviceAssociations
	{
        /// <summary>
        /// SoftwareReleaseForComputerDevice
        /// </summary>
        SoftwareReleaseForComputerDevice,
        /// <summary>
        /// HostsComputerDeviceForComputerDevice
        /// </summary>
        HostsComputerDeviceForComputerDevice,
        /// <summary>
        /// IsInstalledForComputerDevice
        /// </summary>
        IsInstalledForComputerDevice,
        /// <summary>
        /// IsApplicableForComputerDevice
        /// </summary>
        IsApplicableForComputerDevice,
        /// <summary>
        /// DefaultPackageRuleForComputerDevice
        /// </summary>
        DefaultPackageRuleForComputerDevice,
	}

	/// <summary>
    /// ComputerDeviceDataClasses
	/// </summary>
	public enum ComputerDeviceDataClasses
	{
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
	}

	/// <summary>
    /// ComputerFamilyAssociations
	/// </summary>
	public enum ComputerFamilyAssociations
	{
        /// <summary>
        /// ComputerModelForComputerFamily
        /// </summary>
        ComputerModelForComputerFamily,
        /// <summary>
        /// IsInstalledForComputerFamily
        /// </summary>
        IsInstalledForComputerFamily,
        /// <summary>
        /// IsApplicableForComputerFamily
        /// </summary>
        IsApplicableForComputerFamily,
        /// <summary>
        /// DefaultPackageRuleForComputerFamily
        /// </summary>
        DefaultPackageRuleForComputerFamily,
	}

	/// <summary>
    /// ComputerFamilyDataClasses
	/// </summary>
	public enum ComputerFamilyDataClasses
	{
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
	}

	/// <summary>
    /// ComputerModelAssociations
	/// </summary>
	public enum ComputerModelAssociations
	{
        /// <summary>
        /// IsInstalledForComputerModel
        /// </summary>
        IsInstalledForComputerModel,
        /// <summary>
        /// IsApplicableForComputerModel
        /// </summary>
        IsApplicableForComputerModel,
        /// <summary>
        /// DefaultPackageRuleForComputerModel
        /// </summary>
        DefaultPackageRuleForComputerModel,
        /// <summary>
        /// ComputerDeviceForComputerModel
        /// </summary>
        ComputerDeviceForComputerModel,
        /// <summary>
        /// ManufacturerForComputerModel
        /// </summary>
        ManufacturerForComputerModel,
	}

	/// <summary>
    /// ComputerModelDataClasses
	/// </summary>
	public enum ComputerModelDataClasses
	{
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
	}

	/// <summary>
    /// ComputerTypeAssociations
	/// </summary>
	public enum ComputerTypeAssociations
	{
        /// <summary>
        /// IsInstalledForComputerType
        /// </summary>
        IsInstalledForComputerType,
        /// <summary>
        /// IsApplicableForComputerType
        /// </summary>
        IsApplicableForComputerType,
        /// <summary>
        /// DefaultPackageRuleForComputerType
        /// </summary>
        DefaultPackageRuleForComputerType,
	}

	/// <summary>
    /// ComputerTypeDataClasses
	/// </summary>
	public enum ComputerTypeDataClasses
	{
        /// <summary>
        /// Audit
        /// </summary>
        Audit,
        /// <summary>
        /// ComputerTypeDetails
        /// </summary>
        ComputerTypeDetails,
	}
	#endregion
}
