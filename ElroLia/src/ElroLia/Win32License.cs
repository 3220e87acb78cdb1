/*
 * Win32License resource object that holds its child data classes as fields, some as single records
 * and most as arrays. The data constructor hands ResourceData to BaseResource and loads every
 * child by its stored data-class name through ServiceHelper.PopulateDataClass or
 * PopulateDataClassArray. It then calls RemoveDataClassesByResource on itself. Editable properties
 * assign the field and call setDirty with the property name. Each array with Add and Remove
 * helpers is rebuilt through ServiceHelper and reassigned through its property, so the change is
 * marked dirty. Five array properties have empty setters and no helpers, so their contents come
 * only from the loaded data.
 */
using System;

namespace ElroLia
{
    [Serializable()]
    public class Win32License : BaseResource
    {

        /// <summary>
        /// Loaded once by the data constructor; its property setter is empty and no Add or Remove
        /// helper exists, so outside code cannot replace it through the property.
        /// </summary>
        private SoftwareLicenseAuthorization[] _softwareLicenseAuthorization;

        /// <summary>
        /// Single record, not an array, so it is loaded with PopulateDataClass; on a resource made
        /// with the parameterless constructor every child field, this one included, starts null.
        /// </summary>
        private SoftwareLicenseDetails _softwareLicenseDetails;

        private SoftwareLicenseOptions _softwareLicenseOptions;

        private Comment _comment;

        private Audit[] _audit;

        /// <summary>
        /// Array with both Add and Remove helpers; every change through them replaces the whole
        /// array.
        /// </summary>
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

        private SoftwareProducts[] _softwareProducts;

        private AssociatedDocuments[] _associatedDocuments;

        /// <summary>
        /// Like the other arrays with empty setters, this is filled only from the ResourceData
        /// given to the data constructor.
        /// </summary>
        private SoftwareLicenseMeteringSummary[] _softwareLicenseMeteringSummary;

        private LicenseSoftwareProductsInstallationInfo[] _licenseSoftwareProductsInstallationInfo;

        private PaymentDetails _paymentDetails;

        /// <summary>
        /// Backs one of the read-only arrays; it is set once in the data constructor and stays null
        /// on a resource made with the parameterless constructor.
        /// </summary>
        private SoftwareLicenseSoftwareProducts[] _softwareLicenseSoftwareProducts;

        public Win32License()
        {
            // Only the parameterless constructor stamps the resource type GUID and a local-time
            // CreateDate; the data constructor does not assign either field itself.
            _resourceTypeGUID = new global::System.Guid("a917e1ff-edc5-4ad5-93d8-a5e68b73a45e");
            CreateDate = DateTime.Now;
        }

