/*
 * Models an article-type resource whose only data class is an Audit array. The array is filled
 * from ResourceData on load and replaced whole whenever an item is added or removed.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
	[Serializable()]
	public class ArticleType : BaseResource
	{
		private Audit[] _audit;
		

		public ArticleType()
		{
			_resourceTypeGUID = new Guid("041903eb-731b-4eda-abfd-2373dd673fa2");
			CreateDate = DateTime.Now;
		}
		
		public ArticleType(ResourceData data)
			: base(data)
		{
		    _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			 
			// Comes after the Audit lookup so that lookup still sees the data classes the base
			// constructor stored for this resource.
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
			// Assigning through Audit rather than _audit is what marks the array dirty.
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		public void RemoveAuditItem( Audit audit)
		{
			ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])items.ToArray(typeof(Audit));
		}
		
		//*********************END DATACLASS PROPERTIES WRITING**************************
	}
}
