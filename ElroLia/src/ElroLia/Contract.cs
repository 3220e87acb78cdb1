	/*
	 * Defines a contract as a resource with six parts: a comment, an audit list, an internal
	 * reference, standard contract information, contract-specific details and a list of associated
	 * documents. Loading from ResourceData reads all six parts in field order by their spaced name
	 * strings, then makes a single RemoveDataClassesByResource call. Each property setter records
	 * its own name with setDirty. The audit and document lists also have add and remove methods
	 * that build a new array from the helper's ArrayList and store it through the matching setter.
	 */
	using System;
	using System.Collections;
	
	
	
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService;

	using LogicBase.Core;
		
	namespace ElroLia
	{
		[Serializable]
		public class Contract : BaseResource
		{
				Comment _comment
	;	Audit[] _audit
	;	InternalReference _internalReference;
		StandardContractInformation _standardContractInformation;
		ContractDetails _contractDetails;
		AssociatedDocuments[] _associatedDocuments
		;

			/// <summary>
			/// Sets only the type GUID and the local creation time; every part, lists included,
			/// stays null until assigned.
			/// </summary>
			public Contract()
			{
this._resourceTypeGUID = new global::System.Guid("{b8fb6e16-3d38-41f7-8b41-bc7a6eef0fee}");
			this.CreateDate = global::System.DateTime.Now;
			
			}
			
			/// <summary>
			/// The name strings passed here, such as "Standard Contract Information", differ from
			/// the property names given to setDirty, such as "StandardContractInformation".
			/// </summary>
			public Contract(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
				: base(data)
			{
					this._comment =  (Comment)ServiceHelper.PopulateDataClass(this,"Comment",global::System.Type.GetType("ElroLia.Comment"));
			this._audit =  (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit",global::System.Type.GetType("ElroLia.Audit"));
			this._internalReference =  (InternalReference)ServiceHelper.PopulateDataClass(this,"Internal Reference",global::System.Type.GetType("ElroLia.InternalReference"));
			this._standardContractInformation =  (StandardContractInformation)ServiceHelper.PopulateDataClass(this,"Standard Contract Information",global::System.Type.GetType("ElroLia.StandardContractInformation"));
			this._contractDetails =  (ContractDetails)ServiceHelper.PopulateDataClass(this,"Contract Details",global::System.Type.GetType("ElroLia.ContractDetails"));
			this._associatedDocuments =  (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this,"Associated Documents",global::System.Type.GetType("ElroLia.AssociatedDocuments"));
				// Follows every read of this resource's data classes, so new parts must be read
				// before this line.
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
			// The result replaces the old array instead of changing it, and going through Audit
			// triggers setDirty.
			this.Audit = (Audit[])itemsArrayList.ToArray(typeof(Audit));	
			}
		 public InternalReference InternalReference
			{
				get
				{
				return this._internalReference;
				}
				set
				{
				this._internalReference = value;
			setDirty("InternalReference");
				}
			}
		 public StandardContractInformation StandardContractInformation
			{
				get
				{
				return this._standardContractInformation;
				}
				set
				{
				this._standardContractInformation = value;
			setDirty("StandardContractInformation");
				}
			}
		 public ContractDetails ContractDetails
			{
				get
				{
				return this._contractDetails;
				}
				set
				{
				this._contractDetails = value;
			setDirty("ContractDetails");
				}
			}
			
				public AssociatedDocuments[] AssociatedDocuments
			{
				get
				{
					// Returns the stored array itself, not a copy, so element changes made by
					// callers are not flagged dirty.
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
			// The ArrayList from MergeItems is converted to a typed array; ToArray throws
			// InvalidCastException if any element is not an AssociatedDocuments.
			this.AssociatedDocuments = (AssociatedDocuments[])itemsArrayList.ToArray(typeof(AssociatedDocuments));
			}
	
			public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
			{
			global::System.Collections.ArrayList itemsArrayList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])itemsArrayList.ToArray(typeof(AssociatedDocuments));	
			}
		}
	}
