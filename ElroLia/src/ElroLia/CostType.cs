	/*
	 * Defines a cost type resource made of an audit list and one CostTypeDetails record. The data
	 * constructor fills both from ResourceData and then calls RemoveDataClassesByResource. The
	 * setters report each change to setDirty, including the Audit setter reached from the add and
	 * remove helpers.
	 */
	using System;
	using System.Collections;
	
	
	
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService;

	using LogicBase.Core;
		
	namespace ElroLia
	{
		[Serializable]
		public class CostType : BaseResource
		{
				Audit[] _audit
	;	CostTypeDetails _costTypeDetails;
		

			public CostType()
			{
// The type GUID is fixed per class and set only in this constructor; the data constructor does not
// set it here.
this._resourceTypeGUID = new global::System.Guid("{904555b5-0eec-451b-b402-e0d07b83ca2e}");
			this.CreateDate = global::System.DateTime.Now;
			
			}
			
			public CostType(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
				: base(data)
			{
					this._audit =  (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",global::System.Type.GetType("ElroLia.Audit"));
			this._costTypeDetails =  (CostTypeDetails)ServiceHelper.PopulateDataClass(this,"Cost Type Details",global::System.Type.GetType("ElroLia.CostTypeDetails"));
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
			// RemoveItem's result becomes a fresh array that replaces _audit through the setter.
			global::System.Collections.ArrayList itemsArrayList = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemsArrayList.ToArray(typeof(Audit));	
			}
		 public CostTypeDetails CostTypeDetails
			{
				get
				{
				return this._costTypeDetails;
				}
				set
				{
				this._costTypeDetails = value;
			setDirty("CostTypeDetails");
				}
			}
		}
	}
