	/*
	 * Holds a resource type whose own data is an array of Audit records. It is either rebuilt from
	 * ResourceData or created empty with its type GUID and the current local time. Changes to the
	 * array are recorded only when they pass through the Audit setter, which calls setDirty.
	 */
	using System;
	using System.Collections;
	
	
	
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService;

	using LogicBase.Core;
		
	namespace ElroLia
	{
		[Serializable]
		public class CPUFamily : BaseResource
		{
				Audit[] _audit
		;

			public CPUFamily()
			{
this._resourceTypeGUID = new global::System.Guid("{567e1197-d910-4441-8630-dec41360dd8c}");
			this.CreateDate = global::System.DateTime.Now;
			
			}
			
			public CPUFamily(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
				: base(data)
			{
					// Type.GetType resolves the class from a string, so the compiler does not
					// catch a rename of Audit or of the ElroLia namespace.
					this._audit =  (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",global::System.Type.GetType("ElroLia.Audit"));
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
		}
	}
