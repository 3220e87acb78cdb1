/*
 * Turns one stored resource into a typed object holding ten data classes: four single objects,
 * such as details, comment and status, and six arrays, such as line items, audit entries and
 * associated documents. The parameterless constructor stamps a fixed resource-type GUID and the
 * local creation time. The ResourceData constructor asks ServiceHelper for each data class by its
 * display name, then calls RemoveDataClassesByResource. Most setters pass the property's name to
 * setDirty. The Add/Remove helpers pass an array field to ServiceHelper, rebuild a typed array
 * from the returned ArrayList and assign it through that same setter.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElroLia
{
   [global::System.Serializable]
   public class PurchaseRequest : BaseResource
   {
      /// <summary>
      /// No field has an initializer, so after the parameterless constructor each one stays null
      /// until a setter or Add/Remove method assigns it, and that null is what MergeItems or
      /// RemoveItem then receives.
      /// </summary>
      private LineItemsAllocatedFromStock[] _lineItemsAllocatedFromStock;
      private PurchaseRequestDetails _purchaseRequestDetails;
      private Comment _comment;
      private Audit[] _audit;
      private DataClassPresentation _dataClassPresentation;
      private ParentLines[] _parentLines;
      private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
      private RequestStatus _requestStatus;
      private AssociatedDocuments[] _associatedDocuments;
      private LineItems[] _lineItems;
      /// <summary>
      /// Sets _resourceTypeGUID to this class's fixed type identifier and CreateDate to
      /// DateTime.Now, which is local time rather than UTC.
      /// </summary>
      public PurchaseRequest() : base()
      {
         _resourceTypeGUID = new Guid("06c97c09-f96d-4260-a119-061396a67eb9");
         this.CreateDate = DateTime.Now;
      }

      /// <summary>
      /// Runs base(data) first, then loads every field; unlike the parameterless constructor it
      /// sets neither _resourceTypeGUID nor CreateDate itself.
      /// </summary>
      public PurchaseRequest(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
      {
         // Type.GetType with a namespace-qualified name searches only the calling assembly and the
         // core library and returns null when nothing matches, so renaming or moving a class means
         // updating its string here; the array cast throws InvalidCastException if the helper
         // returns another type.
         _lineItemsAllocatedFromStock = (LineItemsAllocatedFromStock[])ServiceHelper.PopulateDataClassArray(this, "Line Items Allocated From Stock", Type.GetType("ElroLia.LineItemsAllocatedFromStock"));
         _purchaseRequestDetails = (PurchaseRequestDetails)ServiceHelper.PopulateDataClass(this, "Purchase Request Details", Type.GetType("ElroLia.PurchaseRequestDetails"));
         _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
         _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
         _dataClassPresentation = (DataClassPresentation)ServiceHelper.PopulateDataClass(this, "DataClass Presentation", Type.GetType("ElroLia.DataClassPresentation"));
         _parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray(this, "Parent Lines", Type.GetType("ElroLia.ParentLines"));
         _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
         _requestStatus = (RequestStatus)ServiceHelper.PopulateDataClass(this, "Request Status", Type.GetType("ElroLia.RequestStatus"));
         _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
         _lineItems = (LineItems[])ServiceHelper.PopulateDataClassArray(this, "Line Items", Type.GetType("ElroLia.LineItems"));
         // Called once, after the last Populate call, so any field added to this constructor is
         // loaded above this line.
         ServiceHelper.RemoveDataClassesByResource(this);
      }

      public LineItemsAllocatedFromStock[] LineItemsAllocatedFromStock
      {
         get
         {
            return _lineItemsAllocatedFromStock;
         }

         set
         {
            _lineItemsAllocatedFromStock = value;
            // The dirty key is the property name without spaces, not the spaced display name used
            // when loading.
            setDirty("LineItemsAllocatedFromStock");
         }
      }

      /// <summary>
      /// MergeItems takes the current array and the new item and returns an ArrayList;
      /// ToArray(typeof(...)) turns a list of, say, three entries into a new three-element typed
      /// array, and assigning through the property rather than the field is what calls setDirty.
      /// </summary>
      public  void AddLineItemsAllocatedFromStockItem(LineItemsAllocatedFromStock lineItemsAllocatedFromStock)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_lineItemsAllocatedFromStock, lineItemsAllocatedFromStock);
         LineItemsAllocatedFromStock = (LineItemsAllocatedFromStock[])arrayList.ToArray(typeof(LineItemsAllocatedFromStock));
      }

      /// <summary>
      /// Same rebuild with RemoveItem; the setter marks the member dirty unconditionally, even when
      /// the returned list matches the old contents.
      /// </summary>
      public  void RemoveLineItemsAllocatedFromStockItem(LineItemsAllocatedFromStock lineItemsAllocatedFromStock)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_lineItemsAllocatedFromStock, lineItemsAllocatedFromStock);
         LineItemsAllocatedFromStock = (LineItemsAllocatedFromStock[])arrayList.ToArray(typeof(LineItemsAllocatedFromStock));
      }

      public PurchaseRequestDetails PurchaseRequestDetails
      {
         get
         {
            return _purchaseRequestDetails;
         }

         set
         {
            _purchaseRequestDetails = value;
            setDirty("PurchaseRequestDetails");
         }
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

      public DataClassPresentation DataClassPresentation
      {
         get
         {
            return _dataClassPresentation;
         }

         set
         {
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
      /// No Add or Remove helper exists for this array, and the ResourceData constructor is the
      /// only place in this class that assigns _receivingItemUpgradeEvent.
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

      public RequestStatus RequestStatus
      {
         get
         {
            return _requestStatus;
         }

         set
         {
            // RequestStatus is swapped as a whole object; changing members of the instance the
            // getter returned does not pass through this setter and so calls no setDirty here.
            _requestStatus = value;
            setDirty("RequestStatus");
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

      public LineItems[] LineItems
      {
         get
         {
            return _lineItems;
         }

         set
         {
            _lineItems = value;
            setDirty("LineItems");
         }
      }

      /// <summary>
      /// Because the array comes from ArrayList.ToArray(typeof(LineItems)), an element of another
      /// type in the returned list throws InvalidCastException before the property is touched.
      /// </summary>
      public  void AddLineItemsItem(LineItems lineItems)
      {
         ArrayList arrayList = ServiceHelper.MergeItems(_lineItems, lineItems);
         LineItems = (LineItems[])arrayList.ToArray(typeof(LineItems));
      }

      public  void RemoveLineItemsItem(LineItems lineItems)
      {
         ArrayList arrayList = ServiceHelper.RemoveItem(_lineItems, lineItems);
         LineItems = (LineItems[])arrayList.ToArray(typeof(LineItems));
      }
   }
}
