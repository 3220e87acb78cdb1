/*
 * Models a resource type with a single section, a list of Audit records. New instances get a fixed
 * type GUID and a local-time CreateDate. Loaded instances pass ResourceData to the base
 * constructor, fill _audit from the "Audit" section, and then call RemoveDataClassesByResource.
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
    public class MSISoftwareInstallationFile : BaseResource
    {
            private Audit[] _audit;
            
      public MSISoftwareInstallationFile() 
       { 
        _resourceTypeGUID = new global::System.Guid("1875ce55-25aa-41ef-a7bb-e1c3e74e723e");
		CreateDate = DateTime.Now;
       } 
      public MSISoftwareInstallationFile(ResourceData data) 
                : base(data) 
 		{ 
              _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
            ServiceHelper.RemoveDataClassesByResource(this);
    		} 
            
    /// <summary> 
    /// Audit for the OD: MSISoftwareInstallationFile, will return the current Audit Value 
    /// </summary> 
     
    public Audit[] Audit 
     { 
        get 
        { 
            // Returns the stored array itself, so edits to its elements skip setDirty. Record a
            // change by assigning a whole new array or by using the Add and Remove helpers below.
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

        Audit = (Audit[])arrayElements.ToArray(typeof(Audit));
    } 
 
    public void RemoveAuditItem(Audit audit) 
     { 
        ArrayList arrayElements = ServiceHelper.RemoveItem(_audit, audit);

        Audit = (Audit[])arrayElements.ToArray(typeof(Audit));
    } 
            } 
} 
