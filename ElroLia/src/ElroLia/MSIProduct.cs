/*
 * Wraps a resource whose only section is a list of Audit records. A new instance gets a fixed
 * resource-type GUID and a local-time CreateDate. The ResourceData constructor passes the data to
 * the base class, reads the "Audit" section into _audit, and then calls
 * RemoveDataClassesByResource.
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
    public class MSIProduct : BaseResource
    {
            private Audit[] _audit;
            
      public MSIProduct() 
       { 
        _resourceTypeGUID = new global::System.Guid("fa42a504-fe0c-4127-8999-5993ffdc1561");
		CreateDate = DateTime.Now;
       } 
      public MSIProduct(ResourceData data) 
                : base(data) 
 		{ 
              _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
            ServiceHelper.RemoveDataClassesByResource(this);
    		} 
            
    /// <summary> 
    /// Audit for the OD: MSIProduct, will return the current Audit Value 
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
     
    public void AddAuditItem(Audit audit) 
     { 
        ArrayList arrayElements = ServiceHelper.MergeItems(_audit, audit);

        Audit = (Audit[])arrayElements.ToArray(typeof(Audit));
    } 
 
    public void RemoveAuditItem(Audit audit) 
     { 
        // RemoveItem's ArrayList becomes a new typed array, which is stored through the property
        // rather than the field so that setDirty("Audit") records the removal.
        ArrayList arrayElements = ServiceHelper.RemoveItem(_audit, audit);

        Audit = (Audit[])arrayElements.ToArray(typeof(Audit));
    } 
            } 
} 
