/*
 * Reads and changes receiving items, receiving slips and receive-items page parameters held by a
 * resource-model service. Every call first resolves a ResourceModelService from nsName and token
 * through ServiceHelper, and each association name is turned into a GUID by
 * EnumHelper.GetGuidForEnum. The object overloads only pass the Id of their arguments on to the
 * ById overloads, which do the work. Single-valued links follow a Get/Clear/Set pattern: Get
 * returns the first linked child or null, Clear breaks that one link, and Set runs Clear before
 * forming the new link. SaveReceivingItem creates the resource when its Id is empty, then sends
 * only the data classes that are new or dirty.
 */
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Collections;
using System.Security.Principal;

namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using LogicBase.Components.Default.Security;

    public partial class ResourceService {
        /// <summary>
        /// Loads the ReceivingItem resources for the given ids; fetchDataWith tells the helper
        /// which data classes to fill, and the cast requires the helper to return an actual
        /// ReceivingItem[] or it throws InvalidCastException.
        /// </summary>
        public ReceivingItem[] GetReceivingItemByIds(global::System.Guid[] ids, ReceivingItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((ReceivingItem[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ReceivingItem"), nsName, token)));
        }
        /// <summary>
        /// Same loading path as the by-id call, but returns every resource of the ReceivingItem
        /// type visible through nsName and token.
        /// </summary>
        public ReceivingItem[] GetAllReceivingItems(ReceivingItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((ReceivingItem[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ReceivingItem"), fetchDataWith, nsName, token)));
        }
        /// <summary>
        /// Loads ReceivingSlip resources by id through the same helper; only the element type and
        /// data-class array differ from the ReceivingItem version.
        /// </summary>
        public ReceivingSlip[] GetReceivingSlipByIds(global::System.Guid[] ids, ReceivingSlipDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((ReceivingSlip[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ReceivingSlip"), nsName, token)));
        }
        /// <summary>
        /// Returns all ReceivingSlip resources, with fetchDataWith selecting which data classes are
        /// populated.
        /// </summary>
        public ReceivingSlip[] GetAllReceivingSlips(ReceivingSlipDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((ReceivingSlip[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ReceivingSlip"), fetchDataWith, nsName, token)));
        }
        /// <summary>
        /// Turns the rule resources into their ids with BuildGuidsFromResources, so callers can
        /// pass objects instead of GUIDs; receiveItemsPageParameters must not be null because its
        /// Id is read here.
        /// </summary>
        public void RemoveDefaultPackageRuleForReceiveItemsPageParameters(InventoryRule[] defaultPackageRule, ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token) {
            RemoveDefaultPackageRuleForReceiveItemsPageParametersById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), receiveItemsPageParameters.Id, nsName, token);
        }
        /// <summary>
        /// Breaks only the listed default-package-rule links from this page-parameters resource and
        /// leaves any other linked rules in place.
        /// </summary>
        public void RemoveDefaultPackageRuleForReceiveItemsPageParametersById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // A null or empty id array makes no association call, though the service has already
            // been resolved by then.
            if (!((defaultPackageRuleIds == null) 
                        || (defaultPackageRuleIds.Length <= 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceiveItemsPageParameters"), receiveItemsPageParametersId, defaultPackageRuleIds);
            }
        }
        /// <summary>
        /// Both arguments must be non-null because their Ids are read before any service call is
        /// made.
        /// </summary>
        public void SetDefaultPackageRuleForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) {
            SetDefaultPackageRuleForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, defaultPackageRule.Id, nsName, token);
        }
        /// <summary>
        /// Clears the parent's existing links before forming the new one, so FormAssociation always
        /// runs after the clear step has finished.
        /// </summary>
        public void SetDefaultPackageRuleForReceiveItemsPageParametersById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForReceiveItemsPageParametersById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceiveItemsPageParameters"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Object overload; it reads only receiveItemsPageParameters.Id.
        /// </summary>
        public FixedAssetStatusResourceType GetReceivedAssetsStatusForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token) {
            return GetReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token);
        }
        /// <summary>
        /// Fetches every status linked under this association and keeps the first. If two are
        /// linked, resources[0] is returned and the second is ignored. With none linked, the result
        /// is null.
        /// </summary>
        public FixedAssetStatusResourceType GetReceivedAssetsStatusForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token) {
            FixedAssetStatusResourceType[] resources = ((FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "ReceivedAssetsStatusForReceiveItemsPageParameters", Type.GetType("ElroLia.ReceiveItemsPageParameters"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token)));
            if (resources.Length > 0) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Delegates to the ById version using the parameters' Id.
        /// </summary>
        public void ClearReceivedAssetsStatusForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token) {
            ClearReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token);
        }
        /// <summary>
        /// Looks up the current status through the Get method and breaks only that link, so at most
        /// one link is removed per call; with no link, only the service lookup happens.
        /// </summary>
        public void ClearReceivedAssetsStatusForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            FixedAssetStatusResourceType association = GetReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token);
            if ((association != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsStatusForReceiveItemsPageParameters"), receiveItemsPageParametersId, new global::System.Guid[] {
                            association.Id});
            }
        }
        /// <summary>
        /// Both objects must be non-null; only their Ids are passed on.
        /// </summary>
        public void SetReceivedAssetsStatusForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, FixedAssetStatusResourceType receivedAssetsStatus, string nsName, ProxySecurityToken token) {
            SetReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, receivedAssetsStatus.Id, nsName, token);
        }
        /// <summary>
        /// Clear runs before FormAssociation. In the reverse order, the Clear lookup could find the
        /// newly formed status as resources[0] and break it again.
        /// </summary>
        public void SetReceivedAssetsStatusForReceiveItemsPageParametersById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearReceivedAssetsStatusForReceiveItemsPageParametersById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsStatusForReceiveItemsPageParameters"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Object overload for the received-assets location; reads only the parameters' Id.
        /// </summary>
        public Location GetReceivedAssetsLocationForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token) {
            return GetReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token);
        }
        /// <summary>
        /// Returns the first Location linked to the page parameters, or null when the lookup yields
        /// an empty array.
        /// </summary>
        public Location GetReceivedAssetsLocationForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token) {
            Location[] resources = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "ReceivedAssetsLocationForReceiveItemsPageParameters", Type.GetType("ElroLia.ReceiveItemsPageParameters"), Type.GetType("ElroLia.Location"), nsName, token)));
            if (resources.Length > 0) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Delegates to the ById version with the parameters' Id.
        /// </summary>
        public void ClearReceivedAssetsLocationForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token) {
            ClearReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token);
        }
        /// <summary>
        /// Breaks the link to the location that Get returns first; when no location is linked, no
        /// BreakAssociation call is made.
        /// </summary>
        public void ClearReceivedAssetsLocationForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            Location association = GetReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token);
            if ((association != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsLocationForReceiveItemsPageParameters"), receiveItemsPageParametersId, new global::System.Guid[] {
                            association.Id});
            }
        }
        /// <summary>
        /// Reads the Ids of both objects, so neither may be null.
        /// </summary>
        public void SetReceivedAssetsLocationForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, Location receivedAssetsLocation, string nsName, ProxySecurityToken token) {
            SetReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, receivedAssetsLocation.Id, nsName, token);
        }
        /// <summary>
        /// Replaces the location link by clearing the current first link and then forming one to
        /// childId, in that order for the same reason as the status setter.
        /// </summary>
        public void SetReceivedAssetsLocationForReceiveItemsPageParametersById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearReceivedAssetsLocationForReceiveItemsPageParametersById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsLocationForReceiveItemsPageParameters"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Saves a receiving item in two steps: it creates the resource if it has never been saved,
        /// then sends a ResourceData carrying the selected data classes. The passed object is
        /// updated in place with the id, owner and creation fields.
        /// </summary>
        public global::System.Guid SaveReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // isNew makes every non-null data class count as changed on the first save, whatever
            // its dirty flags say.
            bool isNew = false;
            // An empty Id marks an unsaved item. The resource is created from name, description
            // and parent folder, and the server-assigned Id, owner, creation date and creator are
            // copied back onto receivingItem.
            if ((receivingItem.Id == global::System.Guid.Empty)) {
                isNew = true;
                ReceivingItem o = ((ReceivingItem)(ServiceHelper.CreateResource(receivingItem.Name, receivingItem.Description, receivingItem.ParentFolderGUID, Type.GetType("ElroLia.ReceivingItem"), nsName, token)));
                // The new Id is written through SetProtectedInfo under the key "_id", not through
                // a property setter.
                receivingItem.SetProtectedInfo("_id", o.Id);
                receivingItem.OwnerNSGUID = o.OwnerNSGUID;
                receivingItem.CreateDate = o.CreateDate;
                receivingItem.CreatedBy = o.CreatedBy;
            }
            // Built only after the Id has been stored, so for a new item the ResourceData refers
            // to the resource just created.
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(receivingItem);
            ArrayList dataClasses = new ArrayList();
            // One row buffer is reused by each array-valued class; it is cleared before each use,
            // and ToArray copies it into a new array, so earlier classes keep their own rows.
            ArrayList dataRows = new ArrayList();
            // The single Comment is sent as a one-row class, but only when it is non-null and
            // either the item is new or "Comment" is dirty.
            if (((receivingItem.Comment != null) 
                        && (isNew || receivingItem.IsDirty("Comment")))) {
                Comment comment = receivingItem.Comment;
                DataClassData dataClassDataComment = new DataClassData();
                dataClassDataComment.DataClassName = "Comment";
                dataClassDataComment.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dataClassDataComment.DataRows =
                    new DataClassRowData[] {
                        comment.MyDataRow};
                dataClasses.Add(dataClassDataComment);
            }
            // Audit entries are sent only when the array is non-null and new or dirty.
            if (((receivingItem.Audit != null) 
                        && (isNew || receivingItem.IsDirty("Audit")))) {
                Audit[] _Audit = receivingItem.Audit;
                DataClassData dataClassDataAudit = new DataClassData();
                dataClassDataAudit.DataClassName = "Audit";
                dataClassDataAudit.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                dataRows.Clear();
                // Null entries are skipped; for example, an Audit array of [a, null, b] produces a
                // class with two rows.
                foreach (Audit single_Audit in _Audit) {
                    if ((single_Audit != null)) {
                        dataRows.Add(single_Audit.MyDataRow);
                    }
                }
                // An empty or all-null Audit array still adds the class, with zero rows.
                dataClassDataAudit.DataRows = ((DataClassRowData[])(dataRows.ToArray(typeof(DataClassRowData))));
                dataClasses.Add(dataClassDataAudit);
            }
            // ParentLines follows the same gate and null-skipping as Audit, so the buffer is
            // cleared first.
            if (((receivingItem.ParentLines != null) 
                        && (isNew || receivingItem.IsDirty("ParentLines")))) {
                ParentLines[] _ParentLines = receivingItem.ParentLines;
                DataClassData dataClassDataParentLines = new DataClassData();
                dataClassDataParentLines.DataClassName = "ParentLines";
                dataClassDataParentLines.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
                dataRows.Clear();
                foreach (ParentLines single_ParentLines in _ParentLines) {
                    if ((single_ParentLines != null)) {
                        dataRows.Add(single_ParentLines.MyDataRow);
                    }
                }
                dataClassDataParentLines.DataRows = ((DataClassRowData[])(dataRows.ToArray(typeof(DataClassRowData))));
                dataClasses.Add(dataClassDataParentLines);
            }
            // AssociatedDocuments uses the same pattern as the other array-valued classes.
            if (((receivingItem.AssociatedDocuments != null) 
                        && (isNew || receivingItem.IsDirty("AssociatedDocuments")))) {
                AssociatedDocuments[] _AssociatedDocuments = receivingItem.AssociatedDocuments;
                DataClassData dataClassDataAssociatedDocuments = new DataClassData();
                dataClassDataAssociatedDocuments.DataClassName = "AssociatedDocuments";
                dataClassDataAssociatedDocuments.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                dataRows.Clear();
                foreach (AssociatedDocuments single_AssociatedDocuments in _AssociatedDocuments) {
                    if ((single_AssociatedDocuments != null)) {
                        dataRows.Add(single_AssociatedDocuments.MyDataRow);
                    }
                }
                dataClassDataAssociatedDocuments.DataRows = ((DataClassRowData[])(dataRows.ToArray(typeof(DataClassRowData))));
                dataClasses.Add(dataClassDataAssociatedDocuments);
            }
            // Only the classes chosen above are attached. When nothing is dirty on an existing
            // item, ClassData is an empty array and SaveResource still runs.
            data.ClassData = ((DataClassData[])(dataClasses.ToArray(typeof(DataClassData))));
            service.SaveResource(data);
            // Dirty flags are reset only after SaveResource returns. If it throws, the flags
            // remain, and a retry resends the same classes.
            receivingItem.ClearDirtyAttributes();
            // Returns the GUID carried in the ResourceData, which for a new item is the one
            // created above.
            return data.ResourceGUID;
        }
        /// <summary>
        /// Reads only receivingItem.Id, so the object must be non-null.
        /// </summary>
        public void DeleteReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token) {
            DeleteReceivingItemById(receivingItem.Id, nsName, token);
        }
        /// <summary>
        /// Deletes the resource by id.
        /// </summary>
        public void DeleteReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            service.DeleteResource(receivingItemId);
        }
        /// <summary>
        /// Object overload; reads only receivingItem.Id.
        /// </summary>
        public InventoryRule GetIsInstalledForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token) {
            return GetIsInstalledForReceivingItemById(receivingItem.Id, nsName, token);
        }
        /// <summary>
        /// Returns the first InventoryRule linked as IsInstalled, or null when none is linked; any
        /// later links are ignored.
        /// </summary>
        public InventoryRule GetIsInstalledForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token) {
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "IsInstalledForReceivingItem", Type.GetType("ElroLia.ReceivingItem"), Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if (resources.Length > 0) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Delegates with the item's Id.
        /// </summary>
        public void ClearIsInstalledForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token) {
            ClearIsInstalledForReceivingItemById(receivingItem.Id, nsName, token);
        }
        /// <summary>
        /// Breaks the link to the rule that Get returns first; with no link, nothing is broken.
        /// </summary>
        public void ClearIsInstalledForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule association = GetIsInstalledForReceivingItemById(receivingItemId, nsName, token);
            if ((association != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingItem"), receivingItemId, new global::System.Guid[] {
                            association.Id});
            }
        }
        /// <summary>
        /// Both objects must be non-null; their Ids go to the ById setter.
        /// </summary>
        public void SetIsInstalledForReceivingItem(ReceivingItem receivingItem, InventoryRule isInstalled, string nsName, ProxySecurityToken token) {
            SetIsInstalledForReceivingItemById(receivingItem.Id, isInstalled.Id, nsName, token);
        }
        /// <summary>
        /// Clear runs before FormAssociation so that the lookup inside Clear cannot pick up and
        /// break the link being added.
        /// </summary>
        public void SetIsInstalledForReceivingItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearIsInstalledForReceivingItemById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingItem"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Object overload; reads only receivingItem.Id.
        /// </summary>
        public InventoryRule GetIsApplicableForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token) {
            return GetIsApplicableForReceivingItemById(receivingItem.Id, nsName, token);
        }
        /// <summary>
        /// Returns the first InventoryRule linked as IsApplicable, or null when the array is empty.
        /// </summary>
        public InventoryRule GetIsApplicableForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token) {
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "IsApplicableForReceivingItem", Type.GetType("ElroLia.ReceivingItem"), Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if (resources.Length > 0) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Delegates with the item's Id.
        /// </summary>
        public void ClearIsApplicableForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token) {
            ClearIsApplicableForReceivingItemById(receivingItem.Id, nsName, token);
        }
        /// <summary>
        /// Removes the link to the first applicable rule found; no link means no BreakAssociation
        /// call.
        /// </summary>
        public void ClearIsApplicableForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule association = GetIsApplicableForReceivingItemById(receivingItemId, nsName, token);
            if ((association != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingItem"), receivingItemId, new global::System.Guid[] {
                            association.Id});
            }
        }
        /// <summary>
        /// Reads the Ids of both arguments, which therefore must be non-null.
        /// </summary>
        public void SetIsApplicableForReceivingItem(ReceivingItem receivingItem, InventoryRule isApplicable, string nsName, ProxySecurityToken token) {
            SetIsApplicableForReceivingItemById(receivingItem.Id, isApplicable.Id, nsName, token);
        }
        /// <summary>
        /// Same clear-then-form order as the other single-valued setters.
        /// </summary>
        public void SetIsApplicableForReceivingItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearIsApplicableForReceivingItemById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingItem"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Unlike the single-valued getters, this one returns every linked rule.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token) {
            return GetDefaultPackageRuleForReceivingItemById(receivingItem.Id, nsName, token);
        }
        /// <summary>
        /// Returns the helper's array cast as-is, with no first-element selection, so callers get
        /// all default package rules.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "DefaultPackageRuleForReceivingItem", Type.GetType("ElroLia.ReceivingItem"), Type.GetType("ElroLia.InventoryRule"), nsName, token)));
        }
        /// <summary>
        /// Delegates with the item's Id.
        /// </summary>
        public void ClearDefaultPackageRuleForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token) {
            ClearDefaultPackageRuleForReceivingItemById(receivingItem.Id, nsName, token);
        }
        /// <summary>
        /// Reads every linked rule and breaks all of them in one BreakAssociation call.
        /// </summary>
        public void ClearDefaultPackageRuleForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule[] associations = GetDefaultPackageRuleForReceivingItemById(receivingItemId, nsName, token);
            // A null or empty result makes no break call.
            if (!((associations == null) 
                        || (associations.Length <= 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingItem"), receivingItemId, ServiceHelper.BuildGuidsFromResources(associations));
            }
        }
        /// <summary>
        /// Converts the rule objects into ids before delegating.
        /// </summary>
        public void RemoveDefaultPackageRuleForReceivingItem(InventoryRule[] defaultPackageRule, ReceivingItem receivingItem, string nsName, ProxySecurityToken token) {
            RemoveDefaultPackageRuleForReceivingItemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), receivingItem.Id, nsName, token);
        }
        /// <summary>
        /// Removes only the given rule ids and keeps any other linked rules; a null or empty array
        /// does nothing.
        /// </summary>
        public void RemoveDefaultPackageRuleForReceivingItemById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid receivingItemId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            if (!((defaultPackageRuleIds == null) 
                        || (defaultPackageRuleIds.Length <= 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingItem"), receivingItemId, defaultPackageRuleIds);
            }
        }
        /// <summary>
        /// Both objects must be non-null because their Ids are read.
        /// </summary>
        public void SetDefaultPackageRuleForReceivingItem(ReceivingItem receivingItem, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) {
            SetDefaultPackageRuleForReceivingItemById(receivingItem.Id, defaultPackageRule.Id, nsName, token);
        }
        /// <summary>
        /// Clears every current default package rule before forming the link to childId, so this
        /// call replaces the whole set rather than adding to it; to add without removing, form the
        /// association directly.
        /// </summary>
        public void SetDefaultPackageRuleForReceivingItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForReceivingItemById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingItem"), parentId, new global::System.Guid[] {
                        childId});
        }
    }
}