        public Win32License(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) :
                base(data)
        {
            // The string, not the field name, picks which data class is read, so it must match the
            // stored name exactly, spacing included, as with "SoftwareLicense Authorization" next
            // to "Software License Details".
            _softwareLicenseAuthorization = ((SoftwareLicenseAuthorization[])(ServiceHelper.PopulateDataClassArray(this, "SoftwareLicense Authorization", typeof(ElroLia.SoftwareLicenseAuthorization))));
            // Each cast must agree with the helper: PopulateDataClass for single records cast to
            // the class, PopulateDataClassArray for repeating ones cast to an array of it.
            _softwareLicenseDetails = ((SoftwareLicenseDetails)(ServiceHelper.PopulateDataClass(this, "Software License Details", typeof(ElroLia.SoftwareLicenseDetails))));
            _softwareLicenseOptions = ((SoftwareLicenseOptions)(ServiceHelper.PopulateDataClass(this, "Software License Options", typeof(ElroLia.SoftwareLicenseOptions))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(ElroLia.Comment))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            _softwarePurchaseSearchRule = ((SoftwarePurchaseSearchRule[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Search Rule", typeof(ElroLia.SoftwarePurchaseSearchRule))));
            _internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", typeof(ElroLia.InternalReference))));
            _standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", typeof(ElroLia.StandardContractInformation))));
            _softwarePurchaseTied = ((SoftwarePurchaseTied[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Tied", typeof(ElroLia.SoftwarePurchaseTied))));
            _authorizedCollections = ((AuthorizedCollections[])(ServiceHelper.PopulateDataClassArray(this, "Authorized Collections", typeof(ElroLia.AuthorizedCollections))));
            _contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", typeof(ElroLia.ContractDetails))));
            _softwareLicenseSharing = ((SoftwareLicenseSharing[])(ServiceHelper.PopulateDataClassArray(this, "Software License Sharing", typeof(ElroLia.SoftwareLicenseSharing))));
            _paymentHistory = ((PaymentHistory[])(ServiceHelper.PopulateDataClassArray(this, "Payment History", typeof(ElroLia.PaymentHistory))));
            _nonInventoriedInstalls = ((NonInventoriedInstalls[])(ServiceHelper.PopulateDataClassArray(this, "Non Inventoried Installs", typeof(ElroLia.NonInventoriedInstalls))));
            // Like the names of the other empty-setter arrays, this one runs some words together;
            // such names must be copied exactly when adding a child.
            _softwareLicenseNonInventoriedCompliance = ((SoftwareLicenseNonInventoriedCompliance[])(ServiceHelper.PopulateDataClassArray(this, "SoftwareLicense Non Inventoried Compliance", typeof(ElroLia.SoftwareLicenseNonInventoriedCompliance))));
            _softwareProducts = ((SoftwareProducts[])(ServiceHelper.PopulateDataClassArray(this, "Software Products", typeof(ElroLia.SoftwareProducts))));
            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(ElroLia.AssociatedDocuments))));
            _softwareLicenseMeteringSummary = ((SoftwareLicenseMeteringSummary[])(ServiceHelper.PopulateDataClassArray(this, "SoftwareLicense MeteringSummary", typeof(ElroLia.SoftwareLicenseMeteringSummary))));
            _licenseSoftwareProductsInstallationInfo = ((LicenseSoftwareProductsInstallationInfo[])(ServiceHelper.PopulateDataClassArray(this, "License SoftwareProducts InstallationInfo", typeof(ElroLia.LicenseSoftwareProductsInstallationInfo))));
            _paymentDetails = ((PaymentDetails)(ServiceHelper.PopulateDataClass(this, "Payment Details", typeof(ElroLia.PaymentDetails))));
            _softwareLicenseSoftwareProducts = ((SoftwareLicenseSoftwareProducts[])(ServiceHelper.PopulateDataClassArray(this, "SoftwareLicense SoftwareProducts", typeof(ElroLia.SoftwareLicenseSoftwareProducts))));
            // Runs after every populate call, so all children have been read from this resource
            // before it acts; a new child load has to go above it.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        /// The setter body is empty: assignments are discarded without error and setDirty is never
        /// called.
        /// </summary>
        public SoftwareLicenseAuthorization[] SoftwareLicenseAuthorization
        {
            get
            {
                return _softwareLicenseAuthorization;
            }
            set
            {
            }
        }

        public SoftwareLicenseDetails SoftwareLicenseDetails
        {
            get
            {
                return _softwareLicenseDetails;
            }
            // The dirty key is the property name "SoftwareLicenseDetails", not the spaced name
            // used when loading, so the two strings must be maintained separately.
            set
            {
                _softwareLicenseDetails = value;
                setDirty("SoftwareLicenseDetails");
            }
        }

        public SoftwareLicenseOptions SoftwareLicenseOptions
        {
            get
            {
                return _softwareLicenseOptions;
            }
            // Only replacing the whole record marks it dirty; changing a field inside the current
            // record through SetValue does not pass through this setter.
            set
            {
                _softwareLicenseOptions = value;
                setDirty("SoftwareLicenseOptions");
            }
        }

        public Comment Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                setDirty("Comment");
            }
        }

        /// <summary>
        /// The getter returns the stored array reference, so callers who change an element in place
        /// bypass setDirty.
        /// </summary>
        public Audit[] Audit
        {
            get
            {
                return _audit;
            }
            set
            {
                _audit = value;
                setDirty("Audit");
            }
        }

        /// <summary>
        /// MergeItems receives the current array and the item and returns an ArrayList.
        /// ToArray(typeof(Audit)) gives a typed array so the cast succeeds, and assigning through
        /// the Audit property runs setDirty("Audit").
        /// </summary>
        public void AddAuditItem(ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((ElroLia.Audit[])(tempArrayList.ToArray(typeof(ElroLia.Audit))));
        }

        /// <summary>
        /// RemoveItem returns the items to keep; whatever it returns is reassigned, so each call
        /// that completes marks Audit dirty.
        /// </summary>
        public void RemoveAuditItem(ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((ElroLia.Audit[])(tempArrayList.ToArray(typeof(ElroLia.Audit))));
        }

        /// <summary>
        /// The loading name is "Software Purchase Search Rule"; the dirty key below drops the
        /// spaces.
        /// </summary>
        public SoftwarePurchaseSearchRule[] SoftwarePurchaseSearchRule
        {
            get
            {
                return _softwarePurchaseSearchRule;
            }
            set
            {
                _softwarePurchaseSearchRule = value;
                setDirty("SoftwarePurchaseSearchRule");
            }
        }

        /// <summary>
        /// Reads _softwarePurchaseSearchRule directly and writes back through the property, the
        /// same round trip as AddAuditItem.
        /// </summary>
        public void AddSoftwarePurchaseSearchRuleItem(ElroLia.SoftwarePurchaseSearchRule softwarePurchaseSearchRule)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = ((ElroLia.SoftwarePurchaseSearchRule[])(tempArrayList.ToArray(typeof(ElroLia.SoftwarePurchaseSearchRule))));
        }
        
        /// <summary>
        /// Mirrors RemoveAuditItem; the array is replaced, never edited in place.
        /// </summary>
        public void RemoveSoftwarePurchaseSearchRuleItem(ElroLia.SoftwarePurchaseSearchRule softwarePurchaseSearchRule)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = ((ElroLia.SoftwarePurchaseSearchRule[])(tempArrayList.ToArray(typeof(ElroLia.SoftwarePurchaseSearchRule))));
        }
        
        public InternalReference InternalReference
        {
            get
            {
                return _internalReference;
            }
            set
            {
                _internalReference = value;
                // Replacing the reference record marks the key "InternalReference".
                setDirty("InternalReference");
            }
        }
        
        public StandardContractInformation StandardContractInformation
        {
            get
            {
                return _standardContractInformation;
            }
            set
            {
                _standardContractInformation = value;
                setDirty("StandardContractInformation");
            }
        }
        
        /// <summary>
        /// Array property with helpers; its loading name is "Software Purchase Tied".
        /// </summary>
        public SoftwarePurchaseTied[] SoftwarePurchaseTied
        {
            get
            {
                return _softwarePurchaseTied;
            }
            set
            {
                _softwarePurchaseTied = value;
                setDirty("SoftwarePurchaseTied");
            }
        }
        
        public void AddSoftwarePurchaseTiedItem(ElroLia.SoftwarePurchaseTied softwarePurchaseTied)
        {
            // MergeItems gets the current field value, which is whatever the data constructor
            // loaded or the last assignment stored.
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = ((ElroLia.SoftwarePurchaseTied[])(tempArrayList.ToArray(typeof(ElroLia.SoftwarePurchaseTied))));
        }
        
        public void RemoveSoftwarePurchaseTiedItem(ElroLia.SoftwarePurchaseTied softwarePurchaseTied)
        {
            // After this call the property holds a new array instance built by ToArray.
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = ((ElroLia.SoftwarePurchaseTied[])(tempArrayList.ToArray(typeof(ElroLia.SoftwarePurchaseTied))));
        }
        
        /// <summary>
        /// Loaded from "Authorized Collections" and marked dirty as "AuthorizedCollections".
        /// </summary>
        public AuthorizedCollections[] AuthorizedCollections
        {
            get
            {
                return _authorizedCollections;
            }
            set
            {
                _authorizedCollections = value;
                setDirty("AuthorizedCollections");
            }
        }
        
        public void AddAuthorizedCollectionsItem(ElroLia.AuthorizedCollections authorizedCollections)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = ((ElroLia.AuthorizedCollections[])(tempArrayList.ToArray(typeof(ElroLia.AuthorizedCollections))));
        }
        
