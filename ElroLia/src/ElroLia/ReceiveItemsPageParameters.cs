/*
 * Holds just an audit array and a manufacturer for one stored resource. The ResourceData
 * constructor loads both by display name, and setters that call setDirty change them. A new
 * instance instead gets a fixed type GUID and the local creation time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElroLia
{
   [global::System.Serializable]
   public class ReceiveItemsPageParameters : BaseResource
   {
      private Audit[] _audit;
      private Manufacturer _manufacturer;
      public ReceiveItemsPageParameters() : base()
      {
         _resourceTypeGUID = new Guid("c554ae12-0d9b-4a52-baa3-f674153152f2");
         this.CreateDate = DateTime.Now;
      }

      public ReceiveItemsPageParameters(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
      {
         _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
         _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("ElroLia.Manufacturer"));
         // Runs once, as the last step, after both fields have been loaded.
         ServiceHelper.RemoveDataClassesByResource(this);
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
      /// Rebuilds the whole Audit array from MergeItems' ArrayList and assigns it through the Audit
      /// property, which marks it dirty.
      /// </summary>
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
   }
}
