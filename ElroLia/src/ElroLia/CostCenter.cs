	/*
	 * Models a cost center resource with four parts: an audit list, an identity record, a list of
	 * cost items and one set of cost center details. ResourceData supplies all four at
	 * construction, read by name string before the helper's removal call. Every setter reports its
	 * property name to setDirty. Both list types get add and remove methods that turn the helper's
	 * ArrayList into a typed array and assign it through the setter.
	 */
	using System;
	using System.Collections;
	
	
	
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService;

	using LogicBase.Core;
		
	namespace ElroLia
	{
		[Serializable]
		public class CostCenter : BaseResource
		{
				Audit[] _audit
	;	Identity _identity;
		/// <summary>
		/// Apart from _audit, _costItems is the only list here; _identity and _costCenterDetails
		/// hold single records.
		/// </summary>
		CostItems[] _costItems
	;	CostCenterDetails _costCenterDetails;
		

			/// <summary>
			/// Leaves all four parts null.
			/// </summary>
			public CostCenter()
			{
this._resourceTypeGUID = new global::System.Guid("{03e525d8-43b1-4ae3-8592-9a9e5ae9c8c0}");
			this.CreateDate = global::System.DateTime.Now;
			
			}
			
			public CostCenter(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
				: base(data)
			{
					this._audit =  (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",global::System.Type.GetType("ElroLia.Audit"));
			this._identity =  (Identity)ServiceHelper.PopulateDataClass(this,"Identity",global::System.Type.GetType("ElroLia.Identity"));
			// Reads the list under "Cost Items", but the setter marks "CostItems" dirty; the two
			// strings are kept separately.
			this._costItems =  (CostItems[])ServiceHelper.PopulateDataClassArray(this,"Cost Items",global::System.Type.GetType("ElroLia.CostItems"));
			this._costCenterDetails =  (CostCenterDetails)ServiceHelper.PopulateDataClass(this,"Cost Center Details",global::System.Type.GetType("ElroLia.CostCenterDetails"));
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
		 public Identity Identity
			{
				get
				{
				return this._identity;
				}
				set
				{
				this._identity = value;
			setDirty("Identity");
				}
			}
			
				public CostItems[] CostItems
			{
				get
				{
					// Returns the live array, so editing an element in place is not reported to
					// setDirty.
					return this._costItems;
				}
				set
				{
					this._costItems = value;
setDirty("CostItems");
				}
			}
				
			public void AddCostItemsItem(CostItems costItems)
			{
						// Merges the items and adds the new item info to the Array
			global::System.Collections.ArrayList itemsArrayList = ServiceHelper.MergeItems(_costItems, costItems);
			// Assigning via CostItems, not the field, is what flags the change.
			this.CostItems = (CostItems[])itemsArrayList.ToArray(typeof(CostItems));
			}
	
			public void RemoveCostItemsItem(CostItems costItems)
			{
			global::System.Collections.ArrayList itemsArrayList = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])itemsArrayList.ToArray(typeof(CostItems));	
			}
		 public CostCenterDetails CostCenterDetails
			{
				get
				{
				return this._costCenterDetails;
				}
				set
				{
				this._costCenterDetails = value;
			setDirty("CostCenterDetails");
				}
			}
		}
	}