        public void RemoveAuthorizedCollectionsItem(ElroLia.AuthorizedCollections authorizedCollections)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = ((ElroLia.AuthorizedCollections[])(tempArrayList.ToArray(typeof(ElroLia.AuthorizedCollections))));
        }
        
        /// <summary>
        /// Single record of the same type as Warranty.ContractDetails, loaded from "Contract
        /// Details".
        /// </summary>
        public ContractDetails ContractDetails
        {
            get
            {
                return _contractDetails;
            }
            set
            {
                _contractDetails = value;
                setDirty("ContractDetails");
            }
        }
        
        /// <summary>
        /// Array property loaded from "Software License Sharing"; changes go through the setter or
        /// its two helpers.
        /// </summary>
        public SoftwareLicenseSharing[] SoftwareLicenseSharing
        {
            get
            {
                return _softwareLicenseSharing;
            }
            set
            {
                _softwareLicenseSharing = value;
                setDirty("SoftwareLicenseSharing");
            }
        }
        
        public void AddSoftwareLicenseSharingItem(ElroLia.SoftwareLicenseSharing softwareLicenseSharing)
        {
            // Same merge round trip; setDirty runs once per call through the property setter.
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = ((ElroLia.SoftwareLicenseSharing[])(tempArrayList.ToArray(typeof(ElroLia.SoftwareLicenseSharing))));
        }
        
