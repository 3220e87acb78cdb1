/*
 * Maps one stored resource to five data-class fields: a single comment and arrays of audit
 * entries, parent lines, upgrade events and associated documents. The parameterless constructor
 * sets a fixed resource-type GUID and the local creation time. The ResourceData constructor loads
 * each field through ServiceHelper by display name, then calls RemoveDataClassesByResource.
 * Setters for comment, audit, parent lines and associated documents pass the property name to
 * setDirty. The Add/Remove helpers for those three arrays rebuild the array from ServiceHelper's
 * ArrayList and assign it through the matching setter.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElroLia
{
   [global::System.Serializable]
   public class ReceivingItem : BaseResource
   {
      private Comment _comment;
      private Audit[] _audit;
      private ParentLines[] _parentLines;
      private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
      private AssociatedDocuments[] _associatedDocuments;
      /// <summary>
      /// CreateDate comes from DateTime.Now, so it is in the machine's local time zone.
      /// </summary>
      public ReceivingItem() : base()
      {
         _resourceTypeGUID = new Guid("f2bdcacf-632d-4793-90ba-4e10184809d7");
         this.CreateDate = DateTime.Now;
      }

      /// <summary>
      /// base(data) runs before any field is loaded; each cast of a null result simply leaves that
      /// field null.
      /// </summary>
      public ReceivingItem(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
      {
         _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
         _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
         _parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray(this, "Parent Lines", Type.GetType("ElroLia.ParentLines"));
         _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
         _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
         // Placed after all five Populate calls so that every field is loaded before it runs.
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
      /// Example: MergeItems returns an ArrayList of, say, four Audit entries;
      /// ToArray(typeof(Audit)) yields a new four-element Audit[], and the Audit setter stores it
      /// and records "Audit" as dirty.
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

      public ParentLines[] ParentLines
      {
         get
         {
            return _parentLines;
         }

         set
         {
            _parentLines = value;
            setDirty("ParentLines");
         }
      }

      /// <summary>
      /// The parent-line array is replaced, not changed in place, because ArrayList.ToArray always
      /// builds a new array.
      /// </summary>
      public  void AddParentLinesItem(ParentLines parentLines)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_parentLines, parentLines);
         ParentLines = (ParentLines[])arrayList.ToArray(typeof(ParentLines));
      }

      public  void RemoveParentLinesItem(ParentLines parentLines)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_parentLines, parentLines);
         ParentLines = (ParentLines[])arrayList.ToArray(typeof(ParentLines));
      }

      /// <summary>
      /// The ResourceData constructor is the only place in this class that assigns
      /// _receivingItemUpgradeEvent, and there is no Add or Remove helper for it.
      /// </summary>
      public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
      {
         get
         {
            return _receivingItemUpgradeEvent;
         }

         set
         {
         }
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

      public  void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
         AssociatedDocuments = (AssociatedDocuments[])arrayList.ToArray(typeof(AssociatedDocuments));
      }

      /// <summary>
      /// The setter marks "AssociatedDocuments" dirty after every call, whether or not RemoveItem
      /// dropped anything.
      /// </summary>
      public  void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
         AssociatedDocuments = (AssociatedDocuments[])arrayList.ToArray(typeof(AssociatedDocuments));
      }
   }
}
