/*
 * Gives one stored resource a typed shape with twelve data-class fields: six single objects, such
 * as identity, serial number, manufacturer and rack details, and six arrays, such as usage,
 * ownership, cost items and merge events. A new instance gets a fixed resource-type GUID and the
 * local creation time. One built from ResourceData pulls each field from ServiceHelper by display
 * name and ends with RemoveDataClassesByResource. Most setters report the property name to
 * setDirty. Each Add/Remove pair rebuilds its array from the ArrayList that ServiceHelper returns
 * and assigns it through that setter.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElroLia
{
   /// <summary>
   /// The Serializable attribute lets runtime serializers that honor it write the private fields
   /// below rather than the properties, so renaming a field changes the serialized shape.
   /// </summary>
   [global::System.Serializable]
   public class Rack : BaseResource
   {
      private RackUsage[] _rackUsage;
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
      private RackDetails _rackDetails;
      public Rack() : base()
      {
         // The GUID string is parsed on each construction, and Guid's constructor throws
         // FormatException for a malformed string, so a bad edit here fails at the first new
         // Rack().
         _resourceTypeGUID = new Guid("37ef20cc-33de-441d-9860-373e53723258");
         this.CreateDate = DateTime.Now;
      }

      public Rack(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
      {
         // Each call passes this instance, a display name and a runtime Type; the result is cast
         // straight to RackUsage[], so a null from ServiceHelper leaves the field null rather than
         // empty.
         _rackUsage = (RackUsage[])ServiceHelper.PopulateDataClassArray(this, "Rack Usage", Type.GetType("ElroLia.RackUsage"));
         _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
         _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
         _ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("ElroLia.OwnershipDetails"));
         // Single-valued members use PopulateDataClass with a plain reference cast, which throws
         // InvalidCastException if the returned object is not an AccountingInformation.
         _accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("ElroLia.AccountingInformation"));
         _assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("ElroLia.AssetMergeEvent"));
         _costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("ElroLia.CostCenterOwnership"));
         _identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("ElroLia.Identity"));
         _serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("ElroLia.SerialNumber"));
         _costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"));
         _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("ElroLia.Manufacturer"));
         _rackDetails = (RackDetails)ServiceHelper.PopulateDataClass(this, "Rack Details", Type.GetType("ElroLia.RackDetails"));
         // Kept after all twelve Populate calls; a new field loaded below it would be populated
         // after this cleanup call.
         ServiceHelper.RemoveDataClassesByResource(this);
      }

      public RackUsage[] RackUsage
      {
         get
         {
            return _rackUsage;
         }

         set
         {
            _rackUsage = value;
            // The key passed to setDirty, "RackUsage", is the property name, distinct from the
            // "Rack Usage" display name used for loading.
            setDirty("RackUsage");
         }
      }

      /// <summary>
      /// Example: with two usage entries, MergeItems returns an ArrayList; ToArray builds a new
      /// RackUsage[] of that list's length, and assigning it through RackUsage replaces the field
      /// and marks it dirty.
      /// </summary>
      public  void AddRackUsageItem(RackUsage rackUsage)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_rackUsage, rackUsage);
         RackUsage = (RackUsage[])arrayList.ToArray(typeof(RackUsage));
      }

      /// <summary>
      /// RemoveItem's ArrayList is turned into a fresh array, so callers still holding the previous
      /// RackUsage array keep their unchanged copy.
      /// </summary>
      public  void RemoveRackUsageItem(RackUsage rackUsage)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_rackUsage, rackUsage);
         RackUsage = (RackUsage[])arrayList.ToArray(typeof(RackUsage));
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

      public  void AddAuditItem(Audit audit)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_audit, audit);
         Audit = (Audit[])arrayList.ToArray(typeof(Audit));
      }

      public  void RemoveAuditItem(Audit audit)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_audit, audit);
         Audit = (Audit[])arrayList.ToArray(typeof(Audit));
      }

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

      public  void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
         OwnershipDetails = (OwnershipDetails[])arrayList.ToArray(typeof(OwnershipDetails));
      }

      public  void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
         OwnershipDetails = (OwnershipDetails[])arrayList.ToArray(typeof(OwnershipDetails));
      }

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
      /// The ResourceData constructor is the only place in this class that assigns
      /// _assetMergeEvent, and no Add or Remove helper exists for it.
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

      /// <summary>
      /// Follows the same merge-and-reassign path; how a null or duplicate costCenterOwnership
      /// argument is treated is decided inside MergeItems.
      /// </summary>
      public  void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
         CostCenterOwnership = (CostCenterOwnership[])arrayList.ToArray(typeof(CostCenterOwnership));
      }

      public  void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
         CostCenterOwnership = (CostCenterOwnership[])arrayList.ToArray(typeof(CostCenterOwnership));
      }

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
      /// Mutating the SerialNumber object the getter returns does not call setDirty; only assigning
      /// a new instance here does.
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

      /// <summary>
      /// A whole new CostItems array replaces the field on every call, so the cost grows with the
      /// array's length.
      /// </summary>
      public  void AddCostItemsItem(CostItems costItems)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_costItems, costItems);
         CostItems = (CostItems[])arrayList.ToArray(typeof(CostItems));
      }

      public  void RemoveCostItemsItem(CostItems costItems)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_costItems, costItems);
         CostItems = (CostItems[])arrayList.ToArray(typeof(CostItems));
      }

      public Manufacturer Manufacturer
      {
         get
         {
            return _manufacturer;
         }

         set
         {
            _manufacturer = value;
            setDirty("Manufacturer");
         }
      }

      public RackDetails RackDetails
      {
         get
         {
            return _rackDetails;
         }

         set
         {
            // The dirty key is "RackDetails", matching the property name rather than the "Rack
            // Details" display name.
            _rackDetails = value;
            setDirty("RackDetails");
         }
      }
   }
}
