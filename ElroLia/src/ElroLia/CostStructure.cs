	/*
	 * Represents a cost structure resource holding an audit list and a single CostStructureValues
	 * record. Both are read from ResourceData by name string when loading. Both setters call
	 * setDirty with the property name so changes are tracked, and the audit helpers reassign a
	 * rebuilt array through the setter.
	 */
	using System;
	using System.Collections;
	
	
	
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService;

	using LogicBase.Core;
		
	namespace ElroLia
	{
		[Serializable]
		public class CostStructure : BaseResource
		{
				Audit[] _audit
		;	CostStructureValues _costStructureValues;
			

			public CostStructure()
			{
this._resourceTypeGUID = new global::System.Guid("{4ec93d87-0ebb-4df5-bb55-f66b56e611c5}");
			this.CreateDate = global::System.DateTime.Now;
			
			}
			
			public CostStructure(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
				: base(data)
			{
					this._audit =  (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",global::System.Type.GetType("ElroLia.Audit"));
			// Loaded by the spaced name "Cost Structure Values", while the setter below marks
			// "CostStructureValues" instead.
			this._costStructureValues =  (CostStructureValues)ServiceHelper.PopulateDataClass(this,"Cost Structure Values",global::System.Type.GetType("ElroLia.CostStructureValues"));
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
		 public CostStructureValues CostStructureValues
			{
				get
				{
				// Null for a new instance until a record is assigned, since the parameterless
				// constructor sets only the GUID and the date.
				return this._costStructureValues;
				}
				set
				{
				this._costStructureValues = value;
			setDirty("CostStructureValues");
				}
			}
		}
	}
