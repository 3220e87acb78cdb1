/*
 * Saves an NDA resource and manages its links to other resources through a ResourceModelService
 * that ServiceHelper supplies on each call, scoped by nsName and token. SaveNDA first creates the
 * resource on the server if the NDA has no Id yet. It then packs each non-null data class that is
 * new or dirty into a ResourceData, sends it, and clears the dirty flags. The association methods
 * turn a relation name into a GUID with EnumHelper and read, break or form links keyed by the
 * NDA's Id. Each object-taking overload only forwards the object's Id to its ById twin. Two
 * further methods load NetworkDevice resources by Id or by type.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using LogicBase.Components.Default.Security;
    
    
    public partial class ResourceService {
        
        /// <summary>
        /// Returns the GUID taken from the ResourceData, which is built from the NDA after any
        /// creation step. A new NDA therefore gets back the server-assigned Id rather than
        /// Guid.Empty.
        /// </summary>
        public global::System.Guid SaveNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The service is fetched up front but used only for the final SaveResource call.
            // Creation goes through ServiceHelper separately.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // When true, every non-null data class is sent whether or not it is dirty. A resource
            // created just now holds none of this data yet.
            bool isNewResource = false;
            // before we do anything, check to see if we could potentially need to go up and get the newly generated info from Resource Services afterwards
            if ((nDA.Id.Equals(global::System.Guid.Empty))) {
                // this is a one-stop resource, so we have to populate the GUID
                // and the protected attributes for the other properties
                isNewResource = true;
                // Creates the bare resource from name, description and parent folder only. Its
                // data classes are sent later by the single SaveResource call below.
                NDA newResource = ((NDA)(ServiceHelper.CreateResource(nDA.Name, nDA.Description, nDA.ParentFolderGUID, global::System.Type.GetType("ElroLia.NDA"), nsName, token)));
                nDA.SetProtectedInfo("_id", newResource.Id);
                nDA.OwnerNSGUID = newResource.OwnerNSGUID;
                nDA.CreateDate = newResource.CreateDate;
                nDA.CreatedBy = newResource.CreatedBy;
            }
            // Must follow the creation block so the resource data picks up the Id and metadata
            // just copied in.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(nDA);
            // classDataArray gathers one DataClassData per data class to send. Only classes that
            // pass their checks below are added, so it can end up empty.
            ArrayList classDataArray = new ArrayList();
            // Scratch list shared by the two array-valued classes, Audit and AssociatedDocuments.
            // It is cleared before each use.
            ArrayList classDataRowArray = new ArrayList();
            // A class is sent only if it is non-null and either the resource is new or that class
            // is flagged dirty. A dirty class that is set to null is skipped.
            if ((((nDA.Comment != null) 
                        && (isNewResource 
                            || nDA.IsDirty("Comment")))==true)) {
                Comment classProperty_LOC1 = nDA.Comment;
                DataClassData classData_LOC1 = new DataClassData();
                classData_LOC1.DataClassName = "Comment";
                classData_LOC1.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                // A single-valued class becomes exactly one row, taken from its MyDataRow.
                classData_LOC1.DataRows = new DataClassRowData[] {
                        classProperty_LOC1.MyDataRow};
                classDataArray.Add(classData_LOC1);
            }
            if ((((nDA.Audit != null) 
                        && (isNewResource 
                            || nDA.IsDirty("Audit")))==true)) {
                // Audit is array-valued, so its rows are collected from every element instead of a
                // single MyDataRow.
                Audit[] Classes_LOC1 = nDA.Audit;
                DataClassData classData_LOC2 = new DataClassData();
                classData_LOC2.DataClassName = "Audit";
                classData_LOC2.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Without this Clear, rows already in the shared list would be sent under the
                // wrong data class. That holds as well in the AssociatedDocuments block, which
                // reuses the list.
                classDataRowArray.Clear();
                foreach (Audit currInstance_LOC1 in  Classes_LOC1) {
                    // Null elements are skipped. An Audit array of three with one null yields two
                    // rows, and an empty array still adds a DataClassData with zero rows.
                    if ((currInstance_LOC1 != null)) {
                        classDataRowArray.Add(currInstance_LOC1.MyDataRow);
                    }
                }
                // ArrayList.ToArray with an element type gives a typed DataClassRowData array,
                // which is what the cast needs.
                classData_LOC2.DataRows = ((DataClassRowData[])(classDataRowArray.ToArray(typeof(DataClassRowData))));
                classDataArray.Add(classData_LOC2);
            }
            if ((((nDA.InternalReference != null) 
                        && (isNewResource 
                            || nDA.IsDirty("InternalReference")))==true)) {
                // Handled like Comment: one row from MyDataRow, sent only when non-null and new or
                // dirty.
                InternalReference classProperty_LOC2 = nDA.InternalReference;
                DataClassData classData_LOC3 = new DataClassData();
                classData_LOC3.DataClassName = "InternalReference";
                classData_LOC3.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
                classData_LOC3.DataRows = new DataClassRowData[] {
                        classProperty_LOC2.MyDataRow};
                classDataArray.Add(classData_LOC3);
            }
            if ((((nDA.StandardContractInformation != null) 
                        && (isNewResource 
                            || nDA.IsDirty("StandardContractInformation")))==true)) {
                // Same single-row pattern, under its own name and the GUID from EnumHelper.
                StandardContractInformation classProperty_LOC3 = nDA.StandardContractInformation;
                DataClassData classData_LOC4 = new DataClassData();
                classData_LOC4.DataClassName = "StandardContractInformation";
                classData_LOC4.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
                classData_LOC4.DataRows = new DataClassRowData[] {
                        classProperty_LOC3.MyDataRow};
                classDataArray.Add(classData_LOC4);
            }
            if ((((nDA.ContractDetails != null) 
                        && (isNewResource 
                            || nDA.IsDirty("ContractDetails")))==true)) {
                // Same single-row pattern for ContractDetails.
                ContractDetails classProperty_LOC4 = nDA.ContractDetails;
                DataClassData classData_LOC5 = new DataClassData();
                classData_LOC5.DataClassName = "ContractDetails";
                classData_LOC5.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
                classData_LOC5.DataRows = new DataClassRowData[] {
                        classProperty_LOC4.MyDataRow};
                classDataArray.Add(classData_LOC5);
            }
            if ((((nDA.NDADetails != null) 
                        && (isNewResource 
                            || nDA.IsDirty("NDADetails")))==true)) {
                // Same single-row pattern for NDADetails.
                NDADetails classProperty_LOC5 = nDA.NDADetails;
                DataClassData classData_LOC6 = new DataClassData();
                classData_LOC6.DataClassName = "NDADetails";
                classData_LOC6.DataClassGUID = EnumHelper.GetGuidForEnum("NDADetails");
                classData_LOC6.DataRows = new DataClassRowData[] {
                        classProperty_LOC5.MyDataRow};
                classDataArray.Add(classData_LOC6);
            }
            if ((((nDA.AssociatedDocuments != null) 
                        && (isNewResource 
                            || nDA.IsDirty("AssociatedDocuments")))==true)) {
                // Second array-valued class. It follows the Audit pattern and reuses the same
                // scratch row list.
                AssociatedDocuments[] Classes_LOC2 = nDA.AssociatedDocuments;
                DataClassData classData_LOC7 = new DataClassData();
                classData_LOC7.DataClassName = "AssociatedDocuments";
                classData_LOC7.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                // Clears the rows left over from the Audit block before collecting this class's
                // rows.
                classDataRowArray.Clear();
                foreach (AssociatedDocuments currInstance_LOC2 in  Classes_LOC2) {
                    if ((currInstance_LOC2 != null)) {
                        classDataRowArray.Add(currInstance_LOC2.MyDataRow);
                    }
                }
                classData_LOC7.DataRows = ((DataClassRowData[])(classDataRowArray.ToArray(typeof(DataClassRowData))));
                classDataArray.Add(classData_LOC7);
            }
            // For an existing NDA with nothing dirty, this is an empty array. SaveResource is
            // still called with the base resource data.
            resData.ClassData = ((DataClassData[])(classDataArray.ToArray(typeof(DataClassData))));
            // Dirty flags are cleared only after this call returns. If it throws, the flags stay
            // set and a later SaveNDA resends the same classes.
            svc.SaveResource(resData);
            // clear the dirty attribute flags
            nDA.ClearDirtyAttributes();
            // Same value as nDA.Id at this point, since the ResourceData was built from the NDA.
            return resData.ResourceGUID;
        }
        
        /// <summary>
        /// Only the Id is used, so the rest of the NDA's state does not affect the delete.
        /// </summary>
        public void DeleteNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            DeleteNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// Deletes by Id through the service for the given nsName and token. This file never checks
        /// beforehand that the Id exists.
        /// </summary>
        public void DeleteNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            svc.DeleteResource(nDAId);
        }
        
        public Location GetLocationForNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetLocationForNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// Treats LocationForNDA as single-valued: it returns the first associated Location, or
        /// null when there is none. If several exist, only the first is returned.
        /// </summary>
        public Location GetLocationForNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Location[] retVal = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(nDAId, "LocationForNDA", global::System.Type.GetType("ElroLia.NDA"), global::System.Type.GetType("ElroLia.Location"), nsName, token)));
            if ((retVal.Length > 0)) {
                return retVal[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearLocationForNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearLocationForNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// Looks up the current Location to learn its Id, then breaks that one link. When no
        /// Location is linked, nothing is called on the service.
        /// </summary>
        public void ClearLocationForNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            Location currResource = this.GetLocationForNDAById(nDAId, nsName, token);
            if ((currResource != null)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNDA"), nDAId, new global::System.Guid[] {
                            currResource.Id});
            }
        }
        
        public void SetLocationForNDA(NDA nDA, Location location, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetLocationForNDAById(nDA.Id, location.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears first, then forms, so after a successful call the NDA has exactly one linked
        /// Location. If FormAssociation fails, the earlier link has already been broken.
        /// </summary>
        public void SetLocationForNDAById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            this.ClearLocationForNDAById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNDA"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public User GetAssignedUserForNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetAssignedUserForNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// Same first-or-null lookup as for Location, over the AssignedUserForNDA relation.
        /// </summary>
        public User GetAssignedUserForNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            User[] retVal = ((User[])(ServiceHelper.GetAssociatedResourcesForParent(nDAId, "AssignedUserForNDA", global::System.Type.GetType("ElroLia.NDA"), global::System.Type.GetType("ElroLia.User"), nsName, token)));
            if ((retVal.Length > 0)) {
                return retVal[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearAssignedUserForNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearAssignedUserForNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks the link to the currently assigned User, if any. With none it does nothing.
        /// </summary>
        public void ClearAssignedUserForNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            User currResource = this.GetAssignedUserForNDAById(nDAId, nsName, token);
            if ((currResource != null)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForNDA"), nDAId, new global::System.Guid[] {
                            currResource.Id});
            }
        }
        
        public void SetAssignedUserForNDA(NDA nDA, User assignedUser, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetAssignedUserForNDAById(nDA.Id, assignedUser.Id, nsName, token);
        }
        
        /// <summary>
        /// Replaces any assigned User with childId by clearing before forming, which keeps at most
        /// one assigned User.
        /// </summary>
        public void SetAssignedUserForNDAById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            this.ClearAssignedUserForNDAById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForNDA"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsInstalledForNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetIsInstalledForNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// First-or-null lookup of an InventoryRule over IsInstalledForNDA. This relation is
        /// separate from IsApplicableForNDA even though both target InventoryRule.
        /// </summary>
        public InventoryRule GetIsInstalledForNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            InventoryRule[] retVal = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(nDAId, "IsInstalledForNDA", global::System.Type.GetType("ElroLia.NDA"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if ((retVal.Length > 0)) {
                return retVal[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearIsInstalledForNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the IsInstalledForNDA link. Any IsApplicable or DefaultPackageRule links to
        /// the same rule are left alone.
        /// </summary>
        public void ClearIsInstalledForNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            InventoryRule currResource = this.GetIsInstalledForNDAById(nDAId, nsName, token);
            if ((currResource != null)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNDA"), nDAId, new global::System.Guid[] {
                            currResource.Id});
            }
        }
        
        public void SetIsInstalledForNDA(NDA nDA, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsInstalledForNDAById(nDA.Id, isInstalled.Id, nsName, token);
        }
        
        /// <summary>
        /// Clear-then-form, so at most one InventoryRule stays linked through this relation.
        /// </summary>
        public void SetIsInstalledForNDAById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            this.ClearIsInstalledForNDAById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNDA"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsApplicableForNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetIsApplicableForNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// First-or-null lookup over IsApplicableForNDA, in the same way as the IsInstalled
        /// variant.
        /// </summary>
        public InventoryRule GetIsApplicableForNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            InventoryRule[] retVal = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(nDAId, "IsApplicableForNDA", global::System.Type.GetType("ElroLia.NDA"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if ((retVal.Length > 0)) {
                return retVal[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsApplicableForNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearIsApplicableForNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks the current IsApplicableForNDA link, if one exists.
        /// </summary>
        public void ClearIsApplicableForNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            InventoryRule currResource = this.GetIsApplicableForNDAById(nDAId, nsName, token);
            if ((currResource != null)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNDA"), nDAId, new global::System.Guid[] {
                            currResource.Id});
            }
        }
        
        public void SetIsApplicableForNDA(NDA nDA, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsApplicableForNDAById(nDA.Id, isApplicable.Id, nsName, token);
        }
        
        /// <summary>
        /// Replaces the IsApplicableForNDA rule with childId by clearing first.
        /// </summary>
        public void SetIsApplicableForNDAById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            this.ClearIsApplicableForNDAById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNDA"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule[] GetDefaultPackageRuleForNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return GetDefaultPackageRuleForNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// Unlike the other getters, this one returns the whole array of linked rules rather than
        /// the first element.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(nDAId, "DefaultPackageRuleForNDA", global::System.Type.GetType("ElroLia.NDA"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
        }
        
        public void ClearDefaultPackageRuleForNDA(NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ClearDefaultPackageRuleForNDAById(nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks every current DefaultPackageRule link in one call. It skips the call when the
        /// lookup returns null or an empty array.
        /// </summary>
        public void ClearDefaultPackageRuleForNDAById(global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            InventoryRule[] currResources = this.GetDefaultPackageRuleForNDAById(nDAId, nsName, token);
            if (((currResources != null) 
                        && (0 < currResources.Length))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNDA"), nDAId, ServiceHelper.BuildGuidsFromResources(currResources));
            }
        }
        
        /// <summary>
        /// Converts the given rules to their Ids and breaks only those links. Other linked rules
        /// stay.
        /// </summary>
        public void RemoveDefaultPackageRuleForNDA(InventoryRule[] defaultPackageRule, NDA nDA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            RemoveDefaultPackageRuleForNDAById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), nDA.Id, nsName, token);
        }
        
        /// <summary>
        /// A null or empty Id list makes this a no-op, so BreakAssociation is never called with
        /// nothing to break.
        /// </summary>
        public void RemoveDefaultPackageRuleForNDAById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid nDAId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            if (((defaultPackageRuleIds != null) 
                        && (0 < defaultPackageRuleIds.Length))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNDA"), nDAId, defaultPackageRuleIds);
            }
        }
        
        public void SetDefaultPackageRuleForNDA(NDA nDA, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetDefaultPackageRuleForNDAById(nDA.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        /// Although the relation holds several rules, Set first removes them all, so after it only
        /// childId remains. Use Remove to drop rules selectively.
        /// </summary>
        public void SetDefaultPackageRuleForNDAById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForNDAById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNDA"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// fetchDataWith chooses which NetworkDevice data classes are loaded along with the
        /// resources.
        /// </summary>
        public NetworkDevice[] GetNetworkDeviceByIds(global::System.Guid[] ids, NetworkDeviceDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return ((NetworkDevice[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.NetworkDevice"), nsName, token)));
        }
        
        /// <summary>
        /// Returns every NetworkDevice visible under nsName and token, with the data classes named
        /// in fetchDataWith.
        /// </summary>
        public NetworkDevice[] GetAllNetworkDevices(NetworkDeviceDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return ((NetworkDevice[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.NetworkDevice"), fetchDataWith, nsName, token)));
        }
    }
}
