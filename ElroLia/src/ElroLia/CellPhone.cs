using System;

namespace ElroLia
{
	using Alvovio.Workflow.Core.ResourceModelService;

	#region [WSDL] ElroLia.CellPhone
	/// <summary>
	/// Summary for Resource Class CellPhone
	/// </summary>
	[Serializable]
	public class CellPhone : BaseResource
	{
		#region Class Members
		private Comment _comment;
		private PhoneDetails _phoneDetails;
		private Audit[] _audit;
		private OwnershipDetails[] _ownershipDetails;
		private AccountingInformation _accountingInformation;
		private AssetMergeEvent[] _assetMergeEvent;
		private CostCenterOwnership[] _costCenterOwnership;
		private Identity _identity;
		private global::ElroLia.SerialNumber _serialNumber;
		private global::ElroLia.CostItems[] _costItems;
		private global::ElroLia.Manufacturer _manufacturer;
		#endregion
		/// <summary>
		/// The parameterless constructor builds a new resource of this type: the fixed GUID tags it
		/// as a CellPhone, and CreateDate is taken from local time, not UTC.
		/// </summary>
		public CellPhone() 
		{
			_resourceTypeGUID = new global::System.Guid("2d8676dc-5686-4c7a-a93c-2e2b5916155f");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// This constructor loads an existing resource; each data class is read out of the service
		/// data by its display name, which must match the name it was registered under, spaces
		/// included.
		/// </summary>
		public CellPhone(ResourceData data): base(data)
		{
			// Type.GetType with a bare name only finds these classes in the calling assembly or
			// mscorlib, so a data class moved to another assembly would not be found here.
			_comment = (global::ElroLia.Comment)ServiceHelper.PopulateDataClass(this, @"Comment", Type.GetType("ElroLia.Comment"));
			_phoneDetails = (global::ElroLia.PhoneDetails)ServiceHelper.PopulateDataClass(this, @"Phone Details", Type.GetType("ElroLia.PhoneDetails"));
			// List sections are read with PopulateDataClassArray; single sections use
			// PopulateDataClass.
			_audit = (global::ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, @"Audit", Type.GetType("ElroLia.Audit"));
			_ownershipDetails = (global::ElroLia.OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, @"Ownership Details", Type.GetType("ElroLia.OwnershipDetails"));
			_accountingInformation = (global::ElroLia.AccountingInformation)ServiceHelper.PopulateDataClass(this, @"Accounting Information", Type.GetType("ElroLia.AccountingInformation"));
			_assetMergeEvent = (global::ElroLia.AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, @"Asset Merge Event", Type.GetType("ElroLia.AssetMergeEvent"));
			_costCenterOwnership = (global::ElroLia.CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, @"Cost Center Ownership", Type.GetType("ElroLia.CostCenterOwnership"));
			_identity = (global::ElroLia.Identity)ServiceHelper.PopulateDataClass(this, @"Identity", Type.GetType("ElroLia.Identity"));
			_serialNumber = (global::ElroLia.SerialNumber)ServiceHelper.PopulateDataClass(this, @"Serial Number", Type.GetType("ElroLia.SerialNumber"));
			_costItems = (global::ElroLia.CostItems[])ServiceHelper.PopulateDataClassArray(this, @"Cost Items", Type.GetType("ElroLia.CostItems"));
			_manufacturer = (global::ElroLia.Manufacturer)ServiceHelper.PopulateDataClass(this, @"Manufacturer", Type.GetType("ElroLia.Manufacturer"));

		// This runs only after every section has been copied into a field, so each
		// PopulateDataClass call above still has the resource's data classes to read from.
		ServiceHelper.RemoveDataClassesByResource(this);
		}

		/// <summary>
		/// Class Getter\Setter for "Comment" property.
		/// </summary>
		#region Comment Data Class Info
		/// Name for Data Class = "Comment"
        /// Registered Class Name = "ElroLia.Comment"
		#endregion
		public global::ElroLia.Comment Comment
		{
			get { return _comment; }
			// Each setter marks its own section dirty so that section is written back on save;
			// assigning a field directly skips this and the change would not be saved.
			set { _comment = value; setDirty("Comment");}
		}
		/// <summary>
		/// Class Getter\Setter for "PhoneDetails" property.
		/// </summary>
		#region PhoneDetails Data Class Info
		/// Name for Data Class = "Phone Details"
        /// Registered Class Name = "ElroLia.PhoneDetails"
		#endregion
		public global::ElroLia.PhoneDetails PhoneDetails
		{
			get { return _phoneDetails; }
			set { _phoneDetails = value; setDirty("PhoneDetails");}
		}
		/// <summary>
		/// Class Getter\Setter for "Audit" property.
		/// </summary>
		#region Audit Data Class Info
		/// Name for Data Class = "Audit"
        /// Registered Class Name = "ElroLia.Audit"
		#endregion
		public global::ElroLia.Audit[] Audit
		{
			get { return _audit; }
			set { _audit = value; setDirty("Audit");}
		}
		/// <summary>
		/// This method adds an Audit item to the Audit. To remove an
		///  item use the RemoveAuditItem method.
		/// </summary>
		/// <param name="audit">
		/// The object to add
		/// </param>
		public void AddAuditItem(global::ElroLia.Audit audit)
		{
			// Add and remove build a new array and assign it through the property rather than
			// editing _audit in place, so the Audit section is always flagged dirty.
			global::System.Collections.ArrayList arrItems = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (global::ElroLia.Audit[])arrItems.ToArray(typeof(global::ElroLia.Audit));
		}
		/// <summary>
		/// This method removes an Audit item from the Audit. To add an
		///  item use the AddAuditItem method.
		/// </summary>
		/// <param name="audit">
		/// The object to remove
		/// </param>
		public void RemoveAuditItem(global::ElroLia.Audit audit)
		{
			// The result of RemoveItem replaces the whole array, which is then assigned through
			// the property and flagged dirty.
			global::System.Collections.ArrayList arrItems = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (global::ElroLia.Audit[])arrItems.ToArray(typeof(global::ElroLia.Audit));
		}
		/// <summary>
		/// Class Getter\Setter for "OwnershipDetails" property.
		/// </summary>
		#region OwnershipDetails Data Class Info
		/// Name for Data Class = "Ownership Details"
        /// Registered Class Name = "ElroLia.OwnershipDetails"
		#endregion
		public global::ElroLia.OwnershipDetails[] OwnershipDetails
		{
			get { return _ownershipDetails; }
			set { _ownershipDetails = value; setDirty("OwnershipDetails");}
		}
		/// <summary>
		/// This method adds an OwnershipDetails item to the OwnershipDetails. To remove an
		///  item use the RemoveOwnershipDetailsItem method.
		/// </summary>
		/// <param name="ownershipDetails">
		/// The object to add
		/// </param>
		public void AddOwnershipDetailsItem(global::ElroLia.OwnershipDetails ownershipDetails)
		{
			// Same pattern as the audit list: the merged list becomes a new array assigned through
			// the property.
			global::System.Collections.ArrayList arrItems = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (global::ElroLia.OwnershipDetails[])arrItems.ToArray(typeof(global::ElroLia.OwnershipDetails));
		}
		/// <summary>
		/// This method removes an OwnershipDetails item from the OwnershipDetails. To add an
		///  item use the AddOwnershipDetailsItem method.
		/// </summary>
		/// <param name="ownershipDetails">
		/// The object to remove
		/// </param>
		public void RemoveOwnershipDetailsItem(global::ElroLia.OwnershipDetails ownershipDetails)
		{
			// The new array replaces the old one through the setter, so the ownership section is
			// always marked for saving.
			global::System.Collections.ArrayList arrItems = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (global::ElroLia.OwnershipDetails[])arrItems.ToArray(typeof(global::ElroLia.OwnershipDetails));
		}
		/// <summary>
		/// Class Getter\Setter for "AccountingInformation" property.
		/// </summary>
		#region AccountingInformation Data Class Info
		/// Name for Data Class = "Accounting Information"
        /// Registered Class Name = "ElroLia.AccountingInformation"
		#endregion
		public global::ElroLia.AccountingInformation AccountingInformation
		{
			get { return _accountingInformation; }
			set { _accountingInformation = value; setDirty("AccountingInformation");}
		}
		/// <summary>
		/// Class Getter\Setter for "AssetMergeEvent" property.
		/// </summary>
		#region AssetMergeEvent Data Class Info
		/// Name for Data Class = "Asset Merge Event"
        /// Registered Class Name = "ElroLia.AssetMergeEvent"
		#endregion
		public global::ElroLia.AssetMergeEvent[] AssetMergeEvent
		{
			get { return _assetMergeEvent; }
			// This setter discards the value and marks nothing dirty, so merge events loaded in
			// the constructor stay as they are and no assignment changes them.
			set {  }
		}
		/// <summary>
		/// Class Getter\Setter for "CostCenterOwnership" property.
		/// </summary>
		#region CostCenterOwnership Data Class Info
		/// Name for Data Class = "Cost Center Ownership"
        /// Registered Class Name = "ElroLia.CostCenterOwnership"
		#endregion
		public global::ElroLia.CostCenterOwnership[] CostCenterOwnership
		{
			get { return _costCenterOwnership; }
			set { _costCenterOwnership = value; setDirty("CostCenterOwnership");}
		}
		/// <summary>
		/// This method adds an CostCenterOwnership item to the CostCenterOwnership. To remove an
		///  item use the RemoveCostCenterOwnershipItem method.
		/// </summary>
		/// <param name="costCenterOwnership">
		/// The object to add
		/// </param>
		public void AddCostCenterOwnershipItem(global::ElroLia.CostCenterOwnership costCenterOwnership)
		{
			// Cost center ownership follows the same add pattern, so the section is marked dirty
			// on every add.
			global::System.Collections.ArrayList arrItems = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (global::ElroLia.CostCenterOwnership[])arrItems.ToArray(typeof(global::ElroLia.CostCenterOwnership));
		}
		/// <summary>
		/// This method removes an CostCenterOwnership item from the CostCenterOwnership. To add an
		///  item use the AddCostCenterOwnershipItem method.
		/// </summary>
		/// <param name="costCenterOwnership">
		/// The object to remove
		/// </param>
		public void RemoveCostCenterOwnershipItem(global::ElroLia.CostCenterOwnership costCenterOwnership)
		{
			// Removal rebuilds the array and assigns it through the setter, marking the section
			// dirty.
			global::System.Collections.ArrayList arrItems = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (global::ElroLia.CostCenterOwnership[])arrItems.ToArray(typeof(global::ElroLia.CostCenterOwnership));
		}
		/// <summary>
		/// Class Getter\Setter for "Identity" property.
		/// </summary>
		#region Identity Data Class Info
		/// Name for Data Class = "Identity"
        /// Registered Class Name = "ElroLia.Identity"
		#endregion
		public global::ElroLia.Identity Identity
		{
			get { return _identity; }
			set { _identity = value; setDirty("Identity");}
		}
		/// <summary>
		/// Class Getter\Setter for "SerialNumber" property.
		/// </summary>
		#region SerialNumber Data Class Info
		/// Name for Data Class = "Serial Number"
        /// Registered Class Name = "ElroLia.SerialNumber"
		#endregion
		public global::ElroLia.SerialNumber SerialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value; setDirty("SerialNumber");}
		}
		/// <summary>
		/// Class Getter\Setter for "CostItems" property.
		/// </summary>
		#region CostItems Data Class Info
		/// Name for Data Class = "Cost Items"
        /// Registered Class Name = "ElroLia.CostItems"
		#endregion
		public global::ElroLia.CostItems[] CostItems
		{
			get { return _costItems; }
			set { _costItems = value; setDirty("CostItems");}
		}
		/// <summary>
		/// This method adds an CostItems item to the CostItems. To remove an
		///  item use the RemoveCostItemsItem method.
		/// </summary>
		/// <param name="costItems">
		/// The object to add
		/// </param>
		public void AddCostItemsItem(global::ElroLia.CostItems costItems)
		{
			// Cost items are added through a copy assigned by the setter, so the Cost Items
			// section is flagged for saving.
			global::System.Collections.ArrayList arrItems = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (global::ElroLia.CostItems[])arrItems.ToArray(typeof(global::ElroLia.CostItems));
		}
		/// <summary>
		/// This method removes an CostItems item from the CostItems. To add an
		///  item use the AddCostItemsItem method.
		/// </summary>
		/// <param name="costItems">
		/// The object to remove
		/// </param>
		public void RemoveCostItemsItem(global::ElroLia.CostItems costItems)
		{
			// Removal likewise replaces the array through the setter rather than changing it in
			// place.
			global::System.Collections.ArrayList arrItems = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (global::ElroLia.CostItems[])arrItems.ToArray(typeof(global::ElroLia.CostItems));
		}
		/// <summary>
		/// Class Getter\Setter for "Manufacturer" property.
		/// </summary>
		#region Manufacturer Data Class Info
		/// Name for Data Class = "Manufacturer"
        /// Registered Class Name = "ElroLia.Manufacturer"
		#endregion
		public global::ElroLia.Manufacturer Manufacturer
		{
			get { return _manufacturer; }
			set { _manufacturer = value; setDirty("Manufacturer");}
		}
	}
	#endregion
}
