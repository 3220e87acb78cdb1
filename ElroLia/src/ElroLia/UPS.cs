/*
 * Models a UPS resource made of eleven sections, some held as single objects (comment, accounting
 * information, manufacturer and others) and some as arrays (audit, ownership details, cost items
 * and others). The data constructor fills each from ResourceData by display name, using
 * PopulateDataClass for single sections and PopulateDataClassArray for arrays, then calls
 * RemoveDataClassesByResource last. Most setters record changes by property name through setDirty.
 * Array sections with Add and Remove helpers rebuild the whole array and assign it through their
 * setter.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class UPS : BaseResource
	{
		/// <summary>
		/// These fields stay null after the parameterless constructor, which populates no section.
		/// </summary>
		private Comment _comment;
		private Audit[] _audit;
		private OwnershipDetails[] _ownershipDetails;
		private AccountingInformation _accountingInformation;
		private AssetMergeEvent[] _assetMergeEvent;
		private CostCenterOwnership[] _costCenterOwnership;
		private UPSDetails _uPSDetails;
		private Identity _identity;
		private SerialNumber _serialNumber;
		private CostItems[] _costItems;
		private Manufacturer _manufacturer;

		public UPS()
		{
			_resourceTypeGUID = new Guid("0e750cd7-567c-4ed4-a582-dc6a8c8da39c");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Type.GetType with a bare namespace-qualified name searches only the calling assembly and
		/// the core library, so each section class must be compiled into the same assembly as UPS
		/// or the lookup yields null.
		/// </summary>
		public UPS(ResourceData data) : base(data)
		{
			// A single-object read: the result is cast to the section type, so a returned object
			// of another type throws InvalidCastException while null passes through.
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("ElroLia.OwnershipDetails"));
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("ElroLia.AccountingInformation"));
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("ElroLia.AssetMergeEvent"));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("ElroLia.CostCenterOwnership"));
			_uPSDetails = (UPSDetails)ServiceHelper.PopulateDataClass(this, "UPS Details", Type.GetType("ElroLia.UPSDetails"));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("ElroLia.Identity"));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("ElroLia.SerialNumber"));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("ElroLia.Manufacturer"));
			// Kept after all eleven reads; any new section read must go above it.
			ServiceHelper.RemoveDataClassesByResource(this);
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
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			// Converting with the element type gives a typed Audit array; a list element of
			// another type makes ToArray throw InvalidCastException.
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}

		public OwnershipDetails[] OwnershipDetails
		{
			get { return _ownershipDetails; }
			set {
				_ownershipDetails = value;
				// The key passed to setDirty is the property name without spaces, not the display
				// name used when loading, e.g. "OwnershipDetails" here against "Ownership Details"
				// in the constructor.
				setDirty("OwnershipDetails");
			}
		}

		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList list = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[]) list.ToArray(typeof(OwnershipDetails));
		}

		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList list = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[]) list.ToArray(typeof(OwnershipDetails));
		}

		public AccountingInformation AccountingInformation
		{
			get { return _accountingInformation; }
			set {
				_accountingInformation = value;
				setDirty("AccountingInformation");
			}
		}

		public AssetMergeEvent[] AssetMergeEvent
		{
			get { return _assetMergeEvent; }
			set {
			}
		}

		public CostCenterOwnership[] CostCenterOwnership
		{
			get { return _costCenterOwnership; }
			set {
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
		}

		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList list = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			// Assigning through the property, not the field, is what makes setDirty run; writing
			// _costCenterOwnership directly would leave the change unrecorded.
			this.CostCenterOwnership = (CostCenterOwnership[]) list.ToArray(typeof(CostCenterOwnership));
		}

		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList list = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[]) list.ToArray(typeof(CostCenterOwnership));
		}

		public UPSDetails UPSDetails
		{
			get { return _uPSDetails; }
			set {
				_uPSDetails = value;
				setDirty("UPSDetails");
			}
		}

		public Identity Identity
		{
			get { return _identity; }
			set {
				_identity = value;
				setDirty("Identity");
			}
		}

		public SerialNumber SerialNumber
		{
			get { return _serialNumber; }
			set {
				_serialNumber = value;
				setDirty("SerialNumber");
			}
		}

		public CostItems[] CostItems
		{
			get { return _costItems; }
			set {
				_costItems = value;
				setDirty("CostItems");
			}
		}

		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList list = ServiceHelper.MergeItems(_costItems, costItems);
			// Returns nothing; the new array replaces the field, so references obtained from
			// CostItems earlier still hold the old contents.
			this.CostItems = (CostItems[]) list.ToArray(typeof(CostItems));
		}

		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList list = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[]) list.ToArray(typeof(CostItems));
		}

		public Manufacturer Manufacturer
		{
			get { return _manufacturer; }
			set {
				_manufacturer = value;
				setDirty("Manufacturer");
			}
		}
	}
}
