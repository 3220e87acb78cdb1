/*
 * Models a catalog item resource holding a Comment, catalog item information, and arrays of audit
 * rows, receiving upgrade events and associated documents. The ResourceData constructor fills
 * these five fields from data classes the base constructor registered for it, then removes that
 * registration. Setters and Add/Remove helpers replace values and record the property name with
 * setDirty.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
	[Serializable()]
	public class CatalogItem : BaseResource
	{
		private Comment _comment;
		private Audit[] _audit;
		private CatalogItemInformation _catalogItemInformation;
		private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		private AssociatedDocuments[] _associatedDocuments;
		

		/// <summary>
		/// A new item gets the fixed type GUID and the local creation time; Name, Description and
		/// the folder GUIDs stay unset until assigned.
		/// </summary>
		public CatalogItem()
		{
			_resourceTypeGUID = new Guid("af985708-d70e-4553-9c69-db3afc506de6");
			CreateDate = DateTime.Now;
		}
		
		public CatalogItem(ResourceData data)
			: base(data)
		{
		    // Lookups are keyed by this instance, so they depend on the base constructor having
		    // already stored data.ClassData for it.
		    _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
			 _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			 _catalogItemInformation = (CatalogItemInformation)ServiceHelper.PopulateDataClass(this, "Catalog Item Information", Type.GetType("ElroLia.CatalogItemInformation"));
			 _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
			 _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			 
			// Called last, after every field here has been read.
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
		        // Stores the new reference as is, null included, and records "Audit" in the dirty
		        // table.
		        setDirty("Audit");
		    }
		} 	
		
		public void AddAuditItem( Audit audit)
		{
			ArrayList items = ServiceHelper.MergeItems(_audit, audit);
			// ArrayList.ToArray(typeof(Audit)) copies the merged entries into a new Audit[]; the
			// cast is needed because it returns Array.
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public void RemoveAuditItem( Audit audit)
		{
			ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public CatalogItemInformation CatalogItemInformation
		{
		    get{ return _catalogItemInformation; }
		    set{
		        _catalogItemInformation = value;
		        setDirty("CatalogItemInformation");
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
			// Assigning through the property rather than _associatedDocuments is what marks the
			// array dirty.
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
