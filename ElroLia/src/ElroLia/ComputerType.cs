	/*
	 * Defines a resource type with two pieces of own data: an Audit list and a single
	 * ComputerTypeDetails record. The data constructor reads both from ResourceData by name string
	 * before the helper's removal call. Each setter reports its property name to setDirty so the
	 * change is tracked.
	 */
	using System;
	using System.Collections;
	
	
	
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService;

	using LogicBase.Core;
		
	namespace ElroLia
	{
		[Serializable]
		public class ComputerType : BaseResource
		{
				Audit[] _audit
	;	ComputerTypeDetails _computerTypeDetails;
		

			public ComputerType()
			{
this._resourceTypeGUID = new global::System.Guid("{4c94c174-795b-4df1-b6e8-d6f1a9b1017d}");
			this.CreateDate = global::System.DateTime.Now;
			
			}
			
			public ComputerType(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
				: base(data)
			{
					this._audit =  (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",global::System.Type.GetType("ElroLia.Audit"));
			// Reads by the spaced name "Computer Type Details", whereas the setter marks
			// "ComputerTypeDetails" dirty; the two keys differ and neither is derived from the
			// other.
			this._computerTypeDetails =  (ComputerTypeDetails)ServiceHelper.PopulateDataClass(this,"Computer Type Details",global::System.Type.GetType("ElroLia.ComputerTypeDetails"));
	ServiceHelper.RemoveDataClassesByResource(this);
				}
			

			public Audit[] Audit
			{
				get
				{
					return this._audit;
				}
				set
				{
					this._audit = value;
setDirty("Audit");
				}
			}
				
			public void AddAuditItem(Audit audit)
			{
						// Merges the items and adds the new item info to the Array
			global::System.Collections.ArrayList itemsArrayList = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemsArrayList.ToArray(typeof(Audit));
			}
	
			public void RemoveAuditItem(Audit audit)
			{
			global::System.Collections.ArrayList itemsArrayList = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemsArrayList.ToArray(typeof(Audit));	
			}
		 public ComputerTypeDetails ComputerTypeDetails
			{
				get
				{
				// Null until it is loaded from data or assigned, since nothing here creates a
				// default record.
				return this._computerTypeDetails;
				}
				set
				{
				this._computerTypeDetails = value;
			setDirty("ComputerTypeDetails");
				}
			}
		}
	}
