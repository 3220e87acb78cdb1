/*
 * Holds the sections of a contract-type resource: five single objects and two arrays, Audit and
 * AssociatedDocuments. A new instance gets a fixed type GUID and a local-time CreateDate. The
 * ResourceData constructor hands the data to the base class, reads every section by its stored
 * name, and then calls RemoveDataClassesByResource. Setters store the value and call setDirty with
 * the property name. The Add and Remove helpers rebuild an array from a ServiceHelper result and
 * assign it back through the property.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Core;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace ElroLia 
{
    [Serializable] 
    public class NDA : BaseResource
    {
            private Comment _comment;
            
            private Audit[] _audit;
            
            private InternalReference _internalReference;
            
            private StandardContractInformation _standardContractInformation;
            
            private ContractDetails _contractDetails;
            
            private NDADetails _nDADetails;
            
            private AssociatedDocuments[] _associatedDocuments;
            
      public NDA() 
       { 
        // Only new instances set the type GUID and CreateDate here; the ResourceData constructor
        // leaves both to the base class.
        _resourceTypeGUID = new global::System.Guid("3724b3f8-6eff-48e3-8b94-8ab47dbae7f6");
		CreateDate = DateTime.Now;
       } 
      public NDA(ResourceData data) 
                : base(data) 
 		{ 
              // A null section result leaves its field null, while a result of the wrong type
              // makes the cast throw InvalidCastException and stops construction.
              _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
            _internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"));
            _standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"));
            _contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"));
            // Stored section name "NDA Details" maps to field _nDADetails and to dirty key
            // "NDADetails"; these three spellings are independent strings.
            _nDADetails = (NDADetails)ServiceHelper.PopulateDataClass(this, "NDA Details", Type.GetType("ElroLia.NDADetails"));
            _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
            // Called only after all seven sections have been read into fields.
            ServiceHelper.RemoveDataClassesByResource(this);
    		} 
            
    /// <summary> 
    /// Comment for the OD: NDA, will return the current Comment Value 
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
    /// Audit for the OD: NDA, will return the current Audit Value 
    /// </summary> 
     
    public Audit[] Audit 
     { 
        get 
        { 
            // Returns the live array, so element edits are not marked dirty; assign a new array or
            // use AddAuditItem and RemoveAuditItem instead.
            return _audit; 
        } 
 
        set 
        { 
            _audit = value; 
            setDirty("Audit"); 
        } 
    } 
     
    public void AddAuditItem(Audit audit) 
     { 
        ArrayList arrayElements = ServiceHelper.MergeItems(_audit, audit);

        // Goes through the Audit property so setDirty("Audit") runs; ToArray(typeof(Audit)) throws
        // InvalidCastException if the merged list holds a non-Audit element.
        Audit = (Audit[])arrayElements.ToArray(typeof(Audit));
    } 
 
    public void RemoveAuditItem(Audit audit) 
     { 
        ArrayList arrayElements = ServiceHelper.RemoveItem(_audit, audit);

        Audit = (Audit[])arrayElements.ToArray(typeof(Audit));
    } 
            
    /// <summary> 
    /// InternalReference for the OD: NDA, will return the current InternalReference Value 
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
    /// StandardContractInformation for the OD: NDA, will return the current StandardContractInformation Value 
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
    /// ContractDetails for the OD: NDA, will return the current ContractDetails Value 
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
    /// NDADetails for the OD: NDA, will return the current NDADetails Value 
    /// </summary> 
     
    public NDADetails NDADetails 
     { 
        get 
        { 
            return _nDADetails; 
        } 
 
        set 
        { 
            _nDADetails = value; 
            // The setter marks the key even when the value is null or unchanged, because it makes
            // no comparison.
            setDirty("NDADetails"); 
        } 
    } 
            
    /// <summary> 
    /// AssociatedDocuments for the OD: NDA, will return the current AssociatedDocuments Value 
    /// </summary> 
     
    public AssociatedDocuments[] AssociatedDocuments 
     { 
        get 
        { 
            // Like Audit, this returns the stored array itself, so in-place edits to its elements
            // skip setDirty.
            return _associatedDocuments; 
        } 
 
        set 
        { 
            _associatedDocuments = value; 
            setDirty("AssociatedDocuments"); 
        } 
    } 
     
    public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) 
     { 
        // Reads the field, converts the merged ArrayList into a new typed array, and stores it
        // through the property so that "AssociatedDocuments" is marked dirty.
        ArrayList arrayElements = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);

        AssociatedDocuments = (AssociatedDocuments[])arrayElements.ToArray(typeof(AssociatedDocuments));
    } 
 
    public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) 
     { 
        // Builds a new array from RemoveItem's result rather than shrinking the old one, so
        // earlier references keep their previous contents.
        ArrayList arrayElements = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);

        AssociatedDocuments = (AssociatedDocuments[])arrayElements.ToArray(typeof(AssociatedDocuments));
    } 
            } 
} 
