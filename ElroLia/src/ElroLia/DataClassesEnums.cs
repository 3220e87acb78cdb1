/*
 * Declares int-backed enums that give names to small integers for each entity type, mostly in
 * pairs: an Associations enum and a DataClasses enum. Each enum sets every value explicitly and
 * counts up from 0 with no gaps. The types hold no logic, so a value means something only to the
 * code that casts or compares it. Many member names appear in several enums under different
 * numbers. Every Associations enum here has IsInstalledFor, IsApplicableFor and
 * DefaultPackageRuleFor members in that order, but where that triple sits changes from type to
 * type. Audit appears in every DataClasses enum except the two inventory-rule ones, at values from
 * 0 to 6.
 */
namespace ElroLia {
	/// <summary>
	/// The shared triple sits at 0–2 and the catalog link comes last at 3. Creatable and FixedAsset
	/// catalog items use the same layout, so a stored 3 means the catalog link in all three. Since
	/// every value is written out, moving a line does not renumber anything, but editing a number
	/// changes what any stored integer maps to.
	/// </summary>
	public enum ConsumableCatalogItemAssociations : int {
		// Associations
		IsInstalledForConsumableCatalogItem = 0,
		IsApplicableForConsumableCatalogItem = 1,
		DefaultPackageRuleForConsumableCatalogItem = 2,
		CatalogforCatalogItemForConsumableCatalogItem = 3
	}