        public void RemoveSoftwareLicenseSharingItem(ElroLia.SoftwareLicenseSharing softwareLicenseSharing)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = ((ElroLia.SoftwareLicenseSharing[])(tempArrayList.ToArray(typeof(ElroLia.SoftwareLicenseSharing))));
        }
        
        /// <summary>
        /// Loaded from "Payment History"; PaymentDetails further down is a separate single record.
        /// </summary>
        public PaymentHistory[] PaymentHistory
        {
            get
            {
                return _paymentHistory;
            }
            set
            {
                _paymentHistory = value;
                setDirty("PaymentHistory");
            }
        }
        
        public void AddPaymentHistoryItem(ElroLia.PaymentHistory paymentHistory)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_paymentHistory, paymentHistory);
            this.PaymentHistory = ((ElroLia.PaymentHistory[])(tempArrayList.ToArray(typeof(ElroLia.PaymentHistory))));
        }
        
        public void RemovePaymentHistoryItem(ElroLia.PaymentHistory paymentHistory)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_paymentHistory, paymentHistory);
            this.PaymentHistory = ((ElroLia.PaymentHistory[])(tempArrayList.ToArray(typeof(ElroLia.PaymentHistory))));
        }
        
        /// <summary>
        /// Loaded from "Non Inventoried Installs" and has helpers, unlike the compliance array that
        /// follows.
        /// </summary>
        public NonInventoriedInstalls[] NonInventoriedInstalls
        {
            get
            {
                return _nonInventoriedInstalls;
            }
            set
            {
                _nonInventoriedInstalls = value;
                setDirty("NonInventoriedInstalls");
            }
        }
        
        public void AddNonInventoriedInstallsItem(ElroLia.NonInventoriedInstalls nonInventoriedInstalls)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = ((ElroLia.NonInventoriedInstalls[])(tempArrayList.ToArray(typeof(ElroLia.NonInventoriedInstalls))));
        }
        
        public void RemoveNonInventoriedInstallsItem(ElroLia.NonInventoriedInstalls nonInventoriedInstalls)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = ((ElroLia.NonInventoriedInstalls[])(tempArrayList.ToArray(typeof(ElroLia.NonInventoriedInstalls))));
        }
        
        /// <summary>
        /// Empty setter, no helpers: filled only from "SoftwareLicense Non Inventoried Compliance"
        /// at construction.
        /// </summary>
        public SoftwareLicenseNonInventoriedCompliance[] SoftwareLicenseNonInventoriedCompliance
        {
            get
            {
                return _softwareLicenseNonInventoriedCompliance;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Each element is a SoftwareProducts data class whose fields are read by name through
        /// BaseDataClass.GetValue.
        /// </summary>
        public SoftwareProducts[] SoftwareProducts
        {
            get
            {
                return _softwareProducts;
            }
            set
            {
                _softwareProducts = value;
                setDirty("SoftwareProducts");
            }
        }
        
        public void AddSoftwareProductsItem(ElroLia.SoftwareProducts softwareProducts)
        {
            // The new item is merged with _softwareProducts, and the typed array is stored through
            // the setter, marking "SoftwareProducts" dirty.
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_softwareProducts, softwareProducts);
            this.SoftwareProducts = ((ElroLia.SoftwareProducts[])(tempArrayList.ToArray(typeof(ElroLia.SoftwareProducts))));
        }
        
        public void RemoveSoftwareProductsItem(ElroLia.SoftwareProducts softwareProducts)
        {
            // Removal rebuilds through RemoveItem and ToArray, and the old array object is
            // replaced rather than shortened.
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_softwareProducts, softwareProducts);
            this.SoftwareProducts = ((ElroLia.SoftwareProducts[])(tempArrayList.ToArray(typeof(ElroLia.SoftwareProducts))));
        }
        
        /// <summary>
        /// Loaded from "Associated Documents", the same name Warranty uses.
        /// </summary>
        public AssociatedDocuments[] AssociatedDocuments
        {
            get
            {
                return _associatedDocuments;
            }
            set
            {
                _associatedDocuments = value;
                setDirty("AssociatedDocuments");
            }
        }
        
        public void AddAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((ElroLia.AssociatedDocuments[])(tempArrayList.ToArray(typeof(ElroLia.AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((ElroLia.AssociatedDocuments[])(tempArrayList.ToArray(typeof(ElroLia.AssociatedDocuments))));
        }
        
        /// <summary>
        /// Empty setter, so the metering summary cannot be replaced through the property and is
        /// never marked dirty.
        /// </summary>
        public SoftwareLicenseMeteringSummary[] SoftwareLicenseMeteringSummary
        {
            get
            {
                return _softwareLicenseMeteringSummary;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Empty setter; values come only from "License SoftwareProducts InstallationInfo" at
        /// construction.
        /// </summary>
        public LicenseSoftwareProductsInstallationInfo[] LicenseSoftwareProductsInstallationInfo
        {
            get
            {
                return _licenseSoftwareProductsInstallationInfo;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Single record loaded with PopulateDataClass; replacing it marks the key
        /// "PaymentDetails".
        /// </summary>
        public PaymentDetails PaymentDetails
        {
            get
            {
                return _paymentDetails;
            }
            set
            {
                _paymentDetails = value;
                setDirty("PaymentDetails");
            }
        }
        
        /// <summary>
        /// The last of the empty-setter arrays; assigning it has no effect.
        /// </summary>
        public SoftwareLicenseSoftwareProducts[] SoftwareLicenseSoftwareProducts
        {
            get
            {
                return _softwareLicenseSoftwareProducts;
            }
            set
            {
            }
        }
    }
}
