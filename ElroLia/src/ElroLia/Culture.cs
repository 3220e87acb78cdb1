	/*
	 * Describes a culture resource with an audit list and one D_Culture record. Loading reads the
	 * audit list and the record named "Culture" from ResourceData before the removal call. The
	 * D_Culture setter marks "D_Culture" dirty and the Audit setter marks "Audit".
	 */
	using System;
	using System.Collections;
	
	
	
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService;

	using LogicBase.Core;
		
	namespace ElroLia
	{
		[Serializable]
		public class Culture : BaseResource
		{
				/// <summary>
				/// _culture holds the D_Culture record, and the property exposing it is named
				/// D_Culture, not Culture.
				/// </summary>
				Audit[] _audit
	;	D_Culture _culture;
			

			public Culture()
			{
this._resourceTypeGUID = new global::System.Guid("{8c85cf6d-9fea-4b2a-b11f-a7c4df558d17}");
			this.CreateDate = global::System.DateTime.Now;
			
			}
			
			public Culture(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
				: base(data)
			{
					this._audit =  (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",global::System.Type.GetType("ElroLia.Audit"));
			// Type.GetType looks up "ElroLia.D_Culture" by string, so the compiler does not catch
			// a rename of that class.
			this._culture =  (D_Culture)ServiceHelper.PopulateDataClass(this,"Culture",global::System.Type.GetType("ElroLia.D_Culture"));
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
		 public D_Culture D_Culture
			{
				get
				{
				return this._culture;
				}
				set
				{
				this._culture = value;
			setDirty("D_Culture");
				}
			}
		}
	}
