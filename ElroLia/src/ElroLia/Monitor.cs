/*
 * Holds ten sections of one resource type: five stored as single objects and five as arrays. The
 * ResourceData constructor first lets the base class take the data. It then reads each section by
 * its stored name, casts the result to the field's type, and finally calls
 * RemoveDataClassesByResource. Afterwards, values change through the property setters, which call
 * setDirty with the spaceless property name. Four of the arrays also have Add and Remove helpers
 * that rebuild the whole array from a ServiceHelper result and assign it back through the
 * property.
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
    public class Monitor : BaseResource
    {
            private Comment _comment;
            
            private Audit[] _audit;
            
            private OwnershipDetails[] _ownershipDetails;
            
            private AccountingInformation _accountingInformation;
            
            private AssetMergeEvent[] _assetMergeEvent;
            
            private CostCenterOwnership[] _costCenterOwnership;
            
            private Identity _identity;
            
            private SerialNumber _serialNumber;
            
            private CostItems[] _costItems;
            
            private Manufacturer _manufacturer;
            
      /// <summary>
      /// Used when creating a new instance rather than loading one. The GUID ties the object to
      /// this class's resource type, and CreateDate comes from DateTime.Now, so it is local time,
      /// not UTC.
      /// </summary>
      public Monitor() 
       { 
        _resourceTypeGUID = new global::System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
		CreateDate = DateTime.Now;
       } 
      /// <summary>
      /// The base constructor runs before any of the section reads below, so they run against an
      /// already initialised resource.
      /// </summary>
      public Monitor(ResourceData data) 
                : base(data) 
 		{ 
              // Each result is cast directly, so a null result leaves the field null, while an
              // object of another type throws InvalidCastException. Section names here contain
              // spaces, for example "Cost Center Ownership", but the matching setDirty key is
              // "CostCenterOwnership"; these are separate strings, so renaming one does not rename
              // the other.
              _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
            _ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("ElroLia.OwnershipDetails"));
            _accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("ElroLia.AccountingInformation"));
            _assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("ElroLia.AssetMergeEvent"));
            _costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("ElroLia.CostCenterOwnership"));
            _identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("ElroLia.Identity"));
            _serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("ElroLia.SerialNumber"));
            _costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"));
            _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("ElroLia.Manufacturer"));
            // Called only after all ten sections have been read into fields.
            ServiceHelper.RemoveDataClassesByResource(this);
    		} 
            
    /// <summary> 
    /// Comment for the OD: Monitor, will return the current Comment Value 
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
            // No equality check is made, so assigning null or the same object still marks
            // "Comment" dirty.
            setDirty("Comment"); 
        } 
    } 
            
    /// <summary> 
    /// Audit for the OD: Monitor, will return the current Audit Value 
    /// </summary> 
     
    public Audit[] Audit 
     { 
        get 
        { 
            // Returns the stored array itself, so writing into its elements changes this object
            // without any setDirty call.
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
        // Reads the field, not the property. ToArray(typeof(Audit)) copies the helper's ArrayList
        // into a new typed array and throws InvalidCastException if any element is not an Audit.
        ArrayList arrayElements = ServiceHelper.MergeItems(_audit, audit);

        // Assigning through the property is what calls setDirty("Audit"); writing _audit directly
        // would store the new array but leave it unmarked.
        Audit = (Audit[])arrayElements.ToArray(typeof(Audit));
    } 
 
    public void RemoveAuditItem(Audit audit) 
     { 
        ArrayList arrayElements = ServiceHelper.RemoveItem(_audit, audit);

        Audit = (Audit[])arrayElements.ToArray(typeof(Audit));
    } 
            
    /// <summary> 
    /// OwnershipDetails for the OD: Monitor, will return the current OwnershipDetails Value 
    /// </summary> 
     
    public OwnershipDetails[] OwnershipDetails 
     { 
        get 
        { 
            return _ownershipDetails; 
        } 
 
        set 
        { 
            _ownershipDetails = value; 
            setDirty("OwnershipDetails"); 
        } 
    } 
     
    public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) 
     { 
        // Follows the same pattern as the Audit helpers: the merged ArrayList becomes a new
        // OwnershipDetails array, and the setter marks "OwnershipDetails" dirty.
        ArrayList arrayElements = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);

        OwnershipDetails = (OwnershipDetails[])arrayElements.ToArray(typeof(OwnershipDetails));
    } 
 
    public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) 
     { 
        // Replaces the whole array rather than shrinking it in place, so any caller still holding
        // the old array keeps the old contents.
        ArrayList arrayElements = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);

        OwnershipDetails = (OwnershipDetails[])arrayElements.ToArray(typeof(OwnershipDetails));
    } 
            
    /// <summary> 
    /// AccountingInformation for the OD: Monitor, will return the current AccountingInformation Value 
    /// </summary> 
     
    public AccountingInformation AccountingInformation 
     { 
        get 
        { 
            return _accountingInformation; 
        } 
 
        set 
        { 
            _accountingInformation = value; 
            setDirty("AccountingInformation"); 
        } 
    } 
            
    /// <summary> 
    /// AssetMergeEvent for the OD: Monitor, will return the current AssetMergeEvent Value 
    /// </summary> 
     
    public AssetMergeEvent[] AssetMergeEvent 
     { 
        get 
        { 
            return _assetMergeEvent; 
        } 
 
        set 
        { 
        } 
    } 
            
    /// <summary> 
    /// CostCenterOwnership for the OD: Monitor, will return the current CostCenterOwnership Value 
    /// </summary> 
     
    public CostCenterOwnership[] CostCenterOwnership 
     { 
        get 
        { 
            return _costCenterOwnership; 
        } 
 
        set 
        { 
            _costCenterOwnership = value; 
            setDirty("CostCenterOwnership"); 
        } 
    } 
     
    public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) 
     { 
        // The rebuilt array goes through the CostCenterOwnership setter, so the key marked dirty
        // is the property name without spaces.
        ArrayList arrayElements = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);

        CostCenterOwnership = (CostCenterOwnership[])arrayElements.ToArray(typeof(CostCenterOwnership));
    } 
 
    public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) 
     { 
        // The cast to CostCenterOwnership[] is safe only because ToArray was given that same
        // element type.
        ArrayList arrayElements = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);

        CostCenterOwnership = (CostCenterOwnership[])arrayElements.ToArray(typeof(CostCenterOwnership));
    } 
            
    /// <summary> 
    /// Identity for the OD: Monitor, will return the current Identity Value 
    /// </summary> 
     
    public Identity Identity 
     { 
        get 
        { 
            return _identity; 
        } 
 
        set 
        { 
            _identity = value; 
            setDirty("Identity"); 
        } 
    } 
            
    /// <summary> 
    /// SerialNumber for the OD: Monitor, will return the current SerialNumber Value 
    /// </summary> 
     
    public SerialNumber SerialNumber 
     { 
        get 
        { 
            return _serialNumber; 
        } 
 
        set 
        { 
            _serialNumber = value; 
            setDirty("SerialNumber"); 
        } 
    } 
            
    /// <summary> 
    /// CostItems for the OD: Monitor, will return the current CostItems Value 
    /// </summary> 
     
    public CostItems[] CostItems 
     { 
        get 
        { 
            return _costItems; 
        } 
 
        set 
        { 
            _costItems = value; 
            setDirty("CostItems"); 
        } 
    } 
     
    public void AddCostItemsItem(CostItems costItems) 
     { 
        // Rebuilds and reassigns the CostItems array exactly as the other Add helpers do, so each
        // call allocates a new array and marks "CostItems" dirty.
        ArrayList arrayElements = ServiceHelper.MergeItems(_costItems, costItems);

        CostItems = (CostItems[])arrayElements.ToArray(typeof(CostItems));
    } 
 
    public void RemoveCostItemsItem(CostItems costItems) 
     { 
        // Returns a new array built from RemoveItem's result; the existing _costItems array is not
        // modified.
        ArrayList arrayElements = ServiceHelper.RemoveItem(_costItems, costItems);

        CostItems = (CostItems[])arrayElements.ToArray(typeof(CostItems));
    } 
            
    /// <summary> 
    /// Manufacturer for the OD: Monitor, will return the current Manufacturer Value 
    /// </summary> 
     
    public Manufacturer Manufacturer 
     { 
        get 
        { 
            return _manufacturer; 
        } 
 
        set 
        { 
            // Replacing Manufacturer swaps the whole section object and marks "Manufacturer"
            // dirty; changing fields on the returned object does not.
            _manufacturer = value; 
            setDirty("Manufacturer"); 
        } 
    } 
            } 
} 
