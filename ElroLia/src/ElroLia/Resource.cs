/*
 * Wraps a resource record with its Audit entries. New instances get a fixed type GUID and the
 * current time, while the data constructor fills the entries from service data. Add and remove
 * both rebuild the array and assign it through the Audit property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElroLia
{
   [global::System.Serializable]
   public class Resource : BaseResource
   {
      private Audit[] _audit;
      public Resource() : base()
      {
         _resourceTypeGUID = new Guid("4e638fc6-0de4-4ea1-aeb9-d5d1e14a124f");
         this.CreateDate = DateTime.Now;
      }

      public Resource(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
      {
         // Audit entries are read from the incoming data before RemoveDataClassesByResource runs
         // on this resource.
         _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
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

      public  void AddAuditItem(Audit audit)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_audit, audit);
         // Assigning the property rather than _audit calls setDirty, so the change is recorded.
         Audit = (Audit[])arrayList.ToArray(typeof(Audit));
      }

      public  void RemoveAuditItem(Audit audit)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_audit, audit);
         Audit = (Audit[])arrayList.ToArray(typeof(Audit));
      }
   }
}
