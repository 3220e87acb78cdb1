/*
 * Wraps one stored resource as seven data-class fields: a single comment and slip details, plus
 * arrays of audit entries, parent lines, upgrade events, associated documents and received line
 * items. A new instance gets a fixed resource-type GUID and the local creation time. One built
 * from ResourceData fetches each field from ServiceHelper by display name and Type, then calls
 * RemoveDataClassesByResource. Most setters report the property name to setDirty. The Add/Remove
 * helpers rebuild the relevant array from the ArrayList ServiceHelper returns and assign it
 * through the matching setter, so the dirty flag is raised on that path too.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElroLia
{
   [global::System.Serializable]
   public class ReceivingSlip : BaseResource
   {
      private Comment _comment;
      private Audit[] _audit;
      private ReceivingSlipDetails _receivingSlipDetails;
      private ParentLines[] _parentLines;
      private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
      private AssociatedDocuments[] _associatedDocuments;
      private ReceivedLineItems[] _receivedLineItems;
      /// <summary>
      /// The resource-type GUID set here is what distinguishes a new ReceivingSlip from the other
      /// resource classes built on BaseResource.
      /// </summary>
      public ReceivingSlip() : base()
      {
         _resourceTypeGUID = new Guid("df2f98f8-b408-4776-88e0-5418d917e833");
         this.CreateDate = DateTime.Now;
      }

      /// <summary>
      /// Loads the fields in declaration order after base(data); it assigns neither
      /// _resourceTypeGUID nor CreateDate itself.
      /// </summary>
      public ReceivingSlip(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
      {
         _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
         _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
         // Type.GetType("ElroLia.ReceivingSlipDetails") returns null if the class is renamed or
         // moved to another namespace, so this string must follow such a change.
         _receivingSlipDetails = (ReceivingSlipDetails)ServiceHelper.PopulateDataClass(this, "Receiving Slip Details", Type.GetType("ElroLia.ReceivingSlipDetails"));
         _parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray(this, "Parent Lines", Type.GetType("ElroLia.ParentLines"));
         _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
         _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
         _receivedLineItems = (ReceivedLineItems[])ServiceHelper.PopulateDataClassArray(this, "Received Line Items", Type.GetType("ElroLia.ReceivedLineItems"));
         // Runs only after all seven Populate calls, so a newly added field belongs above this
         // line.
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

      public ReceivingSlipDetails ReceivingSlipDetails
      {
         get
         {
            return _receivingSlipDetails;
         }

         set
         {
            // Replacing the details object marks "ReceivingSlipDetails" dirty; editing the
            // existing object's members through the getter does not.
            _receivingSlipDetails = value;
            setDirty("ReceivingSlipDetails");
         }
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
      /// Parent lines are appended by rebuilding the array from MergeItems' ArrayList and assigning
      /// it through ParentLines, which also calls setDirty.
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

      public  void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
         AssociatedDocuments = (AssociatedDocuments[])arrayList.ToArray(typeof(AssociatedDocuments));
      }

      public ReceivedLineItems[] ReceivedLineItems
      {
         get
         {
            return _receivedLineItems;
         }

         set
         {
            // A null assigned here is stored as is, and later Add or Remove calls pass that null
            // on to ServiceHelper.
            _receivedLineItems = value;
            setDirty("ReceivedLineItems");
         }
      }

      /// <summary>
      /// Example: if MergeItems returns a list of five entries, ToArray(typeof(ReceivedLineItems))
      /// builds a new five-element array that replaces the field through the property.
      /// </summary>
      public  void AddReceivedLineItemsItem(ReceivedLineItems receivedLineItems)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_receivedLineItems, receivedLineItems);
         ReceivedLineItems = (ReceivedLineItems[])arrayList.ToArray(typeof(ReceivedLineItems));
      }

      /// <summary>
      /// An element in RemoveItem's list that is not a ReceivedLineItems makes ToArray throw
      /// InvalidCastException, leaving the field and dirty state untouched.
      /// </summary>
      public  void RemoveReceivedLineItemsItem(ReceivedLineItems receivedLineItems)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_receivedLineItems, receivedLineItems);
         ReceivedLineItems = (ReceivedLineItems[])arrayList.ToArray(typeof(ReceivedLineItems));
      }
   }
}
