	using System;
	using System.Collections;
	using Alvovio.Workflow.Architecture.Contracts;
	
	
	
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService;
	using Alvovio.Workflow.Framework;
	using Alvovio.Workflow.Core.Repository.Service;

	using LogicBase.Core;
		
	namespace ElroLia
	{
		/// <summary>
		/// Currency record holding a rate, the audit trail and details.
		/// </summary>
		[Serializable]
		public class Currency : BaseResource
		{
				CurrencyRate _currencyRate;
		Audit[] _audit
	;	CurrencyDetails _currencyDetails;
		

			/// <summary>
			/// The GUID fixes the resource type for new records; CreateDate uses local time.
			/// </summary>
			public Currency()
			{
this._resourceTypeGUID = new System.Guid("{53c541ee-a276-45af-b477-ac5226838e77}");
			this.CreateDate = System.DateTime.Now;
			
			}
			
			/// <summary>
			/// "Currency Rate" and "Currency Details" are single sections; the audit trail is an
			/// array section.
			/// </summary>
			public Currency(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
				: base(data)
			{
					this._currencyRate =  (CurrencyRate)Alvovio.Workflow.Core.ResourceModelService.ServiceHelper.PopulateDataClass(this,"Currency Rate",System.Type.GetType("ElroLia.CurrencyRate"));
			this._audit =  (Audit[])Alvovio.Workflow.Core.ResourceModelService.ServiceHelper.PopulateDataClassArray(this,"Audit",System.Type.GetType("ElroLia.Audit"));
			this._currencyDetails =  (CurrencyDetails)Alvovio.Workflow.Core.ResourceModelService.ServiceHelper.PopulateDataClass(this,"Currency Details",System.Type.GetType("ElroLia.CurrencyDetails"));
	// Runs only after all three sections have been read.
	Alvovio.Workflow.Core.ResourceModelService.ServiceHelper.RemoveDataClassesByResource(this);
				}
			
			 public CurrencyRate CurrencyRate
			{
				get
				{
				return this._currencyRate;
				}
				// Marks the rate section for saving on every assignment, including null.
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
				
			/// <summary>
			/// Writes back through the setter so "Audit" is marked dirty.
			/// </summary>
			public void AddAuditItem(Audit audit)
			{
						// Merges the items and adds the new item info to the Array
			System.Collections.ArrayList itemsArrayList = Alvovio.Workflow.Core.ResourceModelService.ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])itemsArrayList.ToArray(typeof(Audit));
			}
	
			/// <summary>
			/// Uses the setter so the removal is saved.
			/// </summary>
			public void RemoveAuditItem(Audit audit)
			{
			System.Collections.ArrayList itemsArrayList = Alvovio.Workflow.Core.ResourceModelService.ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])itemsArrayList.ToArray(typeof(Audit));	
			}
		 public CurrencyDetails CurrencyDetails
			{
				get
				{
				return this._currencyDetails;
				}
				// Marks the details section for saving on every assignment, including null.
				set
				{
				this._currencyDetails = value;
			setDirty("CurrencyDetails");
				}
			}
		}
	}
