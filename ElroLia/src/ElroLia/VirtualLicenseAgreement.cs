using System;

namespace ElroLia
{

    /// <summary>
    /// This collection includes information about and links to all records in the
    /// Asset Management software database for this contract or agreement.
    /// </summary>
	[Serializable()]
    public class VirtualLicenseAgreement : BaseResource
    {

          private Comment _comment;

          private Audit[] _audit;

          private InternalReference _internalReference;

          private StandardContractInformation _standardContractInformation;

          private ContractDetails _contractDetails;

          private AssociatedDocuments[] _associatedDocuments;



        /// <summary> 
        /// Initialize a Virtual License Agreement object
        /// </summary>
        public VirtualLicenseAgreement()
        {
            // Fixed resource type GUID that identifies this kind of resource; every new instance
            // gets it.
            _resourceTypeGUID = new Guid("a0a71e2e-0448-4664-b918-95d95d5ffd49");
            // Only new, unsaved instances set CreateDate here; the ResourceData constructor leaves
            // that to the base class.
            this.CreateDate = global::System.DateTime.Now;
        }

        /// <summary> 
        /// Initialize a Virtual License Agreement object with a ResourceData object
        /// </summary>
        public VirtualLicenseAgreement(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            // Each section is loaded by its display name ("Internal Reference", with spaces),
            // while the matching setter marks it dirty by property name ("InternalReference");
            // keep both spellings as they are when renaming.
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
            // Type.GetType with a namespace-qualified name resolves only within the calling
            // assembly or mscorlib, so these section types must stay in the ElroLia namespace of
            // this assembly.
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
            _internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"));
            _standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"));
            _contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"));
            _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));

            // Runs only after every section has been populated, because the populate calls above
            // read the resource's data classes, which this call then removes from this object.
            ServiceHelper.RemoveDataClassesByResource(this);

		}


		/// <summary>An ability to set a Comment object</summary>
		public  Comment Comment
		{
			get
			{
				return _comment;
			}
			set
			{
				_comment = value;
				// The dirty marker uses the property name; setting the same value again still
				// marks it changed.
				setDirty("Comment");
			}
		}



		/// <summary>An ability to set an array of Audit objects</summary>
		public  Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set
			{
				_audit = value;
				setDirty("Audit");
			}
		}
		/// <summary>A method to add an Audit object to a Audit collection</summary>
		/// <param name="audit">A Audit object</param>
		public  void AddAuditItem( Audit audit)
		{
           // Builds a new array rather than changing _audit in place, and assigns it through the
           // property so that "Audit" is marked dirty.
           global::System.Collections.ArrayList itemList = ServiceHelper.MergeItems(_audit, audit);
		 this.Audit = (Audit[])itemList.ToArray(typeof(Audit));
        }

		/// <summary>A method to Remove an Audit object from a Audit collection</summary>
		/// <param name="audit">A Audit object</param>
		public  void RemoveAuditItem( Audit audit)
		{
            // The result is assigned through the property, so "Audit" is marked dirty even when
            // the item was not in the collection.
            global::System.Collections.ArrayList itemList = ServiceHelper.RemoveItem(_audit, audit);
		  this.Audit = (Audit[])itemList.ToArray(typeof(Audit));
        }

		/// <summary>An ability to set a Internal Reference object</summary>
		public  InternalReference InternalReference
		{
			get
			{
				return _internalReference;
			}
			set
			{
				_internalReference = value;
				setDirty("InternalReference");
			}
		}



		/// <summary>An ability to set a Standard Contract Information object</summary>
		public  StandardContractInformation StandardContractInformation
		{
			get
			{
				return _standardContractInformation;
			}
			set
			{
				_standardContractInformation = value;
				setDirty("StandardContractInformation");
			}
		}



		/// <summary>An ability to set a Contract Details object</summary>
		public  ContractDetails ContractDetails
		{
			get
			{
				return _contractDetails;
			}
			set
			{
				_contractDetails = value;
				setDirty("ContractDetails");
			}
		}



		/// <summary>An ability to set an array of Associated Documents objects</summary>
		public  AssociatedDocuments[] AssociatedDocuments
		{
			get
			{
				return _associatedDocuments;
			}
			set
			{
				_associatedDocuments = value;
				setDirty("AssociatedDocuments");
			}
		}
		/// <summary>A method to add an Associated Documents object to a Associated Documents collection</summary>
		/// <param name="associatedDocuments">A Associated Documents object</param>
		public  void AddAssociatedDocumentsItem( AssociatedDocuments associatedDocuments)
		{
           // Assigning through the property, not the field, is what records "AssociatedDocuments"
           // as changed.
           global::System.Collections.ArrayList itemList = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
		 this.AssociatedDocuments = (AssociatedDocuments[])itemList.ToArray(typeof(AssociatedDocuments));
        }

		/// <summary>A method to Remove an Associated Documents object from a Associated Documents collection</summary>
		/// <param name="associatedDocuments">A Associated Documents object</param>
		public  void RemoveAssociatedDocumentsItem( AssociatedDocuments associatedDocuments)
		{
            global::System.Collections.ArrayList itemList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
		  this.AssociatedDocuments = (AssociatedDocuments[])itemList.ToArray(typeof(AssociatedDocuments));
        }



    }
}
