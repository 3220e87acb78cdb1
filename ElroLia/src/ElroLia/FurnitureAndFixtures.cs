/*
 * Keeps a furniture-and-fixtures asset as a resource made of named dataclasses. There is one
 * comment, accounting, identity, serial number and manufacturer part each, plus arrays of audit,
 * ownership, merge-event, cost-center and cost entries. The data constructor hands the stored data
 * to the base class, copies each dataclass into its typed field, and then removes the loaded
 * dataclasses from the resource. Afterwards, setters and the Add/Remove helpers replace whole
 * values and call setDirty under the property name, so the object records which parts changed.
 */
using System;
using System.Collections;
using Alvovio.Workflow;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	/// <summary>
	/// Summary description for FurnitureAndFixtures.
	/// </summary>
	[Serializable]
	public class FurnitureAndFixtures : BaseResource
	{
		/// <summary>
		/// Array fields hold repeating dataclasses and the others hold a single object; none is set
		/// by the parameterless constructor, so each starts out null there.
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

		/// <summary>
		/// For a new asset: it stamps the fixed resource type GUID and sets CreateDate from
		/// DateTime.Now, which is local time.
		/// </summary>
		public FurnitureAndFixtures()
		{
			_resourceTypeGUID = new Guid("{93515242-13cf-491d-a239-5208d9b13b65}");
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Every dataclass is looked up by its stored display name, together with a type resolved
		/// by Type.GetType from a namespace-qualified name. That lookup only searches this assembly
		/// and mscorlib, and returns null for anything else.
		/// </summary>
		public FurnitureAndFixtures(ResourceData data) : base(data)
		{
			// Dataclass arrays (ie MyCustomDataClassItem[])
			// Should only contain items of a single type so use PopulateDataClassArray if more than one item is found of the same type.
			_comment = (ElroLia.Comment)ServiceHelper.PopulateDataClass(this,"Comment",Type.GetType("ElroLia.Comment"));
			// The cast needs PopulateDataClassArray to return an Audit[] or an array of a type
			// derived from Audit; otherwise InvalidCastException is thrown while the object is
			// being built.
			_audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			_ownershipDetails = (ElroLia.OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("ElroLia.OwnershipDetails"));
			_accountingInformation = (ElroLia.AccountingInformation)ServiceHelper.PopulateDataClass(this,"Accounting Information",Type.GetType("ElroLia.AccountingInformation"));
			_assetMergeEvent = (ElroLia.AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("ElroLia.AssetMergeEvent"));
			_costCenterOwnership = (ElroLia.CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("ElroLia.CostCenterOwnership"));
			_identity = (ElroLia.Identity)ServiceHelper.PopulateDataClass(this,"Identity",Type.GetType("ElroLia.Identity"));
			_serialNumber = (ElroLia.SerialNumber)ServiceHelper.PopulateDataClass(this,"Serial Number",Type.GetType("ElroLia.SerialNumber"));
			_costItems = (ElroLia.CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"));
			// This is the final populate call; the removal below must follow all of them, since it
			// clears the dataclasses they read.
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
	
		public ElroLia.Audit[] Audit
		{
			get { return _audit; }
			set {
				// The passed array is stored by reference, so editing its elements later goes
				// unnoticed; only a new assignment calls setDirty.
				_audit = value;
				setDirty("Audit");
			}
		}

		/// <summary>
		/// Merges the current array with the new item, converts the list back to Audit[] and
		/// assigns it through the property. That step calls setDirty and swaps in a new array,
		/// leaving any earlier reference from the getter with the old contents.
		/// </summary>
		public void AddAuditItem( ElroLia.Audit audit )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

		/// <summary>
		/// The counterpart of AddAuditItem built on RemoveItem; "Audit" is marked dirty even if the
		/// item was not present.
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
		/// Same replace-then-mark steps as AddAuditItem. ToArray throws InvalidCastException if the
		/// merged list holds an element that is not an OwnershipDetails.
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
		/// Adds a cost-center entry through a new array assigned to CostCenterOwnership, so that
		/// setDirty("CostCenterOwnership") runs.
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
				// The dirty key "Identity" matches the load key here only because the name is one
				// word; multi-word parts such as "Serial Number" and "SerialNumber" differ.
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

		/// <summary>
		/// Builds the new cost array with MergeItems and assigns it through CostItems; writing
		/// _costItems directly would leave the change unmarked.
		/// </summary>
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
		/// Assigning null or the same object still marks "Manufacturer" dirty, because the setter
		/// does not compare the new value with the old one.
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
