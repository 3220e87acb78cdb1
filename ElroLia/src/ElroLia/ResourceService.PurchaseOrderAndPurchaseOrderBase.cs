/*
 * Reads and changes the links between purchase orders or purchase-order bases and their stock room
 * or inventory rules in a resource model service, and loads, saves and deletes purchase-order base
 * and purchase-request resources. Each link kind has a getter, a clear and a set; the multi-valued
 * default package rule also has a remove. The overloads that take objects pass the Id to the ById
 * version, which does the work. Methods that change links or resources first get a service for
 * nsName and token through ServiceHelper. Setters always clear the old link before forming the new
 * one, and saves create the resource when its Id is empty, then send only new or dirty data
 * classes.
 */
using System;
using ElroLia;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;

using LogicBase.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Returns the stock room linked through the ReceiveToStockroomForPurchaseOrder
		/// association, or null when none is linked; the Clear and Set methods below use it to find
		/// the link to break.
		/// </summary>
		public StockRoom GetReceiveToStockroomForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token)
		{
             StockRoom[] associatedResources = (StockRoom[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "ReceiveToStockroomForPurchaseOrder", Type.GetType("ElroLia.PurchaseOrder"), Type.GetType("ElroLia.StockRoom"), nsName, token);
             // Only the first associated resource is returned, so any further linked stock rooms
             // are ignored here; an empty array gives null, which Clear treats as nothing to
             // break.
             if (associatedResources.Length > 0) return (StockRoom)associatedResources[0]; else return null;
		}


		/// <summary>
		/// purchaseOrder must not be null, because its Id is read before delegating.
		/// </summary>
		public void ClearReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{
			this.ClearReceiveToStockroomForPurchaseOrderById(purchaseOrder.Id, nsName, token);
		}


        public void ClearReceiveToStockroomForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
            // The current child is looked up first because BreakAssociation needs the exact child
            // id to unlink.
            StockRoom roleToBreak = this.GetReceiveToStockroomForPurchaseOrderById(purchaseOrderId, nsName, token);
			// When nothing is linked, the service is not called, so clearing an unlinked order
			// changes nothing.
			if (roleToBreak != null)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ReceiveToStockroomForPurchaseOrder"), (purchaseOrderId), (new Guid[] { roleToBreak.Id}));
		}


		/// <summary>
		/// Both objects must be non-null, as both Ids are read before delegating.
		/// </summary>
		public void SetReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, StockRoom receiveToStockroom, string nsName, ProxySecurityToken token)
		{
			this.SetReceiveToStockroomForPurchaseOrderById(purchaseOrder.Id, receiveToStockroom.Id, nsName, token);
		}


		public void SetReceiveToStockroomForPurchaseOrderById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// The link found by the getter is broken before childId is linked; the association
			// name string here must match the one the getter and Clear use, or the old link would
			// not be found.
			this.ClearReceiveToStockroomForPurchaseOrderById(parentId, nsName, token);
			// The child is wrapped in a one-element array because FormAssociation takes a list of
			// child ids.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ReceiveToStockroomForPurchaseOrder"), parentId, new Guid[] {childId});
		}



		public InventoryRule GetIsInstalledForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{
			
			return this.GetIsInstalledForPurchaseOrderById(purchaseOrder.Id, nsName, token);
		}

		/// <summary>
		/// Same first-or-null rule as the stock room getter, but for the
		/// IsInstalledForPurchaseOrder link to an inventory rule.
		/// </summary>
		public InventoryRule GetIsInstalledForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token)
		{
             InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "IsInstalledForPurchaseOrder", Type.GetType("ElroLia.PurchaseOrder"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
             if (associatedResources.Length > 0) return (InventoryRule)associatedResources[0]; else return null;
		}


		public void ClearIsInstalledForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{
			this.ClearIsInstalledForPurchaseOrderById(purchaseOrder.Id, nsName, token);
		}


        public void ClearIsInstalledForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
            InventoryRule roleToBreak = this.GetIsInstalledForPurchaseOrderById(purchaseOrderId, nsName, token);
			// Breaks only the rule returned by the getter, so at most one child is unlinked per
			// call.
			if (roleToBreak != null)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrder"), (purchaseOrderId), (new Guid[] { roleToBreak.Id}));
		}


		public void SetIsInstalledForPurchaseOrder(PurchaseOrder purchaseOrder, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			this.SetIsInstalledForPurchaseOrderById(purchaseOrder.Id, isInstalled.Id, nsName, token);
		}


		public void SetIsInstalledForPurchaseOrderById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Clearing first means a repeated Set with a new rule unlinks the previous one before
			// linking the new one.
			this.ClearIsInstalledForPurchaseOrderById(parentId, nsName, token);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrder"), parentId, new Guid[] {childId});
		}



		public InventoryRule GetIsApplicableForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{
			
			return this.GetIsApplicableForPurchaseOrderById(purchaseOrder.Id, nsName, token);
		}

		/// <summary>
		/// Same first-or-null rule, for the IsApplicableForPurchaseOrder link; it is kept apart
		/// from IsInstalled by its own association name.
		/// </summary>
		public InventoryRule GetIsApplicableForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token)
		{
             InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "IsApplicableForPurchaseOrder", Type.GetType("ElroLia.PurchaseOrder"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
             if (associatedResources.Length > 0) return (InventoryRule)associatedResources[0]; else return null;
		}


		public void ClearIsApplicableForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{
			this.ClearIsApplicableForPurchaseOrderById(purchaseOrder.Id, nsName, token);
		}


        public void ClearIsApplicableForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
            InventoryRule roleToBreak = this.GetIsApplicableForPurchaseOrderById(purchaseOrderId, nsName, token);
			// A null result from the getter skips the service call entirely.
			if (roleToBreak != null)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrder"), (purchaseOrderId), (new Guid[] { roleToBreak.Id}));
		}


		public void SetIsApplicableForPurchaseOrder(PurchaseOrder purchaseOrder, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			this.SetIsApplicableForPurchaseOrderById(purchaseOrder.Id, isApplicable.Id, nsName, token);
		}


		public void SetIsApplicableForPurchaseOrderById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Order matters: forming first and clearing after would make the getter find and break
			// the newly formed link.
			this.ClearIsApplicableForPurchaseOrderById(parentId, nsName, token);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrder"), parentId, new Guid[] {childId});
		}



		public InventoryRule[] GetDefaultPackageRuleForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{
			
			return this.GetDefaultPackageRuleForPurchaseOrderById(purchaseOrder.Id, nsName, token);
		}

		/// <summary>
		/// Multi-valued link: the whole array from the service is returned, with no first-element
		/// selection.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "DefaultPackageRuleForPurchaseOrder", Type.GetType("ElroLia.PurchaseOrder"), Type.GetType("ElroLia.InventoryRule"),  nsName, token);
		}


		public void ClearDefaultPackageRuleForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{
			this.ClearDefaultPackageRuleForPurchaseOrderById(purchaseOrder.Id, nsName, token);
		}


        public void ClearDefaultPackageRuleForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			InventoryRule[] rolesToBreak = this.GetDefaultPackageRuleForPurchaseOrderById(purchaseOrderId, nsName, token);
			// The null-or-empty test avoids a BreakAssociation call with no children; with two
			// linked rules, both ids go into one call built by BuildGuidsFromResources.
			if (rolesToBreak != null ? rolesToBreak.Length > 0 : false)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrder"), (purchaseOrderId), ServiceHelper.BuildGuidsFromResources(rolesToBreak));
		}


        /// <summary>
        /// Breaks only the listed rules, unlike Clear, which breaks every rule the getter returns.
        /// </summary>
        public void RemoveDefaultPackageRuleForPurchaseOrder(InventoryRule[] defaultPackageRule, PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{
            this.RemoveDefaultPackageRuleForPurchaseOrderById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), purchaseOrder.Id, nsName, token);
		}


        public void RemoveDefaultPackageRuleForPurchaseOrderById(Guid[] defaultPackageRuleIds, Guid purchaseOrderId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// A null or empty id list returns without calling the service; the given ids are
			// passed on as they are, with no check that they are linked.
			if (defaultPackageRuleIds != null ? defaultPackageRuleIds.Length > 0 : false)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrder"), (purchaseOrderId), defaultPackageRuleIds);
		}


		public void SetDefaultPackageRuleForPurchaseOrder(PurchaseOrder purchaseOrder, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			this.SetDefaultPackageRuleForPurchaseOrderById(purchaseOrder.Id, defaultPackageRule.Id, nsName, token);
		}


		/// <summary>
		/// Even though this link can hold several rules, Set clears all of them first, so
		/// afterwards childId is the only rule this method has left linked.
		/// </summary>
		public void SetDefaultPackageRuleForPurchaseOrderById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			this.ClearDefaultPackageRuleForPurchaseOrderById(parentId, nsName, token);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrder"), parentId, new Guid[] {childId});
		}


		/// <summary>
		/// Loads the given ids, with fetchDataWith choosing which data classes are filled in, and
		/// casts the result to PurchaseOrderBase[].
		/// </summary>
		public PurchaseOrderBase[] GetPurchaseOrderBaseByIds(Guid[] ids, PurchaseOrderBaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (PurchaseOrderBase[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.PurchaseOrderBase"), nsName, token);
		}


		/// <summary>
		/// Loads every resource of this type, with fetchDataWith choosing which data classes are
		/// filled in.
		/// </summary>
		public PurchaseOrderBase[] GetAllPurchaseOrderBases(PurchaseOrderBaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (PurchaseOrderBase[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.PurchaseOrderBase"), fetchDataWith, nsName, token);
		}
		

		/// <summary>
		/// Creates the resource when its Id is empty, sends the data classes that need writing,
		/// clears the dirty flags and returns the resource GUID.
		/// </summary>
		public Guid SavePurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// A new resource makes every non-null data class count as changed, so all of them are
			// written on the first save whatever their dirty state.
			bool hasNewResource = false;

			if (purchaseOrderBase.Id.Equals(Guid.Empty))
			{
				hasNewResource = true;
				PurchaseOrderBase newResource = (PurchaseOrderBase)ServiceHelper.CreateResource(purchaseOrderBase.Name, purchaseOrderBase.Description, purchaseOrderBase.ParentFolderGUID, Type.GetType("ElroLia.PurchaseOrderBase"), nsName, token);
				// The Id is set through SetProtectedInfo, and the owner and creation fields are
				// copied from the created resource, so the caller's object is updated in place.
				purchaseOrderBase.SetProtectedInfo("_id", newResource.Id);
				purchaseOrderBase.OwnerNSGUID = newResource.OwnerNSGUID;
				purchaseOrderBase.CreateDate = newResource.CreateDate;
				purchaseOrderBase.CreatedBy = newResource.CreatedBy;
			}

			// Built only after the id and creation fields are set on the object, so it is taken
			// from the object in its updated state.
			Alvovio.Workflow.Core.ResourceModelService.ResourceData dataToSave = ServiceHelper.CreateResourceDataFromResource(purchaseOrderBase);
			
			// rowsToSave gathers one DataClassData per class to send; rows is a scratch list
			// shared by the multi-row classes.
			global::System.Collections.ArrayList rowsToSave = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();
			
			// Example: a new resource with Comment set and Audit null yields one entry, Comment;
			// an existing one where only Audit is dirty yields just Audit. A null class is never
			// sent, even when it is marked dirty.
			if (purchaseOrderBase.Comment != null && (hasNewResource || purchaseOrderBase.IsDirty("Comment")))
			{
				Comment dataRowToSave = purchaseOrderBase.Comment;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData DataClassToSave = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				DataClassToSave.DataClassName = "Comment";
				DataClassToSave.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				// Comment holds a single row, so its one row is wrapped in an array directly.
				DataClassToSave.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{dataRowToSave.MyDataRow};
				rowsToSave.Add(DataClassToSave);
			}
			
			if (purchaseOrderBase.Audit != null && (hasNewResource || purchaseOrderBase.IsDirty("Audit")))
			{
				Audit[] dataRowsToSave = purchaseOrderBase.Audit;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData DataClassToSave = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				DataClassToSave.DataClassName = "Audit";
				DataClassToSave.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				
				// The shared scratch list is cleared so rows from an earlier class are not carried
				// into this one.
				rows.Clear();
				foreach (Audit dataRowToSave in dataRowsToSave)
				{
					// Null entries are skipped; an array of three with one null sends two rows.
					if (dataRowToSave != null)
						rows.Add(dataRowToSave.MyDataRow);
				}
				// ToArray with the element type gives the typed array that DataRows needs.
				DataClassToSave.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				
				rowsToSave.Add(DataClassToSave);
			}
			
			// Same rules as Audit: sent only if non-null and new or dirty, with null rows dropped.
			if (purchaseOrderBase.ParentLines != null && (hasNewResource || purchaseOrderBase.IsDirty("ParentLines")))
			{
				ParentLines[] dataRowsToSave = purchaseOrderBase.ParentLines;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData DataClassToSave = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				DataClassToSave.DataClassName = "ParentLines";
				DataClassToSave.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
				
				rows.Clear();
				foreach (ParentLines dataRowToSave in dataRowsToSave)
				{
					if (dataRowToSave != null)
						rows.Add(dataRowToSave.MyDataRow);
				}
				DataClassToSave.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				
				rowsToSave.Add(DataClassToSave);
			}
			
			// Same rules again for AssociatedDocuments, reusing the cleared scratch list.
			if (purchaseOrderBase.AssociatedDocuments != null && (hasNewResource || purchaseOrderBase.IsDirty("AssociatedDocuments")))
			{
				AssociatedDocuments[] dataRowsToSave = purchaseOrderBase.AssociatedDocuments;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData DataClassToSave = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				DataClassToSave.DataClassName = "AssociatedDocuments";
				DataClassToSave.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				
				rows.Clear();
				foreach (AssociatedDocuments dataRowToSave in dataRowsToSave)
				{
					if (dataRowToSave != null)
						rows.Add(dataRowToSave.MyDataRow);
				}
				DataClassToSave.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				
				rowsToSave.Add(DataClassToSave);
			}
			

			
			// The class entries keep the order of the checks above: Comment, Audit, ParentLines,
			// AssociatedDocuments.
			dataToSave.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])rowsToSave.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
			resourceService.SaveResource(dataToSave);
			// Dirty flags are cleared only after SaveResource returns; if it throws, they stay
			// set, so a retry sends the same classes.
			purchaseOrderBase.ClearDirtyAttributes();
			// The GUID is read from the data that was sent, not from the caller's object.
			return dataToSave.ResourceGUID;
		}
		
		public void DeletePurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, ProxySecurityToken token)
		{
			DeletePurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Deletes by id directly, with no link clean-up done here first.
		/// </summary>
		public void DeletePurchaseOrderBaseById(Guid purchaseOrderBaseId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			resourceService.DeleteResource(purchaseOrderBaseId);
		}


		public InventoryRule GetIsInstalledForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, ProxySecurityToken token)
		{
			
			return this.GetIsInstalledForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token);
		}

		/// <summary>
		/// PurchaseOrderBase version of the first-or-null getter; it uses its own association name
		/// and parent type, so these links are separate from those on a PurchaseOrder.
		/// </summary>
		public InventoryRule GetIsInstalledForPurchaseOrderBaseById(Guid purchaseOrderBaseId, string nsName, ProxySecurityToken token)
		{
             InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "IsInstalledForPurchaseOrderBase", Type.GetType("ElroLia.PurchaseOrderBase"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
             if (associatedResources.Length > 0) return (InventoryRule)associatedResources[0]; else return null;
		}


		public void ClearIsInstalledForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, ProxySecurityToken token)
		{
			this.ClearIsInstalledForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token);
		}


        public void ClearIsInstalledForPurchaseOrderBaseById(Guid purchaseOrderBaseId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
            // The current child is found first so its id can be passed to BreakAssociation.
            InventoryRule roleToBreak = this.GetIsInstalledForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token);
			if (roleToBreak != null)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrderBase"), (purchaseOrderBaseId), (new Guid[] { roleToBreak.Id}));
		}


		public void SetIsInstalledForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			this.SetIsInstalledForPurchaseOrderBaseById(purchaseOrderBase.Id, isInstalled.Id, nsName, token);
		}


		public void SetIsInstalledForPurchaseOrderBaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Clears before forming, so the rule the getter found earlier is unlinked before
			// childId is linked.
			this.ClearIsInstalledForPurchaseOrderBaseById(parentId, nsName, token);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrderBase"), parentId, new Guid[] {childId});
		}



		public InventoryRule GetIsApplicableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, ProxySecurityToken token)
		{
			
			return this.GetIsApplicableForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token);
		}

		/// <summary>
		/// First-or-null getter for the IsApplicableForPurchaseOrderBase link.
		/// </summary>
		public InventoryRule GetIsApplicableForPurchaseOrderBaseById(Guid purchaseOrderBaseId, string nsName, ProxySecurityToken token)
		{
             InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "IsApplicableForPurchaseOrderBase", Type.GetType("ElroLia.PurchaseOrderBase"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
             if (associatedResources.Length > 0) return (InventoryRule)associatedResources[0]; else return null;
		}


		public void ClearIsApplicableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, ProxySecurityToken token)
		{
			this.ClearIsApplicableForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token);
		}


        public void ClearIsApplicableForPurchaseOrderBaseById(Guid purchaseOrderBaseId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
            InventoryRule roleToBreak = this.GetIsApplicableForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token);
			// A null result from the getter means nothing is linked and the service is not called.
			if (roleToBreak != null)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrderBase"), (purchaseOrderBaseId), (new Guid[] { roleToBreak.Id}));
		}


		public void SetIsApplicableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			this.SetIsApplicableForPurchaseOrderBaseById(purchaseOrderBase.Id, isApplicable.Id, nsName, token);
		}


		public void SetIsApplicableForPurchaseOrderBaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Same clear-then-form order as the other single-valued setters.
			this.ClearIsApplicableForPurchaseOrderBaseById(parentId, nsName, token);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrderBase"), parentId, new Guid[] {childId});
		}



		public InventoryRule[] GetDefaultPackageRuleForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, ProxySecurityToken token)
		{
			
			return this.GetDefaultPackageRuleForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token);
		}

		/// <summary>
		/// Multi-valued link for purchase-order bases: every linked rule is returned.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForPurchaseOrderBaseById(Guid purchaseOrderBaseId, string nsName, ProxySecurityToken token)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "DefaultPackageRuleForPurchaseOrderBase", Type.GetType("ElroLia.PurchaseOrderBase"), Type.GetType("ElroLia.InventoryRule"),  nsName, token);
		}


		public void ClearDefaultPackageRuleForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, string nsName, ProxySecurityToken token)
		{
			this.ClearDefaultPackageRuleForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token);
		}


        public void ClearDefaultPackageRuleForPurchaseOrderBaseById(Guid purchaseOrderBaseId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			InventoryRule[] rolesToBreak = this.GetDefaultPackageRuleForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token);
			// All linked rules are broken in one call; null or empty skips the call.
			if (rolesToBreak != null ? rolesToBreak.Length > 0 : false)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrderBase"), (purchaseOrderBaseId), ServiceHelper.BuildGuidsFromResources(rolesToBreak));
		}


        public void RemoveDefaultPackageRuleForPurchaseOrderBase(InventoryRule[] defaultPackageRule, PurchaseOrderBase purchaseOrderBase, string nsName, ProxySecurityToken token)
		{
            // Only the given rules are unlinked; defaultPackageRule is turned into ids by
            // BuildGuidsFromResources before delegating.
            this.RemoveDefaultPackageRuleForPurchaseOrderBaseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), purchaseOrderBase.Id, nsName, token);
		}


        public void RemoveDefaultPackageRuleForPurchaseOrderBaseById(Guid[] defaultPackageRuleIds, Guid purchaseOrderBaseId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// A null or empty id list returns without calling the service.
			if (defaultPackageRuleIds != null ? defaultPackageRuleIds.Length > 0 : false)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrderBase"), (purchaseOrderBaseId), defaultPackageRuleIds);
		}


		public void SetDefaultPackageRuleForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			this.SetDefaultPackageRuleForPurchaseOrderBaseById(purchaseOrderBase.Id, defaultPackageRule.Id, nsName, token);
		}


		public void SetDefaultPackageRuleForPurchaseOrderBaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Clearing every linked rule first leaves childId as the only rule this setter has
			// left linked.
			this.ClearDefaultPackageRuleForPurchaseOrderBaseById(parentId, nsName, token);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrderBase"), parentId, new Guid[] {childId});
		}


		/// <summary>
		/// Loads purchase requests by id, with fetchDataWith choosing which data classes are filled
		/// in.
		/// </summary>
		public PurchaseRequest[] GetPurchaseRequestByIds(Guid[] ids, PurchaseRequestDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (PurchaseRequest[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.PurchaseRequest"), nsName, token);
		}


		/// <summary>
		/// Loads every purchase request, cast to PurchaseRequest[].
		/// </summary>
		public PurchaseRequest[] GetAllPurchaseRequests(PurchaseRequestDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (PurchaseRequest[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.PurchaseRequest"), fetchDataWith, nsName, token);
		}
	}
}