	/// <summary>
	/// Comment holds 0, so default(ConsumableCatalogItemDataClasses) and any field left
	/// uninitialized read as Comment, not Audit. CatalogItemInformation is 2 here but 3 in
	/// FixedAssetCatalogItemDataClasses, so values must not move between these enums through an int
	/// cast.
	/// </summary>
	public enum ConsumableCatalogItemDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		CatalogItemInformation = 2,
		Manufacturer = 3,
		ReceivingItemUpgradeEvent = 4,
		AssociatedDocuments = 5
	}

	/// <summary>
	/// Location is 0 and AssignedUser is 1, with the triple at 2–4. LeaseSchedule and NDA use
	/// exactly this layout. MasterLease keeps the same first five values and adds
	/// LeaseSchedulesForMasterLease as 5, after the triple.
	/// </summary>
	public enum ContractAssociations : int {
		// Associations
		LocationForContract = 0,
		AssignedUserForContract = 1,
		IsInstalledForContract = 2,
		IsApplicableForContract = 3,
		DefaultPackageRuleForContract = 4
	}

	/// <summary>
	/// Values 0–4 (Comment through ContractDetails) are the same in LeaseSchedule, MasterLease and
	/// NDA. From 5 on they differ: 5 is AssociatedDocuments here, CoveredHardware in LeaseSchedule,
	/// CostItems in MasterLease and NDADetails in NDA.
	/// </summary>
	public enum ContractDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		InternalReference = 2,
		StandardContractInformation = 3,
		ContractDetails = 4,
		AssociatedDocuments = 5
	}

	/// <summary>
	/// Here the triple sits at 3–5, after Hierarchy, Manager and Location. So
	/// IsInstalledForCostCenter is 3, while the same name is 0 in the catalog-item enums.
	/// </summary>
	public enum CostCenterAssociations : int {
		// Associations
		HierarchyForCostCenter = 0,
		ManagerForCostCenter = 1,
		LocationForCostCenter = 2,
		IsInstalledForCostCenter = 3,
		IsApplicableForCostCenter = 4,
		DefaultPackageRuleForCostCenter = 5
	}

	/// <summary>
	/// Audit, Identity and CostItems hold 0, 1 and 2, the same as in DepartmentDataClasses. Only
	/// the final details member differs between the two.
	/// </summary>
	public enum CostCenterDataClasses : int {
		// Data Classes
		Audit = 0,
		Identity = 1,
		CostItems = 2,
		CostCenterDetails = 3
	}

	/// <summary>
	/// With only the triple, this enum defines just 0–2. Casting any other int to it still compiles
	/// and does not throw. Enum.IsDefined returns false for such a value, and ToString gives its
	/// digits.
	/// </summary>
	public enum CostStructureAssociations : int {
		// Associations
		IsInstalledForCostStructure = 0,
		IsApplicableForCostStructure = 1,
		DefaultPackageRuleForCostStructure = 2
	}

	/// <summary>
	/// Two members, so a stored 1 reads as CostStructureValues. Adding a member should take the
	/// next number, 2. C# allows two members with the same value, but then ToString for that value
	/// may return either name.
	/// </summary>
	public enum CostStructureDataClasses : int {
		// Data Classes
		Audit = 0,
		CostStructureValues = 1
	}

	public enum CostTypeAssociations : int {
		// Associations
		IsInstalledForCostType = 0,
		IsApplicableForCostType = 1,
		DefaultPackageRuleForCostType = 2
	}

	/// <summary>
	/// This has the same two-value shape as CostStructureDataClasses and
	/// DepreciationScheduleDataClasses, with Audit at 0 and a details member at 1.
	/// </summary>
	public enum CostTypeDataClasses : int {
		// Data Classes
		Audit = 0,
		CostTypeDetails = 1
	}

	public enum CreatableCatalogItemAssociations : int {
		// Associations
		IsInstalledForCreatableCatalogItem = 0,
		IsApplicableForCreatableCatalogItem = 1,
		DefaultPackageRuleForCreatableCatalogItem = 2,
		CatalogforCatalogItemForCreatableCatalogItem = 3
	}

	/// <summary>
	/// There is no Manufacturer member here, so ReceivingItemUpgradeEvent is 3 rather than 4 as in
	/// the consumable enum. CreatableCatalogItemDetails is 5 here but 7 in
	/// FixedAssetCatalogItemDataClasses.
	/// </summary>
	public enum CreatableCatalogItemDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		CatalogItemInformation = 2,
		ReceivingItemUpgradeEvent = 3,
		AssociatedDocuments = 4,
		CreatableCatalogItemDetails = 5
	}

	public enum CultureAssociations : int {
		// Associations
		IsInstalledForCulture = 0,
		IsApplicableForCulture = 1,
		DefaultPackageRuleForCulture = 2
	}

	/// <summary>
	/// D_Culture is kept as named. It holds 1 because Audit takes 0.
	/// </summary>
	public enum CultureDataClasses : int {
		// Data Classes
		Audit = 0,
		D_Culture = 1
	}

	public enum CurrencyAssociations : int {
		// Associations
		IsInstalledForCurrency = 0,
		IsApplicableForCurrency = 1,
		DefaultPackageRuleForCurrency = 2
	}

	/// <summary>
	/// CurrencyRate holds 0, so a zero-initialized value of this type reads as CurrencyRate. This
	/// differs from most DataClasses enums, where 0 is Audit or Comment.
	/// </summary>
	public enum CurrencyDataClasses : int {
		// Data Classes
		CurrencyRate = 0,
		Audit = 1,
		CurrencyDetails = 2
	}

	/// <summary>
	/// Department has seven associations, with the triple at 4–6. Hierarchy is 2 here but 0 in
	/// CostCenterAssociations, even though the other three link names line up with CostCenter's in
	/// a different order.
	/// </summary>
	public enum DepartmentAssociations : int {
		// Associations
		LocationForDepartment = 0,
		CostCenterForDepartment = 1,
		HierarchyForDepartment = 2,
		ManagerForDepartment = 3,
		IsInstalledForDepartment = 4,
		IsApplicableForDepartment = 5,
		DefaultPackageRuleForDepartment = 6
	}

	public enum DepartmentDataClasses : int {
		// Data Classes
		Audit = 0,
		Identity = 1,
		CostItems = 2,
		DepartmentDetails = 3
	}

	public enum DepreciationScheduleAssociations : int {
		// Associations
		IsInstalledForDepreciationSchedule = 0,
		IsApplicableForDepreciationSchedule = 1,
		DefaultPackageRuleForDepreciationSchedule = 2
	}

	/// <summary>
	/// Audit is 0 and DepreciationDetails is 1, the same shape as CostTypeDataClasses.
	/// </summary>
	public enum DepreciationScheduleDataClasses : int {
		// Data Classes
		Audit = 0,
		DepreciationDetails = 1
	}

	/// <summary>
	/// This 14-value layout (0–13) is repeated exactly in eight other enums: FurnitureAndFixtures,
	/// Monitor, NetworkDevice, NetworkPrinter, NetworkResource, OfficeEquipment, Peripheral and
	/// Rack. For example, 6 is the Location link and 11–13 are the triple in each of them. Only the
	/// associations line up this way; their data classes do not.
	/// </summary>
	public enum DeskPhoneAssociations : int {
		// Associations
		UserOwnersForDeskPhone = 0,
		AssociatedAssetsForDeskPhone = 1,
		BookDepreciationForDeskPhone = 2,
		DepartmentOwnersForDeskPhone = 3,
		CustomDepreciationForDeskPhone = 4,
		DepartmentForDeskPhone = 5,
		LocationForDeskPhone = 6,
		TaxDepreciationForDeskPhone = 7,
		CostCenterForDeskPhone = 8,
		AssociatedCatalogItemForDeskPhone = 9,
		StatusForDeskPhone = 10,
		IsInstalledForDeskPhone = 11,
		IsApplicableForDeskPhone = 12,
		DefaultPackageRuleForDeskPhone = 13
	}

	/// <summary>
	/// PhoneDetails sits at 1, which pushes the shared asset block up by one. Audit is 2 here but 1
	/// in MonitorDataClasses, so (MonitorDataClasses)(int)DeskPhoneDataClasses.Audit gives
	/// OwnershipDetails, not Audit.
	/// </summary>
	public enum DeskPhoneDataClasses : int {
		// Data Classes
		Comment = 0,
		PhoneDetails = 1,
		Audit = 2,
		OwnershipDetails = 3,
		AccountingInformation = 4,
		AssetMergeEvent = 5,
		CostCenterOwnership = 6,
		Identity = 7,
		SerialNumber = 8,
		CostItems = 9,
		Manufacturer = 10
	}

	public enum FixedAssetCatalogItemAssociations : int {
		// Associations
		IsInstalledForFixedAssetCatalogItem = 0,
		IsApplicableForFixedAssetCatalogItem = 1,
		DefaultPackageRuleForFixedAssetCatalogItem = 2,
		CatalogforCatalogItemForFixedAssetCatalogItem = 3
	}

	/// <summary>
	/// FixedAssetCatalogItemDetails at 2 pushes CatalogItemInformation to 3 and every later member
	/// up by one compared with the consumable enum.
	/// </summary>
	public enum FixedAssetCatalogItemDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		FixedAssetCatalogItemDetails = 2,
		CatalogItemInformation = 3,
		Manufacturer = 4,
		ReceivingItemUpgradeEvent = 5,
		AssociatedDocuments = 6,
		CreatableCatalogItemDetails = 7
	}

	public enum FixedAssetStatusResourceTypeAssociations : int {
		// Associations
		IsInstalledForFixedAssetStatusResourceType = 0,
		IsApplicableForFixedAssetStatusResourceType = 1,
		DefaultPackageRuleForFixedAssetStatusResourceType = 2
	}

	/// <summary>
	/// This enum defines only 0. A value of 1 cast to it is not defined, so its ToString returns
	/// "1" rather than a name.
	/// </summary>
	public enum FixedAssetStatusResourceTypeDataClasses : int {
		// Data Classes
		Audit = 0
	}

	public enum FurnitureAndFixturesAssociations : int {
		// Associations
		UserOwnersForFurnitureAndFixtures = 0,
		AssociatedAssetsForFurnitureAndFixtures = 1,
		BookDepreciationForFurnitureAndFixtures = 2,
		DepartmentOwnersForFurnitureAndFixtures = 3,
		CustomDepreciationForFurnitureAndFixtures = 4,
		DepartmentForFurnitureAndFixtures = 5,
		LocationForFurnitureAndFixtures = 6,
		TaxDepreciationForFurnitureAndFixtures = 7,
		CostCenterForFurnitureAndFixtures = 8,
		AssociatedCatalogItemForFurnitureAndFixtures = 9,
		StatusForFurnitureAndFixtures = 10,
		IsInstalledForFurnitureAndFixtures = 11,
		IsApplicableForFurnitureAndFixtures = 12,
		DefaultPackageRuleForFurnitureAndFixtures = 13
	}

	/// <summary>
	/// Comment 0 through Manufacturer 9 is the same ten-member layout used by Monitor,
	/// OfficeEquipment and Peripheral, so values match across those four.
	/// </summary>
	public enum FurnitureAndFixturesDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		OwnershipDetails = 2,
		AccountingInformation = 3,
		AssetMergeEvent = 4,
		CostCenterOwnership = 5,
		Identity = 6,
		SerialNumber = 7,
		CostItems = 8,
		Manufacturer = 9
	}

	/// <summary>
	/// User is 0 and Resource is 1, with the triple at 2–4.
	/// </summary>
	public enum IncidentAssociations : int {
		// Associations
		UserForIncident = 0,
		ResourceForIncident = 1,
		IsInstalledForIncident = 2,
		IsApplicableForIncident = 3,
		DefaultPackageRuleForIncident = 4
	}

	public enum IncidentDataClasses : int {
		// Data Classes
		Audit = 0
	}

	/// <summary>
	/// There is only a DataClasses enum for this type here, with no matching Associations enum.
	/// D_InventoryRule is kept as named and is the zero value.
	/// </summary>
	public enum InventoryRuleDataClasses : int {
		// Data Classes
		D_InventoryRule = 0
	}

	/// <summary>
	/// This enum has one member at 0, so it is also the default value of the type.
	/// </summary>
	public enum InventoryRuleProviderDataClasses : int {
		// Data Classes
		WindowsInventoryRuleProvider = 0
	}

	public enum InvoiceAssociations : int {
		// Associations
		IsInstalledForInvoice = 0,
		IsApplicableForInvoice = 1,
		DefaultPackageRuleForInvoice = 2
	}

	/// <summary>
	/// InvoiceInformation takes 2 before ParentLines, so ParentLines is 3 here. In
	/// PurchaseOrderBaseDataClasses it is 2.
	/// </summary>
	public enum InvoiceDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		InvoiceInformation = 2,
		ParentLines = 3,
		ReceivingItemUpgradeEvent = 4,
		AssociatedDocuments = 5,
		LineItems = 6
	}

	public enum LeaseScheduleAssociations : int {
		// Associations
		LocationForLeaseSchedule = 0,
		AssignedUserForLeaseSchedule = 1,
		IsInstalledForLeaseSchedule = 2,
		IsApplicableForLeaseSchedule = 3,
		DefaultPackageRuleForLeaseSchedule = 4
	}

	/// <summary>
	/// This keeps the contract block at 0–4, then adds CoveredHardware 5 and CostItems 6, which
	/// pushes AssociatedDocuments to 7.
	/// </summary>
	public enum LeaseScheduleDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		InternalReference = 2,
		StandardContractInformation = 3,
		ContractDetails = 4,
		CoveredHardware = 5,
		CostItems = 6,
		AssociatedDocuments = 7
	}

	/// <summary>
	/// The triple comes first at 0–2 and the links follow at 3–6. The order CostCenter, Subnet,
	/// Manager, Hierarchy does not match CostCenterAssociations or DepartmentAssociations, where
	/// Hierarchy is 0.
	/// </summary>
	public enum LocationAssociations : int {
		// Associations
		IsInstalledForLocation = 0,
		IsApplicableForLocation = 1,
		DefaultPackageRuleForLocation = 2,
		CostCenterForLocation = 3,
		SubnetForLocation = 4,
		ManagerForLocation = 5,
		HierarchyForLocation = 6
	}

	public enum LocationDataClasses : int {
		// Data Classes
		Audit = 0,
		Identity = 1,
		LocationDetails = 2
	}

	public enum MSIProductAssociations : int {
		// Associations
		IsInstalledForMSIProduct = 0,
		IsApplicableForMSIProduct = 1,
		DefaultPackageRuleForMSIProduct = 2
	}

	public enum MSIProductDataClasses : int {
		// Data Classes
		Audit = 0
	}

	/// <summary>
	/// Two software links hold 0 and 1, and the triple follows at 2–4.
	/// </summary>
	public enum MSISoftwareInstallationFileAssociations : int {
		// Associations
		SoftwareInstallationTypeForMSISoftwareInstallationFile = 0,
		SoftwareComponentInstalledByMSISoftwareInstallationFile = 1,
		IsInstalledForMSISoftwareInstallationFile = 2,
		IsApplicableForMSISoftwareInstallationFile = 3,
		DefaultPackageRuleForMSISoftwareInstallationFile = 4
	}

	public enum MSISoftwareInstallationFileDataClasses : int {
		// Data Classes
		Audit = 0
	}

	/// <summary>
	/// SoftwarePurchases is 0, Location is 1 and AssignedUser is 2, with the triple at 3–5.
	/// OSLicense has the same layout. MasterLicenseAgreement uses the same positions with a
	/// different link name at 0.
	/// </summary>
	public enum MacLicenseAssociations : int {
		// Associations
		SoftwarePurchasesForMacLicense = 0,
		LocationForMacLicense = 1,
		AssignedUserForMacLicense = 2,
		IsInstalledForMacLicense = 3,
		IsApplicableForMacLicense = 4,
		DefaultPackageRuleForMacLicense = 5
	}

	/// <summary>
	/// SoftwareLicenseDetails is 0 here and in MasterLicenseAgreementDataClasses, but 1 in
	/// OSLicenseDataClasses, where SoftwareLicenseAuthorization holds 0.
	/// </summary>
	public enum MacLicenseDataClasses : int {
		// Data Classes
		SoftwareLicenseDetails = 0,
		Comment = 1,
		Audit = 2,
		SoftwarePurchaseSearchRule = 3,
		InternalReference = 4,
		StandardContractInformation = 5,
		SoftwarePurchaseTied = 6,
		AuthorizedCollections = 7,
		ContractDetails = 8,
		SoftwareLicenseSharing = 9,
		NonInventoriedInstalls = 10,
		SoftwareProducts = 11,
		AssociatedDocuments = 12
	}

	public enum MasterLeaseAssociations : int {
		// Associations
		LocationForMasterLease = 0,
		AssignedUserForMasterLease = 1,
		IsInstalledForMasterLease = 2,
		IsApplicableForMasterLease = 3,
		DefaultPackageRuleForMasterLease = 4,
		LeaseSchedulesForMasterLease = 5
	}

	/// <summary>
	/// This keeps the contract block at 0–4 and puts CostItems at 5, so AssociatedDocuments is 6.
	/// In LeaseScheduleDataClasses it is 7.
	/// </summary>
	public enum MasterLeaseDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		InternalReference = 2,
		StandardContractInformation = 3,
		ContractDetails = 4,
		CostItems = 5,
		AssociatedDocuments = 6
	}

	public enum MasterLicenseAgreementAssociations : int {
		// Associations
		MasterLicensesSoftwareLicensesForMasterLicenseAgreement = 0,
		LocationForMasterLicenseAgreement = 1,
		AssignedUserForMasterLicenseAgreement = 2,
		IsInstalledForMasterLicenseAgreement = 3,
		IsApplicableForMasterLicenseAgreement = 4,
		DefaultPackageRuleForMasterLicenseAgreement = 5
	}

	/// <summary>
	/// SoftwareLicenseDetails at 0 shifts the contract block up by one, so Comment is 1 and
	/// ContractDetails is 5.
	/// </summary>
	public enum MasterLicenseAgreementDataClasses : int {
		// Data Classes
		SoftwareLicenseDetails = 0,
		Comment = 1,
		Audit = 2,
		InternalReference = 3,
		StandardContractInformation = 4,
		ContractDetails = 5,
		AssociatedDocuments = 6
	}

	public enum MonitorAssociations : int {
		// Associations
		UserOwnersForMonitor = 0,
		AssociatedAssetsForMonitor = 1,
		BookDepreciationForMonitor = 2,
		DepartmentOwnersForMonitor = 3,
		CustomDepreciationForMonitor = 4,
		DepartmentForMonitor = 5,
		LocationForMonitor = 6,
		TaxDepreciationForMonitor = 7,
		CostCenterForMonitor = 8,
		AssociatedCatalogItemForMonitor = 9,
		StatusForMonitor = 10,
		IsInstalledForMonitor = 11,
		IsApplicableForMonitor = 12,
		DefaultPackageRuleForMonitor = 13
	}

	public enum MonitorDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		OwnershipDetails = 2,
		AccountingInformation = 3,
		AssetMergeEvent = 4,
		CostCenterOwnership = 5,
		Identity = 6,
		SerialNumber = 7,
		CostItems = 8,
		Manufacturer = 9
	}

	public enum NDAAssociations : int {
		// Associations
		LocationForNDA = 0,
		AssignedUserForNDA = 1,
		IsInstalledForNDA = 2,
		IsApplicableForNDA = 3,
		DefaultPackageRuleForNDA = 4
	}

	public enum NDADataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		InternalReference = 2,
		StandardContractInformation = 3,
		ContractDetails = 4,
		NDADetails = 5,
		AssociatedDocuments = 6
	}

	public enum NetworkDeviceAssociations : int {
		// Associations
		UserOwnersForNetworkDevice = 0,
		AssociatedAssetsForNetworkDevice = 1,
		BookDepreciationForNetworkDevice = 2,
		DepartmentOwnersForNetworkDevice = 3,
		CustomDepreciationForNetworkDevice = 4,
		DepartmentForNetworkDevice = 5,
		LocationForNetworkDevice = 6,
		TaxDepreciationForNetworkDevice = 7,
		CostCenterForNetworkDevice = 8,
		AssociatedCatalogItemForNetworkDevice = 9,
		StatusForNetworkDevice = 10,
		IsInstalledForNetworkDevice = 11,
		IsApplicableForNetworkDevice = 12,
		DefaultPackageRuleForNetworkDevice = 13
	}

	/// <summary>
	/// This enum has 37 values, 0–36. The SNMP-named members are mixed in with the shared asset
	/// members, so Comment is 4, Audit is 6 and Identity is 21. Enum.GetValues returns the members
	/// sorted by value, not grouped by name.
	/// </summary>
	public enum NetworkDeviceDataClasses : int {
		// Data Classes
		SNMPHostResources = 0,
		NetworkResourceDetails = 1,
		IDNetworkDevice = 2,
		SNMPNWAdapters = 3,
		Comment = 4,
		SNMPNWNLM = 5,
		Audit = 6,
		OwnershipDetails = 7,
		SNMPPhysicalEntities = 8,
		SNMPInterfaces = 9,
		SNMPStorage = 10,
		AccountingInformation = 11,
		RackUnits = 12,
		AssetMergeEvent = 13,
		SNMPChassis = 14,
		SNMPNWSettings = 15,
		SNMPNWServer = 16,
		CostCenterOwnership = 17,
		AMTNetworkInfo = 18,
		SNMPNWSettingsDescriptions = 19,
		SNMPPrinter = 20,
		Identity = 21,
		SerialNumber = 22,
		SNMPNWVolume = 23,
		SNMPHostDevices = 24,
		CostItems = 25,
		SNMPSoftware = 26,
		Manufacturer = 27,
		SNMPIdentification = 28,
		SNMPTCPIP = 29,
		SNMPWin32PrintQueues = 30,
		SNMPWin32Shares = 31,
		PowerConsumption = 32,
		SNMPWin32Services = 33,
		SNMPNWDiskStorage = 34,
		SNMPNWPartitions = 35,
		SNMPNWPrinters = 36
	}

	public enum NetworkPrinterAssociations : int {
		// Associations
		UserOwnersForNetworkPrinter = 0,
		AssociatedAssetsForNetworkPrinter = 1,
		BookDepreciationForNetworkPrinter = 2,
		DepartmentOwnersForNetworkPrinter = 3,
		CustomDepreciationForNetworkPrinter = 4,
		DepartmentForNetworkPrinter = 5,
		LocationForNetworkPrinter = 6,
		TaxDepreciationForNetworkPrinter = 7,
		CostCenterForNetworkPrinter = 8,
		AssociatedCatalogItemForNetworkPrinter = 9,
		StatusForNetworkPrinter = 10,
		IsInstalledForNetworkPrinter = 11,
		IsApplicableForNetworkPrinter = 12,
		DefaultPackageRuleForNetworkPrinter = 13
	}

	/// <summary>
	/// IDNetworkPrinter at 8 pushes Identity to 9 and the members after it up by one compared with
	/// NetworkResourceDataClasses. There, Identity is 8 and PowerConsumption is 12 instead of 13.
	/// </summary>
	public enum NetworkPrinterDataClasses : int {
		// Data Classes
		NetworkResourceDetails = 0,
		Comment = 1,
		Audit = 2,
		OwnershipDetails = 3,
		AccountingInformation = 4,
		RackUnits = 5,
		AssetMergeEvent = 6,
		CostCenterOwnership = 7,
		IDNetworkPrinter = 8,
		Identity = 9,
		SerialNumber = 10,
		CostItems = 11,
		Manufacturer = 12,
		PowerConsumption = 13
	}

	public enum NetworkResourceAssociations : int {
		// Associations
		UserOwnersForNetworkResource = 0,
		AssociatedAssetsForNetworkResource = 1,
		BookDepreciationForNetworkResource = 2,
		DepartmentOwnersForNetworkResource = 3,
		CustomDepreciationForNetworkResource = 4,
		DepartmentForNetworkResource = 5,
		LocationForNetworkResource = 6,
		TaxDepreciationForNetworkResource = 7,
		CostCenterForNetworkResource = 8,
		AssociatedCatalogItemForNetworkResource = 9,
		StatusForNetworkResource = 10,
		IsInstalledForNetworkResource = 11,
		IsApplicableForNetworkResource = 12,
		DefaultPackageRuleForNetworkResource = 13
	}

	public enum NetworkResourceDataClasses : int {
		// Data Classes
		NetworkResourceDetails = 0,
		Comment = 1,
		Audit = 2,
		OwnershipDetails = 3,
		AccountingInformation = 4,
		RackUnits = 5,
		AssetMergeEvent = 6,
		CostCenterOwnership = 7,
		Identity = 8,
		SerialNumber = 9,
		CostItems = 10,
		Manufacturer = 11,
		PowerConsumption = 12
	}

	public enum OSLicenseAssociations : int {
		// Associations
		SoftwarePurchasesForOSLicense = 0,
		LocationForOSLicense = 1,
		AssignedUserForOSLicense = 2,
		IsInstalledForOSLicense = 3,
		IsApplicableForOSLicense = 4,
		DefaultPackageRuleForOSLicense = 5
	}

	/// <summary>
	/// This is the largest license enum, with 17 values from 0 to 16. SoftwareLicenseAuthorization
	/// takes 0, and PaymentDetails comes last at 16.
	/// </summary>
	public enum OSLicenseDataClasses : int {
		// Data Classes
		SoftwareLicenseAuthorization = 0,
		SoftwareLicenseDetails = 1,
		Comment = 2,
		Audit = 3,
		SoftwarePurchaseSearchRule = 4,
		InternalReference = 5,
		StandardContractInformation = 6,
		SoftwarePurchaseTied = 7,
		AuthorizedCollections = 8,
		ContractDetails = 9,
		SoftwareLicenseSharing = 10,
		PaymentHistory = 11,
		NonInventoriedInstalls = 12,
		SoftwareLicenseNonInventoriedCompliance = 13,
		OSProducts = 14,
		AssociatedDocuments = 15,
		PaymentDetails = 16
	}

	public enum OfficeEquipmentAssociations : int {
		// Associations
		UserOwnersForOfficeEquipment = 0,
		AssociatedAssetsForOfficeEquipment = 1,
		BookDepreciationForOfficeEquipment = 2,
		DepartmentOwnersForOfficeEquipment = 3,
		CustomDepreciationForOfficeEquipment = 4,
		DepartmentForOfficeEquipment = 5,
		LocationForOfficeEquipment = 6,
		TaxDepreciationForOfficeEquipment = 7,
		CostCenterForOfficeEquipment = 8,
		AssociatedCatalogItemForOfficeEquipment = 9,
		StatusForOfficeEquipment = 10,
		IsInstalledForOfficeEquipment = 11,
		IsApplicableForOfficeEquipment = 12,
		DefaultPackageRuleForOfficeEquipment = 13
	}

	public enum OfficeEquipmentDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		OwnershipDetails = 2,
		AccountingInformation = 3,
		AssetMergeEvent = 4,
		CostCenterOwnership = 5,
		Identity = 6,
		SerialNumber = 7,
		CostItems = 8,
		Manufacturer = 9
	}

	public enum PackageAssociations : int {
		// Associations
		IsInstalledForPackage = 0,
		IsApplicableForPackage = 1,
		DefaultPackageRuleForPackage = 2
	}

	public enum PackageDataClasses : int {
		// Data Classes
		Audit = 0
	}

	public enum PatchSoftwareInstallationTypeResourceAssociations : int {
		// Associations
		IsInstalledForPatchSoftwareInstallationTypeResource = 0,
		IsApplicableForPatchSoftwareInstallationTypeResource = 1,
		DefaultPackageRuleForPatchSoftwareInstallationTypeResource = 2
	}

	public enum PatchSoftwareInstallationTypeResourceDataClasses : int {
		// Data Classes
		Audit = 0
	}

	/// <summary>
	/// Nine update links hold 0–8, and the triple follows at 9–11. A new link added after the
	/// triple gets 12 and does not shift the triple.
	/// </summary>
	public enum PatchSoftwareUpdateAssociations : int {
		// Associations
		SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate = 0,
		ApplicableLocaleForPatchSoftwareUpdate = 1,
		VendorForPatchSoftwareUpdate = 2,
		SupercededSoftwareUpdateForPatchSoftwareUpdate = 3,
		ApplicableComputerModelForPatchSoftwareUpdate = 4,
		ConflictingSoftwareUpdateForPatchSoftwareUpdate = 5,
		ApplicableSoftwareReleaseForPatchSoftwareUpdate = 6,
		ApplicableComputerDeviceForPatchSoftwareUpdate = 7,
		ApplicableServicePackForPatchSoftwareUpdate = 8,
		IsInstalledForPatchSoftwareUpdate = 9,
		IsApplicableForPatchSoftwareUpdate = 10,
		DefaultPackageRuleForPatchSoftwareUpdate = 11
	}

	/// <summary>
	/// Audit is 2 here because two prerequisite members come before it. D_SoftwareUpdate and
	/// D_SoftwareComponent are kept as named.
	/// </summary>
	public enum PatchSoftwareUpdateDataClasses : int {
		// Data Classes
		InventoryRulePrerequisite = 0,
		PMUpdatePrerequisiteCollection = 1,
		Audit = 2,
		ProviderReference = 3,
		D_SoftwareUpdate = 4,
		SoftwareUpdateRecommendedCommandline = 5,
		SoftwareUpdateTaskRevision = 6,
		SoftwareUpdateInstallationType = 7,
		PMSeverityRating = 8,
		SoftwareUpdateDownload = 9,
		SoftwareUpdateDownloadRequest = 10,
		D_SoftwareComponent = 11
	}

	public enum PeripheralAssociations : int {
		// Associations
		UserOwnersForPeripheral = 0,
		AssociatedAssetsForPeripheral = 1,
		BookDepreciationForPeripheral = 2,
		DepartmentOwnersForPeripheral = 3,
		CustomDepreciationForPeripheral = 4,
		DepartmentForPeripheral = 5,
		LocationForPeripheral = 6,
		TaxDepreciationForPeripheral = 7,
		CostCenterForPeripheral = 8,
		AssociatedCatalogItemForPeripheral = 9,
		StatusForPeripheral = 10,
		IsInstalledForPeripheral = 11,
		IsApplicableForPeripheral = 12,
		DefaultPackageRuleForPeripheral = 13
	}

	public enum PeripheralDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		OwnershipDetails = 2,
		AccountingInformation = 3,
		AssetMergeEvent = 4,
		CostCenterOwnership = 5,
		Identity = 6,
		SerialNumber = 7,
		CostItems = 8,
		Manufacturer = 9
	}

	public enum PocketPCInventoryPackageAssociations : int {
		// Associations
		IsInstalledForPocketPCInventoryPackage = 0,
		IsApplicableForPocketPCInventoryPackage = 1,
		DefaultPackageRuleForPocketPCInventoryPackage = 2
	}

	public enum PocketPCInventoryPackageDataClasses : int {
		// Data Classes
		Audit = 0
	}

	/// <summary>
	/// NetworkResource is 0 and UPS is 1, with the triple at 2–4.
	/// </summary>
	public enum PowerAssociations : int {
		// Associations
		NetworkResourceForPower = 0,
		UPSForPower = 1,
		IsInstalledForPower = 2,
		IsApplicableForPower = 3,
		DefaultPackageRuleForPower = 4
	}

	public enum PowerDataClasses : int {
		// Data Classes
		Audit = 0,
		PowerDetails = 1
	}

	/// <summary>
	/// The printer link holds 0, and the triple follows at 1–3.
	/// </summary>
	public enum PrintQueueAssociations : int {
		// Associations
		PrinterForPrintQueue = 0,
		IsInstalledForPrintQueue = 1,
		IsApplicableForPrintQueue = 2,
		DefaultPackageRuleForPrintQueue = 3
	}

	/// <summary>
	/// IDNetworkPrinter is 3 here but 8 in NetworkPrinterDataClasses, so the two values cannot be
	/// swapped through an int.
	/// </summary>
	public enum PrintQueueDataClasses : int {
		// Data Classes
		Audit = 0,
		GlobalActiveDirectoryDetails = 1,
		GlobalNetworkPrinterDetails = 2,
		IDNetworkPrinter = 3
	}

	/// <summary>
	/// Manager is 0, with the triple at 1–3.
	/// </summary>
	public enum ProjectAssociations : int {
		// Associations
		ManagerForProject = 0,
		IsInstalledForProject = 1,
		IsApplicableForProject = 2,
		DefaultPackageRuleForProject = 3
	}

	public enum ProjectDataClasses : int {
		// Data Classes
		Audit = 0,
		AssociatedDocuments = 1
	}

	/// <summary>
	/// ReceiveToStockroom is 0, which shifts the triple to 1–3. In PurchaseOrderBaseAssociations
	/// the triple is at 0–2.
	/// </summary>
	public enum PurchaseOrderAssociations : int {
		// Associations
		ReceiveToStockroomForPurchaseOrder = 0,
		IsInstalledForPurchaseOrder = 1,
		IsApplicableForPurchaseOrder = 2,
		DefaultPackageRuleForPurchaseOrder = 3
	}

	public enum PurchaseOrderBaseAssociations : int {
		// Associations
		IsInstalledForPurchaseOrderBase = 0,
		IsApplicableForPurchaseOrderBase = 1,
		DefaultPackageRuleForPurchaseOrderBase = 2
	}

	/// <summary>
	/// ReceivingItemDataClasses uses this same five-member layout, so 0–4 mean the same there.
	/// </summary>
	public enum PurchaseOrderBaseDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		ParentLines = 2,
		ReceivingItemUpgradeEvent = 3,
		AssociatedDocuments = 4
	}

	/// <summary>
	/// PurchaseOrderInformation at 3 pushes ReceivingItemUpgradeEvent to 4 and AssociatedDocuments
	/// to 5 compared with the base enum. LineItems is added at 6.
	/// </summary>
	public enum PurchaseOrderDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		ParentLines = 2,
		PurchaseOrderInformation = 3,
		ReceivingItemUpgradeEvent = 4,
		AssociatedDocuments = 5,
		LineItems = 6
	}

	public enum PurchaseRequestAssociations : int {
		// Associations
		RequestorForPurchaseRequest = 0,
		CheckStockRoomForPurchaseRequest = 1,
		IsInstalledForPurchaseRequest = 2,
		IsApplicableForPurchaseRequest = 3,
		DefaultPackageRuleForPurchaseRequest = 4
	}

	/// <summary>
	/// LineItemsAllocatedFromStock is 0 and LineItems comes last at 9, so the two line-item members
	/// sit at opposite ends. Audit is 3.
	/// </summary>
	public enum PurchaseRequestDataClasses : int {
		// Data Classes
		LineItemsAllocatedFromStock = 0,
		PurchaseRequestDetails = 1,
		Comment = 2,
		Audit = 3,
		DataClassPresentation = 4,
		ParentLines = 5,
		ReceivingItemUpgradeEvent = 6,
		RequestStatus = 7,
		AssociatedDocuments = 8,
		LineItems = 9
	}

	public enum RackAssociations : int {
		// Associations
		UserOwnersForRack = 0,
		AssociatedAssetsForRack = 1,
		BookDepreciationForRack = 2,
		DepartmentOwnersForRack = 3,
		CustomDepreciationForRack = 4,
		DepartmentForRack = 5,
		LocationForRack = 6,
		TaxDepreciationForRack = 7,
		CostCenterForRack = 8,
		AssociatedCatalogItemForRack = 9,
		StatusForRack = 10,
		IsInstalledForRack = 11,
		IsApplicableForRack = 12,
		DefaultPackageRuleForRack = 13
	}

	/// <summary>
	/// RackUsage at 0 shifts the shared asset block up by one, so Comment is 1. RackDetails is
	/// added after it at 11.
	/// </summary>
	public enum RackDataClasses : int {
		// Data Classes
		RackUsage = 0,
		Comment = 1,
		Audit = 2,
		OwnershipDetails = 3,
		AccountingInformation = 4,
		AssetMergeEvent = 5,
		CostCenterOwnership = 6,
		Identity = 7,
		SerialNumber = 8,
		CostItems = 9,
		Manufacturer = 10,
		RackDetails = 11
	}

	/// <summary>
	/// The triple comes first at 0–2, and the received-assets links follow at 3 and 4.
	/// </summary>
	public enum ReceiveItemsPageParametersAssociations : int {
		// Associations
		IsInstalledForReceiveItemsPageParameters = 0,
		IsApplicableForReceiveItemsPageParameters = 1,
		DefaultPackageRuleForReceiveItemsPageParameters = 2,
		ReceivedAssetsStatusForReceiveItemsPageParameters = 3,
		ReceivedAssetsLocationForReceiveItemsPageParameters = 4
	}

	public enum ReceiveItemsPageParametersDataClasses : int {
		// Data Classes
		Audit = 0,
		Manufacturer = 1
	}

	public enum ReceivingItemAssociations : int {
		// Associations
		IsInstalledForReceivingItem = 0,
		IsApplicableForReceivingItem = 1,
		DefaultPackageRuleForReceivingItem = 2
	}

	public enum ReceivingItemDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		ParentLines = 2,
		ReceivingItemUpgradeEvent = 3,
		AssociatedDocuments = 4
	}

	public enum ReceivingSlipAssociations : int {
		// Associations
		IsInstalledForReceivingSlip = 0,
		IsApplicableForReceivingSlip = 1,
		DefaultPackageRuleForReceivingSlip = 2
	}

	/// <summary>
	/// ReceivingSlipDetails at 2 pushes ParentLines to 3, and ReceivedLineItems is added last at 6.
	/// </summary>
	public enum ReceivingSlipDataClasses : int {
		// Data Classes
		Comment = 0,
		Audit = 1,
		ReceivingSlipDetails = 2,
		ParentLines = 3,
		ReceivingItemUpgradeEvent = 4,
		AssociatedDocuments = 5,
		ReceivedLineItems = 6
	}

	public enum ResourceAssociations : int {
		// Associations
		IsInstalledForResource = 0,
		IsApplicableForResource = 1,
		DefaultPackageRuleForResource = 2
	}

	/// <summary>
	/// This enum has a single Audit member at 0, like the other one-member DataClasses enums above.
	/// </summary>
	public enum ResourceDataClasses : int {
		// Data Classes
		Audit = 0
	}
}
