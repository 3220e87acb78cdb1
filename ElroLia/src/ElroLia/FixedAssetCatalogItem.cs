/*
 * Holds a fixed-asset catalog item as a resource built from named dataclasses. Single parts
 * include the item details, catalog information, creatable-item details and manufacturer, while
 * audit entries, upgrade events and associated documents are kept as arrays. The data constructor
 * fills every field before RemoveDataClassesByResource runs. Later changes go through setters or
 * Add/Remove helpers that replace the value and call setDirty with the property name.
 */
using System;
using System.Collections;
using Alvovio.Workflow;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	/// <summary>
	/// Summary description for FixedAssetCatalogItem.
	/// </summary>
	[Serializable]
	public class FixedAssetCatalogItem : BaseResource
	{
		/// <summary>
		/// All eight fields are null after the parameterless constructor; only the data constructor
		/// and other members of this class assign them.
		/// </summary>
		private Comment _comment;
		private Audit[] _audit;
		private FixedAssetCatalogItemDetails _fixedAssetCatalogItemDetails;
		private CatalogItemInformation _catalogItemInformation;
		private Manufacturer _manufacturer;
		private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		private AssociatedDocuments[] _associatedDocuments;
		private CreatableCatalogItemDetails _creatableCatalogItemDetails;

		/// <summary>
		/// Sets the fixed resource type GUID and a local-time CreateDate for an item that has not
		/// yet been stored.
		/// </summary>
		public FixedAssetCatalogItem()
		{
			_resourceTypeGUID = new Guid("{45b601cb-eaa1-4bb6-ad9a-fbbe65049d9e}");
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Display names such as "Fixed Asset Catalog Item Details" are the lookup keys. They are
		/// paired with types that Type.GetType can only resolve from this assembly or mscorlib,
		/// because no assembly name is given.
		/// </summary>
		public FixedAssetCatalogItem(ResourceData data) : base(data)
		{
			// Dataclass arrays (ie MyCustomDataClassItem[])
			// Should only contain items of a single type so use PopulateDataClassArray if more than one item is found of the same type.
			_comment = (ElroLia.Comment)ServiceHelper.PopulateDataClass(this,"Comment",Type.GetType("ElroLia.Comment"));
			_audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			_fixedAssetCatalogItemDetails = (ElroLia.FixedAssetCatalogItemDetails)ServiceHelper.PopulateDataClass(this,"Fixed Asset Catalog Item Details",Type.GetType("ElroLia.FixedAssetCatalogItemDetails"));
			_catalogItemInformation = (ElroLia.CatalogItemInformation)ServiceHelper.PopulateDataClass(this,"Catalog Item Information",Type.GetType("ElroLia.CatalogItemInformation"));
			_manufacturer = (ElroLia.Manufacturer)ServiceHelper.PopulateDataClass(this,"Manufacturer",Type.GetType("ElroLia.Manufacturer"));
			_receivingItemUpgradeEvent = (ElroLia.ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
			_associatedDocuments = (ElroLia.AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			// This is the last populate call. RemoveDataClassesByResource must stay below it, so
			// that each dataclass is read before the loaded ones are removed from the resource.
			_creatableCatalogItemDetails = (ElroLia.CreatableCatalogItemDetails)ServiceHelper.PopulateDataClass(this,"Creatable Catalog Item Details",Type.GetType("ElroLia.CreatableCatalogItemDetails"));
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
				_audit = value;
				setDirty("Audit");
			}
		}

		/// <summary>
		/// Replaces _audit with a new typed array holding the merged items and assigns it through
		/// the property, so that setDirty("Audit") runs.
		/// </summary>
		public void AddAuditItem( ElroLia.Audit audit )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

		/// <summary>
		/// Works like AddAuditItem but uses RemoveItem's list; the dirty mark is set whether or not
		/// an item was found.
		/// </summary>
		public void RemoveAuditItem(ElroLia.Audit audit)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

	
		public ElroLia.FixedAssetCatalogItemDetails FixedAssetCatalogItemDetails
		{
			get { return _fixedAssetCatalogItemDetails; }
			set {
				_fixedAssetCatalogItemDetails = value;
				// The dirty key is the property name with no spaces, unlike the load key "Fixed
				// Asset Catalog Item Details"; renaming only one side would split them.
				setDirty("FixedAssetCatalogItemDetails");
			}
		}
	
		public ElroLia.CatalogItemInformation CatalogItemInformation
		{
			get { return _catalogItemInformation; }
			set {
				_catalogItemInformation = value;
				setDirty("CatalogItemInformation");
			}
		}
	
		public ElroLia.Manufacturer Manufacturer
		{
			get { return _manufacturer; }
			set {
				_manufacturer = value;
				setDirty("Manufacturer");
			}
		}
	
		public ElroLia.ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
		{
			get { return _receivingItemUpgradeEvent; }
			set {
				}
		}

	
		public ElroLia.AssociatedDocuments[] AssociatedDocuments
		{
			get { return _associatedDocuments; }
			set {
				_associatedDocuments = value;
				setDirty("AssociatedDocuments");
			}
		}

		/// <summary>
		/// Adds one document entry by building a new array. The ToArray conversion throws
		/// InvalidCastException if the merged list holds anything that is not an
		/// AssociatedDocuments.
		/// </summary>
		public void AddAssociatedDocumentsItem( ElroLia.AssociatedDocuments associatedDocuments )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (ElroLia.AssociatedDocuments[])tempList.ToArray(typeof(ElroLia.AssociatedDocuments));
		}

		/// <summary>
		/// Any AssociatedDocuments array obtained earlier from the getter is left unchanged,
		/// because the field is pointed at a new array.
		/// </summary>
		public void RemoveAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (ElroLia.AssociatedDocuments[])tempList.ToArray(typeof(ElroLia.AssociatedDocuments));
		}

	
		public ElroLia.CreatableCatalogItemDetails CreatableCatalogItemDetails
		{
			get { return _creatableCatalogItemDetails; }
			set {
				_creatableCatalogItemDetails = value;
				// As with the other single-object setters, no comparison is made, so assigning the
				// same object again still marks the part dirty.
				setDirty("CreatableCatalogItemDetails");
			}
		}
	
	}
}
