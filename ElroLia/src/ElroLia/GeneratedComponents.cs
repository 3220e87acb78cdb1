/*
 * Holds five serializable resource classes built on BaseResource, each carrying a fixed set of
 * sub-records as single objects or arrays. The parameterless constructors give a new instance its
 * class's type GUID and a local-time creation stamp. The ResourceData constructors pass the data
 * to the base class and fill every field through ServiceHelper.PopulateDataClass or
 * PopulateDataClassArray, using a spaced key and a type looked up by name, then call
 * ServiceHelper.RemoveDataClassesByResource last. Storing setters call setDirty with the
 * property's own name. The Add and Remove helpers rebuild a whole array and assign it back through
 * the property, so that same setDirty call runs for them too.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services;

namespace ElroLia
{
    using Alvovio.Workflow;
    using Alvovio.Workflow.Components;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService;

    /// <summary>
    /// Invoice groups a Comment, an InvoiceInformation and five arrays of repeated records. Because
    /// of [Serializable], field-based runtime serialization carries the private fields below along
    /// with whatever the base class holds.
    /// </summary>
    [Serializable]
    public class Invoice : BaseResource {
        /// <summary>
        /// The parameterless constructor never assigns these fields, so they stay null until a
        /// setter runs. Only the ResourceData constructor fills them. Callers reading an array
        /// property on a fresh Invoice must expect null, not an empty array.
        /// </summary>
        private Comment _comment;
        private Audit[] _audit;
        private InvoiceInformation _invoiceInformation;
        private ParentLines[] _parentLines;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        private AssociatedDocuments[] _associatedDocuments;
        private LineItems[] _lineItems;
        
        /// <summary>
        /// Use this constructor for a resource that does not yet exist. The ResourceData overload
        /// is the one that loads stored content into the fields.
        /// </summary>
        public Invoice() {
            // _resourceTypeGUID is not declared in this class, so it comes from BaseResource. Each
            // class in this document assigns its own distinct fixed literal, so a copied class
            // must not reuse another class's value.
            _resourceTypeGUID = new Guid("22538eed-17fe-42cd-889d-949a15e3cf03");
            // DateTime.Now is local machine time, not UTC. Two instances created on servers in
            // different time zones get stamps that do not compare directly.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// base(data) runs before the body, so the field loads below happen against a base object
        /// that is already set up. This constructor does not set _resourceTypeGUID or CreateDate
        /// itself, so their values are whatever base(data) leaves.
        /// </summary>
        public Invoice(ResourceData data) : 
                base(data) {
            // The lookup key is the spaced display form ("Invoice Information" below), while
            // setDirty later uses the unspaced property name. The two string sets differ, and each
            // must be kept in step with its callee when a member is renamed. Type.GetType with a
            // namespace-qualified name and no assembly name searches only the calling assembly and
            // mscorlib. It returns null if the class is renamed or moved, and the compiler does
            // not catch this.
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"))));
            // The array cast succeeds only if the helper returns an actual Audit[] or null. An
            // object[] holding Audit elements would still throw InvalidCastException here, even
            // though each element is an Audit.
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"))));
            this._invoiceInformation = ((InvoiceInformation)(ServiceHelper.PopulateDataClass(this, "Invoice Information", Type.GetType("ElroLia.InvoiceInformation"))));
            this._parentLines = ((ParentLines[])(ServiceHelper.PopulateDataClassArray(this, "Parent Lines", Type.GetType("ElroLia.ParentLines"))));
            this._receivingItemUpgradeEvent = ((ReceivingItemUpgradeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"))));
            this._associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"))));
            this._lineItems = ((LineItems[])(ServiceHelper.PopulateDataClassArray(this, "Line Items", Type.GetType("ElroLia.LineItems"))));
            // This call comes after every Populate call on the same resource, so each field has
            // already been read before it runs. Moving it above any Populate line would run it
            // before that field is loaded.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// A single-valued sub-record. Replacing the object goes through setDirty("Comment"), but
        /// changing members on the object the getter returns does not call setDirty on the Invoice.
        /// </summary>
        public Comment Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
                this.setDirty("Comment");
            }
        }
        
        /// <summary>
        /// The getter hands out the stored array itself, not a copy. Writing audit[0] = x through
        /// it changes the Invoice without calling setDirty. Only assigning the property, directly
        /// or through the helpers below, records the change.
        /// </summary>
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// MergeItems receives the current array, which may be null on a fresh instance, together
        /// with the new item, and returns an ArrayList. ToArray(typeof(Audit)) then always
        /// allocates a new Audit[], so a caller still holding the old array keeps its old contents.
        /// For example, if the list comes back with three entries, the Invoice ends up with a new
        /// Audit[3].
        /// </summary>
        public void AddAuditItem(Audit audit) {
            ArrayList newItems = ServiceHelper.MergeItems(this._audit, audit);
            // The code assigns through the property rather than the field so that
            // setDirty("Audit") runs. If any list element is not an Audit, ToArray throws
            // InvalidCastException before the assignment, and _audit is left unchanged.
            this.Audit = ((Audit[])(newItems.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// This mirrors AddAuditItem with ServiceHelper.RemoveItem. The result is again a freshly
        /// allocated array assigned through the setter, so a removal is recorded the same way as an
        /// addition.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = ((Audit[])(newItems.ToArray(typeof(Audit))));
        }
        
        public InvoiceInformation InvoiceInformation {
            get {
                return this._invoiceInformation;
            }
            set {
                this._invoiceInformation = value;
                this.setDirty("InvoiceInformation");
            }
        }
        
        public ParentLines[] ParentLines {
            get {
                return this._parentLines;
            }
            set {
                this._parentLines = value;
                this.setDirty("ParentLines");
            }
        }
        
        /// <summary>
        /// ParentLines follows the same merge, convert, assign pattern as Audit. The typeof
        /// argument must match the array's element type, or the cast on the ToArray result fails.
        /// </summary>
        public void AddParentLinesItem(ParentLines parentLines) {
            ArrayList newItems = ServiceHelper.MergeItems(this._parentLines, parentLines);
            this.ParentLines = ((ParentLines[])(newItems.ToArray(typeof(ParentLines))));
        }
        
        public void RemoveParentLinesItem(ParentLines parentLines) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._parentLines, parentLines);
            this.ParentLines = ((ParentLines[])(newItems.ToArray(typeof(ParentLines))));
        }
        
        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent {
            get {
                return this._receivingItemUpgradeEvent;
            }
            set {
            }
        }
        
        public AssociatedDocuments[] AssociatedDocuments {
            get {
                return this._associatedDocuments;
            }
            set {
                this._associatedDocuments = value;
                this.setDirty("AssociatedDocuments");
            }
        }
        
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList newItems = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(newItems.ToArray(typeof(AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(newItems.ToArray(typeof(AssociatedDocuments))));
        }
        
        /// <summary>
        /// LineItems is filled from the "Line Items" key in the data constructor but marked dirty
        /// under "LineItems". Both strings have to change together if this member is renamed.
        /// </summary>
        public LineItems[] LineItems {
            get {
                return this._lineItems;
            }
            set {
                this._lineItems = value;
                this.setDirty("LineItems");
            }
        }
        
        /// <summary>
        /// Repeated adds each allocate a new array of the full length. A loop that adds n items
        /// therefore copies the array n times.
        /// </summary>
        public void AddLineItemsItem(LineItems lineItems) {
            ArrayList newItems = ServiceHelper.MergeItems(this._lineItems, lineItems);
            this.LineItems = ((LineItems[])(newItems.ToArray(typeof(LineItems))));
        }
        
        public void RemoveLineItemsItem(LineItems lineItems) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._lineItems, lineItems);
            this.LineItems = ((LineItems[])(newItems.ToArray(typeof(LineItems))));
        }
    }

    /// <summary>
    /// This resource carries no sub-records of its own. Its state is whatever BaseResource holds
    /// plus the type GUID and creation stamp.
    /// </summary>
    [Serializable]
    public class LanguagePackInstallation : BaseResource {
        
        /// <summary>
        /// The same construction pattern as the other classes, with its own type GUID literal.
        /// CreateDate is again local time.
        /// </summary>
        public LanguagePackInstallation() {
            _resourceTypeGUID = new Guid("bc04a20f-2196-41cc-8fd8-bd34480c90d9");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        public LanguagePackInstallation(ResourceData data) : 
                base(data) {
            // With no fields to load, the data constructor's only step after base(data) is this
            // call. The same call closes every other ResourceData constructor in this document.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
    }

    /// <summary>
    /// LeaseSchedule holds three single contract-related sub-records (InternalReference,
    /// StandardContractInformation, ContractDetails), a Comment, and four arrays. Its field set is
    /// MasterLease's plus CoveredHardware.
    /// </summary>
    [Serializable]
    public class LeaseSchedule : BaseResource {
        private Comment _comment;
        private Audit[] _audit;
        private InternalReference _internalReference;
        private StandardContractInformation _standardContractInformation;
        private ContractDetails _contractDetails;
        private CoveredHardware[] _coveredHardware;
        private CostItems[] _costItems;
        private AssociatedDocuments[] _associatedDocuments;
        
        /// <summary>
        /// Fields stay null here as in Invoice. Only CreateDate and the type GUID are set.
        /// </summary>
        public LeaseSchedule() {
            _resourceTypeGUID = new Guid("2a107857-1332-4646-9a9d-e58001bc3ec5");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// The body loads eight fields in declaration order, each with a spaced key such as
        /// "Covered Hardware" and a type name under the ElroLia namespace. Each line is independent
        /// of the others, but all must come before the final call.
        /// </summary>
        public LeaseSchedule(ResourceData data) : 
                base(data) {
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"))));
            this._internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"))));
            this._standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"))));
            this._contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"))));
            this._coveredHardware = ((CoveredHardware[])(ServiceHelper.PopulateDataClassArray(this, "Covered Hardware", Type.GetType("ElroLia.CoveredHardware"))));
            this._costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"))));
            this._associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"))));
            // This runs after the last array, AssociatedDocuments, has been populated.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Comment Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
                this.setDirty("Comment");
            }
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        public void AddAuditItem(Audit audit) {
            ArrayList newItems = ServiceHelper.MergeItems(this._audit, audit);
            this.Audit = ((Audit[])(newItems.ToArray(typeof(Audit))));
        }
        
        public void RemoveAuditItem(Audit audit) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = ((Audit[])(newItems.ToArray(typeof(Audit))));
        }
        
        public InternalReference InternalReference {
            get {
                return this._internalReference;
            }
            set {
                this._internalReference = value;
                this.setDirty("InternalReference");
            }
        }
        
        public StandardContractInformation StandardContractInformation {
            get {
                return this._standardContractInformation;
            }
            set {
                this._standardContractInformation = value;
                this.setDirty("StandardContractInformation");
            }
        }
        
        public ContractDetails ContractDetails {
            get {
                return this._contractDetails;
            }
            set {
                this._contractDetails = value;
                this.setDirty("ContractDetails");
            }
        }
        
        /// <summary>
        /// The getter returns the stored array itself, so edits through it skip
        /// setDirty("CoveredHardware"). Assigning a new array is the recorded way to change it.
        /// </summary>
        public CoveredHardware[] CoveredHardware {
            get {
                return this._coveredHardware;
            }
            set {
                this._coveredHardware = value;
                this.setDirty("CoveredHardware");
            }
        }
        
        /// <summary>
        /// ServiceHelper.MergeItems decides how the new item joins the existing ones. This method
        /// only converts the returned ArrayList into a typed CoveredHardware array and assigns it
        /// through the property.
        /// </summary>
        public void AddCoveredHardwareItem(CoveredHardware coveredHardware) {
            ArrayList newItems = ServiceHelper.MergeItems(this._coveredHardware, coveredHardware);
            this.CoveredHardware = ((CoveredHardware[])(newItems.ToArray(typeof(CoveredHardware))));
        }
        
        public void RemoveCoveredHardwareItem(CoveredHardware coveredHardware) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._coveredHardware, coveredHardware);
            this.CoveredHardware = ((CoveredHardware[])(newItems.ToArray(typeof(CoveredHardware))));
        }
        
        public CostItems[] CostItems {
            get {
                return this._costItems;
            }
            set {
                this._costItems = value;
                this.setDirty("CostItems");
            }
        }
        
        public void AddCostItemsItem(CostItems costItems) {
            ArrayList newItems = ServiceHelper.MergeItems(this._costItems, costItems);
            this.CostItems = ((CostItems[])(newItems.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// The removal result replaces the whole CostItems array through the setter. Both add and
        /// remove leave the previous array object untouched.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((CostItems[])(newItems.ToArray(typeof(CostItems))));
        }
        
        public AssociatedDocuments[] AssociatedDocuments {
            get {
                return this._associatedDocuments;
            }
            set {
                this._associatedDocuments = value;
                this.setDirty("AssociatedDocuments");
            }
        }
        
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList newItems = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(newItems.ToArray(typeof(AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(newItems.ToArray(typeof(AssociatedDocuments))));
        }
    }

    /// <summary>
    /// Location is the smallest class with content: an Audit array plus single Identity and
    /// LocationDetails records. It has no Comment or contract sections.
    /// </summary>
    [Serializable]
    public class Location : BaseResource {
        private Audit[] _audit;
        private Identity _identity;
        private LocationDetails _locationDetails;
        
        /// <summary>
        /// Fields remain null until assigned. The GUID literal here is distinct from the other four
        /// classes.
        /// </summary>
        public Location() {
            _resourceTypeGUID = new Guid("834bc951-d70f-48f4-9e8e-d7e32c68788d");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Three loads follow base(data): one array and two single objects, resolved by
        /// "ElroLia.Audit", "ElroLia.Identity" and "ElroLia.LocationDetails".
        /// </summary>
        public Location(ResourceData data) : 
                base(data) {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"))));
            this._identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("ElroLia.Identity"))));
            this._locationDetails = ((LocationDetails)(ServiceHelper.PopulateDataClass(this, "Location Details", Type.GetType("ElroLia.LocationDetails"))));
            // This is the same closing call as in every data constructor, placed after all three
            // loads.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// This is the same pattern as Invoice.AddAuditItem. The new Audit array replaces _audit
        /// through the setter, so setDirty("Audit") runs once per call.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            ArrayList newItems = ServiceHelper.MergeItems(this._audit, audit);
            this.Audit = ((Audit[])(newItems.ToArray(typeof(Audit))));
        }
        
        public void RemoveAuditItem(Audit audit) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = ((Audit[])(newItems.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Replacing the Identity object marks it dirty. Editing members of the returned object
        /// does not.
        /// </summary>
        public Identity Identity {
            get {
                return this._identity;
            }
            set {
                this._identity = value;
                this.setDirty("Identity");
            }
        }
        
        public LocationDetails LocationDetails {
            get {
                return this._locationDetails;
            }
            set {
                this._locationDetails = value;
                this.setDirty("LocationDetails");
            }
        }
    }

    /// <summary>
    /// MacLicense holds the largest set here: thirteen fields, five single-valued
    /// (SoftwareLicenseDetails, Comment, InternalReference, StandardContractInformation,
    /// ContractDetails) and eight arrays. Each array has matching Add and Remove helpers.
    /// </summary>
    [Serializable]
    public class MacLicense : BaseResource {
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
        private NonInventoriedInstalls[] _nonInventoriedInstalls;
        private SoftwareProducts[] _softwareProducts;
        private AssociatedDocuments[] _associatedDocuments;
        
        /// <summary>
        /// As in the other classes, none of the thirteen fields is set here. Every array property
        /// reads null until it is assigned.
        /// </summary>
        public MacLicense() {
            _resourceTypeGUID = new Guid("94fc7557-63b4-49bf-8096-c339d0ec5ed7");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Thirteen Populate calls run in declaration order. A type name that Type.GetType cannot
        /// resolve passes null as the type argument for that one field, and the remaining calls are
        /// unaffected in this constructor's own code.
        /// </summary>
        public MacLicense(ResourceData data) : 
                base(data) {
            // "Software License Details" is the load key, and setDirty uses
            // "SoftwareLicenseDetails". Both strings and the class name must change together when
            // this member is renamed.
            this._softwareLicenseDetails = ((SoftwareLicenseDetails)(ServiceHelper.PopulateDataClass(this, "Software License Details", Type.GetType("ElroLia.SoftwareLicenseDetails"))));
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"))));
            this._softwarePurchaseSearchRule = ((SoftwarePurchaseSearchRule[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Search Rule", Type.GetType("ElroLia.SoftwarePurchaseSearchRule"))));
            this._internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"))));
            this._standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"))));
            this._softwarePurchaseTied = ((SoftwarePurchaseTied[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Tied", Type.GetType("ElroLia.SoftwarePurchaseTied"))));
            this._authorizedCollections = ((AuthorizedCollections[])(ServiceHelper.PopulateDataClassArray(this, "Authorized Collections", Type.GetType("ElroLia.AuthorizedCollections"))));
            this._contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"))));
            this._softwareLicenseSharing = ((SoftwareLicenseSharing[])(ServiceHelper.PopulateDataClassArray(this, "Software License Sharing", Type.GetType("ElroLia.SoftwareLicenseSharing"))));
            this._nonInventoriedInstalls = ((NonInventoriedInstalls[])(ServiceHelper.PopulateDataClassArray(this, "Non Inventoried Installs", Type.GetType("ElroLia.NonInventoriedInstalls"))));
            this._softwareProducts = ((SoftwareProducts[])(ServiceHelper.PopulateDataClassArray(this, "Software Products", Type.GetType("ElroLia.SoftwareProducts"))));
            this._associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"))));
            // This call runs only after all thirteen fields have been loaded.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public SoftwareLicenseDetails SoftwareLicenseDetails {
            get {
                return this._softwareLicenseDetails;
            }
            set {
                this._softwareLicenseDetails = value;
                this.setDirty("SoftwareLicenseDetails");
            }
        }
        
        public Comment Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
                this.setDirty("Comment");
            }
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        public void AddAuditItem(Audit audit) {
            ArrayList newItems = ServiceHelper.MergeItems(this._audit, audit);
            this.Audit = ((Audit[])(newItems.ToArray(typeof(Audit))));
        }
        
        public void RemoveAuditItem(Audit audit) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = ((Audit[])(newItems.ToArray(typeof(Audit))));
        }
        
        public SoftwarePurchaseSearchRule[] SoftwarePurchaseSearchRule {
            get {
                return this._softwarePurchaseSearchRule;
            }
            set {
                this._softwarePurchaseSearchRule = value;
                this.setDirty("SoftwarePurchaseSearchRule");
            }
        }
        
        /// <summary>
        /// The search-rule array is rebuilt as a new SoftwarePurchaseSearchRule array from
        /// MergeItems' result. An element of another type in that result makes ToArray throw
        /// InvalidCastException and leaves the field as it was.
        /// </summary>
        public void AddSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule) {
            ArrayList newItems = ServiceHelper.MergeItems(this._softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = ((SoftwarePurchaseSearchRule[])(newItems.ToArray(typeof(SoftwarePurchaseSearchRule))));
        }
        
        /// <summary>
        /// The removal counterpart of the method above. If RemoveItem returns an empty list, the
        /// property becomes a zero-length array, which is different from the null a fresh instance
        /// starts with.
        /// </summary>
        public void RemoveSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = ((SoftwarePurchaseSearchRule[])(newItems.ToArray(typeof(SoftwarePurchaseSearchRule))));
        }
        
        public InternalReference InternalReference {
            get {
                return this._internalReference;
            }
            set {
                this._internalReference = value;
                this.setDirty("InternalReference");
            }
        }
        
        public StandardContractInformation StandardContractInformation {
            get {
                return this._standardContractInformation;
            }
            set {
                this._standardContractInformation = value;
                this.setDirty("StandardContractInformation");
            }
        }
        
        public SoftwarePurchaseTied[] SoftwarePurchaseTied {
            get {
                return this._softwarePurchaseTied;
            }
            set {
                this._softwarePurchaseTied = value;
                this.setDirty("SoftwarePurchaseTied");
            }
        }
        
        public void AddSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied) {
            ArrayList newItems = ServiceHelper.MergeItems(this._softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = ((SoftwarePurchaseTied[])(newItems.ToArray(typeof(SoftwarePurchaseTied))));
        }
        
        public void RemoveSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = ((SoftwarePurchaseTied[])(newItems.ToArray(typeof(SoftwarePurchaseTied))));
        }
        
        public AuthorizedCollections[] AuthorizedCollections {
            get {
                return this._authorizedCollections;
            }
            set {
                this._authorizedCollections = value;
                this.setDirty("AuthorizedCollections");
            }
        }
        
        public void AddAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections) {
            ArrayList newItems = ServiceHelper.MergeItems(this._authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = ((AuthorizedCollections[])(newItems.ToArray(typeof(AuthorizedCollections))));
        }
        
        public void RemoveAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = ((AuthorizedCollections[])(newItems.ToArray(typeof(AuthorizedCollections))));
        }
        
        public ContractDetails ContractDetails {
            get {
                return this._contractDetails;
            }
            set {
                this._contractDetails = value;
                this.setDirty("ContractDetails");
            }
        }
        
        public SoftwareLicenseSharing[] SoftwareLicenseSharing {
            get {
                return this._softwareLicenseSharing;
            }
            set {
                this._softwareLicenseSharing = value;
                this.setDirty("SoftwareLicenseSharing");
            }
        }
        
        /// <summary>
        /// The sharing array follows the same rule: a new typed array on every call, assigned
        /// through the setter so setDirty("SoftwareLicenseSharing") runs.
        /// </summary>
        public void AddSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing) {
            ArrayList newItems = ServiceHelper.MergeItems(this._softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = ((SoftwareLicenseSharing[])(newItems.ToArray(typeof(SoftwareLicenseSharing))));
        }
        
        public void RemoveSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = ((SoftwareLicenseSharing[])(newItems.ToArray(typeof(SoftwareLicenseSharing))));
        }
        
        public NonInventoriedInstalls[] NonInventoriedInstalls {
            get {
                return this._nonInventoriedInstalls;
            }
            set {
                this._nonInventoriedInstalls = value;
                this.setDirty("NonInventoriedInstalls");
            }
        }
        
        public void AddNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls) {
            ArrayList newItems = ServiceHelper.MergeItems(this._nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = ((NonInventoriedInstalls[])(newItems.ToArray(typeof(NonInventoriedInstalls))));
        }
        
        public void RemoveNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = ((NonInventoriedInstalls[])(newItems.ToArray(typeof(NonInventoriedInstalls))));
        }
        
        public SoftwareProducts[] SoftwareProducts {
            get {
                return this._softwareProducts;
            }
            set {
                this._softwareProducts = value;
                this.setDirty("SoftwareProducts");
            }
        }
        
        public void AddSoftwareProductsItem(SoftwareProducts softwareProducts) {
            ArrayList newItems = ServiceHelper.MergeItems(this._softwareProducts, softwareProducts);
            this.SoftwareProducts = ((SoftwareProducts[])(newItems.ToArray(typeof(SoftwareProducts))));
        }
        
        public void RemoveSoftwareProductsItem(SoftwareProducts softwareProducts) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._softwareProducts, softwareProducts);
            this.SoftwareProducts = ((SoftwareProducts[])(newItems.ToArray(typeof(SoftwareProducts))));
        }
        
        /// <summary>
        /// AssociatedDocuments appears in four of the classes here (Invoice, LeaseSchedule,
        /// MacLicense, MasterLease) with the same load key, dirty name and helper pair. A change to
        /// one copy usually belongs in all of them.
        /// </summary>
        public AssociatedDocuments[] AssociatedDocuments {
            get {
                return this._associatedDocuments;
            }
            set {
                this._associatedDocuments = value;
                this.setDirty("AssociatedDocuments");
            }
        }
        
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList newItems = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(newItems.ToArray(typeof(AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(newItems.ToArray(typeof(AssociatedDocuments))));
        }
    }

    /// <summary>
    /// MasterLease has the same seven sections as LeaseSchedule minus CoveredHardware. Both use the
    /// same keys and type names for their shared sections.
    /// </summary>
    [Serializable]
    public class MasterLease : BaseResource {
        private Comment _comment;
        private Audit[] _audit;
        private InternalReference _internalReference;
        private StandardContractInformation _standardContractInformation;
        private ContractDetails _contractDetails;
        private CostItems[] _costItems;
        private AssociatedDocuments[] _associatedDocuments;
        
        /// <summary>
        /// This class has its own GUID literal. As elsewhere, CreateDate is local time and the
        /// fields start null.
        /// </summary>
        public MasterLease() {
            _resourceTypeGUID = new Guid("975e0ac8-06b4-4d9c-8f11-dbb3b6ec02f5");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// The seven loads match LeaseSchedule's lines for the shared sections.
        /// </summary>
        public MasterLease(ResourceData data) : 
                base(data) {
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"))));
            this._internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"))));
            this._standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"))));
            this._contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"))));
            this._costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"))));
            this._associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"))));
            // This is the final step of the data constructor, after every field of this
            // MasterLease is filled.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        public Comment Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
                this.setDirty("Comment");
            }
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        public void AddAuditItem(Audit audit) {
            ArrayList newItems = ServiceHelper.MergeItems(this._audit, audit);
            this.Audit = ((Audit[])(newItems.ToArray(typeof(Audit))));
        }
        
        public void RemoveAuditItem(Audit audit) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = ((Audit[])(newItems.ToArray(typeof(Audit))));
        }
        
        public InternalReference InternalReference {
            get {
                return this._internalReference;
            }
            set {
                this._internalReference = value;
                this.setDirty("InternalReference");
            }
        }
        
        public StandardContractInformation StandardContractInformation {
            get {
                return this._standardContractInformation;
            }
            set {
                this._standardContractInformation = value;
                this.setDirty("StandardContractInformation");
            }
        }
        
        public ContractDetails ContractDetails {
            get {
                return this._contractDetails;
            }
            set {
                this._contractDetails = value;
                this.setDirty("ContractDetails");
            }
        }
        
        public CostItems[] CostItems {
            get {
                return this._costItems;
            }
            set {
                this._costItems = value;
                this.setDirty("CostItems");
            }
        }
        
        /// <summary>
        /// Cost items are merged and converted as in LeaseSchedule. The fresh array means earlier
        /// references from the CostItems getter no longer reflect the resource after this call.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            ArrayList newItems = ServiceHelper.MergeItems(this._costItems, costItems);
            this.CostItems = ((CostItems[])(newItems.ToArray(typeof(CostItems))));
        }
        
        public void RemoveCostItemsItem(CostItems costItems) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((CostItems[])(newItems.ToArray(typeof(CostItems))));
        }
        
        public AssociatedDocuments[] AssociatedDocuments {
            get {
                return this._associatedDocuments;
            }
            set {
                this._associatedDocuments = value;
                this.setDirty("AssociatedDocuments");
            }
        }
        
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList newItems = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(newItems.ToArray(typeof(AssociatedDocuments))));
        }
        
        /// <summary>
        /// Removal rebuilds the AssociatedDocuments array through RemoveItem and the setter. As
        /// with every helper in this document, the change is recorded only because the assignment
        /// goes through the property.
        /// </summary>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList newItems = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(newItems.ToArray(typeof(AssociatedDocuments))));
        }
    }
}
