using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Core;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace ElroLia 
{
    /// <summary>
    /// Typed view of a master license agreement resource. It carries its own sections plus the
    /// shared contract sections, with Audit and Associated Documents held as repeating lists.
    /// </summary>
    [Serializable] 
    public class MasterLicenseAgreement : BaseResource
    {
            private SoftwareLicenseDetails _softwareLicenseDetails;
            
            private Comment _comment;
            
            private Audit[] _audit;
            
            private InternalReference _internalReference;
            
            private StandardContractInformation _standardContractInformation;
            
            private ContractDetails _contractDetails;
            
            private AssociatedDocuments[] _associatedDocuments;
            
      /// <summary>
      /// Used when creating a new agreement rather than loading a stored one. It stamps the
      /// resource type id and sets the creation time to local time.
      /// </summary>
      public MasterLicenseAgreement() 
       { 
        _resourceTypeGUID = new global::System.Guid("6dce56c2-31d5-47ce-9e0e-4241ec7c117a");
		CreateDate = DateTime.Now;
       } 
      /// <summary>
      /// Used when loading a stored agreement. Each section is looked up by its stored name, which
      /// contains spaces and differs from the property name, so a renamed section loads as whatever
      /// PopulateDataClass returns for a missing section.
      /// </summary>
      public MasterLicenseAgreement(ResourceData data) 
                : base(data) 
 		{ 
              // Type.GetType with a bare namespace-qualified name searches only the calling
              // assembly and mscorlib, so these section classes must stay in this assembly under
              // the ElroLia namespace, or the lookup returns null.
              _softwareLicenseDetails = (SoftwareLicenseDetails)ServiceHelper.PopulateDataClass(this, "Software License Details", Type.GetType("ElroLia.SoftwareLicenseDetails"));
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
            // Repeating sections use the array variant, and the cast must match the element type
            // named here.
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
            _internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"));
            _standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"));
            _contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"));
            _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
            // This runs only after every section field has been filled, so any section still
            // needed must be read above it.
            ServiceHelper.RemoveDataClassesByResource(this);
    		} 
            
    /// <summary> 
    /// SoftwareLicenseDetails for the OD: MasterLicenseAgreement, will return the current SoftwareLicenseDetails Value 
    /// </summary> 
     
    public SoftwareLicenseDetails SoftwareLicenseDetails 
     { 
        get 
        { 
            return _softwareLicenseDetails; 
        } 
 
        set 
        { 
            _softwareLicenseDetails = value; 
            // The dirty key is the property name, not the stored section name.
            setDirty("SoftwareLicenseDetails"); 
        } 
    } 
            
    /// <summary> 
    /// Comment for the OD: MasterLicenseAgreement, will return the current Comment Value 
    /// </summary> 
     
    public Comment Comment 
     { 
        get 
        { 
            return _comment; 
        } 
 
        set 
        { 
            _comment = value; 
            setDirty("Comment"); 
        } 
    } 
            
    /// <summary> 
    /// Audit for the OD: MasterLicenseAgreement, will return the current Audit Value 
    /// </summary> 
     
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
    /// Adds an entry to the audit list. The merged list is assigned through the property so
    /// setDirty runs; writing to the field would leave the change unsaved.
    /// </summary>
    public void AddAuditItem(Audit audit) 
     { 
        ArrayList arrayElements = ServiceHelper.MergeItems(_audit, audit);

        Audit = (Audit[])arrayElements.ToArray(typeof(Audit));
    } 
 
    /// <summary>
    /// Removes an entry by the same route as AddAuditItem, so the removal is also marked dirty.
    /// </summary>
    public void RemoveAuditItem(Audit audit) 
     { 
        ArrayList arrayElements = ServiceHelper.RemoveItem(_audit, audit);

        Audit = (Audit[])arrayElements.ToArray(typeof(Audit));
    } 
            
    /// <summary> 
    /// InternalReference for the OD: MasterLicenseAgreement, will return the current InternalReference Value 
    /// </summary> 
     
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
            
    /// <summary> 
    /// StandardContractInformation for the OD: MasterLicenseAgreement, will return the current StandardContractInformation Value 
    /// </summary> 
     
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
            
    /// <summary> 
    /// ContractDetails for the OD: MasterLicenseAgreement, will return the current ContractDetails Value 
    /// </summary> 
     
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
            
    /// <summary> 
    /// AssociatedDocuments for the OD: MasterLicenseAgreement, will return the current AssociatedDocuments Value 
    /// </summary> 
     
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
     
    /// <summary>
    /// Assigns through the property for the same reason as AddAuditItem, so the new document is
    /// marked for saving.
    /// </summary>
    public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) 
     { 
        ArrayList arrayElements = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);

        AssociatedDocuments = (AssociatedDocuments[])arrayElements.ToArray(typeof(AssociatedDocuments));
    } 
 
    public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) 
     { 
        ArrayList arrayElements = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);

        AssociatedDocuments = (AssociatedDocuments[])arrayElements.ToArray(typeof(AssociatedDocuments));
    } 
            } 
} 
