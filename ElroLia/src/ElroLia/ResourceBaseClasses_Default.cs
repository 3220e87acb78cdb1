/*
 * Defines resource classes that each derive from BaseResource and hold a fixed set of data-class
 * fields. The parameterless constructor stamps a per-class GUID and a local CreateDate and leaves
 * every field null. The ResourceData constructor passes the data to the base and fills each field
 * through ServiceHelper, using a spaced lookup name and a type resolved from its full name, then
 * calls RemoveDataClassesByResource last. Writable properties call setDirty with the property's
 * own name. The Add and Remove helpers rebuild an array and assign it back through the property,
 * so the change is also marked dirty.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
 	/// <summary>
 	/// With [Serializable], binary serialization walks every field below, so each field type must
 	/// itself be marked serializable or serialization fails at run time.
 	/// </summary>
 	[Serializable]
	public class Scanner:BaseResource
	{
	  /// <summary>
	  /// Single-instance fields hold one data class and array fields hold repeated ones; all stay
	  /// null until the ResourceData constructor or a setter assigns them.
	  /// </summary>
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

	  public Scanner()
	  {
		// Every Scanner built this way gets this same GUID; each class in this file uses a
		// different literal, so a new class needs its own value.
		_resourceTypeGUID = new Guid("d05fe2ce-4ff2-41cf-9112-ac5fc31d41f1");
		// DateTime.Now gives local time, and only this constructor sets CreateDate; objects built
		// from ResourceData keep whatever the base constructor gave them.
		CreateDate = DateTime.Now;
	  }

	  /// <summary>
	  /// This constructor never assigns _resourceTypeGUID itself, and it fills the ten fields in
	  /// the same order they are declared.
	  /// </summary>
	  public Scanner(ResourceData data):base(data)
	  {
// Type.GetType with a namespace-qualified name and no assembly searches only the calling assembly
// and mscorlib, and it returns null if nothing matches. Renaming a class or the namespace
// therefore breaks this string silently, not at compile time.
_comment = (Comment) ServiceHelper.PopulateDataClass( this, "Comment" , Type.GetType("ElroLia.Comment")); 
// The cast to Audit[] needs the helper to return an array whose runtime element type is Audit or
// derived; an object[] would throw InvalidCastException here.
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit")); 
// The lookup name has a space ("Ownership Details"), while the setter below flags
// "OwnershipDetails"; these are separate strings and each must match what its own callee expects.
_ownershipDetails = (OwnershipDetails[]) ServiceHelper.PopulateDataClassArray( this, "Ownership Details" , Type.GetType("ElroLia.OwnershipDetails")); 
_accountingInformation = (AccountingInformation) ServiceHelper.PopulateDataClass( this, "Accounting Information" , Type.GetType("ElroLia.AccountingInformation")); 
_assetMergeEvent = (AssetMergeEvent[]) ServiceHelper.PopulateDataClassArray( this, "Asset Merge Event" , Type.GetType("ElroLia.AssetMergeEvent")); 
_costCenterOwnership = (CostCenterOwnership[]) ServiceHelper.PopulateDataClassArray( this, "Cost Center Ownership" , Type.GetType("ElroLia.CostCenterOwnership")); 
_identity = (Identity) ServiceHelper.PopulateDataClass( this, "Identity" , Type.GetType("ElroLia.Identity")); 
_serialNumber = (SerialNumber) ServiceHelper.PopulateDataClass( this, "Serial Number" , Type.GetType("ElroLia.SerialNumber")); 
_costItems = (CostItems[]) ServiceHelper.PopulateDataClassArray( this, "Cost Items" , Type.GetType("ElroLia.CostItems")); 
_manufacturer = (Manufacturer) ServiceHelper.PopulateDataClass( this, "Manufacturer" , Type.GetType("ElroLia.Manufacturer"));
		// Called only after all populate calls; any new data-class field should be populated above
		// this line to keep that order.
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		/// <summary>
		/// The setter stores the reference and calls setDirty even when the same object is assigned
		/// again, since there is no equality check.
		/// </summary>
		public Comment Comment
		{
		get{ return _comment;}
		set{ _comment = value
			; setDirty("Comment");}
		}
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// Goes through the Audit property, not the field, so setDirty("Audit") runs; assigning
		/// _audit directly would change the data without marking it dirty.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  // ToArray(typeof(Audit)) copies the ArrayList into a new Audit[] of the same length, so
		  // 2 merged items give a 2-element array. It throws InvalidCastException if any element
		  // is not an Audit.
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		/// <summary>
		/// Mirrors AddAuditItem: RemoveItem works from the current _audit, and the result replaces
		/// the field with a new array through the property.
		/// </summary>
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public OwnershipDetails[] OwnershipDetails
		{
		get{ return _ownershipDetails;}
		set{ _ownershipDetails = value
			; setDirty("OwnershipDetails");}
		}
		/// <summary>
		/// Same merge-then-assign pattern as AddAuditItem, ending in setDirty("OwnershipDetails").
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
		  ArrayList a = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
		  OwnershipDetails = (OwnershipDetails[])a.ToArray(typeof(OwnershipDetails));
		}
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
		  OwnershipDetails = (OwnershipDetails[])a.ToArray(typeof(OwnershipDetails));
		}
		public AccountingInformation AccountingInformation
		{
		get{ return _accountingInformation;}
		set{ _accountingInformation = value
			; setDirty("AccountingInformation");}
		}
		/// <summary>
		/// The setter discards its value and calls no setDirty, so this array only changes through
		/// the ResourceData constructor.
		/// </summary>
		public AssetMergeEvent[] AssetMergeEvent
		{
		get{ return _assetMergeEvent;}
		set{}
		}
		public CostCenterOwnership[] CostCenterOwnership
		{
		get{ return _costCenterOwnership;}
		set{ _costCenterOwnership = value
			; setDirty("CostCenterOwnership");}
		}
		/// <summary>
		/// Rebuilds the cost-center array from the current one plus the item and assigns it through
		/// the property so the change is flagged dirty.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
		  ArrayList a = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
		  CostCenterOwnership = (CostCenterOwnership[])a.ToArray(typeof(CostCenterOwnership));
		}
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
		  CostCenterOwnership = (CostCenterOwnership[])a.ToArray(typeof(CostCenterOwnership));
		}
		/// <summary>
		/// A new Identity object assigned here replaces the old one by reference; changes made
		/// later inside that object do not call setDirty on this resource.
		/// </summary>
		public Identity Identity
		{
		get{ return _identity;}
		set{ _identity = value
			; setDirty("Identity");}
		}
		public SerialNumber SerialNumber
		{
		get{ return _serialNumber;}
		set{ _serialNumber = value
			; setDirty("SerialNumber");}
		}
		public CostItems[] CostItems
		{
		get{ return _costItems;}
		set{ _costItems = value
			; setDirty("CostItems");}
		}
		/// <summary>
		/// The parameter name matches the plural type name CostItems, because the element type
		/// itself is called CostItems.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems)
		{
		  ArrayList a = ServiceHelper.MergeItems(_costItems, costItems);
		  CostItems = (CostItems[])a.ToArray(typeof(CostItems));
		}
		public void RemoveCostItemsItem(CostItems costItems)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_costItems, costItems);
		  CostItems = (CostItems[])a.ToArray(typeof(CostItems));
		}
		public Manufacturer Manufacturer
		{
		get{ return _manufacturer;}
		set{ _manufacturer = value
			; setDirty("Manufacturer");}
		}
		#endregion
	}
 	/// <summary>
 	/// Structured like Scanner, with nine data-class fields, and Add/Remove helpers only for the
 	/// array-valued ones that have working setters.
 	/// </summary>
 	[Serializable]
	public class ServiceLevelAgreement:BaseResource
	{
	  private Comment _comment;
	  private Audit[] _audit;
	  private InternalReference _internalReference;
	  private StandardContractInformation _standardContractInformation;
	  private ContractDetails _contractDetails;
	  private ContractRates _contractRates;
	  private AssociatedDocuments[] _associatedDocuments;
	  private ServiceLevelAgreementDetails _serviceLevelAgreementDetails;
	  private ServiceDetails[] _serviceDetails;

	  public ServiceLevelAgreement()
	  {
		// A fixed GUID shared by every new ServiceLevelAgreement, distinct from the other classes
		// in this file.
		_resourceTypeGUID = new Guid("7061aef8-dfe5-46e0-b1ab-9019ad8b8fd7");
		CreateDate = DateTime.Now;
	  }

	  /// <summary>
	  /// Populates fields in declaration order, then calls RemoveDataClassesByResource once, after
	  /// the last field.
	  /// </summary>
	  public ServiceLevelAgreement(ResourceData data):base(data)
	  {
_comment = (Comment) ServiceHelper.PopulateDataClass( this, "Comment" , Type.GetType("ElroLia.Comment")); 
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit")); 
// "Internal Reference" is the lookup key and ElroLia.InternalReference the type; a wrong type
// string yields a null Type rather than a compile error.
_internalReference = (InternalReference) ServiceHelper.PopulateDataClass( this, "Internal Reference" , Type.GetType("ElroLia.InternalReference")); 
_standardContractInformation = (StandardContractInformation) ServiceHelper.PopulateDataClass( this, "Standard Contract Information" , Type.GetType("ElroLia.StandardContractInformation")); 
_contractDetails = (ContractDetails) ServiceHelper.PopulateDataClass( this, "Contract Details" , Type.GetType("ElroLia.ContractDetails")); 
_contractRates = (ContractRates) ServiceHelper.PopulateDataClass( this, "Contract Rates" , Type.GetType("ElroLia.ContractRates")); 
_associatedDocuments = (AssociatedDocuments[]) ServiceHelper.PopulateDataClassArray( this, "Associated Documents" , Type.GetType("ElroLia.AssociatedDocuments")); 
_serviceLevelAgreementDetails = (ServiceLevelAgreementDetails) ServiceHelper.PopulateDataClass( this, "Service Level Agreement Details" , Type.GetType("ElroLia.ServiceLevelAgreementDetails")); 
// An array lookup, so the result must be a ServiceDetails[] for the cast to succeed.
_serviceDetails = (ServiceDetails[]) ServiceHelper.PopulateDataClassArray( this, "Service Details" , Type.GetType("ElroLia.ServiceDetails"));
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		public Comment Comment
		{
		get{ return _comment;}
		set{ _comment = value
			; setDirty("Comment");}
		}
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// Assigns through the Audit property so setDirty runs after the merged array replaces
		/// _audit.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public InternalReference InternalReference
		{
		get{ return _internalReference;}
		set{ _internalReference = value
			; setDirty("InternalReference");}
		}
		public StandardContractInformation StandardContractInformation
		{
		get{ return _standardContractInformation;}
		set{ _standardContractInformation = value
			; setDirty("StandardContractInformation");}
		}
		public ContractDetails ContractDetails
		{
		get{ return _contractDetails;}
		set{ _contractDetails = value
			; setDirty("ContractDetails");}
		}
		public ContractRates ContractRates
		{
		get{ return _contractRates;}
		set{ _contractRates = value
			; setDirty("ContractRates");}
		}
		/// <summary>
		/// Unlike the single-instance properties, this array can be edited wholesale here or one
		/// item at a time with the helpers below.
		/// </summary>
		public AssociatedDocuments[] AssociatedDocuments
		{
		get{ return _associatedDocuments;}
		set{ _associatedDocuments = value
			; setDirty("AssociatedDocuments");}
		}
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
		  // MergeItems receives the current array, which is null on an object made with the
		  // parameterless constructor; the helper's result is what ToArray then copies.
		  ArrayList a = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
		  AssociatedDocuments = (AssociatedDocuments[])a.ToArray(typeof(AssociatedDocuments));
		}
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
		  // The removal result becomes a new AssociatedDocuments[] and is assigned through the
		  // property, so the dirty flag is set even if nothing was removed.
		  ArrayList a = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
		  AssociatedDocuments = (AssociatedDocuments[])a.ToArray(typeof(AssociatedDocuments));
		}
		public ServiceLevelAgreementDetails ServiceLevelAgreementDetails
		{
		get{ return _serviceLevelAgreementDetails;}
		set{ _serviceLevelAgreementDetails = value
			; setDirty("ServiceLevelAgreementDetails");}
		}
		public ServiceDetails[] ServiceDetails
		{
		get{ return _serviceDetails;}
		set{ _serviceDetails = value
			; setDirty("ServiceDetails");}
		}
		/// <summary>
		/// Same merge-and-reassign pattern; the cast back to ServiceDetails[] is always safe here,
		/// because ToArray is given that exact element type.
		/// </summary>
		public void AddServiceDetailsItem(ServiceDetails serviceDetails)
		{
		  ArrayList a = ServiceHelper.MergeItems(_serviceDetails, serviceDetails);
		  ServiceDetails = (ServiceDetails[])a.ToArray(typeof(ServiceDetails));
		}
		public void RemoveServiceDetailsItem(ServiceDetails serviceDetails)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_serviceDetails, serviceDetails);
		  ServiceDetails = (ServiceDetails[])a.ToArray(typeof(ServiceDetails));
		}
		#endregion
	}
 	/// <summary>
 	/// Holds an audit array and two single data classes, and the two single data classes can only
 	/// be set by the ResourceData constructor.
 	/// </summary>
 	[Serializable]
	public class ServicePack:BaseResource
	{
	  private Audit[] _audit;
	  private D_ServicePack _servicePack;
	  private D_SoftwareComponent _softwareComponent;

	  public ServicePack()
	  {
		// Same GUID for every new ServicePack; CreateDate is set alongside it, only on this path.
		_resourceTypeGUID = new Guid("eb86dcf7-1e14-4862-87da-9b26ec931d75");
		CreateDate = DateTime.Now;
	  }

	  public ServicePack(ResourceData data):base(data)
	  {
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit")); 
// The lookup key "Service Pack" pairs with the type ElroLia.D_ServicePack, and the field is called
// _servicePack; the three names differ and must be kept in step by hand.
_servicePack = (D_ServicePack) ServiceHelper.PopulateDataClass( this, "Service Pack" , Type.GetType("ElroLia.D_ServicePack")); 
_softwareComponent = (D_SoftwareComponent) ServiceHelper.PopulateDataClass( this, "Software Component" , Type.GetType("ElroLia.D_SoftwareComponent"));
		// Called after both single fields and the audit array are filled.
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// Uses the property so the dirty flag is raised; the other two properties here have no
		/// such helper.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		/// <summary>
		/// The property takes the type's name, D_ServicePack, while the field drops the prefix; the
		/// setter ignores its value and marks nothing dirty.
		/// </summary>
		public D_ServicePack D_ServicePack
		{
		get{ return _servicePack;}
		set{}
		}
		/// <summary>
		/// Also has an empty setter; the same D_SoftwareComponent type appears in SoftwareComponent
		/// below under the lookup key "Software Component".
		/// </summary>
		public D_SoftwareComponent D_SoftwareComponent
		{
		get{ return _softwareComponent;}
		set{}
		}
		#endregion
	}
 	/// <summary>
 	/// The smallest resource with a Comment: a single comment plus audit and associated-document
 	/// arrays, all of them writable.
 	/// </summary>
 	[Serializable]
	public class Service:BaseResource
	{
	  private Comment _comment;
	  private Audit[] _audit;
	  private AssociatedDocuments[] _associatedDocuments;

	  public Service()
	  {
		// Constant per class, so all new Service objects share it.
		_resourceTypeGUID = new Guid("cacccabb-225a-4611-83ce-5c56bd8de562");
		CreateDate = DateTime.Now;
	  }

	  /// <summary>
	  /// Three populate calls, then the cleanup call last.
	  /// </summary>
	  public Service(ResourceData data):base(data)
	  {
_comment = (Comment) ServiceHelper.PopulateDataClass( this, "Comment" , Type.GetType("ElroLia.Comment")); 
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit")); 
_associatedDocuments = (AssociatedDocuments[]) ServiceHelper.PopulateDataClassArray( this, "Associated Documents" , Type.GetType("ElroLia.AssociatedDocuments"));
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		public Comment Comment
		{
		get{ return _comment;}
		set{ _comment = value
			; setDirty("Comment");}
		}
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// Merges the item into the current audit array and reassigns through the property to flag
		/// "Audit" dirty.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public AssociatedDocuments[] AssociatedDocuments
		{
		get{ return _associatedDocuments;}
		set{ _associatedDocuments = value
			; setDirty("AssociatedDocuments");}
		}
		/// <summary>
		/// Same helper shape as in ServiceLevelAgreement and SoftwareCatalogItem; each class keeps
		/// its own copy, so a change to one does not reach the others.
		/// </summary>
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
		  ArrayList a = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
		  AssociatedDocuments = (AssociatedDocuments[])a.ToArray(typeof(AssociatedDocuments));
		}
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
		  AssociatedDocuments = (AssociatedDocuments[])a.ToArray(typeof(AssociatedDocuments));
		}
		#endregion
	}
 	/// <summary>
 	/// Only the audit array is writable; the rating and its levels come only from the ResourceData
 	/// constructor.
 	/// </summary>
 	[Serializable]
	public class SeverityRating:BaseResource
	{
	  private Audit[] _audit;
	  private D_SeverityRating _severityRating;
	  private SeverityRatingLevel[] _severityRatingLevel;

	  public SeverityRating()
	  {
		_resourceTypeGUID = new Guid("52ac7198-13be-4b0a-bd6a-43006ff8ed0f");
		CreateDate = DateTime.Now;
	  }

	  public SeverityRating(ResourceData data):base(data)
	  {
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit")); 
// "Severity Rating" maps to ElroLia.D_SeverityRating and "Severity Rating Level" maps to the array
// type on the next line.
_severityRating = (D_SeverityRating) ServiceHelper.PopulateDataClass( this, "Severity Rating" , Type.GetType("ElroLia.D_SeverityRating")); 
_severityRatingLevel = (SeverityRatingLevel[]) ServiceHelper.PopulateDataClassArray( this, "Severity Rating Level" , Type.GetType("ElroLia.SeverityRatingLevel"));
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// Reassigning through Audit keeps setDirty in the path; the level array has no Add or
		/// Remove helper, because its setter is empty.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public D_SeverityRating D_SeverityRating
		{
		get{ return _severityRating;}
		set{}
		}
		/// <summary>
		/// The setter discards the value, so editing this array's elements in place is the only way
		/// to change it after construction, and that sets no dirty flag.
		/// </summary>
		public SeverityRatingLevel[] SeverityRatingLevel
		{
		get{ return _severityRatingLevel;}
		set{}
		}
		#endregion
	}
 	/// <summary>
 	/// The minimal resource: only the audit array and its helpers.
 	/// </summary>
 	[Serializable]
	public class Site:BaseResource
	{
	  private Audit[] _audit;

	  public Site()
	  {
		_resourceTypeGUID = new Guid("28c3406a-8476-407d-8f99-81656e8890f8");
		CreateDate = DateTime.Now;
	  }

	  /// <summary>
	  /// With one field, the constructor makes a single populate call before the cleanup.
	  /// </summary>
	  public Site(ResourceData data):base(data)
	  {
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit"));
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// ToArray gives a new Audit[] whose length equals the helper's result count, for example 0
		/// if the merged list is empty.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		#endregion
	}
 	/// <summary>
 	/// One writable array (Audit) and three read-only data-class properties filled by the
 	/// ResourceData constructor.
 	/// </summary>
 	[Serializable]
	public class SoftwareBulletin:BaseResource
	{
	  private Audit[] _audit;
	  private ProviderReference[] _providerReference;
	  private D_SoftwareBulletin _softwareBulletin;
	  private PMSeverityRating[] _pMSeverityRating;

	  public SoftwareBulletin()
	  {
		_resourceTypeGUID = new Guid("3063db82-7011-4a03-86ca-7be49fb749cc");
		CreateDate = DateTime.Now;
	  }

	  public SoftwareBulletin(ResourceData data):base(data)
	  {
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit")); 
_providerReference = (ProviderReference[]) ServiceHelper.PopulateDataClassArray( this, "Provider Reference" , Type.GetType("ElroLia.ProviderReference")); 
_softwareBulletin = (D_SoftwareBulletin) ServiceHelper.PopulateDataClass( this, "Software Bulletin" , Type.GetType("ElroLia.D_SoftwareBulletin")); 
// The field keeps the prefix casing as _pMSeverityRating, and its lookup key "PM Severity Rating"
// has a space after the prefix.
_pMSeverityRating = (PMSeverityRating[]) ServiceHelper.PopulateDataClassArray( this, "PM Severity Rating" , Type.GetType("ElroLia.PMSeverityRating"));
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// Reassigns through the property so only "Audit" is flagged dirty; the other three
		/// properties never flag anything.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		/// <summary>
		/// Empty setter: assignments are dropped silently, with no exception.
		/// </summary>
		public ProviderReference[] ProviderReference
		{
		get{ return _providerReference;}
		set{}
		}
		public D_SoftwareBulletin D_SoftwareBulletin
		{
		get{ return _softwareBulletin;}
		set{}
		}
		public PMSeverityRating[] PMSeverityRating
		{
		get{ return _pMSeverityRating;}
		set{}
		}
		#endregion
	}
 	/// <summary>
 	/// Mixes writable single and array data classes with one read-only array,
 	/// ReceivingItemUpgradeEvent.
 	/// </summary>
 	[Serializable]
	public class SoftwareCatalogItem:BaseResource
	{
	  private Comment _comment;
	  private Audit[] _audit;
	  private CatalogItemInformation _catalogItemInformation;
	  private SoftwarePurchaseCatalogItemDetails _softwarePurchaseCatalogItemDetails;
	  private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
	  private AssociatedDocuments[] _associatedDocuments;
	  private CreatableCatalogItemDetails _creatableCatalogItemDetails;

	  public SoftwareCatalogItem()
	  {
		_resourceTypeGUID = new Guid("7e8a0dca-2e44-4123-a6d6-de8894a462df");
		CreateDate = DateTime.Now;
	  }

	  /// <summary>
	  /// Seven populate calls in declaration order, followed by the cleanup call.
	  /// </summary>
	  public SoftwareCatalogItem(ResourceData data):base(data)
	  {
_comment = (Comment) ServiceHelper.PopulateDataClass( this, "Comment" , Type.GetType("ElroLia.Comment")); 
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit")); 
_catalogItemInformation = (CatalogItemInformation) ServiceHelper.PopulateDataClass( this, "Catalog Item Information" , Type.GetType("ElroLia.CatalogItemInformation")); 
// The cast to SoftwarePurchaseCatalogItemDetails throws InvalidCastException if the helper returns
// some other type, for example when the type string resolves to a different class.
_softwarePurchaseCatalogItemDetails = (SoftwarePurchaseCatalogItemDetails) ServiceHelper.PopulateDataClass( this, "Software Purchase Catalog Item Details" , Type.GetType("ElroLia.SoftwarePurchaseCatalogItemDetails")); 
_receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[]) ServiceHelper.PopulateDataClassArray( this, "Receiving Item Upgrade Event" , Type.GetType("ElroLia.ReceivingItemUpgradeEvent")); 
_associatedDocuments = (AssociatedDocuments[]) ServiceHelper.PopulateDataClassArray( this, "Associated Documents" , Type.GetType("ElroLia.AssociatedDocuments")); 
_creatableCatalogItemDetails = (CreatableCatalogItemDetails) ServiceHelper.PopulateDataClass( this, "Creatable Catalog Item Details" , Type.GetType("ElroLia.CreatableCatalogItemDetails"));
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		public Comment Comment
		{
		get{ return _comment;}
		set{ _comment = value
			; setDirty("Comment");}
		}
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// The merged list is copied into a fresh Audit[] and assigned through the property,
		/// raising the dirty flag.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public CatalogItemInformation CatalogItemInformation
		{
		get{ return _catalogItemInformation;}
		set{ _catalogItemInformation = value
			; setDirty("CatalogItemInformation");}
		}
		public SoftwarePurchaseCatalogItemDetails SoftwarePurchaseCatalogItemDetails
		{
		get{ return _softwarePurchaseCatalogItemDetails;}
		set{ _softwarePurchaseCatalogItemDetails = value
			; setDirty("SoftwarePurchaseCatalogItemDetails");}
		}
		/// <summary>
		/// The setter discards its value and sets no dirty flag, unlike the properties next to it.
		/// </summary>
		public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
		{
		get{ return _receivingItemUpgradeEvent;}
		set{}
		}
		public AssociatedDocuments[] AssociatedDocuments
		{
		get{ return _associatedDocuments;}
		set{ _associatedDocuments = value
			; setDirty("AssociatedDocuments");}
		}
		/// <summary>
		/// Same merge-and-reassign pattern as the other AssociatedDocuments helpers in this file.
		/// </summary>
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
		  ArrayList a = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
		  AssociatedDocuments = (AssociatedDocuments[])a.ToArray(typeof(AssociatedDocuments));
		}
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
		  AssociatedDocuments = (AssociatedDocuments[])a.ToArray(typeof(AssociatedDocuments));
		}
		/// <summary>
		/// The setter flags "CreatableCatalogItemDetails", the property name with no spaces, while
		/// the constructor looked it up as "Creatable Catalog Item Details".
		/// </summary>
		public CreatableCatalogItemDetails CreatableCatalogItemDetails
		{
		get{ return _creatableCatalogItemDetails;}
		set{ _creatableCatalogItemDetails = value
			; setDirty("CreatableCatalogItemDetails");}
		}
		#endregion
	}
 	/// <summary>
 	/// A writable audit array plus one read-only data class, also used by ServicePack.
 	/// </summary>
 	[Serializable]
	public class SoftwareComponent:BaseResource
	{
	  private Audit[] _audit;
	  private D_SoftwareComponent _softwareComponent;

	  public SoftwareComponent()
	  {
		_resourceTypeGUID = new Guid("07849305-d41a-45c2-95f0-333fa79fb862");
		CreateDate = DateTime.Now;
	  }

	  /// <summary>
	  /// Uses the same lookup key and type string for the component that ServicePack uses.
	  /// </summary>
	  public SoftwareComponent(ResourceData data):base(data)
	  {
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit")); 
_softwareComponent = (D_SoftwareComponent) ServiceHelper.PopulateDataClass( this, "Software Component" , Type.GetType("ElroLia.D_SoftwareComponent"));
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// Assigns through the property so setDirty("Audit") runs after the merge.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		/// <summary>
		/// The setter is empty, so this reference is fixed after the ResourceData constructor.
		/// </summary>
		public D_SoftwareComponent D_SoftwareComponent
		{
		get{ return _softwareComponent;}
		set{}
		}
		#endregion
	}
 	/// <summary>
 	/// The package array comes first here, and the populate calls follow that same order.
 	/// </summary>
 	[Serializable]
	public class SoftwareDeliveryPackage:BaseResource
	{
	  private D_Package[] _package;
	  private Audit[] _audit;

	  public SoftwareDeliveryPackage()
	  {
		_resourceTypeGUID = new Guid("85ea0e2a-8444-4161-8a73-62a6943da0e4");
		CreateDate = DateTime.Now;
	  }

	  /// <summary>
	  /// Two array lookups; each result must be an array of the exact element type named in its
	  /// cast.
	  /// </summary>
	  public SoftwareDeliveryPackage(ResourceData data):base(data)
	  {
_package = (D_Package[]) ServiceHelper.PopulateDataClassArray( this, "Package" , Type.GetType("ElroLia.D_Package")); 
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit"));
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		/// <summary>
		/// The package array has no Add or Remove helper, and its setter ignores assignments.
		/// </summary>
		public D_Package[] D_Package
		{
		get{ return _package;}
		set{}
		}
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// The only writable data in this class; changes go through the property so they are marked
		/// dirty.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		#endregion
	}
 	/// <summary>
 	/// Like Site, it carries only an audit array, with its own GUID.
 	/// </summary>
 	[Serializable]
	public class SoftwareInstallationFile:BaseResource
	{
	  private Audit[] _audit;

	  public SoftwareInstallationFile()
	  {
		_resourceTypeGUID = new Guid("67101df3-1ba5-4e9b-8fa5-7d8eef1dfcc7");
		CreateDate = DateTime.Now;
	  }

	  /// <summary>
	  /// A single populate call, then the cleanup call.
	  /// </summary>
	  public SoftwareInstallationFile(ResourceData data):base(data)
	  {
_audit = (Audit[]) ServiceHelper.PopulateDataClassArray( this, "Audit" , Type.GetType("ElroLia.Audit"));
		ServiceHelper.RemoveDataClassesByResource(this);
	  }

		#region Data Classes
		public Audit[] Audit
		{
		get{ return _audit;}
		set{ _audit = value
			; setDirty("Audit");}
		}
		/// <summary>
		/// Merges the item, copies the result into a new Audit[] and assigns it through the
		/// property so "Audit" is flagged dirty.
		/// </summary>
		public void AddAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.MergeItems(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		/// <summary>
		/// Replaces _audit with the array rebuilt from RemoveItem's result, assigned through the
		/// property so the dirty flag is set.
		/// </summary>
		public void RemoveAuditItem(Audit audit)
		{
		  ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
		  Audit = (Audit[])a.ToArray(typeof(Audit));
		}
		#endregion
	}
}
