/*
 * Saves, deletes and links purchase request resources through a ResourceModelService, which each
 * method gets from ServiceHelper for the given namespace name and token; no state is kept between
 * calls. Saving creates the resource on the server first if it has no id, then packs each attached
 * data class that is new or dirty into one ResourceData and sends it in a single SaveResource
 * call. The association methods for requestor, check stock room, installed rule and applicable
 * rule look up the current child, break that link and then form the new one, so the setters
 * replace rather than add. Default package rules are handled as a list: they can be read, cleared
 * all at once or removed by id, though the setter still clears them all before linking one rule.
 * The last two methods read Rack resources by id or all at once.
 */
using System;
using System.Collections;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{




	public partial class ResourceService
	{
		#region PurchaseRequest components
		/// <summary>
		/// Returns the id of the saved resource. Data classes that are null, or unchanged on an
		/// existing resource, are left out of the payload, except PurchaseRequestDetails and
		/// RequestStatus, which always send a row.
		/// </summary>
		public Guid SavePurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			// Used only at the end for SaveResource; creation of a new resource goes through
			// ServiceHelper instead.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			// defend against the new object, or any changes to the protected info
			bool isNewResource = false;
			// An empty Guid marks an object that has never been saved, so the server resource is
			// created first to get a real id before any data is written.
			if(purchaseRequest.Id.Equals(global::System.Guid.Empty))
			{
				isNewResource = true;
				// The created resource supplies the server-assigned id and audit fields; its own
				// data classes are not used.
				PurchaseRequest newResource = (PurchaseRequest)ServiceHelper.CreateResource(purchaseRequest.Name, purchaseRequest.Description, purchaseRequest.ParentFolderGUID, Type.GetType("ElroLia.PurchaseRequest"), nsName, token);
				// Id is set through SetProtectedInfo on the "_id" field, not through a property.
				// Owner, create date and creator are copied too, so the object sent next matches
				// the created resource.
				purchaseRequest.SetProtectedInfo("_id", newResource.Id);
				purchaseRequest.OwnerNSGUID = newResource.OwnerNSGUID;
				purchaseRequest.CreateDate = newResource.CreateDate;
				purchaseRequest.CreatedBy = newResource.CreatedBy;
			}

			// Built only after the identity fields are copied back, so it is made from the object
			// as it now stands.
			ResourceData res = ServiceHelper.CreateResourceDataFromResource(purchaseRequest);
			// dataclassList gathers one DataClassData per data class to send. dataclassRowsList is
			// scratch space shared by all the array-valued blocks below.
			ArrayList dataclassList = new ArrayList();
			ArrayList dataclassRowsList = new ArrayList();
		// An array data class is sent when it is non-null and either the resource is new or the
		// field is dirty. An empty array still sends the class, with zero rows.
		if (purchaseRequest.LineItemsAllocatedFromStock != null && (isNewResource || purchaseRequest.IsDirty("LineItemsAllocatedFromStock")))
		{
			LineItemsAllocatedFromStock[] lineItemsAllocatedFromStock = purchaseRequest.LineItemsAllocatedFromStock;
			DataClassData lineItemsAllocatedFromStockDataClass = new DataClassData();
			lineItemsAllocatedFromStockDataClass.DataClassName = "LineItemsAllocatedFromStock";
			lineItemsAllocatedFromStockDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("LineItemsAllocatedFromStock");
			// Clearing is required because the same list is reused by every array block; without
			// it, rows from an earlier class would leak into this one.
			dataclassRowsList.Clear();
			foreach (LineItemsAllocatedFromStock dataclassInstance in lineItemsAllocatedFromStock)
			{
				// Null slots are skipped. For example, three elements with one null give two rows.
				if (dataclassInstance != null) dataclassRowsList.Add(dataclassInstance.MyDataRow);
			}
			// The typed ToArray overload is needed to get a DataClassRowData[] rather than
			// object[] for the cast.
			lineItemsAllocatedFromStockDataClass.DataRows = (DataClassRowData[])dataclassRowsList.ToArray(typeof(DataClassRowData));
			dataclassList.Add(lineItemsAllocatedFromStockDataClass);
		}
            // PurchaseRequestDetails is single-valued, so it always sends exactly one row when it
            // is sent.
            if (purchaseRequest.PurchaseRequestDetails != null && (isNewResource || purchaseRequest.IsDirty("PurchaseRequestDetails")))
            {
                PurchaseRequestDetails purchaseRequestDetails = purchaseRequest.PurchaseRequestDetails;
                DataClassData purchaseRequestDetailsDataClass = new DataClassData();
                purchaseRequestDetailsDataClass.DataClassName = "PurchaseRequestDetails";
                purchaseRequestDetailsDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PurchaseRequestDetails");
                purchaseRequestDetailsDataClass.DataRows = new DataClassRowData[] { purchaseRequestDetails.MyDataRow };
                dataclassList.Add(purchaseRequestDetailsDataClass);

            }
            else
            {

                // Runs whenever the details are not sent, including on an existing resource whose
                // details are simply not dirty. In that case a one-field row is sent whose only
                // value is Purchase Request Number, taken from Name.
                DataClassData purchaseRequestDetailsDataClass = new DataClassData();


                purchaseRequestDetailsDataClass.DataClassName = "PurchaseRequestDetails";
                purchaseRequestDetailsDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PurchaseRequestDetails");
                purchaseRequestDetailsDataClass.DataRows = new DataClassRowData[1];
                purchaseRequestDetailsDataClass.DataRows[0] = new DataClassRowData();
                purchaseRequestDetailsDataClass.DataRows[0].DataElements = new DataClassFieldData[1];
                purchaseRequestDetailsDataClass.DataRows[0].DataElements[0] = new DataClassFieldData();
                purchaseRequestDetailsDataClass.DataRows[0].DataElements[0].FieldName = "Purchase Request Number";
                // Name is cut to its first 20 characters. A 25-character name keeps characters 0
                // to 19, a name of 20 or fewer is used whole, and a null Name is sent as null.
                if (purchaseRequest.Name != null && purchaseRequest.Name.Length > 20)
                {
                    purchaseRequestDetailsDataClass.DataRows[0].DataElements[0].Value = purchaseRequest.Name.Substring(0, 20);
                }
                else
                {
                    purchaseRequestDetailsDataClass.DataRows[0].DataElements[0].Value = purchaseRequest.Name;
                }

                
                

                dataclassList.Add(purchaseRequestDetailsDataClass);
            }

		// Comment is single-valued and sent as one row when present and new or dirty; unlike
		// details and status, it has no fallback row.
		if (purchaseRequest.Comment != null && (isNewResource || purchaseRequest.IsDirty("Comment")))
		{
			Comment commentInstance = purchaseRequest.Comment;
			DataClassData commentDataClass = new DataClassData();
			commentDataClass.DataClassName = "Comment";
			commentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
			commentDataClass.DataRows = new DataClassRowData[] { commentInstance.MyDataRow };
			dataclassList.Add(commentDataClass);
		}
		// Same array pattern as line items from stock. The shared row list is cleared again before
		// use.
		if (purchaseRequest.Audit != null && (isNewResource || purchaseRequest.IsDirty("Audit")))
		{
			Audit[] audit = purchaseRequest.Audit;
			DataClassData auditDataClass = new DataClassData();
			auditDataClass.DataClassName = "Audit";
			auditDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
			dataclassRowsList.Clear();
			foreach (Audit dataclassInstance in audit)
			{
				if (dataclassInstance != null) dataclassRowsList.Add(dataclassInstance.MyDataRow);
			}
			auditDataClass.DataRows = (DataClassRowData[])dataclassRowsList.ToArray(typeof(DataClassRowData));
			dataclassList.Add(auditDataClass);
		}
		// ParentLines follows the same array pattern; null entries are dropped and an empty array
		// sends no rows.
		if (purchaseRequest.ParentLines != null && (isNewResource || purchaseRequest.IsDirty("ParentLines")))
		{
			ParentLines[] parentLines = purchaseRequest.ParentLines;
			DataClassData parentLinesDataClass = new DataClassData();
			parentLinesDataClass.DataClassName = "ParentLines";
			parentLinesDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
			dataclassRowsList.Clear();
			foreach (ParentLines dataclassInstance in parentLines)
			{
				if (dataclassInstance != null) dataclassRowsList.Add(dataclassInstance.MyDataRow);
			}
			parentLinesDataClass.DataRows = (DataClassRowData[])dataclassRowsList.ToArray(typeof(DataClassRowData));
			dataclassList.Add(parentLinesDataClass);
		}
            // Single-valued like the details block. When not sent, the else branch below still
            // writes a status row.
            if (purchaseRequest.RequestStatus != null && (isNewResource || purchaseRequest.IsDirty("RequestStatus")))
            {
                RequestStatus requestStatus = purchaseRequest.RequestStatus;
                DataClassData requestStatusDataClass = new DataClassData();
                requestStatusDataClass.DataClassName = "RequestStatus";
                requestStatusDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RequestStatus");
                requestStatusDataClass.DataRows = new DataClassRowData[] { requestStatus.MyDataRow };
                dataclassList.Add(requestStatusDataClass);
            }
            else
            {

                // Builds a one-field row with Approval Status set to "Not Approved". Because this
                // branch also runs for existing resources whose status is not dirty, any save that
                // does not send RequestStatus writes this value.
                DataClassData requestStatusDataClass = new DataClassData();
                requestStatusDataClass.DataClassName = "RequestStatus";
                requestStatusDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RequestStatus");
                requestStatusDataClass.DataRows = new DataClassRowData[1];
                requestStatusDataClass.DataRows[0] = new DataClassRowData();
                requestStatusDataClass.DataRows[0].DataElements = new DataClassFieldData[1];
                requestStatusDataClass.DataRows[0].DataElements[0] = new DataClassFieldData();
                requestStatusDataClass.DataRows[0].DataElements[0].FieldName = "Approval Status";
                requestStatusDataClass.DataRows[0].DataElements[0].Value = "Not Approved";
                dataclassList.Add(requestStatusDataClass);
            }
		// AssociatedDocuments uses the same array pattern, with null entries skipped.
		if (purchaseRequest.AssociatedDocuments != null && (isNewResource || purchaseRequest.IsDirty("AssociatedDocuments")))
		{
			AssociatedDocuments[] associatedDocuments = purchaseRequest.AssociatedDocuments;
			DataClassData associatedDocumentsDataClass = new DataClassData();
			associatedDocumentsDataClass.DataClassName = "AssociatedDocuments";
			associatedDocumentsDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
			dataclassRowsList.Clear();
			foreach (AssociatedDocuments dataclassInstance in associatedDocuments)
			{
				if (dataclassInstance != null) dataclassRowsList.Add(dataclassInstance.MyDataRow);
			}
			associatedDocumentsDataClass.DataRows = (DataClassRowData[])dataclassRowsList.ToArray(typeof(DataClassRowData));
			dataclassList.Add(associatedDocumentsDataClass);
		}
		// LineItems is the last array class; the order of the blocks sets the order of the classes
		// in the payload.
		if (purchaseRequest.LineItems != null && (isNewResource || purchaseRequest.IsDirty("LineItems")))
		{
			LineItems[] lineItems = purchaseRequest.LineItems;
			DataClassData lineItemsDataClass = new DataClassData();
			lineItemsDataClass.DataClassName = "LineItems";
			lineItemsDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("LineItems");
			dataclassRowsList.Clear();
			foreach (LineItems dataclassInstance in lineItems)
			{
				if (dataclassInstance != null) dataclassRowsList.Add(dataclassInstance.MyDataRow);
			}
			lineItemsDataClass.DataRows = (DataClassRowData[])dataclassRowsList.ToArray(typeof(DataClassRowData));
			dataclassList.Add(lineItemsDataClass);
		}
			// The typed ToArray gives a DataClassData[] for ClassData. If nothing qualified, this
			// is an empty array.
			res.ClassData = (DataClassData[])dataclassList.ToArray(typeof(DataClassData));
			// All data classes go to the server in this one call.
			service.SaveResource(res);

			// Dirty flags are reset only after SaveResource returns. If it throws, the flags stay
			// set, so a retry sends the same classes again.
			purchaseRequest.ClearDirtyAttributes();
			// Returned for both new and existing resources.
			return res.ResourceGUID;
		}



		/// <summary>
		/// Uses only the object's Id, so an unsaved object passes Guid.Empty on to the delete.
		/// </summary>
		public void DeletePurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			DeletePurchaseRequestById(purchaseRequest.Id, nsName, token);
		}

		public void DeletePurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Deletes by id only; the object passed to the other overload is not changed.
			service.DeleteResource(purchaseRequestId);
		}

		#endregion

		#region PurchaseRequest GET methods

		/// <summary>
		/// Goes through the id overload, which returns a single User or null.
		/// </summary>
		public User GetRequestorForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			return GetRequestorForPurchaseRequestById(purchaseRequest.Id, nsName, token);
		}

		public User GetRequestorForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			// Reads the children of the RequestorForPurchaseRequest relationship, with parent and
			// child types given by name. Only the first result is returned, so if several users
			// are linked, only element 0 is seen.
			User[] associatedUser = (User[])ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "RequestorForPurchaseRequest", Type.GetType("ElroLia.PurchaseRequest"), Type.GetType("ElroLia.User") ,nsName, token);
			// An empty result means no requestor is linked, and null is returned.
			if (associatedUser.Length > 0)
			{
				return associatedUser[0];
			}
			return null;
		}

		public  void ClearRequestorForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			ClearRequestorForPurchaseRequestById(purchaseRequest.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the link returned by the Get method, that is the first one found. It does
		/// nothing if none exists.
		/// </summary>
		public void ClearRequestorForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			User oldAssociation = GetRequestorForPurchaseRequestById(purchaseRequestId, nsName, token);
			if(oldAssociation != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("RequestorForPurchaseRequest") , purchaseRequestId, new Guid[] {oldAssociation.Id});
		}

		/// <summary>
		/// Needs both objects to have ids; the id overload does the work.
		/// </summary>
		public void SetRequestorForPurchaseRequest(PurchaseRequest purchaseRequest, User requestor, string nsName, ProxySecurityToken token)
		{
			SetRequestorForPurchaseRequestById(purchaseRequest.Id, requestor.Id, nsName, token);
		}

		public void SetRequestorForPurchaseRequestById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clearing runs before forming, so the lookup inside the clear step still sees only
			// the old link, not the new child.
			ClearRequestorForPurchaseRequestById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("RequestorForPurchaseRequest"),
													parentId,
													new Guid[] {childId});
		}
		#endregion

		#region PurchaseRequest GET methods

		/// <summary>
		/// Same single-link pattern as the requestor, for the CheckStockRoomForPurchaseRequest
		/// relationship with StockRoom children.
		/// </summary>
		public StockRoom GetCheckStockRoomForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			return GetCheckStockRoomForPurchaseRequestById(purchaseRequest.Id, nsName, token);
		}

		public StockRoom GetCheckStockRoomForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			// Returns the first linked stock room, or null when the result array is empty.
			StockRoom[] associatedStockRoom = (StockRoom[])ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "CheckStockRoomForPurchaseRequest", Type.GetType("ElroLia.PurchaseRequest"), Type.GetType("ElroLia.StockRoom") ,nsName, token);
			if (associatedStockRoom.Length > 0)
			{
				return associatedStockRoom[0];
			}
			return null;
		}

		public  void ClearCheckStockRoomForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			ClearCheckStockRoomForPurchaseRequestById(purchaseRequest.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks the current stock room link, if any, by looking it up first.
		/// </summary>
		public void ClearCheckStockRoomForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			StockRoom oldAssociation = GetCheckStockRoomForPurchaseRequestById(purchaseRequestId, nsName, token);
			if(oldAssociation != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CheckStockRoomForPurchaseRequest") , purchaseRequestId, new Guid[] {oldAssociation.Id});
		}

		public void SetCheckStockRoomForPurchaseRequest(PurchaseRequest purchaseRequest, StockRoom checkStockRoom, string nsName, ProxySecurityToken token)
		{
			SetCheckStockRoomForPurchaseRequestById(purchaseRequest.Id, checkStockRoom.Id, nsName, token);
		}

		public void SetCheckStockRoomForPurchaseRequestById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Removes the old stock room link before forming the new one, so the setter replaces
			// rather than adds.
			ClearCheckStockRoomForPurchaseRequestById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CheckStockRoomForPurchaseRequest"),
													parentId,
													new Guid[] {childId});
		}
		#endregion

		#region PurchaseRequest GET methods

		/// <summary>
		/// Single-link access to an InventoryRule through the IsInstalledForPurchaseRequest
		/// relationship.
		/// </summary>
		public InventoryRule GetIsInstalledForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForPurchaseRequestById(purchaseRequest.Id, nsName, token);
		}

		public InventoryRule GetIsInstalledForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			// Only element 0 of the associated rules is returned; an empty result gives null.
			InventoryRule[] associatedInventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "IsInstalledForPurchaseRequest", Type.GetType("ElroLia.PurchaseRequest"), Type.GetType("ElroLia.InventoryRule") ,nsName, token);
			if (associatedInventoryRule.Length > 0)
			{
				return associatedInventoryRule[0];
			}
			return null;
		}

		public  void ClearIsInstalledForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForPurchaseRequestById(purchaseRequest.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks the single link found by the Get method, or does nothing when there is none.
		/// </summary>
		public void ClearIsInstalledForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule oldAssociation = GetIsInstalledForPurchaseRequestById(purchaseRequestId, nsName, token);
			if(oldAssociation != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseRequest") , purchaseRequestId, new Guid[] {oldAssociation.Id});
		}

		public void SetIsInstalledForPurchaseRequest(PurchaseRequest purchaseRequest, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForPurchaseRequestById(purchaseRequest.Id, isInstalled.Id, nsName, token);
		}

		public void SetIsInstalledForPurchaseRequestById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clear, then form, as in the other single-valued setters.
			ClearIsInstalledForPurchaseRequestById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseRequest"),
													parentId,
													new Guid[] {childId});
		}
		#endregion

		#region PurchaseRequest GET methods

		/// <summary>
		/// Same shape as IsInstalled, but for the IsApplicableForPurchaseRequest relationship; both
		/// return InventoryRule.
		/// </summary>
		public InventoryRule GetIsApplicableForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForPurchaseRequestById(purchaseRequest.Id, nsName, token);
		}

		public InventoryRule GetIsApplicableForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			// Returns the first rule, or null if none is linked.
			InventoryRule[] associatedInventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "IsApplicableForPurchaseRequest", Type.GetType("ElroLia.PurchaseRequest"), Type.GetType("ElroLia.InventoryRule") ,nsName, token);
			if (associatedInventoryRule.Length > 0)
			{
				return associatedInventoryRule[0];
			}
			return null;
		}

		public  void ClearIsApplicableForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForPurchaseRequestById(purchaseRequest.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks at most one link: the one the Get method returns.
		/// </summary>
		public void ClearIsApplicableForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule oldAssociation = GetIsApplicableForPurchaseRequestById(purchaseRequestId, nsName, token);
			if(oldAssociation != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseRequest") , purchaseRequestId, new Guid[] {oldAssociation.Id});
		}

		public void SetIsApplicableForPurchaseRequest(PurchaseRequest purchaseRequest, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForPurchaseRequestById(purchaseRequest.Id, isApplicable.Id, nsName, token);
		}

		public void SetIsApplicableForPurchaseRequestById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clearing first means a later Get returns the new rule, as long as nothing else
			// linked one in between.
			ClearIsApplicableForPurchaseRequestById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseRequest"),
													parentId,
													new Guid[] {childId});
		}
		#endregion

		#region PurchaseRequest GET methods

		/// <summary>
		/// Multi-valued relationship: the whole array of default package rules is returned, not
		/// just the first.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForPurchaseRequestById(purchaseRequest.Id, nsName, token);
		}

		public InventoryRule[] GetDefaultPackageRuleForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			// The array is returned as-is, with no first-element or null handling.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "DefaultPackageRuleForPurchaseRequest", Type.GetType("ElroLia.PurchaseRequest"), Type.GetType("ElroLia.InventoryRule") ,nsName, token);
		}

		public  void ClearDefaultPackageRuleForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForPurchaseRequestById(purchaseRequest.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks every current default package rule link in one call.
		/// </summary>
		public void ClearDefaultPackageRuleForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule[] oldAssociations = GetDefaultPackageRuleForPurchaseRequestById(purchaseRequestId, nsName, token);
			// Skips the call when the lookup returns null or an empty array.
			// BuildGuidsFromResources turns the rules into the id array the service takes.
			if(oldAssociations != null && oldAssociations.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseRequest") , purchaseRequestId, ServiceHelper.BuildGuidsFromResources(oldAssociations));
		}

		/// <summary>
		/// The rule objects are turned into ids before the id overload is called, so its null or
		/// empty check applies to the ids built here.
		/// </summary>
		public void RemoveDefaultPackageRuleForPurchaseRequest(InventoryRule[] defaultPackageRule, PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForPurchaseRequestById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), purchaseRequest.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the given links; other default package rules stay linked.
		/// </summary>
		public void RemoveDefaultPackageRuleForPurchaseRequestById(Guid[] defaultPackageRuleIds, Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// A null or empty id array makes this a no-op.
			if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseRequest") , purchaseRequestId, defaultPackageRuleIds);
		}

		public void SetDefaultPackageRuleForPurchaseRequest(PurchaseRequest purchaseRequest, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForPurchaseRequestById(purchaseRequest.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Despite the list relationship, this clears all existing default package rules first, so
		/// afterwards this rule is the only one linked by this method.
		/// </summary>
		public void SetDefaultPackageRuleForPurchaseRequestById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearDefaultPackageRuleForPurchaseRequestById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseRequest"),
													parentId,
													new Guid[] {childId});
		}
		#endregion





		#region Rack

		/// <summary>
		/// fetchDataWith chooses which Rack data classes are loaded with each resource; the result
		/// is cast to Rack[].
		/// </summary>
		public Rack[] GetRackByIds(Guid[] ids, RackDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{		
			return (Rack[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Rack") ,nsName, token);
		}


		
		
		/// <summary>
		/// Returns every Rack in the namespace, loading the data classes named in fetchDataWith.
		/// </summary>
		public Rack[] GetAllRacks(RackDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{		
			return (Rack[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Rack"), fetchDataWith, nsName, token);
		}
		#endregion
	}
}
