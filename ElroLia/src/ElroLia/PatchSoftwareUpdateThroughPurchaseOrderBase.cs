/*
 * Defines resource classes, each tied to a fixed resource-type GUID and holding a set of
 * data-class fields. The parameterless constructor starts a new resource stamped with the current
 * time. The ResourceData constructor fills each field from a data class found by its display name
 * through ServiceHelper, then calls RemoveDataClassesByResource. Properties with working setters
 * store the value and call setDirty with the property name, while properties with empty setters
 * expose only what was loaded. Add/Remove helpers rebuild a typed array and assign it through the
 * matching property, so setDirty runs for those changes too.
 */
using System;
using System.Collections;
using System.ComponentModel;

using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia {
	/// <summary>
	/// Holds twelve data-class fields. Only Audit can be replaced through a property, because every
	/// other setter here ignores its value and calls no setDirty.
	/// </summary>
	[Serializable()]
	public class PatchSoftwareUpdate : BaseResource {
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		/// <summary>
		/// Holds one row rather than an array, so the constructor fills it with PopulateDataClass
		/// instead of PopulateDataClassArray, and it is cast to the element type instead of an
		/// array type.
		/// </summary>
		private PMUpdatePrerequisiteCollection _pMUpdatePrerequisiteCollection;
		private Audit[] _audit;
		private ProviderReference[] _providerReference;
		/// <summary>
		/// Backs the D_SoftwareUpdate property. The field name drops the D_ prefix that both the
		/// type and the property carry, so a search by type name will not find it.
		/// </summary>
		private D_SoftwareUpdate[] _softwareUpdate;
		private SoftwareUpdateRecommendedCommandline _softwareUpdateRecommendedCommandline;
		private SoftwareUpdateTaskRevision[] _softwareUpdateTaskRevision;
		private SoftwareUpdateInstallationType _softwareUpdateInstallationType;
		private PMSeverityRating[] _pMSeverityRating;
		private SoftwareUpdateDownload[] _softwareUpdateDownload;
		private SoftwareUpdateDownloadRequest[] _softwareUpdateDownloadRequest;
		/// <summary>
		/// Backs the D_SoftwareComponent property and, like _softwareUpdate, drops the D_ prefix.
		/// It is a single row, not an array.
		/// </summary>
		private D_SoftwareComponent _softwareComponent;

		/// <summary>
		/// Builds a new resource that has no data-class content. Every field keeps its default of
		/// null, so array properties such as Audit return null until they are assigned.
		/// </summary>
		public PatchSoftwareUpdate() {
			_resourceTypeGUID = new Guid("b7f34109-3328-4191-98cf-2d78b19cefad");
			// DateTime.Now gives local clock time, not UTC. The global:: prefix makes System
			// resolve from the root namespace, whatever names ElroLia itself declares.
			CreateDate = global::System.DateTime.Now;

		}

		/// <summary>
		/// Loads an existing resource. Each call passes the data class's display name, which
		/// contains spaces, next to the type name. For example, "PM Update Prerequisite Collection"
		/// pairs with ElroLia.PMUpdatePrerequisiteCollection, so the two strings must be kept in
		/// step by hand.
		/// </summary>
		public PatchSoftwareUpdate( ResourceData data ) : base ( data ) {
			// Type.GetType with a bare name only searches the calling assembly and mscorlib, and
			// returns null if nothing matches. Renaming a class or the ElroLia namespace
			// therefore breaks this lookup silently at runtime, not at compile time.
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray( this, "Inventory Rule Prerequisite", Type.GetType("ElroLia.InventoryRulePrerequisite") );
			// The cast must fit the helper's result: single-row calls cast to the element type and
			// array calls cast to T[]. A non-null result of any other type throws
			// InvalidCastException while loading.
			_pMUpdatePrerequisiteCollection = (PMUpdatePrerequisiteCollection)ServiceHelper.PopulateDataClass( this, "PM Update Prerequisite Collection", Type.GetType("ElroLia.PMUpdatePrerequisiteCollection") );
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit") );
			_providerReference = (ProviderReference[])ServiceHelper.PopulateDataClassArray( this, "Provider Reference", Type.GetType("ElroLia.ProviderReference") );
			_softwareUpdate = (D_SoftwareUpdate[])ServiceHelper.PopulateDataClassArray( this, "Software Update", Type.GetType("ElroLia.D_SoftwareUpdate") );
			_softwareUpdateRecommendedCommandline = (SoftwareUpdateRecommendedCommandline)ServiceHelper.PopulateDataClass( this, "Software Update Recommended Commandline", Type.GetType("ElroLia.SoftwareUpdateRecommendedCommandline") );
			_softwareUpdateTaskRevision = (SoftwareUpdateTaskRevision[])ServiceHelper.PopulateDataClassArray( this, "Software Update Task Revision", Type.GetType("ElroLia.SoftwareUpdateTaskRevision") );
			_softwareUpdateInstallationType = (SoftwareUpdateInstallationType)ServiceHelper.PopulateDataClass( this, "Software Update Installation Type", Type.GetType("ElroLia.SoftwareUpdateInstallationType") );
			_pMSeverityRating = (PMSeverityRating[])ServiceHelper.PopulateDataClassArray( this, "PM Severity Rating", Type.GetType("ElroLia.PMSeverityRating") );
			_softwareUpdateDownload = (SoftwareUpdateDownload[])ServiceHelper.PopulateDataClassArray( this, "Software Update Download", Type.GetType("ElroLia.SoftwareUpdateDownload") );
			_softwareUpdateDownloadRequest = (SoftwareUpdateDownloadRequest[])ServiceHelper.PopulateDataClassArray( this, "Software Update Download Request", Type.GetType("ElroLia.SoftwareUpdateDownloadRequest") );
			// This is the last of the twelve assignments, so RemoveDataClassesByResource below
			// runs only after every field has been assigned.
			_softwareComponent = (D_SoftwareComponent)ServiceHelper.PopulateDataClass( this, "Software Component", Type.GetType("ElroLia.D_SoftwareComponent") );

			// Prune off empty instances
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		/// <summary>
		/// The setter discards its value and calls no setDirty. This array therefore reflects only
		/// what the ResourceData constructor loaded, or null for a resource created with the
		/// parameterless constructor.
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			set {}
			get { return _inventoryRulePrerequisite; }
		}

		public PMUpdatePrerequisiteCollection PMUpdatePrerequisiteCollection
		{
			set {}
			get { return _pMUpdatePrerequisiteCollection; }
		}


		/// <summary>
		/// This is the only writable property on this class. setDirty receives the property name as
		/// a string literal, which renaming the property would not update. Assigning null is
		/// accepted and also calls setDirty.
		/// </summary>
		public Audit[] Audit {
			set {
				_audit = value;
				setDirty("Audit");
			}
			get { return _audit; }
		}

		/// <summary>
		/// Builds the new list with ServiceHelper.MergeItems, copies it into a fresh Audit[], and
		/// assigns it through the Audit property rather than to _audit. Writing the field directly
		/// would skip the setDirty call.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
			// ArrayList.ToArray with a Type yields a typed array. It throws InvalidCastException
			// if any element in the list is not an Audit.
			ArrayList itemCollection = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		/// <summary>
		/// The property is reassigned even when the item was not present, so setDirty("Audit") runs
		/// whether or not anything was removed.
		/// </summary>
		public void RemoveAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public ProviderReference[] ProviderReference
		{
			set {}
			get { return _providerReference; }
		}

		/// <summary>
		/// Returns _softwareUpdate. As with the other empty-setter properties, the array cannot be
		/// replaced after load.
		/// </summary>
		public D_SoftwareUpdate[] D_SoftwareUpdate
		{
			set {}
			get { return _softwareUpdate; }
		}

		public SoftwareUpdateRecommendedCommandline SoftwareUpdateRecommendedCommandline
		{
			set {}
			get { return _softwareUpdateRecommendedCommandline; }
		}

		public SoftwareUpdateTaskRevision[] SoftwareUpdateTaskRevision
		{
			set {}
			get { return _softwareUpdateTaskRevision; }
		}

		public SoftwareUpdateInstallationType SoftwareUpdateInstallationType
		{
			set {}
			get { return _softwareUpdateInstallationType; }
		}

		public PMSeverityRating[] PMSeverityRating
		{
			set {}
			get { return _pMSeverityRating; }
		}

		public SoftwareUpdateDownload[] SoftwareUpdateDownload
		{
			set {}
			get { return _softwareUpdateDownload; }
		}

		public SoftwareUpdateDownloadRequest[] SoftwareUpdateDownloadRequest
		{
			set {}
			get { return _softwareUpdateDownloadRequest; }
		}

		public D_SoftwareComponent D_SoftwareComponent
		{
			set {}
			get { return _softwareComponent; }
		}

	} // end PatchSoftwareUpdate

	/// <summary>
	/// Holds ten data-class fields. AssetMergeEvent is the only one whose setter ignores its value.
	/// Audit, OwnershipDetails, CostCenterOwnership and CostItems are arrays with Add/Remove
	/// helpers; the other writable members are single rows.
	/// </summary>
	[Serializable()]
	public class Peripheral : BaseResource {
		private Comment _comment;
		private Audit[] _audit;
		private OwnershipDetails[] _ownershipDetails;
		private AccountingInformation _accountingInformation;
		private AssetMergeEvent[] _assetMergeEvent;
		private CostCenterOwnership[] _costCenterOwnership;
		private Identity _identity;
		private SerialNumber _serialNumber;
		private CostItems[] _costItems;
		private Manufacturer _manufacturer;

		public Peripheral() {
			_resourceTypeGUID = new Guid("09095d15-330c-406c-87ef-ce2a621dcfca");
			CreateDate = global::System.DateTime.Now;

		}

		/// <summary>
		/// Reads ten data classes by display name. Adding a field needs both a Populate line here
		/// and a property below; otherwise the field stays null after load.
		/// </summary>
		public Peripheral( ResourceData data ) : base ( data ) {
			_comment = (Comment)ServiceHelper.PopulateDataClass( this, "Comment",Type.GetType("ElroLia.Comment") );
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit") );
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray( this, "Ownership Details", Type.GetType("ElroLia.OwnershipDetails") );
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass( this, "Accounting Information", Type.GetType("ElroLia.AccountingInformation") );
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray( this, "Asset Merge Event", Type.GetType("ElroLia.AssetMergeEvent") );
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray( this, "Cost Center Ownership", Type.GetType("ElroLia.CostCenterOwnership") );
			_identity = (Identity)ServiceHelper.PopulateDataClass( this, "Identity",Type.GetType("ElroLia.Identity") );
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass( this, "Serial Number",Type.GetType("ElroLia.SerialNumber") );
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray( this, "Cost Items", Type.GetType("ElroLia.CostItems") );
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass( this, "Manufacturer",Type.GetType("ElroLia.Manufacturer") );

			// Prune off empty instances
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		/// <summary>
		/// Assigning a new Comment replaces the reference and calls setDirty("Comment"). Changing
		/// values inside the existing Comment object does not pass through this setter, so no
		/// setDirty call comes from here.
		/// </summary>
		public Comment Comment { 
			set {
				_comment = value;
				setDirty("Comment");
			}
			get { return _comment; }
		}

		public Audit[] Audit {
			set {
				_audit = value;
				setDirty("Audit");
			}
			get { return _audit; }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public OwnershipDetails[] OwnershipDetails {
			set {
				_ownershipDetails = value;
				setDirty("OwnershipDetails");
			}
			get { return _ownershipDetails; }
		}

		/// <summary>
		/// Uses the same merge-then-assign pattern as AddAuditItem. The typed ToArray call fails
		/// with InvalidCastException if the merged list holds anything other than OwnershipDetails.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])itemCollection.ToArray(typeof(OwnershipDetails));
		}

		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])itemCollection.ToArray(typeof(OwnershipDetails));
		}

		public AccountingInformation AccountingInformation { 
			set {
				_accountingInformation = value;
				setDirty("AccountingInformation");
			}
			get { return _accountingInformation; }
		}

		/// <summary>
		/// The setter discards its value, and there are no Add/Remove helpers for this array. The
		/// loaded data is the only source of its contents.
		/// </summary>
		public AssetMergeEvent[] AssetMergeEvent
		{
			set {}
			get { return _assetMergeEvent; }
		}

		public CostCenterOwnership[] CostCenterOwnership {
			set {
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
			get { return _costCenterOwnership; }
		}

		/// <summary>
		/// Routes the rebuilt array through the CostCenterOwnership property, so
		/// setDirty("CostCenterOwnership") runs.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])itemCollection.ToArray(typeof(CostCenterOwnership));
		}

		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])itemCollection.ToArray(typeof(CostCenterOwnership));
		}

		public Identity Identity { 
			set {
				_identity = value;
				setDirty("Identity");
			}
			get { return _identity; }
		}

		public SerialNumber SerialNumber { 
			set {
				_serialNumber = value;
				setDirty("SerialNumber");
			}
			get { return _serialNumber; }
		}

		public CostItems[] CostItems {
			set {
				_costItems = value;
				setDirty("CostItems");
			}
			get { return _costItems; }
		}

		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (CostItems[])itemCollection.ToArray(typeof(CostItems));
		}

		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])itemCollection.ToArray(typeof(CostItems));
		}

		/// <summary>
		/// The property, its type and the data class's display name all read Manufacturer. That
		/// type is the row class declared in Manufacturer.cs.
		/// </summary>
		public Manufacturer Manufacturer { 
			set {
				_manufacturer = value;
				setDirty("Manufacturer");
			}
			get { return _manufacturer; }
		}

	} // end Peripheral

	/// <summary>
	/// Holds only an Audit array, which is loaded by the ResourceData constructor and can be edited
	/// through the property or its helpers.
	/// </summary>
	[Serializable()]
	public class PocketPCInventoryPackage : BaseResource {
		private Audit[] _audit;

		public PocketPCInventoryPackage() {
			_resourceTypeGUID = new Guid("ca41df49-a9c2-49c4-8bd7-37301fd76f5d");
			CreateDate = global::System.DateTime.Now;

		}

		public PocketPCInventoryPackage( ResourceData data ) : base ( data ) {
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit") );

			// Prune off empty instances
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public Audit[] Audit {
			set {
				_audit = value;
				setDirty("Audit");
			}
			get { return _audit; }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

	} // end PocketPCInventoryPackage

	/// <summary>
	/// Holds an Audit array and a single PowerDetails row. Both can be replaced through setters
	/// that call setDirty with the property name.
	/// </summary>
	[Serializable()]
	public class Power : BaseResource {
		private Audit[] _audit;
		private PowerDetails _powerDetails;

		public Power() {
			_resourceTypeGUID = new Guid("9a5be355-98ef-4ea4-978e-334e635ea858");
			CreateDate = global::System.DateTime.Now;

		}

		public Power( ResourceData data ) : base ( data ) {
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit") );
			_powerDetails = (PowerDetails)ServiceHelper.PopulateDataClass( this, "Power Details", Type.GetType("ElroLia.PowerDetails") );

			// Prune off empty instances
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public Audit[] Audit {
			set {
				_audit = value;
				setDirty("Audit");
			}
			get { return _audit; }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public PowerDetails PowerDetails { 
			set {
				_powerDetails = value;
				setDirty("PowerDetails");
			}
			get { return _powerDetails; }
		}

	} // end Power

	/// <summary>
	/// Of its four data classes, GlobalActiveDirectoryDetails and GlobalNetworkPrinterDetails are
	/// read-only in effect. Audit and IDNetworkPrinter are writable.
	/// </summary>
	[Serializable()]
	public class PrintQueue : BaseResource {
		private Audit[] _audit;
		private GlobalActiveDirectoryDetails _globalActiveDirectoryDetails;
		private GlobalNetworkPrinterDetails _globalNetworkPrinterDetails;
		private IDNetworkPrinter _iDNetworkPrinter;

		public PrintQueue() {
			_resourceTypeGUID = new Guid("8b829331-ab15-446b-9fbf-35df7014b1a9");
			CreateDate = global::System.DateTime.Now;

		}

		public PrintQueue( ResourceData data ) : base ( data ) {
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit") );
			_globalActiveDirectoryDetails = (GlobalActiveDirectoryDetails)ServiceHelper.PopulateDataClass( this, "Global Active Directory Details", Type.GetType("ElroLia.GlobalActiveDirectoryDetails") );
			_globalNetworkPrinterDetails = (GlobalNetworkPrinterDetails)ServiceHelper.PopulateDataClass( this, "Global Network Printer Details", Type.GetType("ElroLia.GlobalNetworkPrinterDetails") );
			_iDNetworkPrinter = (IDNetworkPrinter)ServiceHelper.PopulateDataClass( this, "ID Network Printer",Type.GetType("ElroLia.IDNetworkPrinter") );

			// Prune off empty instances
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public Audit[] Audit {
			set {
				_audit = value;
				setDirty("Audit");
			}
			get { return _audit; }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		/// <summary>
		/// The setter discards its value, so this row always reflects what was loaded.
		/// </summary>
		public GlobalActiveDirectoryDetails GlobalActiveDirectoryDetails
		{
			set {}
			get { return _globalActiveDirectoryDetails; }
		}

		public GlobalNetworkPrinterDetails GlobalNetworkPrinterDetails
		{
			set {}
			get { return _globalNetworkPrinterDetails; }
		}

		/// <summary>
		/// This is the only single-row member of PrintQueue that can be replaced. Its setter calls
		/// setDirty("IDNetworkPrinter").
		/// </summary>
		public IDNetworkPrinter IDNetworkPrinter { 
			set {
				_iDNetworkPrinter = value;
				setDirty("IDNetworkPrinter");
			}
			get { return _iDNetworkPrinter; }
		}

	} // end PrintQueue

	/// <summary>
	/// Holds Audit and AssociatedDocuments arrays. Both have Add/Remove helpers that reassign
	/// through the property.
	/// </summary>
	[Serializable()]
	public class Project : BaseResource {
		private Audit[] _audit;
		private AssociatedDocuments[] _associatedDocuments;

		public Project() {
			_resourceTypeGUID = new Guid("69a330cc-ff3b-49ca-a40e-b027b70254e1");
			CreateDate = global::System.DateTime.Now;

		}

		public Project( ResourceData data ) : base ( data ) {
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit") );
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray( this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments") );

			// Prune off empty instances
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public Audit[] Audit {
			set {
				_audit = value;
				setDirty("Audit");
			}
			get { return _audit; }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public AssociatedDocuments[] AssociatedDocuments {
			set {
				_associatedDocuments = value;
				setDirty("AssociatedDocuments");
			}
			get { return _associatedDocuments; }
		}

		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])itemCollection.ToArray(typeof(AssociatedDocuments));
		}

		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])itemCollection.ToArray(typeof(AssociatedDocuments));
		}

	} // end Project

	/// <summary>
	/// Holds seven data classes, and ReceivingItemUpgradeEvent alone has an empty setter. It
	/// derives from BaseResource directly, not from PurchaseOrderBase below, so none of that
	/// class's members are inherited here.
	/// </summary>
	[Serializable()]
	public class PurchaseOrder : BaseResource {
		private Comment _comment;
		private Audit[] _audit;
		private ParentLines[] _parentLines;
		private PurchaseOrderInformation _purchaseOrderInformation;
		private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		private AssociatedDocuments[] _associatedDocuments;
		private LineItems[] _lineItems;

		public PurchaseOrder() {
			_resourceTypeGUID = new Guid("df81e731-09ab-4391-b2d9-3b16e9c4aa86");
			CreateDate = global::System.DateTime.Now;

		}

		/// <summary>
		/// Populates PurchaseOrderInformation and LineItems in addition to the five data classes it
		/// shares with PurchaseOrderBase.
		/// </summary>
		public PurchaseOrder( ResourceData data ) : base ( data ) {
			_comment = (Comment)ServiceHelper.PopulateDataClass( this, "Comment",Type.GetType("ElroLia.Comment") );
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit") );
			_parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray( this, "Parent Lines", Type.GetType("ElroLia.ParentLines") );
			_purchaseOrderInformation = (PurchaseOrderInformation)ServiceHelper.PopulateDataClass( this, "Purchase Order Information", Type.GetType("ElroLia.PurchaseOrderInformation") );
			_receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray( this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent") );
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray( this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments") );
			_lineItems = (LineItems[])ServiceHelper.PopulateDataClassArray( this, "Line Items", Type.GetType("ElroLia.LineItems") );

			// Prune off empty instances
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public Comment Comment { 
			set {
				_comment = value;
				setDirty("Comment");
			}
			get { return _comment; }
		}

		public Audit[] Audit {
			set {
				_audit = value;
				setDirty("Audit");
			}
			get { return _audit; }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public ParentLines[] ParentLines {
			set {
				_parentLines = value;
				setDirty("ParentLines");
			}
			get { return _parentLines; }
		}

		public void AddParentLinesItem(ParentLines parentLines)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_parentLines, parentLines);
			this.ParentLines = (ParentLines[])itemCollection.ToArray(typeof(ParentLines));
		}

		public void RemoveParentLinesItem(ParentLines parentLines)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_parentLines, parentLines);
			this.ParentLines = (ParentLines[])itemCollection.ToArray(typeof(ParentLines));
		}

		public PurchaseOrderInformation PurchaseOrderInformation { 
			set {
				_purchaseOrderInformation = value;
				setDirty("PurchaseOrderInformation");
			}
			get { return _purchaseOrderInformation; }
		}

		/// <summary>
		/// The setter discards its value, and there are no Add/Remove helpers. Only the loaded data
		/// fills this array.
		/// </summary>
		public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
		{
			set {}
			get { return _receivingItemUpgradeEvent; }
		}

		public AssociatedDocuments[] AssociatedDocuments {
			set {
				_associatedDocuments = value;
				setDirty("AssociatedDocuments");
			}
			get { return _associatedDocuments; }
		}

		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])itemCollection.ToArray(typeof(AssociatedDocuments));
		}

		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])itemCollection.ToArray(typeof(AssociatedDocuments));
		}

		public LineItems[] LineItems {
			set {
				_lineItems = value;
				setDirty("LineItems");
			}
			get { return _lineItems; }
		}

		/// <summary>
		/// Merges lineItems into the current array and assigns the result through LineItems, so
		/// setDirty("LineItems") is called.
		/// </summary>
		public void AddLineItemsItem(LineItems lineItems)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_lineItems, lineItems);
			this.LineItems = (LineItems[])itemCollection.ToArray(typeof(LineItems));
		}

		/// <summary>
		/// Reassigns LineItems even if the item was not found, so setDirty runs on every call.
		/// </summary>
		public void RemoveLineItemsItem(LineItems lineItems)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_lineItems, lineItems);
			this.LineItems = (LineItems[])itemCollection.ToArray(typeof(LineItems));
		}

	} // end PurchaseOrder

	/// <summary>
	/// Declares Comment, Audit, ParentLines, ReceivingItemUpgradeEvent and AssociatedDocuments with
	/// the same code as PurchaseOrder, but it is a separate resource with its own type GUID. A
	/// change to one shared member has to be made in both classes.
	/// </summary>
	[Serializable()]
	public class PurchaseOrderBase : BaseResource {
		private Comment _comment;
		private Audit[] _audit;
		private ParentLines[] _parentLines;
		private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		private AssociatedDocuments[] _associatedDocuments;

		public PurchaseOrderBase() {
			_resourceTypeGUID = new Guid("9a96fcfd-45de-4215-b474-93d979435968");
			CreateDate = global::System.DateTime.Now;

		}

		/// <summary>
		/// Loads five data classes, leaving out the PurchaseOrderInformation and LineItems that
		/// PurchaseOrder also reads.
		/// </summary>
		public PurchaseOrderBase( ResourceData data ) : base ( data ) {
			_comment = (Comment)ServiceHelper.PopulateDataClass( this, "Comment",Type.GetType("ElroLia.Comment") );
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit") );
			_parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray( this, "Parent Lines", Type.GetType("ElroLia.ParentLines") );
			_receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray( this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent") );
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray( this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments") );

			// Prune off empty instances
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public Comment Comment { 
			set {
				_comment = value;
				setDirty("Comment");
			}
			get { return _comment; }
		}

		public Audit[] Audit {
			set {
				_audit = value;
				setDirty("Audit");
			}
			get { return _audit; }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemCollection.ToArray(typeof(Audit));
		}

		public ParentLines[] ParentLines {
			set {
				_parentLines = value;
				setDirty("ParentLines");
			}
			get { return _parentLines; }
		}

		public void AddParentLinesItem(ParentLines parentLines)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_parentLines, parentLines);
			this.ParentLines = (ParentLines[])itemCollection.ToArray(typeof(ParentLines));
		}

		public void RemoveParentLinesItem(ParentLines parentLines)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_parentLines, parentLines);
			this.ParentLines = (ParentLines[])itemCollection.ToArray(typeof(ParentLines));
		}

		/// <summary>
		/// This is the only member of PurchaseOrderBase whose setter discards its value.
		/// </summary>
		public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
		{
			set {}
			get { return _receivingItemUpgradeEvent; }
		}

		public AssociatedDocuments[] AssociatedDocuments {
			set {
				_associatedDocuments = value;
				setDirty("AssociatedDocuments");
			}
			get { return _associatedDocuments; }
		}

		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList itemCollection = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])itemCollection.ToArray(typeof(AssociatedDocuments));
		}

		/// <summary>
		/// Uses ServiceHelper.RemoveItem and reassigns through AssociatedDocuments, so
		/// setDirty("AssociatedDocuments") always runs.
		/// </summary>
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList itemCollection = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])itemCollection.ToArray(typeof(AssociatedDocuments));
		}

	} // end PurchaseOrderBase

}
