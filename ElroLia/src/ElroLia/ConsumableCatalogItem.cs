	/*
	 * Represents a consumable catalog entry as a resource with six parts: a comment, audit
	 * history, catalog information, a manufacturer, receiving upgrade events and associated
	 * documents. The data constructor reads each part from ResourceData by a name string, using
	 * PopulateDataClass for single records and PopulateDataClassArray for lists. It then calls
	 * RemoveDataClassesByResource once. The comment, audit, catalog information, manufacturer and
	 * document setters each pass their property name to setDirty. The two list types also have add
	 * and remove helpers that rebuild the array and assign it back through those setters.
	 */
	using System;
	using System.Collections;
	
	
	
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService;

	using LogicBase.Core;
		
	namespace ElroLia
	{
		[Serializable]
		public class ConsumableCatalogItem : BaseResource
		{
				/// <summary>
				/// The three array fields are lists of data records; the others hold one record
				/// each, or null.
				/// </summary>
				Comment _comment
	;	Audit[] _audit
	;	CatalogItemInformation _catalogItemInformation;
		Manufacturer _manufacturer;
		ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent
	;	AssociatedDocuments[] _associatedDocuments
		;

			public ConsumableCatalogItem()
			{
this._resourceTypeGUID = new global::System.Guid("{0ee7c0d2-1939-46a9-8167-04452a8e0d2f}");
			this.CreateDate = global::System.DateTime.Now;
			
			}
			
			/// <summary>
			/// Fills every field from data in declaration order. The casts accept whatever the
			/// helper returns as long as it is null or of the named type.
			/// </summary>
			public ConsumableCatalogItem(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
				: base(data)
			{
					this._comment =  (Comment)ServiceHelper.PopulateDataClass(this,"Comment",global::System.Type.GetType("ElroLia.Comment"));
			this._audit =  (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",global::System.Type.GetType("ElroLia.Audit"));
			this._catalogItemInformation =  (CatalogItemInformation)ServiceHelper.PopulateDataClass(this,"Catalog Item Information",global::System.Type.GetType("ElroLia.CatalogItemInformation"));
			this._manufacturer =  (Manufacturer)ServiceHelper.PopulateDataClass(this,"Manufacturer",global::System.Type.GetType("ElroLia.Manufacturer"));
			this._receivingItemUpgradeEvent =  (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this,"Receiving Item Upgrade Event",global::System.Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
			this._associatedDocuments =  (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this,"Associated Documents",global::System.Type.GetType("ElroLia.AssociatedDocuments"));
				// Called after all six reads, so keep any new read above it.
				ServiceHelper.RemoveDataClassesByResource(this);
				}
			

			 public Comment Comment
			{
				get
				{
				return this._comment;
				}
				set
				{
				this._comment = value;
			setDirty("Comment");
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
			this.Audit = (Audit[])itemsArrayList.ToArray(typeof(Audit));	
			}
		 public CatalogItemInformation CatalogItemInformation
			{
				get
				{
				return this._catalogItemInformation;
				}
				set
				{
				this._catalogItemInformation = value;
			setDirty("CatalogItemInformation");
				}
			}
		 public Manufacturer Manufacturer
			{
				get
				{
				return this._manufacturer;
				}
				set
				{
				this._manufacturer = value;
			setDirty("Manufacturer");
				}
			}
		 public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
			{
				get
				{
				return this._receivingItemUpgradeEvent;
				}
				set
				{
				}
			}
			
			public AssociatedDocuments[] AssociatedDocuments
			{
				get
				{
					// Hands out the live array, so in-place edits to its elements bypass setDirty;
					// assign a new array or use the helpers below instead.
					return this._associatedDocuments;
				}
				set
				{
					this._associatedDocuments = value;
setDirty("AssociatedDocuments");
				}
			}
				
			public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
			{
						// Merges the items and adds the new item info to the Array
			global::System.Collections.ArrayList itemsArrayList = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			// Writing through the property instead of _associatedDocuments is what records the
			// change with setDirty.
			this.AssociatedDocuments = (AssociatedDocuments[])itemsArrayList.ToArray(typeof(AssociatedDocuments));
			}
	
			public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
			{
			global::System.Collections.ArrayList itemsArrayList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])itemsArrayList.ToArray(typeof(AssociatedDocuments));	
			}
		}
	}
