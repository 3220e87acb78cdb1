/*
 * Keeps a desk phone as a resource made of named dataclasses. Single parts, such as phone details,
 * identity, serial number and manufacturer, sit in one field each. Repeating parts, such as audit,
 * ownership, merge-event, cost-center and cost entries, are held as arrays. The data constructor
 * lets the base class load the stored record, copies each dataclass into its typed field, then
 * calls RemoveDataClassesByResource. After that, getters return the fields, while setters and the
 * Add/Remove helpers replace a value and report the change through setDirty under the property's
 * name.
 */
using System;
using System.Collections;
using Alvovio.Workflow;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	/// <summary>
	/// Summary description for DeskPhone.
	/// </summary>
	[Serializable]
	public class DeskPhone : BaseResource
	{
		/// <summary>
		/// Array-typed fields hold repeating dataclasses and the rest hold one object each; all of
		/// them stay null after the parameterless constructor, since only the data constructor and
		/// members of this class assign them.
		/// </summary>
		private Comment _comment;
		private PhoneDetails _phoneDetails;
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
		/// Used for a phone not yet stored: it stamps the fixed resource type GUID and takes
		/// CreateDate from the local clock (DateTime.Now, not UTC).
		/// </summary>
		public DeskPhone()
		{
			_resourceTypeGUID = new Guid("{8b1c0241-7953-4047-84ed-c1c460090f77}");
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Each populate call pairs the stored display name, which may contain spaces, with a type
		/// found by Type.GetType; a name without an assembly part is only looked up in this
		/// assembly and mscorlib, and null comes back otherwise.
		/// </summary>
		public DeskPhone(ResourceData data) : base(data)
		{
			// Dataclass arrays (ie MyCustomDataClassItem[])
			// Should only contain items of a single type so use PopulateDataClassArray if more than one item is found of the same type.
			_comment = (ElroLia.Comment)ServiceHelper.PopulateDataClass(this,"Comment",Type.GetType("ElroLia.Comment"));
			// Each result is cast to the field's type, so an object of another type throws
			// InvalidCastException here, while a null result simply leaves the field null.
			_phoneDetails = (ElroLia.PhoneDetails)ServiceHelper.PopulateDataClass(this,"Phone Details",Type.GetType("ElroLia.PhoneDetails"));
			// Repeating parts use PopulateDataClassArray, and the returned object must be an
			// Audit[] (or an array of a type derived from Audit) for this cast to succeed.
			_audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			_ownershipDetails = (ElroLia.OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("ElroLia.OwnershipDetails"));
			_accountingInformation = (ElroLia.AccountingInformation)ServiceHelper.PopulateDataClass(this,"Accounting Information",Type.GetType("ElroLia.AccountingInformation"));
			_assetMergeEvent = (ElroLia.AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("ElroLia.AssetMergeEvent"));
			_costCenterOwnership = (ElroLia.CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("ElroLia.CostCenterOwnership"));
			_identity = (ElroLia.Identity)ServiceHelper.PopulateDataClass(this,"Identity",Type.GetType("ElroLia.Identity"));
			_serialNumber = (ElroLia.SerialNumber)ServiceHelper.PopulateDataClass(this,"Serial Number",Type.GetType("ElroLia.SerialNumber"));
			_costItems = (ElroLia.CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"));
			// This is the last populate call; the removal that follows must stay below every one
			// of them, because it clears the loaded dataclasses these calls read from.
			_manufacturer = (ElroLia.Manufacturer)ServiceHelper.PopulateDataClass(this,"Manufacturer",Type.GetType("ElroLia.Manufacturer"));
			// remove all dataclasses that were loaded in the constructor from the resource being populated
			ServiceHelper.RemoveDataClassesByResource(this);
		}


	
		public ElroLia.Comment Comment
		{
			get { return _comment; }
			set {
				_comment = value;
				setDirty("Comment");
			}
		}
	
		public ElroLia.PhoneDetails PhoneDetails
		{
			get { return _phoneDetails; }
			set {
				_phoneDetails = value;
				// The dirty key is the property name "PhoneDetails", while the load key above is
				// "Phone Details"; a rename has to keep both in step.
				setDirty("PhoneDetails");
			}
		}
	
		public ElroLia.Audit[] Audit
		{
			get { return _audit; }
			set {
				_audit = value;
				// The caller's array reference is stored as is, so later changes to its elements
				// are not reported to setDirty; only assigning a whole array marks the part dirty.
				setDirty("Audit");
			}
		}

		/// <summary>
		/// Builds a list from the current array plus the new item via MergeItems and turns it into
		/// a typed Audit[]. The result is assigned through the property so setDirty runs; writing
		/// _audit directly would skip the dirty mark. Because the array is replaced rather than
		/// changed, a reference taken earlier from the getter keeps the old contents.
		/// </summary>
		public void AddAuditItem( ElroLia.Audit audit )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_audit, audit);
			// ArrayList.ToArray(Type) throws InvalidCastException if any element of the list is
			// not an Audit.
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

		/// <summary>
		/// Mirrors AddAuditItem but starts from RemoveItem's list; "Audit" is marked dirty even
		/// when no item was removed.
		/// </summary>
		public void RemoveAuditItem(ElroLia.Audit audit)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

	
		public ElroLia.OwnershipDetails[] OwnershipDetails
		{
			get { return _ownershipDetails; }
			set {
				_ownershipDetails = value;
				setDirty("OwnershipDetails");
			}
		}

		/// <summary>
		/// Same replace-then-mark pattern as AddAuditItem, applied to the ownership entries.
		/// </summary>
		public void AddOwnershipDetailsItem( ElroLia.OwnershipDetails ownershipDetails )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (ElroLia.OwnershipDetails[])tempList.ToArray(typeof(ElroLia.OwnershipDetails));
		}

		public void RemoveOwnershipDetailsItem(ElroLia.OwnershipDetails ownershipDetails)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (ElroLia.OwnershipDetails[])tempList.ToArray(typeof(ElroLia.OwnershipDetails));
		}

	
		public ElroLia.AccountingInformation AccountingInformation
		{
			get { return _accountingInformation; }
			set {
				_accountingInformation = value;
				setDirty("AccountingInformation");
			}
		}
	
		public ElroLia.AssetMergeEvent[] AssetMergeEvent
		{
			get { return _assetMergeEvent; }
			set {
				}
		}

	
		public ElroLia.CostCenterOwnership[] CostCenterOwnership
		{
			get { return _costCenterOwnership; }
			set {
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
		}

		/// <summary>
		/// Adds a cost-center entry by building a new array and assigning it through
		/// CostCenterOwnership, which triggers setDirty.
		/// </summary>
		public void AddCostCenterOwnershipItem( ElroLia.CostCenterOwnership costCenterOwnership )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (ElroLia.CostCenterOwnership[])tempList.ToArray(typeof(ElroLia.CostCenterOwnership));
		}

		public void RemoveCostCenterOwnershipItem(ElroLia.CostCenterOwnership costCenterOwnership)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (ElroLia.CostCenterOwnership[])tempList.ToArray(typeof(ElroLia.CostCenterOwnership));
		}

	
		public ElroLia.Identity Identity
		{
			get { return _identity; }
			set {
				_identity = value;
				setDirty("Identity");
			}
		}
	
		public ElroLia.SerialNumber SerialNumber
		{
			get { return _serialNumber; }
			set {
				_serialNumber = value;
				setDirty("SerialNumber");
			}
		}
	
		public ElroLia.CostItems[] CostItems
		{
			get { return _costItems; }
			set {
				_costItems = value;
				setDirty("CostItems");
			}
		}

		public void AddCostItemsItem( ElroLia.CostItems costItems )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (ElroLia.CostItems[])tempList.ToArray(typeof(ElroLia.CostItems));
		}

		public void RemoveCostItemsItem(ElroLia.CostItems costItems)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (ElroLia.CostItems[])tempList.ToArray(typeof(ElroLia.CostItems));
		}

	
		/// <summary>
		/// No comparison with the old value is made, so assigning null or the same object still
		/// marks "Manufacturer" dirty.
		/// </summary>
		public ElroLia.Manufacturer Manufacturer
		{
			get { return _manufacturer; }
			set {
				_manufacturer = value;
				setDirty("Manufacturer");
			}
		}
	
	}
}
