/*
 * Defines resource classes for software-related records. Each class derives from BaseResource and
 * carries an Audit array, and some also carry further single records and arrays. A new object
 * comes from the parameterless constructor, which puts the type's own fixed GUID into the
 * inherited _resourceTypeGUID and sets CreateDate to the local current time. A loaded object comes
 * from the ResourceData constructor, which hands the data to the base class, fills each field
 * through ServiceHelper by a spaced section name, and then calls
 * ServiceHelper.RemoveDataClassesByResource. Properties with working setters store the value and
 * call setDirty with the unspaced property name, and the Add...Item and Remove...Item methods
 * rebuild an array through ServiceHelper and write it back through that setter.
 */
using System;
using System.Collections;

namespace ElroLia {
    using bl = LogicBase.Framework;
    using LogicBase.Components.Default;
    using Alvovio.Workflow.Core.ResourceModelService;

    /// <summary>
    /// Resource whose only extra state is the Audit array. Because the class is marked
    /// Serializable, serializing an instance also needs the Audit element type to be serializable.
    /// </summary>
    [Serializable()]
    public class SoftwareInstallationOption : BaseResource {

        /// <summary>
        /// Holds the audit entries that the data constructor loads, or that are assigned later. It
        /// stays null on an object built with the parameterless constructor until something assigns
        /// it.
        /// </summary>
        private Audit[] _audit;
        /// <summary>
        /// Builds a new, unsaved resource. The GUID literal ties the object to this resource type,
        /// and each class in this file uses a different literal, so copying a class as a template
        /// means giving it a new GUID. CreateDate uses DateTime.Now, which is local time, not UTC.
        /// </summary>
        public SoftwareInstallationOption() {
            this._resourceTypeGUID = new global::System.Guid("fc1528ab-bb4d-4a4b-b4f5-c67278ee5a87");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Loads an existing resource. base(data) runs first, so the inherited state is in place
        /// before the ServiceHelper calls, which receive this rather than data.
        /// </summary>
        public SoftwareInstallationOption(ResourceData data) : base(data) {

            // Fetches the "Audit" section as an array of ElroLia.Audit. The explicit cast throws
            // InvalidCastException if the helper returns an object of any other array type. A null
            // result passes the cast and leaves the field null.
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            // Called only after every field has been filled. Any new PopulateDataClass or
            // PopulateDataClassArray call must go above this line so it runs before the removal.
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        /// <summary>
        /// The setter marks the resource dirty under the key "Audit", which is the property name
        /// and not the spaced section name "Audit" used when loading. The two happen to match only
        /// for this property.
        /// </summary>
        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                // Setting the field without this call would leave the change unrecorded as far as
                // setDirty is concerned. For that reason the Add and Remove methods below assign
                // through the property rather than the field.
                setDirty("Audit");
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Passes the current array, which may be null, and the new entry to
        /// ServiceHelper.MergeItems, then stores whatever ArrayList it returns as the new Audit
        /// array.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            // ArrayList.ToArray(Type) always allocates a new array and throws InvalidCastException
            // if any element is not an Audit. A caller that read Audit before this call keeps the
            // old array object and does not see the change.
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// The mirror of AddAuditItem: ServiceHelper.RemoveItem decides which entry leaves, and the
        /// returned list is copied into a new typed array and assigned through the Audit setter, so
        /// setDirty("Audit") runs.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        #endregion

    }

    /// <summary>
    /// Resource with an audit trail, one single D_SoftwareInstallationType record and an array of
    /// SoftwareInstallationTypeOptions. Only the Audit array has add and remove helpers.
    /// </summary>
    [Serializable()]
    public class SoftwareInstallationType : BaseResource {

        private Audit[] _audit;
        /// <summary>
        /// Filled from the "Software Installation Type" section by the data constructor. It has no
        /// other writer in this class.
        /// </summary>
        private D_SoftwareInstallationType _softwareInstallationType;
        /// <summary>
        /// Filled from the "Software Installation Type Options" section as an array. It has no add
        /// or remove helper here.
        /// </summary>
        private SoftwareInstallationTypeOptions[] _softwareInstallationTypeOptions;
        public SoftwareInstallationType() {
            this._resourceTypeGUID = new global::System.Guid("db7cbac2-0bab-4ea5-aa02-2183847cd226");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Loads the three sections in field order and then calls RemoveDataClassesByResource,
        /// following the same ordering rule as the other data constructors.
        /// </summary>
        public SoftwareInstallationType(ResourceData data) : base(data) {

            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            // PopulateDataClass returns one object, unlike PopulateDataClassArray. The cast
            // therefore targets the single type, and passing the wrong helper for a section would
            // throw at the cast.
            _softwareInstallationType = ((D_SoftwareInstallationType)(ServiceHelper.PopulateDataClass(this, "Software Installation Type", typeof(ElroLia.D_SoftwareInstallationType))));
            _softwareInstallationTypeOptions = ((SoftwareInstallationTypeOptions[])(ServiceHelper.PopulateDataClassArray(this, "Software Installation Type Options", typeof(ElroLia.SoftwareInstallationTypeOptions))));
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }

        public D_SoftwareInstallationType D_SoftwareInstallationType
        {
            // Returns the record exactly as the data constructor stored it. On an object built
            // with the parameterless constructor this is null.
            get {
                return _softwareInstallationType;
            }
            set {
            }
        }

        public SoftwareInstallationTypeOptions[] SoftwareInstallationTypeOptions
        {
            get {
                return _softwareInstallationTypeOptions;
            }
            set {
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Same flow as the other AddAuditItem methods: merge through ServiceHelper, copy to a new
        /// Audit[], and assign through the Audit setter so setDirty("Audit") is called.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Removes through ServiceHelper.RemoveItem and writes the rebuilt array back through the
        /// Audit setter.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        #endregion

    }

    /// <summary>
    /// The largest resource in the file, with twelve fields. Five hold single records (details,
    /// comment, internal reference, standard contract information, contract details) and have no
    /// item helpers. Seven hold arrays, and each array has an Add...Item and Remove...Item pair.
    /// </summary>
    [Serializable()]
    public class SoftwareLicense : BaseResource {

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
        private AssociatedDocuments[] _associatedDocuments;
        /// <summary>
        /// Leaves all twelve fields null. Only CreateDate and the type GUID are set.
        /// </summary>
        public SoftwareLicense() {
            this._resourceTypeGUID = new global::System.Guid("2f85d54d-d405-49a9-81e4-66ed63265d67");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Fills the twelve fields in declaration order, then calls RemoveDataClassesByResource
        /// last. When adding a section, add a field, a populate call above the removal, and a
        /// property whose setDirty key is the unspaced property name.
        /// </summary>
        public SoftwareLicense(ResourceData data) : base(data) {

            // The section key is the spaced form "Software License Details", while the matching
            // setter later reports "SoftwareLicenseDetails". The two spellings belong to different
            // calls and must not be swapped.
            _softwareLicenseDetails = ((SoftwareLicenseDetails)(ServiceHelper.PopulateDataClass(this, "Software License Details", typeof(ElroLia.SoftwareLicenseDetails))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(ElroLia.Comment))));
            // Audit is loaded as an array, so an Audit property on this class can hold many
            // entries while Comment holds at most one object.
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            _softwarePurchaseSearchRule = ((SoftwarePurchaseSearchRule[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Search Rule", typeof(ElroLia.SoftwarePurchaseSearchRule))));
            _internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", typeof(ElroLia.InternalReference))));
            _standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", typeof(ElroLia.StandardContractInformation))));
            _softwarePurchaseTied = ((SoftwarePurchaseTied[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Tied", typeof(ElroLia.SoftwarePurchaseTied))));
            _authorizedCollections = ((AuthorizedCollections[])(ServiceHelper.PopulateDataClassArray(this, "Authorized Collections", typeof(ElroLia.AuthorizedCollections))));
            _contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", typeof(ElroLia.ContractDetails))));
            _softwareLicenseSharing = ((SoftwareLicenseSharing[])(ServiceHelper.PopulateDataClassArray(this, "Software License Sharing", typeof(ElroLia.SoftwareLicenseSharing))));
            _nonInventoriedInstalls = ((NonInventoriedInstalls[])(ServiceHelper.PopulateDataClassArray(this, "Non Inventoried Installs", typeof(ElroLia.NonInventoriedInstalls))));
            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(ElroLia.AssociatedDocuments))));
            // Runs once, after all twelve populate calls, so every section is read before this
            // call.
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        /// <summary>
        /// Replacing the whole details object marks "SoftwareLicenseDetails" dirty. Changing
        /// members of the object it returns does not go through this setter and triggers no
        /// setDirty call here.
        /// </summary>
        public SoftwareLicenseDetails SoftwareLicenseDetails
        {
            get {
                return _softwareLicenseDetails;
            }
            set {
                _softwareLicenseDetails = value;
                setDirty("SoftwareLicenseDetails");
            }
        }

        /// <summary>
        /// Single-object property. Assigning null stores null and still calls setDirty("Comment").
        /// </summary>
        public Comment Comment
        {
            get {
                return _comment;
            }
            set {
                _comment = value;
                setDirty("Comment");
            }
        }

        /// <summary>
        /// Both direct assignment and the two Audit helpers below end in this setter, so each path
        /// marks "Audit" dirty once per call.
        /// </summary>
        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }

        /// <summary>
        /// The dirty key is "SoftwarePurchaseSearchRule", matching the property name. The load key
        /// "Software Purchase Search Rule" has spaces.
        /// </summary>
        public SoftwarePurchaseSearchRule[] SoftwarePurchaseSearchRule
        {
            get {
                return _softwarePurchaseSearchRule;
            }
            set {
                _softwarePurchaseSearchRule = value;
                setDirty("SoftwarePurchaseSearchRule");
            }
        }

        public InternalReference InternalReference
        {
            get {
                return _internalReference;
            }
            set {
                _internalReference = value;
                setDirty("InternalReference");
            }
        }

        public StandardContractInformation StandardContractInformation
        {
            get {
                return _standardContractInformation;
            }
            set {
                _standardContractInformation = value;
                setDirty("StandardContractInformation");
            }
        }

        /// <summary>
        /// Written by direct assignment or by AddSoftwarePurchaseTiedItem and
        /// RemoveSoftwarePurchaseTiedItem, which each replace the whole array.
        /// </summary>
        public SoftwarePurchaseTied[] SoftwarePurchaseTied
        {
            get {
                return _softwarePurchaseTied;
            }
            set {
                _softwarePurchaseTied = value;
                setDirty("SoftwarePurchaseTied");
            }
        }

        public AuthorizedCollections[] AuthorizedCollections
        {
            get {
                return _authorizedCollections;
            }
            set {
                _authorizedCollections = value;
                setDirty("AuthorizedCollections");
            }
        }

        /// <summary>
        /// Single record loaded from "Contract Details". It is separate from
        /// StandardContractInformation, which comes from its own section and has its own dirty key.
        /// </summary>
        public ContractDetails ContractDetails
        {
            get {
                return _contractDetails;
            }
            set {
                _contractDetails = value;
                setDirty("ContractDetails");
            }
        }

        public SoftwareLicenseSharing[] SoftwareLicenseSharing
        {
            get {
                return _softwareLicenseSharing;
            }
            set {
                _softwareLicenseSharing = value;
                setDirty("SoftwareLicenseSharing");
            }
        }

        public NonInventoriedInstalls[] NonInventoriedInstalls
        {
            get {
                return _nonInventoriedInstalls;
            }
            set {
                _nonInventoriedInstalls = value;
                setDirty("NonInventoriedInstalls");
            }
        }

        public AssociatedDocuments[] AssociatedDocuments
        {
            get {
                return _associatedDocuments;
            }
            set {
                _associatedDocuments = value;
                setDirty("AssociatedDocuments");
            }
        }

        #endregion
        #region Methods



        /// <summary>
        /// Merges one Audit entry into the license's audit array via ServiceHelper.MergeItems and
        /// reassigns through the property.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Each call builds a new array, so removing several entries one at a time allocates one
        /// array per call.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }


        /// <summary>
        /// Works on _softwarePurchaseSearchRule the way the Audit helpers work on _audit. The field
        /// may be null before the first call, and the helper receives it as is.
        /// </summary>
        public void AddSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = ((SoftwarePurchaseSearchRule[])(craziness.ToArray(typeof(SoftwarePurchaseSearchRule))));
        }

        /// <summary>
        /// Assigns the rebuilt array through SoftwarePurchaseSearchRule, so the dirty key is
        /// "SoftwarePurchaseSearchRule".
        /// </summary>
        public void RemoveSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = ((SoftwarePurchaseSearchRule[])(craziness.ToArray(typeof(SoftwarePurchaseSearchRule))));
        }



        /// <summary>
        /// Adds a tied-purchase item via MergeItems. ToArray(typeof(SoftwarePurchaseTied)) throws
        /// if the returned list contains any other type.
        /// </summary>
        public void AddSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = ((SoftwarePurchaseTied[])(craziness.ToArray(typeof(SoftwarePurchaseTied))));
        }

        /// <summary>
        /// Removes a tied-purchase item and stores a new SoftwarePurchaseTied[] through the
        /// property.
        /// </summary>
        public void RemoveSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = ((SoftwarePurchaseTied[])(craziness.ToArray(typeof(SoftwarePurchaseTied))));
        }



        /// <summary>
        /// Same merge-and-reassign pattern for the AuthorizedCollections array.
        /// </summary>
        public void AddAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = ((AuthorizedCollections[])(craziness.ToArray(typeof(AuthorizedCollections))));
        }

        /// <summary>
        /// Rebuilds AuthorizedCollections without the item as decided by ServiceHelper.RemoveItem,
        /// then marks "AuthorizedCollections" dirty through the setter.
        /// </summary>
        public void RemoveAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = ((AuthorizedCollections[])(craziness.ToArray(typeof(AuthorizedCollections))));
        }



        /// <summary>
        /// Adds a sharing entry. The new array replaces _softwareLicenseSharing only after ToArray
        /// succeeds, so a cast failure leaves the old array in place.
        /// </summary>
        public void AddSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = ((SoftwareLicenseSharing[])(craziness.ToArray(typeof(SoftwareLicenseSharing))));
        }

        /// <summary>
        /// Removes a sharing entry and reassigns through SoftwareLicenseSharing.
        /// </summary>
        public void RemoveSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = ((SoftwareLicenseSharing[])(craziness.ToArray(typeof(SoftwareLicenseSharing))));
        }

