/*
 * Warranty resource object that owns its child data classes as typed fields, single records for
 * some and arrays for others. The data constructor lets BaseResource take the incoming
 * ResourceData, builds each child from the data class with a given display name through
 * ServiceHelper, and then calls RemoveDataClassesByResource on itself. Property setters store the
 * new value and report the property name to setDirty. The Add and Remove helpers rebuild an array
 * through ServiceHelper and assign it back through the property, so they mark it dirty too.
 */
using System;

namespace ElroLia
{
    
    
    [Serializable()]
    public class Warranty : BaseResource
    {
        
        private Comment _comment;
        
        private Audit[] _audit;
        
        private InternalReference _internalReference;
        
        private StandardContractInformation _standardContractInformation;
        
        private ContractDetails _contractDetails;
        
        private CoveredHardware[] _coveredHardware;
        
        private AssociatedDocuments[] _associatedDocuments;
        
        /// <summary>
        /// A new warranty gets the type GUID and a local-time CreateDate; the data constructor does
        /// not assign either one itself.
        /// </summary>
        public Warranty()
        {
            _resourceTypeGUID = new global::System.Guid("2a2eeea1-55ee-45a1-8250-91c1ce9771b3");
            CreateDate = DateTime.Now;
        }
        
        public Warranty(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data)
        {
            // The strings are data-class display names, spaces included, and must match the stored
            // names exactly; typeof names the class expected back, which the cast relies on.
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(ElroLia.Comment))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            _internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", typeof(ElroLia.InternalReference))));
            _standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", typeof(ElroLia.StandardContractInformation))));
            _contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", typeof(ElroLia.ContractDetails))));
            _coveredHardware = ((CoveredHardware[])(ServiceHelper.PopulateDataClassArray(this, "Covered Hardware", typeof(ElroLia.CoveredHardware))));
            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(ElroLia.AssociatedDocuments))));
            // Comes after every populate call, so each child is read from this resource before it
            // runs.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Comment Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                // The dirty key is the property name, while loading uses the display name; for
                // multi-word names such as "InternalReference" and "Internal Reference" the two
                // differ.
                setDirty("Comment");
            }
        }
        
        public Audit[] Audit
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
        
        /// <summary>
        /// MergeItems combines the current array with the new item into an ArrayList, and assigning
        /// through Audit rather than _audit makes setDirty("Audit") run.
        /// </summary>
        public void AddAuditItem(ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((ElroLia.Audit[])(tempArrayList.ToArray(typeof(ElroLia.Audit))));
        }
        
        /// <summary>
        /// Same round trip with RemoveItem: whatever it returns is reassigned, so each call that
        /// completes marks Audit dirty.
        /// </summary>
        public void RemoveAuditItem(ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((ElroLia.Audit[])(tempArrayList.ToArray(typeof(ElroLia.Audit))));
        }
        
        public InternalReference InternalReference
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
        
        public StandardContractInformation StandardContractInformation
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
        
        public ContractDetails ContractDetails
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
        
        public CoveredHardware[] CoveredHardware
        {
            get
            {
                return _coveredHardware;
            }
            set
            {
                _coveredHardware = value;
                setDirty("CoveredHardware");
            }
        }
        
        /// <summary>
        /// Same pattern for covered hardware; the typed ToArray call is what lets the result be
        /// cast to CoveredHardware[].
        /// </summary>
        public void AddCoveredHardwareItem(ElroLia.CoveredHardware coveredHardware)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_coveredHardware, coveredHardware);
            this.CoveredHardware = ((ElroLia.CoveredHardware[])(tempArrayList.ToArray(typeof(ElroLia.CoveredHardware))));
        }
        
        public void RemoveCoveredHardwareItem(ElroLia.CoveredHardware coveredHardware)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_coveredHardware, coveredHardware);
            this.CoveredHardware = ((ElroLia.CoveredHardware[])(tempArrayList.ToArray(typeof(ElroLia.CoveredHardware))));
        }
        
        public AssociatedDocuments[] AssociatedDocuments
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
        
        public void AddAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((ElroLia.AssociatedDocuments[])(tempArrayList.ToArray(typeof(ElroLia.AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
        {
            global::System.Collections.ArrayList tempArrayList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((ElroLia.AssociatedDocuments[])(tempArrayList.ToArray(typeof(ElroLia.AssociatedDocuments))));
        }
    }
}
