/*
 * Models a Unix license resource as thirteen sections, five held as single objects and eight as
 * arrays. The data constructor reads every section from ResourceData by its display name and
 * resolves its class by full name, then calls RemoveDataClassesByResource after the last read.
 * Every setter stores the value and calls setDirty with the property name. Every array section has
 * Add and Remove helpers that build an ArrayList through ServiceHelper, convert it to a typed
 * array and assign it through the setter, so reads, edits and change tracking all meet in the
 * properties.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Marked serializable; each of the thirteen section types must also be serializable for an
	/// instance to serialize.
	/// </summary>
	[Serializable]
	public class UnixLicense : BaseResource
	{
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
		/// Sets the inherited type GUID and the local-time creation date; no section is populated,
		/// so all thirteen fields start null and the properties return null until assigned.
		/// </summary>
		public UnixLicense()
		{
			_resourceTypeGUID = new Guid("d0e86744-9318-404a-bb21-dbd10d22c3cb");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// base(data) runs before this body, so BaseResource has already taken the ResourceData
		/// when the section reads begin.
		/// </summary>
		public UnixLicense(ResourceData data) : base(data)
		{
			// Display names here carry spaces while setter keys do not, e.g. "Software License
			// Details" loads the section that setDirty later calls "SoftwareLicenseDetails".
			_softwareLicenseDetails = (SoftwareLicenseDetails)ServiceHelper.PopulateDataClass(this, "Software License Details", Type.GetType("ElroLia.SoftwareLicenseDetails"));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			// Array sections go through PopulateDataClassArray and are cast to the typed array; a
			// null result leaves the field null, while an array whose runtime type is plain
			// object[] would fail the cast.
			_softwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])ServiceHelper.PopulateDataClassArray(this, "Software Purchase Search Rule", Type.GetType("ElroLia.SoftwarePurchaseSearchRule"));
			_internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"));
			_standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"));
			_softwarePurchaseTied = (SoftwarePurchaseTied[])ServiceHelper.PopulateDataClassArray(this, "Software Purchase Tied", Type.GetType("ElroLia.SoftwarePurchaseTied"));
			_authorizedCollections = (AuthorizedCollections[])ServiceHelper.PopulateDataClassArray(this, "Authorized Collections", Type.GetType("ElroLia.AuthorizedCollections"));
			_contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"));
			_softwareLicenseSharing = (SoftwareLicenseSharing[])ServiceHelper.PopulateDataClassArray(this, "Software License Sharing", Type.GetType("ElroLia.SoftwareLicenseSharing"));
			_nonInventoriedInstalls = (NonInventoriedInstalls[])ServiceHelper.PopulateDataClassArray(this, "Non Inventoried Installs", Type.GetType("ElroLia.NonInventoriedInstalls"));
			_softwareProducts = (SoftwareProducts[])ServiceHelper.PopulateDataClassArray(this, "Software Products", Type.GetType("ElroLia.SoftwareProducts"));
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			// Placed after the last section read; keep new reads above it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public SoftwareLicenseDetails SoftwareLicenseDetails
		{
			get { return _softwareLicenseDetails; }
			set {
				_softwareLicenseDetails = value;
				setDirty("SoftwareLicenseDetails");
			}
		}

		public Comment Comment
		{
			get { return _comment; }
			set {
				_comment = value;
				setDirty("Comment");
			}
		}

		public Audit[] Audit
		{
			get { return _audit; }
			set {
				_audit = value;
				setDirty("Audit");
			}
		}

		public void AddAuditItem(Audit audit)
		{
			// MergeItems gets the current array and the new entry; its ArrayList result replaces
			// the whole array rather than changing _audit in place.
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}

		public SoftwarePurchaseSearchRule[] SoftwarePurchaseSearchRule
		{
			get { return _softwarePurchaseSearchRule; }
			set {
				_softwarePurchaseSearchRule = value;
				setDirty("SoftwarePurchaseSearchRule");
			}
		}

		public void AddSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule)
		{
			ArrayList list = ServiceHelper.MergeItems(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
			// Going through the property rather than assigning _softwarePurchaseSearchRule
			// directly is what triggers setDirty("SoftwarePurchaseSearchRule").
			this.SoftwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[]) list.ToArray(typeof(SoftwarePurchaseSearchRule));
		}

		public void RemoveSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule)
		{
			// RemoveItem works on the current array and the entry to drop; how it matches that
			// entry is decided inside ServiceHelper.
			ArrayList list = ServiceHelper.RemoveItem(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
			this.SoftwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[]) list.ToArray(typeof(SoftwarePurchaseSearchRule));
		}

		public InternalReference InternalReference
		{
			get { return _internalReference; }
			set {
				_internalReference = value;
				setDirty("InternalReference");
			}
		}

		public StandardContractInformation StandardContractInformation
		{
			get { return _standardContractInformation; }
			set {
				_standardContractInformation = value;
				setDirty("StandardContractInformation");
			}
		}

		/// <summary>
		/// Replacing the array through this setter marks the section dirty even if the new array
		/// holds the same entries, since no comparison is made.
		/// </summary>
		public SoftwarePurchaseTied[] SoftwarePurchaseTied
		{
			get { return _softwarePurchaseTied; }
			set {
				_softwarePurchaseTied = value;
				setDirty("SoftwarePurchaseTied");
			}
		}

		public void AddSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied)
		{
			ArrayList list = ServiceHelper.MergeItems(_softwarePurchaseTied, softwarePurchaseTied);
			// ToArray(typeof(SoftwarePurchaseTied)) creates a fresh typed array; an element of
			// another type in the list throws InvalidCastException here.
			this.SoftwarePurchaseTied = (SoftwarePurchaseTied[]) list.ToArray(typeof(SoftwarePurchaseTied));
		}

		public void RemoveSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied)
		{
			ArrayList list = ServiceHelper.RemoveItem(_softwarePurchaseTied, softwarePurchaseTied);
			this.SoftwarePurchaseTied = (SoftwarePurchaseTied[]) list.ToArray(typeof(SoftwarePurchaseTied));
		}

		public AuthorizedCollections[] AuthorizedCollections
		{
			get { return _authorizedCollections; }
			set {
				_authorizedCollections = value;
				setDirty("AuthorizedCollections");
			}
		}

		public void AddAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections)
		{
			ArrayList list = ServiceHelper.MergeItems(_authorizedCollections, authorizedCollections);
			// Each call allocates a new array of the full length, so adding n entries one at a
			// time copies the list n times.
			this.AuthorizedCollections = (AuthorizedCollections[]) list.ToArray(typeof(AuthorizedCollections));
		}

		public void RemoveAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections)
		{
			ArrayList list = ServiceHelper.RemoveItem(_authorizedCollections, authorizedCollections);
			this.AuthorizedCollections = (AuthorizedCollections[]) list.ToArray(typeof(AuthorizedCollections));
		}

		/// <summary>
		/// A single-object section: it has no Add or Remove helpers and is replaced whole through
		/// this setter.
		/// </summary>
		public ContractDetails ContractDetails
		{
			get { return _contractDetails; }
			set {
				_contractDetails = value;
				setDirty("ContractDetails");
			}
		}

		public SoftwareLicenseSharing[] SoftwareLicenseSharing
		{
			get { return _softwareLicenseSharing; }
			set {
				_softwareLicenseSharing = value;
				setDirty("SoftwareLicenseSharing");
			}
		}

		public void AddSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing)
		{
			ArrayList list = ServiceHelper.MergeItems(_softwareLicenseSharing, softwareLicenseSharing);
			// After this call SoftwareLicenseSharing returns a different array object, so callers
			// should reread the property instead of keeping the old reference.
			this.SoftwareLicenseSharing = (SoftwareLicenseSharing[]) list.ToArray(typeof(SoftwareLicenseSharing));
		}

		public void RemoveSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing)
		{
			ArrayList list = ServiceHelper.RemoveItem(_softwareLicenseSharing, softwareLicenseSharing);
			this.SoftwareLicenseSharing = (SoftwareLicenseSharing[]) list.ToArray(typeof(SoftwareLicenseSharing));
		}

		public NonInventoriedInstalls[] NonInventoriedInstalls
		{
			get { return _nonInventoriedInstalls; }
			set {
				_nonInventoriedInstalls = value;
				setDirty("NonInventoriedInstalls");
			}
		}

		public void AddNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls)
		{
			ArrayList list = ServiceHelper.MergeItems(_nonInventoriedInstalls, nonInventoriedInstalls);
			this.NonInventoriedInstalls = (NonInventoriedInstalls[]) list.ToArray(typeof(NonInventoriedInstalls));
		}

		public void RemoveNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls)
		{
			ArrayList list = ServiceHelper.RemoveItem(_nonInventoriedInstalls, nonInventoriedInstalls);
			// The assignment goes through the setter, so removing an entry is recorded by setDirty
			// just like an add.
			this.NonInventoriedInstalls = (NonInventoriedInstalls[]) list.ToArray(typeof(NonInventoriedInstalls));
		}

		public SoftwareProducts[] SoftwareProducts
		{
			get { return _softwareProducts; }
			set {
				_softwareProducts = value;
				setDirty("SoftwareProducts");
			}
		}

		public void AddSoftwareProductsItem(SoftwareProducts softwareProducts)
		{
			ArrayList list = ServiceHelper.MergeItems(_softwareProducts, softwareProducts);
			// Example: with SoftwareProducts holding entries A and B, AddSoftwareProductsItem(C)
			// passes that array and C to MergeItems, turns the returned list into a new
			// SoftwareProducts array and stores it with setDirty("SoftwareProducts").
			this.SoftwareProducts = (SoftwareProducts[]) list.ToArray(typeof(SoftwareProducts));
		}

		public void RemoveSoftwareProductsItem(SoftwareProducts softwareProducts)
		{
			ArrayList list = ServiceHelper.RemoveItem(_softwareProducts, softwareProducts);
			this.SoftwareProducts = (SoftwareProducts[]) list.ToArray(typeof(SoftwareProducts));
		}

		/// <summary>
		/// Last of the eight array sections; like the others its getter returns the stored array
		/// itself, so changing an element of it directly bypasses setDirty.
		/// </summary>
		public AssociatedDocuments[] AssociatedDocuments
		{
			get { return _associatedDocuments; }
			set {
				_associatedDocuments = value;
				setDirty("AssociatedDocuments");
			}
		}

		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList list = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[]) list.ToArray(typeof(AssociatedDocuments));
		}

		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList list = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[]) list.ToArray(typeof(AssociatedDocuments));
		}
	}
}