        /// <summary>
        /// Adds a non-inventoried install entry using the same MergeItems, ToArray and setter
        /// sequence.
        /// </summary>
        public void AddNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = ((NonInventoriedInstalls[])(craziness.ToArray(typeof(NonInventoriedInstalls))));
        }

        /// <summary>
        /// Removes a non-inventoried install entry and writes back through the property so
        /// setDirty("NonInventoriedInstalls") runs.
        /// </summary>
        public void RemoveNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = ((NonInventoriedInstalls[])(craziness.ToArray(typeof(NonInventoriedInstalls))));
        }

        /// <summary>
        /// Adds an associated document entry, producing a fresh AssociatedDocuments[] assigned
        /// through the setter.
        /// </summary>
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(craziness.ToArray(typeof(AssociatedDocuments))));
        }

        /// <summary>
        /// Removes an associated document entry. This is the last of the seven array pairs on this
        /// class.
        /// </summary>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(craziness.ToArray(typeof(AssociatedDocuments))));
        }

        #endregion

    }

    /// <summary>
    /// Resource with only an Audit array. Apart from its GUID literal, it has the same shape as
    /// SoftwareInstallationOption, SoftwareProduct and SoftwareType.
    /// </summary>
    [Serializable()]
    public class SoftwarePackage : BaseResource {

        private Audit[] _audit;
        public SoftwarePackage() {
            this._resourceTypeGUID = new global::System.Guid("d109f74c-0d56-400d-b213-c62d71d1eefc");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Loads "Audit" and then calls RemoveDataClassesByResource, in that order.
        /// </summary>
        public SoftwarePackage(ResourceData data) : base(data) {

            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Merge-and-reassign for this package's audit entries. The reassignment goes through the
        /// Audit property so setDirty("Audit") is called.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        #endregion

    }

    /// <summary>
    /// Audit-only resource with its own type GUID.
    /// </summary>
    [Serializable()]
    public class SoftwareProduct : BaseResource {

        private Audit[] _audit;
        public SoftwareProduct() {
            this._resourceTypeGUID = new global::System.Guid("7b314570-02d7-4111-ab39-adaa59047d2d");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// base(data) runs before the Audit section is read through this.
        /// </summary>
        public SoftwareProduct(ResourceData data) : base(data) {

            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Adds an audit entry and replaces the array with a new one.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        #endregion

    }

    /// <summary>
    /// Six fields: two single records (InternalReference and SoftwarePurchaseDetails) and four
    /// arrays. Each of the four arrays (Audit, owners, cost items, cost center ownership) has an
    /// add and remove pair.
    /// </summary>
    [Serializable()]
    public class SoftwarePurchase : BaseResource {

        private Audit[] _audit;
        private InternalReference _internalReference;
        private SoftwarePurchaseDetails _softwarePurchaseDetails;
        private SoftwarePurchaseOwners[] _softwarePurchaseOwners;
        private CostItems[] _costItems;
        private SoftwarePurchaseCostCenterOwnership[] _softwarePurchaseCostCenterOwnership;
        public SoftwarePurchase() {
            this._resourceTypeGUID = new global::System.Guid("a71f4a08-5e26-4bc7-9af9-a6e678606162");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Populates the six sections in declaration order and calls the removal step last.
        /// </summary>
        public SoftwarePurchase(ResourceData data) : base(data) {

            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            _internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", typeof(ElroLia.InternalReference))));
            _softwarePurchaseDetails = ((SoftwarePurchaseDetails)(ServiceHelper.PopulateDataClass(this, "Software Purchase Details", typeof(ElroLia.SoftwarePurchaseDetails))));
            _softwarePurchaseOwners = ((SoftwarePurchaseOwners[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Owners", typeof(ElroLia.SoftwarePurchaseOwners))));
            // The section key "Cost Items" maps to the CostItems property. Its dirty key is
            // "CostItems".
            _costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(ElroLia.CostItems))));
            _softwarePurchaseCostCenterOwnership = ((SoftwarePurchaseCostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Cost Center Ownership", typeof(ElroLia.SoftwarePurchaseCostCenterOwnership))));
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }

        /// <summary>
        /// Same InternalReference type and section name as on SoftwareLicense, but stored on this
        /// resource's own field and marked dirty on this object.
        /// </summary>
        public InternalReference InternalReference
        {
            get {
                return _internalReference;
            }
            set {
                _internalReference = value;
                setDirty("InternalReference");
            }
        }

        public SoftwarePurchaseDetails SoftwarePurchaseDetails
        {
            get {
                return _softwarePurchaseDetails;
            }
            set {
                _softwarePurchaseDetails = value;
                setDirty("SoftwarePurchaseDetails");
            }
        }

        public SoftwarePurchaseOwners[] SoftwarePurchaseOwners
        {
            get {
                return _softwarePurchaseOwners;
            }
            set {
                _softwarePurchaseOwners = value;
                setDirty("SoftwarePurchaseOwners");
            }
        }

        /// <summary>
        /// Array property that AddCostItemsItem and RemoveCostItemsItem rewrite as a whole on each
        /// call.
        /// </summary>
        public CostItems[] CostItems
        {
            get {
                return _costItems;
            }
            set {
                _costItems = value;
                setDirty("CostItems");
            }
        }

        public SoftwarePurchaseCostCenterOwnership[] SoftwarePurchaseCostCenterOwnership
        {
            get {
                return _softwarePurchaseCostCenterOwnership;
            }
            set {
                _softwarePurchaseCostCenterOwnership = value;
                setDirty("SoftwarePurchaseCostCenterOwnership");
            }
        }

        #endregion
        #region Methods

        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }


        /// <summary>
        /// Adds an owner entry via ServiceHelper.MergeItems and reassigns through
        /// SoftwarePurchaseOwners.
        /// </summary>
        public void AddSoftwarePurchaseOwnersItem(SoftwarePurchaseOwners softwarePurchaseOwners) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_softwarePurchaseOwners, softwarePurchaseOwners);
            this.SoftwarePurchaseOwners = ((SoftwarePurchaseOwners[])(craziness.ToArray(typeof(SoftwarePurchaseOwners))));
        }

        public void RemoveSoftwarePurchaseOwnersItem(SoftwarePurchaseOwners softwarePurchaseOwners) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_softwarePurchaseOwners, softwarePurchaseOwners);
            this.SoftwarePurchaseOwners = ((SoftwarePurchaseOwners[])(craziness.ToArray(typeof(SoftwarePurchaseOwners))));
        }

        /// <summary>
        /// Adds a cost item. The method name doubles "Items" because the type is CostItems and
        /// every helper name appends "Item".
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = ((CostItems[])(craziness.ToArray(typeof(CostItems))));
        }

        /// <summary>
        /// Removes a cost item and writes a new CostItems[] through the setter.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = ((CostItems[])(craziness.ToArray(typeof(CostItems))));
        }

        /// <summary>
        /// Adds a cost center ownership entry with the same merge, typed copy and setter sequence.
        /// </summary>
        public void AddSoftwarePurchaseCostCenterOwnershipItem(SoftwarePurchaseCostCenterOwnership softwarePurchaseCostCenterOwnership) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_softwarePurchaseCostCenterOwnership, softwarePurchaseCostCenterOwnership);
            this.SoftwarePurchaseCostCenterOwnership = ((SoftwarePurchaseCostCenterOwnership[])(craziness.ToArray(typeof(SoftwarePurchaseCostCenterOwnership))));
        }

        /// <summary>
        /// Removes a cost center ownership entry and marks "SoftwarePurchaseCostCenterOwnership"
        /// dirty through the property.
        /// </summary>
        public void RemoveSoftwarePurchaseCostCenterOwnershipItem(SoftwarePurchaseCostCenterOwnership softwarePurchaseCostCenterOwnership) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_softwarePurchaseCostCenterOwnership, softwarePurchaseCostCenterOwnership);
            this.SoftwarePurchaseCostCenterOwnership = ((SoftwarePurchaseCostCenterOwnership[])(craziness.ToArray(typeof(SoftwarePurchaseCostCenterOwnership))));
        }

        #endregion

    }

    /// <summary>
    /// Resource with an Audit array and one D_SoftwareComponent record loaded from the "Software
    /// Component" section.
    /// </summary>
    [Serializable()]
    public class SoftwareRelease : BaseResource {

        private Audit[] _audit;
        private D_SoftwareComponent _softwareComponent;
        public SoftwareRelease() {
            this._resourceTypeGUID = new global::System.Guid("e52ae490-fa9c-45de-b22e-47b7e9fb34b7");
            CreateDate = DateTime.Now;
        }

        public SoftwareRelease(ResourceData data) : base(data) {

            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            // Loaded as a single object, so at most one component record is kept per release.
            _softwareComponent = ((D_SoftwareComponent)(ServiceHelper.PopulateDataClass(this, "Software Component", typeof(ElroLia.D_SoftwareComponent))));
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }

        public D_SoftwareComponent D_SoftwareComponent
        {
            // Returns the component record stored by the data constructor. It is null for a new
            // object.
            get {
                return _softwareComponent;
            }
            set {
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Audit add helper, same as in the other classes.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        #endregion

    }

    /// <summary>
    /// Same fields, constructor steps and accessors as SoftwareRelease. Only the type GUID literal
    /// differs.
    /// </summary>
    [Serializable()]
    public class SoftwareSuiteRelease : BaseResource {

        private Audit[] _audit;
        private D_SoftwareComponent _softwareComponent;
        public SoftwareSuiteRelease() {
            this._resourceTypeGUID = new global::System.Guid("46d5ffab-7c5e-40a7-90b9-dc802e4c2174");
            CreateDate = DateTime.Now;
        }

        public SoftwareSuiteRelease(ResourceData data) : base(data) {

            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            // Reads the same "Software Component" section name as SoftwareRelease, but into this
            // object's own field.
            _softwareComponent = ((D_SoftwareComponent)(ServiceHelper.PopulateDataClass(this, "Software Component", typeof(ElroLia.D_SoftwareComponent))));
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }

        public D_SoftwareComponent D_SoftwareComponent
        {
            get {
                return _softwareComponent;
            }
            set {
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Adds an audit entry and reassigns the array through the Audit setter.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        #endregion

    }

    /// <summary>
    /// Audit-only resource type with its own GUID.
    /// </summary>
    [Serializable()]
    public class SoftwareType : BaseResource {

        private Audit[] _audit;
        public SoftwareType() {
            this._resourceTypeGUID = new global::System.Guid("5acde8c3-a175-4718-9b61-ca94c0d0b2ba");
            CreateDate = DateTime.Now;
        }

        public SoftwareType(ResourceData data) : base(data) {

            // Audit is the only section this type reads before RemoveDataClassesByResource.
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Merge-and-reassign helper for the audit entries.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        #endregion

    }

    /// <summary>
    /// Resource with an InventoryRulePrerequisite array, an Audit array and a D_SoftwareComponent
    /// record. Only Audit has item helpers.
    /// </summary>
    [Serializable()]
    public class SoftwareUpdate : BaseResource {

        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private Audit[] _audit;
        private D_SoftwareComponent _softwareComponent;
        public SoftwareUpdate() {
            this._resourceTypeGUID = new global::System.Guid("386e25c7-f12a-4d42-96b5-4e086d2ee850");
            CreateDate = DateTime.Now;
        }

        public SoftwareUpdate(ResourceData data) : base(data) {

            // Loaded first here, before Audit. The order of populate calls matters only in that
            // all of them stay above RemoveDataClassesByResource.
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(ElroLia.InventoryRulePrerequisite))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            _softwareComponent = ((D_SoftwareComponent)(ServiceHelper.PopulateDataClass(this, "Software Component", typeof(ElroLia.D_SoftwareComponent))));
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        public InventoryRulePrerequisite[] InventoryRulePrerequisite
        {
            // Returns the prerequisite array as loaded. It is null on a new object or when the
            // helper returned null.
            get {
                return _inventoryRulePrerequisite;
            }
            set {
            }
        }

        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }

        public D_SoftwareComponent D_SoftwareComponent
        {
            get {
                return _softwareComponent;
            }
            set {
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Adds an audit entry to this update through ServiceHelper.MergeItems and the Audit
        /// setter.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        #endregion

    }

    /// <summary>
    /// Resource with an Audit array and a single D_SoftwareUpdateExecutionCode record. The class
    /// name and the record's section name differ only by the D_ prefix on the record type.
    /// </summary>
    [Serializable()]
    public class SoftwareUpdateExecutionCode : BaseResource {

        private Audit[] _audit;
        private D_SoftwareUpdateExecutionCode _softwareUpdateExecutionCode;
        public SoftwareUpdateExecutionCode() {
            this._resourceTypeGUID = new global::System.Guid("7bba0982-0a9c-4401-a544-90b650bd080a");
            CreateDate = DateTime.Now;
        }

        public SoftwareUpdateExecutionCode(ResourceData data) : base(data) {

            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            // The section key "Software Update Execution Code" selects the single record cast to
            // D_SoftwareUpdateExecutionCode.
            _softwareUpdateExecutionCode = ((D_SoftwareUpdateExecutionCode)(ServiceHelper.PopulateDataClass(this, "Software Update Execution Code", typeof(ElroLia.D_SoftwareUpdateExecutionCode))));
            ServiceHelper.RemoveDataClassesByResource(this);

        }
 

        #region Accessors
        public Audit[] Audit
        {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }

        public D_SoftwareUpdateExecutionCode D_SoftwareUpdateExecutionCode
        {
            // Returns the execution-code record from the data constructor, or null on a new
            // object.
            get {
                return _softwareUpdateExecutionCode;
            }
            set {
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Adds an audit entry, producing a new Audit[] through the setter.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Removes an audit entry through ServiceHelper.RemoveItem. This is the last item helper in
        /// the file.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList craziness = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(craziness.ToArray(typeof(Audit))));
        }

        #endregion

    }
}
