/*
 * Reads, replaces and removes associations between a parent resource (a CPU family or a creatable
 * catalog item) and its child resources (inventory rules or CPUs), and saves and deletes creatable
 * catalog items. Each relation has an object overload that passes the parent's Id to a ById
 * overload, which does the work. Getters call ServiceHelper.GetAssociatedResourcesForParent with
 * an association name. Clear and Set calls turn that same name into a GUID through
 * EnumHelper.GetGuidForEnum and call BreakAssociation or FormAssociation on a
 * ResourceModelService, which ServiceHelper.GetService builds from the namespace name and token.
 * Each Set method calls its Clear method before it forms the new link. Saving first creates the
 * resource when the item has no Id, then sends only the data classes that are new or dirty.
 */
using System;

namespace ElroLia {
    
    public partial class ResourceService {
        /// <summary>
        /// Reads cPUFamily.Id before any service call, so a null family throws
        /// NullReferenceException here.
        /// </summary>
        public InventoryRule GetIsInstalledForCPUFamily(CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetIsInstalledForCPUFamilyById(cPUFamily.Id, nsName, token);
        }
        
        /// <summary>
        /// Single-valued getter for the "IsInstalledForCPUFamily" relation. It returns the first
        /// associated inventory rule, or null when the helper returns an empty array. If the family
        /// has rules A and B, only A comes back.
        /// </summary>
        public InventoryRule GetIsInstalledForCPUFamilyById(global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The cast throws InvalidCastException at runtime if the helper's array is not an
            // InventoryRule[]. The type pair (CPUFamily, InventoryRule) passed here must agree
            // with that cast.
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(cPUFamilyId, "IsInstalledForCPUFamily", typeof(CPUFamily), typeof(InventoryRule), nsName, token)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForCPUFamily(CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearIsInstalledForCPUFamilyById(cPUFamily.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the link the getter reports, which is the first associated rule. With rules
        /// A and B linked, one call breaks A and leaves B. When nothing is linked, no service call
        /// is made beyond getting the service object.
        /// </summary>
        public void ClearIsInstalledForCPUFamilyById(global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            InventoryRule existingAssociation = this.GetIsInstalledForCPUFamilyById(cPUFamilyId, nsName, token);
            if ((existingAssociation != null)) {
                // The association GUID comes from the same name string the getter uses. If the two
                // strings differ, Clear breaks links of a different relation than the one Get
                // reads.
                resourceModelObject.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCPUFamily"), cPUFamilyId, new global::System.Guid[] {
                            existingAssociation.Id});
            }
        }
        
        public void SetIsInstalledForCPUFamily(CPUFamily cPUFamily, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsInstalledForCPUFamilyById(cPUFamily.Id, isInstalled.Id, nsName, token);
        }
        
        /// <summary>
        /// Replaces the family's installed rule with childId. The Clear call runs before
        /// FormAssociation. If the order were reversed, Clear could find the newly formed link
        /// through the getter and break it. Clear also gets its own service object, so two
        /// GetService calls happen per Set.
        /// </summary>
        public void SetIsInstalledForCPUFamilyById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            this.ClearIsInstalledForCPUFamilyById(parentId, nsName, token);
            resourceModelObject.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCPUFamily"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Object overload. It passes the family's Id on, so a null family throws before any
        /// lookup.
        /// </summary>
        public InventoryRule GetIsApplicableForCPUFamily(CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetIsApplicableForCPUFamilyById(cPUFamily.Id, nsName, token);
        }
        
        /// <summary>
        /// Same first-or-null lookup as the installed rule, but for the "IsApplicableForCPUFamily"
        /// relation.
        /// </summary>
        public InventoryRule GetIsApplicableForCPUFamilyById(global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(cPUFamilyId, "IsApplicableForCPUFamily", typeof(CPUFamily), typeof(InventoryRule), nsName, token)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsApplicableForCPUFamily(CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearIsApplicableForCPUFamilyById(cPUFamily.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks at most one applicable-rule link, the first one the getter returns. The break is
        /// skipped when the getter gives null.
        /// </summary>
        public void ClearIsApplicableForCPUFamilyById(global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            InventoryRule existingAssociation = this.GetIsApplicableForCPUFamilyById(cPUFamilyId, nsName, token);
            if ((existingAssociation != null)) {
                resourceModelObject.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCPUFamily"), cPUFamilyId, new global::System.Guid[] {
                            existingAssociation.Id});
            }
        }
        
        public void SetIsApplicableForCPUFamily(CPUFamily cPUFamily, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsApplicableForCPUFamilyById(cPUFamily.Id, isApplicable.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears the current applicable rule and then links childId. The clear must come first,
        /// for the same reason as in the installed-rule setter.
        /// </summary>
        public void SetIsApplicableForCPUFamilyById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            this.ClearIsApplicableForCPUFamilyById(parentId, nsName, token);
            resourceModelObject.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCPUFamily"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Passes the family's Id to the multi-valued ById getter.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCPUFamily(CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetDefaultPackageRuleForCPUFamilyById(cPUFamily.Id, nsName, token);
        }
        
        /// <summary>
        /// Multi-valued getter. It returns the helper's array as is, with all associated default
        /// package rules rather than just the first.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCPUFamilyById(global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(cPUFamilyId, "DefaultPackageRuleForCPUFamily", typeof(CPUFamily), typeof(InventoryRule), nsName, token)));
        }
        
        public void ClearDefaultPackageRuleForCPUFamily(CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearDefaultPackageRuleForCPUFamilyById(cPUFamily.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks every default package rule link the getter returns, in a single BreakAssociation
        /// call. For three linked rules, one array of three ids is sent. A null or empty result
        /// skips the call.
        /// </summary>
        public void ClearDefaultPackageRuleForCPUFamilyById(global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            InventoryRule[] existingAssociations = this.GetDefaultPackageRuleForCPUFamilyById(cPUFamilyId, nsName, token);
            if (((existingAssociations != null) 
                        && (existingAssociations.Length > 0))) {
                // BuildGuidsFromResources turns the fetched rules into the id array that
                // BreakAssociation expects.
                resourceModelObject.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPUFamily"), cPUFamilyId, ServiceHelper.BuildGuidsFromResources(existingAssociations));
            }
        }
        
        /// <summary>
        /// Converts the given rules to ids first. The family's Id and the rule array are read here,
        /// before any guard in the ById method runs.
        /// </summary>
        public void RemoveDefaultPackageRuleForCPUFamily(InventoryRule[] defaultPackageRule, CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.RemoveDefaultPackageRuleForCPUFamilyById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), cPUFamily.Id, nsName, token);
        }
        
        /// <summary>
        /// Unlike Clear, this breaks only the listed ids and leaves other default package rules
        /// linked. A null or empty id array sends nothing, though the service object is still
        /// obtained.
        /// </summary>
        public void RemoveDefaultPackageRuleForCPUFamilyById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0))) {
                resourceModelObject.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPUFamily"), cPUFamilyId, defaultPackageRuleIds);
            }
        }
        
        /// <summary>
        /// Passes both Ids to the ById setter, so both arguments must be non-null.
        /// </summary>
        public void SetDefaultPackageRuleForCPUFamily(CPUFamily cPUFamily, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetDefaultPackageRuleForCPUFamilyById(cPUFamily.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears all existing default package rules and then links one. After this call, the
        /// getter no longer returns the rules linked before. To add a rule without dropping the
        /// others, a caller would need a call that skips the clear.
        /// </summary>
        public void SetDefaultPackageRuleForCPUFamilyById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForCPUFamilyById(parentId, nsName, token);
            resourceModelObject.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPUFamily"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Passes the family's Id to the CPU getter.
        /// </summary>
        public CPU[] GetCPUForCPUFamily(CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetCPUForCPUFamilyById(cPUFamily.Id, nsName, token);
        }
        
        /// <summary>
        /// Returns every CPU associated with the family under "CPUForCPUFamily", cast to CPU[].
        /// </summary>
        public CPU[] GetCPUForCPUFamilyById(global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return ((CPU[])(ServiceHelper.GetAssociatedResourcesForParent(cPUFamilyId, "CPUForCPUFamily", typeof(CPUFamily), typeof(CPU), nsName, token)));
        }
        
        public void ClearCPUForCPUFamily(CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearCPUForCPUFamilyById(cPUFamily.Id, nsName, token);
        }
        
        /// <summary>
        /// Fetches all linked CPUs and breaks them in one call. It skips the call when the result
        /// is null or empty.
        /// </summary>
        public void ClearCPUForCPUFamilyById(global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            CPU[] existingAssociations = this.GetCPUForCPUFamilyById(cPUFamilyId, nsName, token);
            if (((existingAssociations != null) 
                        && (existingAssociations.Length > 0))) {
                resourceModelObject.BreakAssociation(EnumHelper.GetGuidForEnum("CPUForCPUFamily"), cPUFamilyId, ServiceHelper.BuildGuidsFromResources(existingAssociations));
            }
        }
        
        /// <summary>
        /// Converts the CPU objects to ids. The CPU array goes to BuildGuidsFromResources, and the
        /// family Id is read before any guard.
        /// </summary>
        public void RemoveCPUForCPUFamily(CPU[] cPU, CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.RemoveCPUForCPUFamilyById(ServiceHelper.BuildGuidsFromResources(cPU), cPUFamily.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the given CPU links and keeps the others. A null or empty id array makes
        /// this a no-op apart from getting the service object.
        /// </summary>
        public void RemoveCPUForCPUFamilyById(global::System.Guid[] cPUIds, global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            if (((cPUIds != null) 
                        && (cPUIds.Length > 0))) {
                resourceModelObject.BreakAssociation(EnumHelper.GetGuidForEnum("CPUForCPUFamily"), cPUFamilyId, cPUIds);
            }
        }
        
        public void SetCPUForCPUFamily(CPUFamily cPUFamily, CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetCPUForCPUFamilyById(cPUFamily.Id, cPU.Id, nsName, token);
        }
        
        /// <summary>
        /// Replaces all of the family's CPU links with the single childId. A family with CPUs X and
        /// Y ends up with only the new CPU reported by the getter.
        /// </summary>
        public void SetCPUForCPUFamilyById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            this.ClearCPUForCPUFamilyById(parentId, nsName, token);
            resourceModelObject.FormAssociation(EnumHelper.GetGuidForEnum("CPUForCPUFamily"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Loads the catalog items with the given ids. fetchDataWith tells the helper which data
        /// classes to fill on each returned item.
        /// </summary>
        public CreatableCatalogItem[] GetCreatableCatalogItemByIds(global::System.Guid[] ids, CreatableCatalogItemDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return ((CreatableCatalogItem[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(CreatableCatalogItem), nsName, token)));
        }
        
        /// <summary>
        /// Loads every resource of type CreatableCatalogItem, filled with the data classes listed
        /// in fetchDataWith.
        /// </summary>
        public CreatableCatalogItem[] GetAllCreatableCatalogItems(CreatableCatalogItemDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return ((CreatableCatalogItem[])(ServiceHelper.GetAllResourcesOfType(typeof(CreatableCatalogItem), fetchDataWith, nsName, token)));
        }
        
        /// <summary>
        /// Stores a catalog item and returns its resource GUID. An item whose Id is Guid.Empty is
        /// created first. Then its data classes go into one ResourceData and are saved in a single
        /// SaveResource call.
        /// </summary>
        public global::System.Guid SaveCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            // Set to true for an item created during this call. It makes every non-null data class
            // be sent, whether or not it is marked dirty.
            bool newResource = false;
            // An empty Id marks an item that has not been stored yet. CreateResource makes the
            // resource from its name, description and parent folder.
            if (creatableCatalogItem.Id.Equals(global::System.Guid.Empty)) {
                newResource = true;
                CreatableCatalogItem createdResource = ((CreatableCatalogItem)(ServiceHelper.CreateResource(creatableCatalogItem.Name, creatableCatalogItem.Description, creatableCatalogItem.ParentFolderGUID, typeof(CreatableCatalogItem), nsName, token)));
                // Writes the server-assigned id into the item's "_id" through SetProtectedInfo.
                // This makes the ResourceData built next from the item point at the created
                // resource.
                creatableCatalogItem.SetProtectedInfo("_id", createdResource.Id);
                // Copies the owner, create date and creator from the created resource, so the
                // caller's object reflects what the server recorded.
                creatableCatalogItem.OwnerNSGUID = createdResource.OwnerNSGUID;
                creatableCatalogItem.CreateDate = createdResource.CreateDate;
                creatableCatalogItem.CreatedBy = createdResource.CreatedBy;
            }
            // Built after the id fix-up above. Building it earlier would capture the empty id of a
            // new item.
            Alvovio.Workflow.Core.ResourceModelService.ResourceData resource = ServiceHelper.CreateResourceDataFromResource(creatableCatalogItem);
            // dataList gathers one DataClassData per data class to send. rowList is a scratch list
            // that is reused by each multi-row class.
            global::System.Collections.ArrayList dataList = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList rowList = new global::System.Collections.ArrayList();
            // The single-row Comment class is sent only when it is present and either the item is
            // new or "Comment" is dirty. For example, an existing item where only Audit changed
            // sends just the Audit class.
            if (((creatableCatalogItem.Comment != null) 
                        && (newResource || creatableCatalogItem.IsDirty("Comment")))) {
                Comment comment = creatableCatalogItem.Comment;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData dcComment = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcComment.DataClassName = "Comment";
                dcComment.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                // Single-row classes wrap their one MyDataRow in a one-element array.
                dcComment.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        comment.MyDataRow};
                dataList.Add(dcComment);
            }
            // Audit is multi-row. It is sent under the same present-and-new-or-dirty rule as
            // Comment.
            if (((creatableCatalogItem.Audit != null) 
                        && (newResource || creatableCatalogItem.IsDirty("Audit")))) {
                Audit[] audit = creatableCatalogItem.Audit;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData dcAudit = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcAudit.DataClassName = "Audit";
                dcAudit.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Clearing the shared rowList stops rows collected for one class from leaking into
                // another.
                rowList.Clear();
                for (int counter = 0; (counter < audit.Length); counter = (counter + 1)) {
                    Audit row = audit[counter];
                    // Null entries in the array are skipped. An audit array of [a, null, b] sends
                    // two rows.
                    if ((row != null)) rowList.Add(row.MyDataRow);
                }
                // ToArray with the element type produces the typed DataClassRowData[] that
                // DataRows needs. A plain object[] could not be cast to it.
                dcAudit.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(rowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                dataList.Add(dcAudit);
            }
            // Single-row class, sent under the same present-and-new-or-dirty rule.
            if (((creatableCatalogItem.CatalogItemInformation != null) 
                        && (newResource || creatableCatalogItem.IsDirty("CatalogItemInformation")))) {
                CatalogItemInformation catalogItemInformation = creatableCatalogItem.CatalogItemInformation;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData dcCatalogItemInformation = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcCatalogItemInformation.DataClassName = "CatalogItemInformation";
                dcCatalogItemInformation.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");
                dcCatalogItemInformation.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        catalogItemInformation.MyDataRow};
                dataList.Add(dcCatalogItemInformation);
            }
            // Multi-row class, handled like Audit. The rowList is cleared first and null entries
            // are dropped.
            if (((creatableCatalogItem.AssociatedDocuments != null) 
                        && (newResource || creatableCatalogItem.IsDirty("AssociatedDocuments")))) {
                AssociatedDocuments[] associatedDocuments = creatableCatalogItem.AssociatedDocuments;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData dcAssociatedDocuments = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcAssociatedDocuments.DataClassName = "AssociatedDocuments";
                dcAssociatedDocuments.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                rowList.Clear();
                for (int counter = 0; (counter < associatedDocuments.Length); counter = (counter + 1)) {
                    AssociatedDocuments row = associatedDocuments[counter];
                    if ((row != null)) rowList.Add(row.MyDataRow);
                }
                dcAssociatedDocuments.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(rowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                dataList.Add(dcAssociatedDocuments);
            }
            // Last single-row class, with the same gating as the others.
            if (((creatableCatalogItem.CreatableCatalogItemDetails != null) 
                        && (newResource || creatableCatalogItem.IsDirty("CreatableCatalogItemDetails")))) {
                CreatableCatalogItemDetails creatableCatalogItemDetails = creatableCatalogItem.CreatableCatalogItemDetails;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData dcCreatableCatalogItemDetails = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcCreatableCatalogItemDetails.DataClassName = "CreatableCatalogItemDetails";
                dcCreatableCatalogItemDetails.DataClassGUID = EnumHelper.GetGuidForEnum("CreatableCatalogItemDetails");
                dcCreatableCatalogItemDetails.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        creatableCatalogItemDetails.MyDataRow};
                dataList.Add(dcCreatableCatalogItemDetails);
            }
            // ClassData may be an empty array when nothing is dirty on an existing item.
            // SaveResource is still called in that case.
            resource.ClassData = ((Alvovio.Workflow.Core.ResourceModelService.DataClassData[])(dataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData))));
            resourceModelObject.SaveResource(resource);
            // Dirty flags are reset only after SaveResource returns, so the next save sends only
            // later changes. If SaveResource throws, this line is not reached and the flags stay
            // set.
            creatableCatalogItem.ClearDirtyAttributes();
            // For a new item, this GUID is the one CreateResource assigned. For an existing item,
            // it is the item's own id.
            return resource.ResourceGUID;
        }
        
        public void DeleteCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            DeleteCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token);
        }
        
        /// <summary>
        /// Deletes the resource by id through the service. This method itself breaks no
        /// associations first.
        /// </summary>
        public void DeleteCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            resourceModelObject.DeleteResource(creatableCatalogItemId);
        }
        
        /// <summary>
        /// Passes the catalog item's Id on. A null item throws before the lookup.
        /// </summary>
        public InventoryRule GetIsInstalledForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetIsInstalledForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token);
        }
        
        /// <summary>
        /// First-or-null getter for the "IsInstalledForCreatableCatalogItem" relation. Only index 0
        /// is returned when several rules are linked.
        /// </summary>
        public InventoryRule GetIsInstalledForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "IsInstalledForCreatableCatalogItem", typeof(CreatableCatalogItem), typeof(InventoryRule), nsName, token)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearIsInstalledForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks at most one link, the first rule the getter reports. Other linked rules stay.
        /// </summary>
        public void ClearIsInstalledForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            InventoryRule existingAssociation = this.GetIsInstalledForCreatableCatalogItemById(creatableCatalogItemId, nsName, token);
            if ((existingAssociation != null)) {
                resourceModelObject.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCreatableCatalogItem"), creatableCatalogItemId, new global::System.Guid[] {
                            existingAssociation.Id});
            }
        }
        
        public void SetIsInstalledForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsInstalledForCreatableCatalogItemById(creatableCatalogItem.Id, isInstalled.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears the installed rule before linking childId. Reversing the order could break the
        /// new link.
        /// </summary>
        public void SetIsInstalledForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            this.ClearIsInstalledForCreatableCatalogItemById(parentId, nsName, token);
            resourceModelObject.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCreatableCatalogItem"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Passes the catalog item's Id to the applicable-rule getter.
        /// </summary>
        public InventoryRule GetIsApplicableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetIsApplicableForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token);
        }
        
        /// <summary>
        /// First-or-null getter for the "IsApplicableForCreatableCatalogItem" relation.
        /// </summary>
        public InventoryRule GetIsApplicableForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "IsApplicableForCreatableCatalogItem", typeof(CreatableCatalogItem), typeof(InventoryRule), nsName, token)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsApplicableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearIsApplicableForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks the single link the getter returns, if any.
        /// </summary>
        public void ClearIsApplicableForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            InventoryRule existingAssociation = this.GetIsApplicableForCreatableCatalogItemById(creatableCatalogItemId, nsName, token);
            if ((existingAssociation != null)) {
                resourceModelObject.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCreatableCatalogItem"), creatableCatalogItemId, new global::System.Guid[] {
                            existingAssociation.Id});
            }
        }
        
        public void SetIsApplicableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsApplicableForCreatableCatalogItemById(creatableCatalogItem.Id, isApplicable.Id, nsName, token);
        }
        
        /// <summary>
        /// Clear runs before FormAssociation, so only the old applicable rule is broken, not the
        /// new one.
        /// </summary>
        public void SetIsApplicableForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            this.ClearIsApplicableForCreatableCatalogItemById(parentId, nsName, token);
            resourceModelObject.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCreatableCatalogItem"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Passes the catalog item's Id to the multi-valued getter.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetDefaultPackageRuleForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token);
        }
        
        /// <summary>
        /// Returns every default package rule linked to the catalog item. Unlike the single-valued
        /// getters, it does not pick the first one.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "DefaultPackageRuleForCreatableCatalogItem", typeof(CreatableCatalogItem), typeof(InventoryRule), nsName, token)));
        }
        
        public void ClearDefaultPackageRuleForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearDefaultPackageRuleForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks all default package rule links in one call. A null or empty result skips the
        /// call.
        /// </summary>
        public void ClearDefaultPackageRuleForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            InventoryRule[] existingAssociations = this.GetDefaultPackageRuleForCreatableCatalogItemById(creatableCatalogItemId, nsName, token);
            if (((existingAssociations != null) 
                        && (existingAssociations.Length > 0))) {
                resourceModelObject.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCreatableCatalogItem"), creatableCatalogItemId, ServiceHelper.BuildGuidsFromResources(existingAssociations));
            }
        }
        
        /// <summary>
        /// Converts the given rules to ids and passes them with the item's Id.
        /// </summary>
        public void RemoveDefaultPackageRuleForCreatableCatalogItem(InventoryRule[] defaultPackageRule, CreatableCatalogItem creatableCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.RemoveDefaultPackageRuleForCreatableCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), creatableCatalogItem.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the listed rule ids. A null or empty array sends nothing.
        /// </summary>
        public void RemoveDefaultPackageRuleForCreatableCatalogItemById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid creatableCatalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0))) {
                resourceModelObject.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCreatableCatalogItem"), creatableCatalogItemId, defaultPackageRuleIds);
            }
        }
        
        public void SetDefaultPackageRuleForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetDefaultPackageRuleForCreatableCatalogItemById(creatableCatalogItem.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        /// Replaces the item's whole set of default package rules with the single childId.
        /// </summary>
        public void SetDefaultPackageRuleForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelObject = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForCreatableCatalogItemById(parentId, nsName, token);
            resourceModelObject.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCreatableCatalogItem"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Passes the catalog item's Id to the ById lookup for the "CatalogforCatalogItem"
        /// relation. A null item throws here.
        /// </summary>
        public Catalog GetCatalogforCatalogItemForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetCatalogforCatalogItemForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token);
        }
    }
}
