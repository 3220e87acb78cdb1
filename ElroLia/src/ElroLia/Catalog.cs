/*
 * Models a catalog resource with an Audit array, one CatalogDetails object and an array of
 * associated documents. Built from ResourceData, it reads those three data classes by display name
 * and then removes the stored class data. Built empty, it gets its fixed type GUID and the current
 * local time. Edits go through setters that call setDirty.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
	[Serializable()]
	public class Catalog : BaseResource
	{
		private Audit[] _audit;
		private CatalogDetails _catalogDetails;
		private AssociatedDocuments[] _associatedDocuments;
		

		public Catalog()
		{
			_resourceTypeGUID = new Guid("b999968e-70d4-49e2-843b-1d53bafc5b4d");
			// Assigned through the base CreateDate property; Id stays Guid.Empty from the base
			// constructor until it is set.
			CreateDate = DateTime.Now;
		}
		
		public Catalog(ResourceData data)
			: base(data)
		{
		    _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			 // "Catalog Details" is the stored name, while the dirty key set below is
			 // "CatalogDetails".
			 _catalogDetails = (CatalogDetails)ServiceHelper.PopulateDataClass(this, "Catalog Details", Type.GetType("ElroLia.CatalogDetails"));
			 _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			 
			ServiceHelper.RemoveDataClassesByResource( this);
		}
		
		
		//*********************BEGIN DATACLASS PROPERTIES WRITING**************************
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
			// Merging yields an ArrayList, which is converted to a typed Audit[] and assigned
			// through the property so the change is marked dirty.
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public void RemoveAuditItem( Audit audit)
		{
			ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public CatalogDetails CatalogDetails
		{
		    get{ return _catalogDetails; }
		    set{
		        _catalogDetails = value;
		        setDirty("CatalogDetails");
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
			this.AssociatedDocuments = (AssociatedDocuments[])items.ToArray(typeof(AssociatedDocuments));
		}
		
		public void RemoveAssociatedDocumentsItem( AssociatedDocuments associatedDocuments)
		{
			ArrayList items = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			// Replaces the array with the result of RemoveItem, whatever its length, and flags
			// AssociatedDocuments dirty.
			this.AssociatedDocuments = (AssociatedDocuments[])items.ToArray(typeof(AssociatedDocuments));
		}
		//*********************END DATACLASS PROPERTIES WRITING**************************
	}
}
