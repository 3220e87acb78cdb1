/*
 * Defines five serializable resource classes that each extend BaseResource and hold a set of typed
 * data sections, some single objects and some arrays. The parameterless constructor gives a new
 * object a class-specific type GUID and the current local time as its creation date. The
 * constructor taking ResourceData hands the data to the base class, then fills every section field
 * through ServiceHelper, pairing a section name string with a type resolved from its
 * namespace-qualified name. Property setters store the value and report the property name to
 * setDirty. The Add/Remove item methods rebuild an array through ServiceHelper and assign it back
 * through the setter, so those changes are reported the same way. A few array sections have
 * setters that ignore the value, so they only hold what the loading constructor read.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Marked [Serializable], so runtime serialization of an instance includes the private section
	/// fields below as well as the state of the base class; a field added here is serialized too
	/// unless it is marked otherwise.
	/// </summary>
	[Serializable]
	public class NetworkResource : BaseResource
	{
	    /// <summary>
	    /// A single-object section. It stays null on a new instance until its property is assigned.
	    /// On a loaded instance it holds whatever PopulateDataClass returned for "Network Resource
	    /// Details", cast to this type.
	    /// </summary>
	    private NetworkResourceDetails _networkResourceDetails;
	    private Comment _comment;
	    /// <summary>
	    /// Array sections like this one start as null on a new instance. The Add/Remove item
	    /// methods pass the current field, null or not, straight to ServiceHelper, so how a first
	    /// add behaves is decided by that helper, not by this class.
	    /// </summary>
	    private Audit[] _audit;
	    private OwnershipDetails[] _ownershipDetails;
	    private AccountingInformation _accountingInformation;
	    private RackUnits _rackUnits;
	    /// <summary>
	    /// Only the loading constructor writes this field, because the AssetMergeEvent setter
	    /// discards the value it is given.
	    /// </summary>
	    private AssetMergeEvent[] _assetMergeEvent;
	    private CostCenterOwnership[] _costCenterOwnership;
	    private Identity _identity;
	    private SerialNumber _serialNumber;
	    private CostItems[] _costItems;
	    private Manufacturer _manufacturer;
	    private PowerConsumption _powerConsumption;
		
		/// <summary>
		/// Creates an empty resource for new data. Every section field stays null, the inherited
		/// type field gets this class's fixed GUID, and CreateDate is stamped with local time at
		/// construction rather than at any later save.
		/// </summary>
		public NetworkResource ()
		{
	
			// This GUID literal differs from the ones used by the other four classes, so new
			// objects of different classes carry different type values. Changing it changes the
			// type value that new NetworkResource objects are created with.
			_resourceTypeGUID = new global::System.Guid("ecaddec9-3178-4ffb-beb4-d29e0767a79e");
			// DateTime.Now is local time, so two machines in different time zones stamp different
			// values for the same moment. The loading constructor does not assign CreateDate here.
			CreateDate = global::System.DateTime.Now;
	
		}
		
		/// <summary>
		/// Rebuilds a resource from stored ResourceData. base(data) runs first, so the base class
		/// already holds the data before these lines pass this to each Populate call. A null result
		/// casts to a null field, but a result of another class makes the cast throw
		/// InvalidCastException and aborts construction.
		/// </summary>
		public NetworkResource (Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			// Type.GetType with a namespace-qualified name and no assembly name searches only the
			// calling assembly and mscorlib. These section classes must therefore sit in the same
			// assembly as this code; otherwise GetType returns null, and that null is what the
			// helper receives.
			_networkResourceDetails = (NetworkResourceDetails)ServiceHelper.PopulateDataClass(this,"Network Resource Details",Type.GetType("ElroLia.NetworkResourceDetails"));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this,"Comment",Type.GetType("ElroLia.Comment"));
			// Array sections use PopulateDataClassArray and a typed array cast. The stored name
			// passed here is spaced text such as "Rack Units", while the setters report property
			// names such as "RackUnits", so the two strings are not interchangeable.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",Type.GetType("ElroLia.Audit"));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this,"Ownership Details",Type.GetType("ElroLia.OwnershipDetails"));
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this,"Accounting Information",Type.GetType("ElroLia.AccountingInformation"));
			_rackUnits = (RackUnits)ServiceHelper.PopulateDataClass(this,"Rack Units",Type.GetType("ElroLia.RackUnits"));
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this,"Asset Merge Event",Type.GetType("ElroLia.AssetMergeEvent"));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this,"Cost Center Ownership",Type.GetType("ElroLia.CostCenterOwnership"));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this,"Identity",Type.GetType("ElroLia.Identity"));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this,"Serial Number",Type.GetType("ElroLia.SerialNumber"));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this,"Cost Items",Type.GetType("ElroLia.CostItems"));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this,"Manufacturer",Type.GetType("ElroLia.Manufacturer"));
			_powerConsumption = (PowerConsumption)ServiceHelper.PopulateDataClass(this,"Power Consumption",Type.GetType("ElroLia.PowerConsumption"));
			// Runs after every section has been read. A Populate call for a newly added section
			// belongs above this line, keeping the rule that all reads happen before this call.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

        /// <summary>
        /// The setter stores the reference as given, null included, then reports
        /// "NetworkResourceDetails" to setDirty. Changing fields inside the returned object later
        /// does not pass through this setter, so it marks nothing by itself.
        /// </summary>
        public NetworkResourceDetails NetworkResourceDetails {
            get { return _networkResourceDetails; }
            set { 
                _networkResourceDetails = value; 
                setDirty("NetworkResourceDetails");
            }
        }
        
        public Comment Comment {
            get { return _comment; }
            set { 
                _comment = value; 
                setDirty("Comment");
            }
        }
        
        /// <summary>
        /// The getter returns the stored array itself. Writing an element with Audit[i] = x changes
        /// this resource without calling setDirty. To have a change reported, assign a whole new
        /// array or use AddAuditItem and RemoveAuditItem.
        /// </summary>
        public Audit[] Audit {
            get { return _audit; }
            set { 
                _audit = value; 
                setDirty("Audit");
            }
        }
      
        /// <summary>
        /// Gets a list of the current items plus the new one from ServiceHelper.MergeItems,
        /// converts it to a typed Audit[] and assigns it through the property rather than the
        /// field, so setDirty("Audit") fires. Example: with two audits stored, the setter receives
        /// the array built from the merged list and replaces the old reference; the old array
        /// object itself is not modified here.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            ArrayList a = ServiceHelper.MergeItems(_audit, audit);
            // ArrayList.ToArray(Type) throws InvalidCastException if any element of the list
            // cannot be stored as an Audit. In that case the assignment never runs, and the field
            // and dirty state stay as they were.
            this.Audit = (Audit[])a.ToArray(typeof(Audit));
        }
      
        /// <summary>
        /// Works like AddAuditItem: ServiceHelper.RemoveItem supplies the resulting list, and the
        /// rebuilt array goes through the setter. setDirty("Audit") therefore runs on every call,
        /// whatever RemoveItem returned.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])a.ToArray(typeof(Audit));
        }
        
        /// <summary>
        /// Same array-section contract as Audit: the getter hands out the live array, and only
        /// whole-array assignment through this setter is reported as "OwnershipDetails".
        /// </summary>
        public OwnershipDetails[] OwnershipDetails {
            get { return _ownershipDetails; }
            set { 
                _ownershipDetails = value; 
                setDirty("OwnershipDetails");
            }
        }
      
        /// <summary>
        /// Follows the AddAuditItem pattern for OwnershipDetails. Assigning through the property
        /// keeps the dirty mark named "OwnershipDetails" instead of leaving the change unreported.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList a = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])a.ToArray(typeof(OwnershipDetails));
        }
      
        /// <summary>
        /// Rebuilds OwnershipDetails without the given item via RemoveItem and reports the change
        /// through the setter.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList a = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])a.ToArray(typeof(OwnershipDetails));
        }
        
        /// <summary>
        /// A single-object section. Assigning null is accepted and still reported to setDirty.
        /// </summary>
        public AccountingInformation AccountingInformation {
            get { return _accountingInformation; }
            set { 
                _accountingInformation = value; 
                setDirty("AccountingInformation");
            }
        }
        
        /// <summary>
        /// Present in NetworkResource but not in OfficeEquipment, so code that handles both classes
        /// cannot assume a RackUnits property exists.
        /// </summary>
        public RackUnits RackUnits {
            get { return _rackUnits; }
            set { 
                _rackUnits = value; 
                setDirty("RackUnits");
            }
        }
        
        /// <summary>
        /// The setter has an empty body. Assignments compile and run but leave _assetMergeEvent and
        /// the dirty state unchanged, so this section only carries values read by the loading
        /// constructor, and the class offers no Add/Remove helpers for it.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent {
            get { return _assetMergeEvent; }
            set { }          
        }
     
        /// <summary>
        /// An array section; the dirty name reported is "CostCenterOwnership", while the stored
        /// section name read in the constructor is "Cost Center Ownership".
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership {
            get { return _costCenterOwnership; }
            set { 
                _costCenterOwnership = value; 
                setDirty("CostCenterOwnership");
            }
        }
      
        /// <summary>
        /// Merges one cost-center entry into a fresh array and stores it through the setter so the
        /// change is marked dirty.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList a = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])a.ToArray(typeof(CostCenterOwnership));
        }
      
        /// <summary>
        /// Rebuilds the cost-center array without the given entry. The typed ToArray conversion
        /// happens before the setter, so a failed cast leaves the old array in place.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList a = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])a.ToArray(typeof(CostCenterOwnership));
        }
        
        /// <summary>
        /// A single-object section whose setter reports "Identity". Mutating the returned Identity
        /// object in place bypasses that report.
        /// </summary>
        public Identity Identity {
            get { return _identity; }
            set { 
                _identity = value; 
                setDirty("Identity");
            }
        }
        
        public SerialNumber SerialNumber {
            get { return _serialNumber; }
            set { 
                _serialNumber = value; 
                setDirty("SerialNumber");
            }
        }
        
        /// <summary>
        /// The getter hands out the live array, so element writes skip setDirty, as with Audit.
        /// </summary>
        public CostItems[] CostItems {
            get { return _costItems; }
            set { 
                _costItems = value; 
                setDirty("CostItems");
            }
        }
      
        /// <summary>
        /// Uses the same merge-then-assign sequence as AddAuditItem, reporting "CostItems".
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            ArrayList a = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = (CostItems[])a.ToArray(typeof(CostItems));
        }
      
        /// <summary>
        /// Uses the same remove-then-assign sequence as RemoveAuditItem; setDirty fires on every
        /// call.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            ArrayList a = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = (CostItems[])a.ToArray(typeof(CostItems));
        }
        
        public Manufacturer Manufacturer {
            get { return _manufacturer; }
            set { 
                _manufacturer = value; 
                setDirty("Manufacturer");
            }
        }
        
        /// <summary>
        /// The last section read by the loading constructor and specific to NetworkResource among
        /// these classes.
        /// </summary>
        public PowerConsumption PowerConsumption {
            get { return _powerConsumption; }
            set { 
                _powerConsumption = value; 
                setDirty("PowerConsumption");
            }
        }
    }


	/// <summary>
	/// Repeats the NetworkResource pattern with ten of its thirteen sections, leaving out Network
	/// Resource Details, Rack Units and Power Consumption. Members with the same name behave the
	/// same way as their counterparts there.
	/// </summary>
	[Serializable]
	public class OfficeEquipment : BaseResource
	{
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
		
		/// <summary>
		/// Same new-instance setup as NetworkResource; only the GUID assigned differs.
		/// </summary>
		public OfficeEquipment ()
		{
	
			_resourceTypeGUID = new global::System.Guid("bbe7d780-995b-40bd-a9ab-06c9bf3e3004");
			CreateDate = global::System.DateTime.Now;
	
		}
		
		/// <summary>
		/// Reads the ten sections in field order, each before the closing
		/// RemoveDataClassesByResource call. As in NetworkResource, an object of the wrong class
		/// returned for a section makes the cast throw and aborts construction.
		/// </summary>
		public OfficeEquipment (Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			_comment = (Comment)ServiceHelper.PopulateDataClass(this,"Comment",Type.GetType("ElroLia.Comment"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",Type.GetType("ElroLia.Audit"));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this,"Ownership Details",Type.GetType("ElroLia.OwnershipDetails"));
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this,"Accounting Information",Type.GetType("ElroLia.AccountingInformation"));
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this,"Asset Merge Event",Type.GetType("ElroLia.AssetMergeEvent"));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this,"Cost Center Ownership",Type.GetType("ElroLia.CostCenterOwnership"));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this,"Identity",Type.GetType("ElroLia.Identity"));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this,"Serial Number",Type.GetType("ElroLia.SerialNumber"));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this,"Cost Items",Type.GetType("ElroLia.CostItems"));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this,"Manufacturer",Type.GetType("ElroLia.Manufacturer"));
			// Kept as the last step, so every section has been read by the time it runs.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

        public Comment Comment {
            get { return _comment; }
            set { 
                _comment = value; 
                setDirty("Comment");
            }
        }
        
        /// <summary>
        /// The getter returns the live Audit array, and element writes through it are not reported.
        /// Assign a new array or use the item methods below.
        /// </summary>
        public Audit[] Audit {
            get { return _audit; }
            set { 
                _audit = value; 
                setDirty("Audit");
            }
        }
      
        /// <summary>
        /// Same behaviour as NetworkResource.AddAuditItem: merge, convert to Audit[], assign
        /// through the property.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            ArrayList a = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = (Audit[])a.ToArray(typeof(Audit));
        }
      
        /// <summary>
        /// Same behaviour as NetworkResource.RemoveAuditItem; the change is reported whether or not
        /// the item was found.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])a.ToArray(typeof(Audit));
        }
        
        public OwnershipDetails[] OwnershipDetails {
            get { return _ownershipDetails; }
            set { 
                _ownershipDetails = value; 
                setDirty("OwnershipDetails");
            }
        }
      
        /// <summary>
        /// Adds one ownership entry by rebuilding the array and assigning it through the reporting
        /// setter.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList a = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])a.ToArray(typeof(OwnershipDetails));
        }
      
        /// <summary>
        /// Removes one ownership entry through the same rebuild-and-assign path.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList a = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])a.ToArray(typeof(OwnershipDetails));
        }
        
        public AccountingInformation AccountingInformation {
            get { return _accountingInformation; }
            set { 
                _accountingInformation = value; 
                setDirty("AccountingInformation");
            }
        }
        
        /// <summary>
        /// The empty setter discards the value, so only the loading constructor sets this section
        /// here as well.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent {
            get { return _assetMergeEvent; }
            set { }          
        }
     
        public CostCenterOwnership[] CostCenterOwnership {
            get { return _costCenterOwnership; }
            set { 
                _costCenterOwnership = value; 
                setDirty("CostCenterOwnership");
            }
        }
      
        /// <summary>
        /// Merges a cost-center entry and assigns the rebuilt array so "CostCenterOwnership" is
        /// marked dirty.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList a = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])a.ToArray(typeof(CostCenterOwnership));
        }
      
        /// <summary>
        /// Removes a cost-center entry through RemoveItem and reassigns the array through the
        /// setter.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList a = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])a.ToArray(typeof(CostCenterOwnership));
        }
        
        public Identity Identity {
            get { return _identity; }
            set { 
                _identity = value; 
                setDirty("Identity");
            }
        }
        
        public SerialNumber SerialNumber {
            get { return _serialNumber; }
            set { 
                _serialNumber = value; 
                setDirty("SerialNumber");
            }
        }
        
        public CostItems[] CostItems {
            get { return _costItems; }
            set { 
                _costItems = value; 
                setDirty("CostItems");
            }
        }
      
        /// <summary>
        /// Merge-then-assign for the CostItems array; a failed typed conversion leaves the field
        /// unchanged.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            ArrayList a = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = (CostItems[])a.ToArray(typeof(CostItems));
        }
      
        /// <summary>
        /// Remove-then-assign for the CostItems array.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            ArrayList a = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = (CostItems[])a.ToArray(typeof(CostItems));
        }
        
        public Manufacturer Manufacturer {
            get { return _manufacturer; }
            set { 
                _manufacturer = value; 
                setDirty("Manufacturer");
            }
        }
    }


	/// <summary>
	/// Holds seventeen sections, eleven of them arrays. Two arrays, SoftwareLicenseAuthorization
	/// and SoftwareLicenseNonInventoriedCompliance, have empty setters and no item helpers. The
	/// other nine arrays each get an Add and a Remove method built the same way as AddAuditItem and
	/// RemoveAuditItem.
	/// </summary>
	[Serializable]
	public class OSLicense : BaseResource
	{
	    private SoftwareLicenseAuthorization[] _softwareLicenseAuthorization;
	    private SoftwareLicenseDetails _softwareLicenseDetails;
	    private Comment _comment;
	    private Audit[] _audit;
	    private SoftwarePurchaseSearchRule[] _softwarePurchaseSearchRule;
	    private InternalReference _internalReference;
	    private StandardContractInformation _standardContractInformation;
	    private SoftwarePurchaseTied[] _softwarePurchaseTied;
	    private AuthorizedCollections[] _authorizedCollections;
	    private ContractDetails _contractDetails;
	    private SoftwareLicenseSharing[] _softwareLicenseSharing;
	    private PaymentHistory[] _paymentHistory;
	    private NonInventoriedInstalls[] _nonInventoriedInstalls;
	    private SoftwareLicenseNonInventoriedCompliance[] _softwareLicenseNonInventoriedCompliance;
	    private OSProducts[] _oSProducts;
	    private AssociatedDocuments[] _associatedDocuments;
	    private PaymentDetails _paymentDetails;
		
		/// <summary>
		/// Same new-instance setup as the other classes, with this class's own GUID. All seventeen
		/// section fields start null.
		/// </summary>
		public OSLicense ()
		{
	
			_resourceTypeGUID = new global::System.Guid("88d69552-6c60-48a9-9bf1-5ceca051755b");
			CreateDate = global::System.DateTime.Now;
	
		}
		
		/// <summary>
		/// Reads all seventeen sections before the closing RemoveDataClassesByResource call. Each
		/// string is passed to the helper exactly as written, and each cast must match the field's
		/// type, or construction throws.
		/// </summary>
		public OSLicense (Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			_softwareLicenseAuthorization = (SoftwareLicenseAuthorization[])ServiceHelper.PopulateDataClassArray(this,"SoftwareLicense Authorization",Type.GetType("ElroLia.SoftwareLicenseAuthorization"));
			_softwareLicenseDetails = (SoftwareLicenseDetails)ServiceHelper.PopulateDataClass(this,"Software License Details",Type.GetType("ElroLia.SoftwareLicenseDetails"));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this,"Comment",Type.GetType("ElroLia.Comment"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",Type.GetType("ElroLia.Audit"));
			_softwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])ServiceHelper.PopulateDataClassArray(this,"Software Purchase Search Rule",Type.GetType("ElroLia.SoftwarePurchaseSearchRule"));
			_internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this,"Internal Reference",Type.GetType("ElroLia.InternalReference"));
			_standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this,"Standard Contract Information",Type.GetType("ElroLia.StandardContractInformation"));
			_softwarePurchaseTied = (SoftwarePurchaseTied[])ServiceHelper.PopulateDataClassArray(this,"Software Purchase Tied",Type.GetType("ElroLia.SoftwarePurchaseTied"));
			_authorizedCollections = (AuthorizedCollections[])ServiceHelper.PopulateDataClassArray(this,"Authorized Collections",Type.GetType("ElroLia.AuthorizedCollections"));
			_contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this,"Contract Details",Type.GetType("ElroLia.ContractDetails"));
			_softwareLicenseSharing = (SoftwareLicenseSharing[])ServiceHelper.PopulateDataClassArray(this,"Software License Sharing",Type.GetType("ElroLia.SoftwareLicenseSharing"));
			_paymentHistory = (PaymentHistory[])ServiceHelper.PopulateDataClassArray(this,"Payment History",Type.GetType("ElroLia.PaymentHistory"));
			_nonInventoriedInstalls = (NonInventoriedInstalls[])ServiceHelper.PopulateDataClassArray(this,"Non Inventoried Installs",Type.GetType("ElroLia.NonInventoriedInstalls"));
			_softwareLicenseNonInventoriedCompliance = (SoftwareLicenseNonInventoriedCompliance[])ServiceHelper.PopulateDataClassArray(this,"SoftwareLicense Non Inventoried Compliance",Type.GetType("ElroLia.SoftwareLicenseNonInventoriedCompliance"));
			_oSProducts = (OSProducts[])ServiceHelper.PopulateDataClassArray(this,"OS Products",Type.GetType("ElroLia.OSProducts"));
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this,"Associated Documents",Type.GetType("ElroLia.AssociatedDocuments"));
			_paymentDetails = (PaymentDetails)ServiceHelper.PopulateDataClass(this,"Payment Details",Type.GetType("ElroLia.PaymentDetails"));
			// Kept last, so every section field has been assigned before it runs.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

        /// <summary>
        /// The empty setter leaves this array as loaded; assignments have no effect and report
        /// nothing.
        /// </summary>
        public SoftwareLicenseAuthorization[] SoftwareLicenseAuthorization {
            get { return _softwareLicenseAuthorization; }
            set { }          
        }
     
        /// <summary>
        /// A single-object section reported as "SoftwareLicenseDetails" when assigned.
        /// </summary>
        public SoftwareLicenseDetails SoftwareLicenseDetails {
            get { return _softwareLicenseDetails; }
            set { 
                _softwareLicenseDetails = value; 
                setDirty("SoftwareLicenseDetails");
            }
        }
        
        public Comment Comment {
            get { return _comment; }
            set { 
                _comment = value; 
                setDirty("Comment");
            }
        }
        
        public Audit[] Audit {
            get { return _audit; }
            set { 
                _audit = value; 
                setDirty("Audit");
            }
        }
      
        public void AddAuditItem(Audit audit) {
            ArrayList a = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = (Audit[])a.ToArray(typeof(Audit));
        }
      
        public void RemoveAuditItem(Audit audit) {
            ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])a.ToArray(typeof(Audit));
        }
        
        /// <summary>
        /// An array section with item helpers; its dirty name is "SoftwarePurchaseSearchRule",
        /// while its stored name uses spaces.
        /// </summary>
        public SoftwarePurchaseSearchRule[] SoftwarePurchaseSearchRule {
            get { return _softwarePurchaseSearchRule; }
            set { 
                _softwarePurchaseSearchRule = value; 
                setDirty("SoftwarePurchaseSearchRule");
            }
        }
      
        /// <summary>
        /// Merges one search rule into a rebuilt array and assigns it through the property so the
        /// change is reported.
        /// </summary>
        public void AddSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule) {
            ArrayList a = ServiceHelper.MergeItems(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])a.ToArray(typeof(SoftwarePurchaseSearchRule));
        }
      
        /// <summary>
        /// Removes one search rule via RemoveItem; setDirty fires even when the resulting contents
        /// are unchanged.
        /// </summary>
        public void RemoveSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule) {
            ArrayList a = ServiceHelper.RemoveItem(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])a.ToArray(typeof(SoftwarePurchaseSearchRule));
        }
        
        public InternalReference InternalReference {
            get { return _internalReference; }
            set { 
                _internalReference = value; 
                setDirty("InternalReference");
            }
        }
        
        public StandardContractInformation StandardContractInformation {
            get { return _standardContractInformation; }
            set { 
                _standardContractInformation = value; 
                setDirty("StandardContractInformation");
            }
        }
        
        public SoftwarePurchaseTied[] SoftwarePurchaseTied {
            get { return _softwarePurchaseTied; }
            set { 
                _softwarePurchaseTied = value; 
                setDirty("SoftwarePurchaseTied");
            }
        }
      
        /// <summary>
        /// Merge-then-assign for SoftwarePurchaseTied, converting the helper's ArrayList to a typed
        /// array first.
        /// </summary>
        public void AddSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied) {
            ArrayList a = ServiceHelper.MergeItems(_softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = (SoftwarePurchaseTied[])a.ToArray(typeof(SoftwarePurchaseTied));
        }
      
        /// <summary>
        /// Remove-then-assign for SoftwarePurchaseTied.
        /// </summary>
        public void RemoveSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied) {
            ArrayList a = ServiceHelper.RemoveItem(_softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = (SoftwarePurchaseTied[])a.ToArray(typeof(SoftwarePurchaseTied));
        }
        
        public AuthorizedCollections[] AuthorizedCollections {
            get { return _authorizedCollections; }
            set { 
                _authorizedCollections = value; 
                setDirty("AuthorizedCollections");
            }
        }
      
        /// <summary>
        /// Adds to AuthorizedCollections through the same merge, convert and setter sequence.
        /// </summary>
        public void AddAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections) {
            ArrayList a = ServiceHelper.MergeItems(_authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = (AuthorizedCollections[])a.ToArray(typeof(AuthorizedCollections));
        }
      
        /// <summary>
        /// Removes from AuthorizedCollections through the same remove, convert and setter sequence.
        /// </summary>
        public void RemoveAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections) {
            ArrayList a = ServiceHelper.RemoveItem(_authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = (AuthorizedCollections[])a.ToArray(typeof(AuthorizedCollections));
        }
        
        public ContractDetails ContractDetails {
            get { return _contractDetails; }
            set { 
                _contractDetails = value; 
                setDirty("ContractDetails");
            }
        }
        
        public SoftwareLicenseSharing[] SoftwareLicenseSharing {
            get { return _softwareLicenseSharing; }
            set { 
                _softwareLicenseSharing = value; 
                setDirty("SoftwareLicenseSharing");
            }
        }
      
        /// <summary>
        /// Merges a sharing entry and stores the rebuilt array via the reporting setter.
        /// </summary>
        public void AddSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing) {
            ArrayList a = ServiceHelper.MergeItems(_softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = (SoftwareLicenseSharing[])a.ToArray(typeof(SoftwareLicenseSharing));
        }
      
        /// <summary>
        /// Removes a sharing entry and stores the rebuilt array via the reporting setter.
        /// </summary>
        public void RemoveSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing) {
            ArrayList a = ServiceHelper.RemoveItem(_softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = (SoftwareLicenseSharing[])a.ToArray(typeof(SoftwareLicenseSharing));
        }
        
        public PaymentHistory[] PaymentHistory {
            get { return _paymentHistory; }
            set { 
                _paymentHistory = value; 
                setDirty("PaymentHistory");
            }
        }
      
        /// <summary>
        /// Appends payment history through MergeItems. Ordering and duplicate handling are whatever
        /// that helper produces, since this method only converts and assigns its result.
        /// </summary>
        public void AddPaymentHistoryItem(PaymentHistory paymentHistory) {
            ArrayList a = ServiceHelper.MergeItems(_paymentHistory, paymentHistory);
            this.PaymentHistory = (PaymentHistory[])a.ToArray(typeof(PaymentHistory));
        }
      
        /// <summary>
        /// Removes a payment history entry through RemoveItem, then reassigns the array.
        /// </summary>
        public void RemovePaymentHistoryItem(PaymentHistory paymentHistory) {
            ArrayList a = ServiceHelper.RemoveItem(_paymentHistory, paymentHistory);
            this.PaymentHistory = (PaymentHistory[])a.ToArray(typeof(PaymentHistory));
        }
        
        public NonInventoriedInstalls[] NonInventoriedInstalls {
            get { return _nonInventoriedInstalls; }
            set { 
                _nonInventoriedInstalls = value; 
                setDirty("NonInventoriedInstalls");
            }
        }
      
        /// <summary>
        /// Merge-then-assign for NonInventoriedInstalls.
        /// </summary>
        public void AddNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls) {
            ArrayList a = ServiceHelper.MergeItems(_nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = (NonInventoriedInstalls[])a.ToArray(typeof(NonInventoriedInstalls));
        }
      
        /// <summary>
        /// Remove-then-assign for NonInventoriedInstalls.
        /// </summary>
        public void RemoveNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls) {
            ArrayList a = ServiceHelper.RemoveItem(_nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = (NonInventoriedInstalls[])a.ToArray(typeof(NonInventoriedInstalls));
        }
        
        /// <summary>
        /// The second ignored-setter array in this class. Its contents come only from the
        /// "SoftwareLicense Non Inventoried Compliance" section read at load.
        /// </summary>
        public SoftwareLicenseNonInventoriedCompliance[] SoftwareLicenseNonInventoriedCompliance {
            get { return _softwareLicenseNonInventoriedCompliance; }
            set { }          
        }
     
        public OSProducts[] OSProducts {
            get { return _oSProducts; }
            set { 
                _oSProducts = value; 
                setDirty("OSProducts");
            }
        }
      
        /// <summary>
        /// Merge-then-assign for OSProducts, reporting "OSProducts" to setDirty.
        /// </summary>
        public void AddOSProductsItem(OSProducts oSProducts) {
            ArrayList a = ServiceHelper.MergeItems(_oSProducts, oSProducts);
            this.OSProducts = (OSProducts[])a.ToArray(typeof(OSProducts));
        }
      
        /// <summary>
        /// Remove-then-assign for OSProducts.
        /// </summary>
        public void RemoveOSProductsItem(OSProducts oSProducts) {
            ArrayList a = ServiceHelper.RemoveItem(_oSProducts, oSProducts);
            this.OSProducts = (OSProducts[])a.ToArray(typeof(OSProducts));
        }
        
        public AssociatedDocuments[] AssociatedDocuments {
            get { return _associatedDocuments; }
            set { 
                _associatedDocuments = value; 
                setDirty("AssociatedDocuments");
            }
        }
      
        /// <summary>
        /// Adds a document entry by rebuilding the array and assigning it through the setter.
        /// </summary>
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList a = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])a.ToArray(typeof(AssociatedDocuments));
        }
      
        /// <summary>
        /// Removes a document entry by rebuilding the array and assigning it through the setter.
        /// </summary>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList a = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])a.ToArray(typeof(AssociatedDocuments));
        }
        
        /// <summary>
        /// The last single-object section; assigning it, null included, reports "PaymentDetails".
        /// </summary>
        public PaymentDetails PaymentDetails {
            get { return _paymentDetails; }
            set { 
                _paymentDetails = value; 
                setDirty("PaymentDetails");
            }
        }
    }


	/// <summary>
	/// Carries only the Audit section, so its loading constructor makes one Populate call before
	/// the closing RemoveDataClassesByResource.
	/// </summary>
	[Serializable]
	public class Package : BaseResource
	{
	    private Audit[] _audit;
		
		/// <summary>
		/// Stamps its own GUID and the current local time; _audit stays null until assigned or
		/// added to.
		/// </summary>
		public Package ()
		{
	
			_resourceTypeGUID = new global::System.Guid("dd2cf9c3-00c8-4123-a64f-d351703745ee");
			CreateDate = global::System.DateTime.Now;
	
		}
		
		/// <summary>
		/// One section read, then the closing call, in the same order the other classes use.
		/// </summary>
		public Package (Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",Type.GetType("ElroLia.Audit"));
			ServiceHelper.RemoveDataClassesByResource(this);
		}

        /// <summary>
        /// The getter returns the live array, so element writes bypass setDirty, as in the larger
        /// classes.
        /// </summary>
        public Audit[] Audit {
            get { return _audit; }
            set { 
                _audit = value; 
                setDirty("Audit");
            }
        }
      
        /// <summary>
        /// Merge-then-assign for the single Audit array; the property assignment is what marks
        /// "Audit" dirty.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            ArrayList a = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = (Audit[])a.ToArray(typeof(Audit));
        }
      
        /// <summary>
        /// Remove-then-assign for the single Audit array; every call reports the change.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])a.ToArray(typeof(Audit));
        }
    }


	/// <summary>
	/// Identical in members to Package. The two classes differ only in name and GUID, so code that
	/// tells them apart must use the type or that GUID rather than their sections.
	/// </summary>
	[Serializable]
	public class PatchSoftwareInstallationTypeResource : BaseResource
	{
	    private Audit[] _audit;
		
		/// <summary>
		/// Assigns this class's GUID and CreateDate; the Audit field starts null.
		/// </summary>
		public PatchSoftwareInstallationTypeResource ()
		{
	
			_resourceTypeGUID = new global::System.Guid("f5445540-d4bc-443a-b0f3-84d9aeebfcd5");
			CreateDate = global::System.DateTime.Now;
	
		}
		
		/// <summary>
		/// Reads the Audit section and then makes the closing helper call, mirroring Package.
		/// </summary>
		public PatchSoftwareInstallationTypeResource (Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",Type.GetType("ElroLia.Audit"));
			ServiceHelper.RemoveDataClassesByResource(this);
		}

        public Audit[] Audit {
            get { return _audit; }
            set { 
                _audit = value; 
                setDirty("Audit");
            }
        }
      
        /// <summary>
        /// Adds an audit by merging, converting to Audit[] and assigning through the reporting
        /// property.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            ArrayList a = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = (Audit[])a.ToArray(typeof(Audit));
        }
      
        /// <summary>
        /// Removes an audit by rebuilding the array without it and assigning through the reporting
        /// property.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])a.ToArray(typeof(Audit));
        }
    }

}
