/*
 * Models a bundle resource with a Comment, a catalog bundle details object, and arrays of audit
 * rows, item quantities, receiving upgrade events and associated documents. Loading from
 * ResourceData fills all six fields by display name from the class data the base constructor
 * stored, then releases it. Changes made through setters or the Add/Remove helpers are marked
 * dirty under the property name, which drops the spaces used in the lookup names.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
	[Serializable()]
	public class Bundle : BaseResource
	{
		private Comment _comment;
		private Audit[] _audit;
		private ItemQuantity[] _itemQuantity;
		private CatalogBundleDetails _catalogBundleDetails;
		private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		private AssociatedDocuments[] _associatedDocuments;
		

		public Bundle()
		{
			// Fixed per-type GUID; the ResourceData constructor does not repeat this and takes
			// ResourceTypeGUID from the data instead.
			_resourceTypeGUID = new Guid("44526456-20d9-42aa-aadd-597a39cf8a80");
			CreateDate = DateTime.Now;
		}
		
		public Bundle(ResourceData data)
			: base(data)
		{
		    // Single data classes use PopulateDataClass and array ones use PopulateDataClassArray.
		    // Each result is cast to the field type, so a mismatched return would throw
		    // InvalidCastException here.
		    _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
			 _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			 _itemQuantity = (ItemQuantity[])ServiceHelper.PopulateDataClassArray(this, "Item Quantity", Type.GetType("ElroLia.ItemQuantity"));
			 _catalogBundleDetails = (CatalogBundleDetails)ServiceHelper.PopulateDataClass(this, "Catalog Bundle Details", Type.GetType("ElroLia.CatalogBundleDetails"));
			 _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
			 _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			 
			// Must stay after the six lookups above.
			ServiceHelper.RemoveDataClassesByResource( this);
		}
		
		
		//*********************BEGIN DATACLASS PROPERTIES WRITING**************************
		public Comment Comment
		{
		    get{ return _comment; }
		    set{
		        _comment = value;
		        setDirty("Comment");
		    }
		} 	
		
		public Audit[] Audit
		{
		    get{ return _audit; }
		    set{
		        _audit = value;
		        setDirty("Audit");
		    }
		} 	
		
		public void AddAuditItem( Audit audit)
		{
			ArrayList items = ServiceHelper.MergeItems(_audit, audit);
			// The new array is built from the ArrayList and stored through the Audit setter, which
			// flags "Audit" dirty.
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public void RemoveAuditItem( Audit audit)
		{
			ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public ItemQuantity[] ItemQuantity
		{
		    get{ return _itemQuantity; }
		    set{
		        _itemQuantity = value;
		        setDirty("ItemQuantity");
		    }
		} 	
		
		public void AddItemQuantityItem( ItemQuantity itemQuantity)
		{
			ArrayList items = ServiceHelper.MergeItems(_itemQuantity, itemQuantity);
			// Each add allocates a fresh ItemQuantity array of the merged contents rather than
			// growing the old one.
			this.ItemQuantity = (ItemQuantity[])items.ToArray(typeof(ItemQuantity));
		}
		
		public void RemoveItemQuantityItem( ItemQuantity itemQuantity)
		{
			ArrayList items = ServiceHelper.RemoveItem(_itemQuantity, itemQuantity);
			// RemoveItem's result replaces the field entirely, and the property is flagged dirty
			// whatever that result holds.
			this.ItemQuantity = (ItemQuantity[])items.ToArray(typeof(ItemQuantity));
		}
		
		public CatalogBundleDetails CatalogBundleDetails
		{
		    get{ return _catalogBundleDetails; }
		    set{
		        _catalogBundleDetails = value;
		        setDirty("CatalogBundleDetails");
		    }
		} 	
		
		public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
		{
		    get{ return _receivingItemUpgradeEvent; }
		    set{
		    }
		} 	
		
		public AssociatedDocuments[] AssociatedDocuments
		{
		    get{ return _associatedDocuments; }
		    set{
		        _associatedDocuments = value;
		        setDirty("AssociatedDocuments");
		    }
		} 	
		
		public void AddAssociatedDocumentsItem( AssociatedDocuments associatedDocuments)
		{
			ArrayList items = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			// Uses the same merge-then-assign pattern, so a caller sees the change only by reading
			// AssociatedDocuments again.
			this.AssociatedDocuments = (AssociatedDocuments[])items.ToArray(typeof(AssociatedDocuments));
		}
		
		public void RemoveAssociatedDocumentsItem( AssociatedDocuments associatedDocuments)
		{
			ArrayList items = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])items.ToArray(typeof(AssociatedDocuments));
		}
		//*********************END DATACLASS PROPERTIES WRITING**************************
	}
}
