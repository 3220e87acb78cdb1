	/*
	 * Models a currency resource holding a CurrencyRate record, an audit list and a
	 * CurrencyDetails record. The data constructor reads all three from ResourceData by name
	 * string and then calls RemoveDataClassesByResource. Afterwards each setter passes its
	 * property name to setDirty, and the audit helpers reassign a rebuilt array through the Audit
	 * setter.
	 */
	using System;
	using System.Collections;
	
	
	
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService;

	using LogicBase.Core;
		
	namespace ElroLia
	{
		[Serializable]
		public class Currency : BaseResource
		{
				CurrencyRate _currencyRate;
		Audit[] _audit
	;	CurrencyDetails _currencyDetails;
		

			public Currency()
			{
this._resourceTypeGUID = new global::System.Guid("{53c541ee-a276-45af-b477-ac5226838e77}");
			this.CreateDate = global::System.DateTime.Now;
			
			}
			
			public Currency(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
				: base(data)
			{
					// Read under "Currency Rate", while the setter below flags "CurrencyRate", a
					// different string.
					this._currencyRate =  (CurrencyRate)ServiceHelper.PopulateDataClass(this,"Currency Rate",global::System.Type.GetType("ElroLia.CurrencyRate"));
			this._audit =  (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",global::System.Type.GetType("ElroLia.Audit"));
			this._currencyDetails =  (CurrencyDetails)ServiceHelper.PopulateDataClass(this,"Currency Details",global::System.Type.GetType("ElroLia.CurrencyDetails"));
	ServiceHelper.RemoveDataClassesByResource(this);
				}
			
			 public CurrencyRate CurrencyRate
			{
				get
				{
				// Null for a new instance, since the parameterless constructor sets only the GUID
				// and the creation date.
				return this._currencyRate;
				}
				set
				{
				this._currencyRate = value;
			setDirty("CurrencyRate");
				}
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
			// Stores the helper's result as a new array through Audit so the removal is marked
			// dirty.
			this.Audit = (Audit[])itemsArrayList.ToArray(typeof(Audit));	
			}
		 public CurrencyDetails CurrencyDetails
			{
				get
				{
				return this._currencyDetails;
				}
				set
				{
				this._currencyDetails = value;
			setDirty("CurrencyDetails");
				}
			}
		}
	}
