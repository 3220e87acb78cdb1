/*
 * Reads, saves and deletes desk phone resources and manages named associations from depreciation
 * schedules and desk phones to related resources, all through a ResourceModelService that each
 * method obtains from ServiceHelper.GetService with the caller's nsName and token. Most operations
 * come as a pair: an overload taking resource objects passes their Id values to a ById overload
 * that does the work. Single-valued getters return the first associated resource or null, while
 * multi-valued getters return the whole array. Each Set method runs the matching Clear before
 * FormAssociation, so it replaces existing links instead of adding to them. SaveDeskPhone creates
 * the resource first when its Id is empty, then sends only the data classes that are present and
 * new or dirty.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

using LogicBase.Core;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    /// <summary>
    /// The resource service class allows users to perform common operations on resources 
    /// such as pushing and pulling data from the resource model, creating and modifying
    /// associations, creating resources, deleting resources, and other misc operations
    /// </summary>
    public partial class ResourceService {

        /// <summary>
        /// SetIsInstalledForDepreciationScheduleById
        /// </summary>
        public void SetIsInstalledForDepreciationScheduleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            // The service is fetched before the clear so that FormAssociation below uses the same
            // service instance under the caller's namespace and token.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The clear runs before the link is formed so the schedule ends with childId as its
            // installed target. If the two steps were swapped, the clear would find and break the
            // link that was just made.
            ClearIsInstalledForDepreciationScheduleById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepreciationSchedule"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// GetIsApplicableForDepreciationSchedule
        /// </summary>
        public InventoryRule GetIsApplicableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token) {
            // The schedule object is used only for its Id, so a null schedule throws
            // NullReferenceException here before any service call.
            return GetIsApplicableForDepreciationScheduleById(depreciationSchedule.Id, nsName, token);
        }

        /// <summary>
        /// GetIsApplicableForDepreciationScheduleById
        /// </summary>
        public InventoryRule GetIsApplicableForDepreciationScheduleById(global::System.Guid depreciationScheduleId, string nsName, ProxySecurityToken token) {
            // ServiceHelper is given both the parent and child types, resolved by
            // namespace-qualified name, and the result is cast to InventoryRule[]. The cast throws
            // InvalidCastException if the returned array has any other runtime element type.
            InventoryRule[] res =  (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "IsApplicableForDepreciationSchedule", global::System.Type.GetType("ElroLia.DepreciationSchedule"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
            // This is treated as a single-valued link. An empty result returns null, and with
            // several rules, such as two rules R1 and R2, only R1 (index 0) is returned.
            if (res.Length > 0) {
                return res[0];
            } else {
                return null;
            }
        }

        /// <summary>
        /// ClearIsApplicableForDepreciationSchedule
        /// </summary>
        public void ClearIsApplicableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token) {
            ClearIsApplicableForDepreciationScheduleById(depreciationSchedule.Id, nsName, token);
        }

        /// <summary>
        /// ClearIsApplicableForDepreciationScheduleById
        /// </summary>
        public void ClearIsApplicableForDepreciationScheduleById(global::System.Guid depreciationScheduleId, string nsName, ProxySecurityToken token) {
            // Each call gets a fresh service object and does not reuse one from a caller such as
            // SetIsApplicableForDepreciationScheduleById.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The current target is looked up through the getter, so at most the one rule it
            // returns is unlinked by this method.
            InventoryRule resource = GetIsApplicableForDepreciationScheduleById(depreciationScheduleId, nsName, token);
            // When nothing is linked the getter returns null and no BreakAssociation call is made,
            // so clearing an unlinked schedule does nothing.
            if (resource != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepreciationSchedule"), depreciationScheduleId, new global::System.Guid[] { resource.Id });
            }
        }

        /// <summary>
        /// SetIsApplicableForDepreciationSchedule
        /// </summary>
        public void SetIsApplicableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, InventoryRule isApplicable, string nsName, ProxySecurityToken token) {
            SetIsApplicableForDepreciationScheduleById(depreciationSchedule.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// SetIsApplicableForDepreciationScheduleById
        /// </summary>
        public void SetIsApplicableForDepreciationScheduleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The old rule is unlinked first, which makes Set a replace. A schedule linked to R1
            // that is set to R2 ends linked only to R2.
            ClearIsApplicableForDepreciationScheduleById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepreciationSchedule"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// GetDefaultPackageRuleForDepreciationSchedule
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token) {
            return GetDefaultPackageRuleForDepreciationScheduleById(depreciationSchedule.Id, nsName, token);
        }

        /// <summary>
        /// GetDefaultPackageRuleForDepreciationScheduleById
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForDepreciationScheduleById(global::System.Guid depreciationScheduleId, string nsName, ProxySecurityToken token) {
            // This association is multi-valued, so the whole cast array is returned, with no
            // reduction to a single element as the single-valued getters do.
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "DefaultPackageRuleForDepreciationSchedule", global::System.Type.GetType("ElroLia.DepreciationSchedule"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
        }

        /// <summary>
        /// ClearDefaultPackageRuleForDepreciationSchedule
        /// </summary>
        public void ClearDefaultPackageRuleForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token) {
            ClearDefaultPackageRuleForDepreciationScheduleById(depreciationSchedule.Id, nsName, token);
        }

        /// <summary>
        /// ClearDefaultPackageRuleForDepreciationScheduleById
        /// </summary>
        public void ClearDefaultPackageRuleForDepreciationScheduleById(global::System.Guid depreciationScheduleId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // All current default package rules are read so they can be unlinked in a single
            // BreakAssociation call.
            InventoryRule[] resources = GetDefaultPackageRuleForDepreciationScheduleById(depreciationScheduleId, nsName, token);
            // A null or empty result skips the service call, so clearing a schedule that has no
            // rules does nothing.
            if (resources != null && resources.Length > 0) {
                // BuildGuidsFromResources turns the rule objects into the Guid array that
                // BreakAssociation expects. For example, rules A and B become { A.Id, B.Id }.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDepreciationSchedule"), depreciationScheduleId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// RemoveDefaultPackageRuleForDepreciationSchedule
        /// </summary>
        public void RemoveDefaultPackageRuleForDepreciationSchedule(InventoryRule[] defaultPackageRule, DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token) {
            // The rule objects are turned into their ids here, so the ById overload only ever
            // deals with Guid arrays.
            RemoveDefaultPackageRuleForDepreciationScheduleById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), depreciationSchedule.Id, nsName, token);
        }

        /// <summary>
        /// RemoveDefaultPackageRuleForDepreciationScheduleById
        /// </summary>
        public void RemoveDefaultPackageRuleForDepreciationScheduleById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid depreciationScheduleId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Only the given ids are unlinked and any other linked rules stay. A null or empty id
            // array skips the service call entirely.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDepreciationSchedule"), depreciationScheduleId, defaultPackageRuleIds);
            }
        }

        /// <summary>
        /// SetDefaultPackageRuleForDepreciationSchedule
        /// </summary>
        public void SetDefaultPackageRuleForDepreciationSchedule(DepreciationSchedule depreciationSchedule, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) {
            SetDefaultPackageRuleForDepreciationScheduleById(depreciationSchedule.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// SetDefaultPackageRuleForDepreciationScheduleById
        /// </summary>
        public void SetDefaultPackageRuleForDepreciationScheduleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Unlike Remove, this clears every linked default package rule before forming the new
            // link. A schedule holding A and B that is set to C ends with only C, and this file
            // has no method that adds a rule while keeping the existing ones.
            ClearDefaultPackageRuleForDepreciationScheduleById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDepreciationSchedule"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// GetDeskPhoneByIds
        /// </summary>
        public DeskPhone[] GetDeskPhoneByIds(global::System.Guid[] ids, DeskPhoneDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            // fetchDataWith selects which DeskPhoneDataClasses are loaded with each phone. The
            // result is cast to DeskPhone[], and the Type is resolved from its namespace-qualified
            // name.
            return (DeskPhone[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.DeskPhone"), nsName, token);
        }

        /// <summary>
        /// GetAllDeskPhones
        /// </summary>
        public DeskPhone[] GetAllDeskPhones(DeskPhoneDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            // Returns every DeskPhone resource that ServiceHelper finds, loading only the data
            // classes listed in fetchDataWith.
            return (DeskPhone[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.DeskPhone"), fetchDataWith, nsName, token);
        }

        /// <summary>
        /// SaveDeskPhone
        /// </summary>
        public global::System.Guid SaveDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // isNew forces every non-null data class below to be written regardless of its dirty
            // flag, because a resource created just now has no stored rows yet.
            bool isNew = false;
            // An Id of Guid.Empty marks a phone that has not been saved. Any other Id is saved as
            // an update to that existing resource.
            if (deskPhone.Id.Equals(global::System.Guid.Empty)) {
                isNew = true;
                // The resource shell is created on the server from the name, description and
                // parent folder before any data rows are saved.
                DeskPhone newResource = (DeskPhone) ServiceHelper.CreateResource(deskPhone.Name, deskPhone.Description, deskPhone.ParentFolderGUID, global::System.Type.GetType("ElroLia.DeskPhone"), nsName, token);
                // The server-assigned id is written into the phone object.
                // CreateResourceDataFromResource below then builds data for the new resource and
                // not for Guid.Empty.
                deskPhone.SetProtectedInfo("_id", newResource.Id);
                // The owner namespace, creation date and creator are copied from the created
                // resource so the caller's object matches what the server holds.
                deskPhone.OwnerNSGUID = newResource.OwnerNSGUID;
                deskPhone.CreateDate = newResource.CreateDate;
                deskPhone.CreatedBy = newResource.CreatedBy;
            }
            // The ResourceData envelope is built from the phone, which now carries a real id. Its
            // ClassData is filled in at the end of this method.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(deskPhone);
            // dataClasses collects one DataClassData for each data class that will be saved.
            ArrayList dataClasses = new ArrayList();
            // rows is one scratch list shared by all the multi-row data classes. Each of those
            // classes clears it before filling it.
            ArrayList rows = new ArrayList();
            // Each single-row data class follows this pattern: it is skipped when null, and
            // otherwise it is sent only for a new phone or when marked dirty. A null part is left
            // out of the save and is not sent as an empty row.
            if (deskPhone.Comment != null && (isNew || deskPhone.IsDirty("Comment"))) {
                Comment comment = deskPhone.Comment;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Comment";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                // Comment is a single-row class, so its one MyDataRow becomes a one-element row
                // array.
                dataClass.DataRows = new DataClassRowData[] { comment.MyDataRow };
                dataClasses.Add(dataClass);
            }
            // PhoneDetails uses the same null and dirty test, with the data class name and its
            // GUID both taken from the string "PhoneDetails".
            if (deskPhone.PhoneDetails != null && (isNew || deskPhone.IsDirty("PhoneDetails"))) {
                PhoneDetails phoneDetails = deskPhone.PhoneDetails;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "PhoneDetails";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PhoneDetails");
                dataClass.DataRows = new DataClassRowData[] { phoneDetails.MyDataRow };
                dataClasses.Add(dataClass);
            }
            // Audit is a multi-row class, so the phone exposes it as an array and every entry
            // becomes one row.
            if (deskPhone.Audit != null && (isNew || deskPhone.IsDirty("Audit"))) {
                Audit[] resources = deskPhone.Audit;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // The shared list is emptied here and before each later multi-row class. Without
                // these clears, rows from an earlier class would be sent again under the next
                // class's name.
                rows.Clear();
                foreach (Audit resource in resources) {
                    // Null array entries are skipped. Three audit entries with one null give two
                    // rows, and an empty array still adds the class with zero rows.
                    if (resource != null) rows.Add(resource.MyDataRow);
                }
                // ToArray with an element type gives a real DataClassRowData[], so the cast
                // succeeds. A plain ToArray would return object[] and the cast would throw.
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }
            // OwnershipDetails is multi-row and follows the same clear, filter and convert steps
            // as Audit.
            if (deskPhone.OwnershipDetails != null && (isNew || deskPhone.IsDirty("OwnershipDetails"))) {
                OwnershipDetails[] resources = deskPhone.OwnershipDetails;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "OwnershipDetails";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                // The clear here removes the Audit rows that were added above.
                rows.Clear();
                foreach (OwnershipDetails resource in resources) {
                    if (resource != null) rows.Add(resource.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }
            // AccountingInformation is single-row and is included only when present and new or
            // dirty.
            if (deskPhone.AccountingInformation != null && (isNew || deskPhone.IsDirty("AccountingInformation"))) {
                AccountingInformation accountingInformation = deskPhone.AccountingInformation;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "AccountingInformation";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                dataClass.DataRows = new DataClassRowData[] { accountingInformation.MyDataRow };
                dataClasses.Add(dataClass);
            }
            // CostCenterOwnership is multi-row, so the scratch list is cleared and refilled in the
            // same way.
            if (deskPhone.CostCenterOwnership != null && (isNew || deskPhone.IsDirty("CostCenterOwnership"))) {
                CostCenterOwnership[] resources = deskPhone.CostCenterOwnership;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "CostCenterOwnership";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                rows.Clear();
                foreach (CostCenterOwnership resource in resources) {
                    if (resource != null) rows.Add(resource.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }
            // Identity, SerialNumber and Manufacturer below are single-row classes and follow the
            // same null and dirty test.
            if (deskPhone.Identity != null && (isNew || deskPhone.IsDirty("Identity"))) {
                Identity identity = deskPhone.Identity;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Identity";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                dataClass.DataRows = new DataClassRowData[] { identity.MyDataRow };
                dataClasses.Add(dataClass);
            }
            if (deskPhone.SerialNumber != null && (isNew || deskPhone.IsDirty("SerialNumber"))) {
                SerialNumber serialNumber = deskPhone.SerialNumber;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "SerialNumber";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                dataClass.DataRows = new DataClassRowData[] { serialNumber.MyDataRow };
                dataClasses.Add(dataClass);
            }
            // CostItems is the last multi-row class, and each non-null entry becomes one row.
            if (deskPhone.CostItems != null && (isNew || deskPhone.IsDirty("CostItems"))) {
                CostItems[] resources = deskPhone.CostItems;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "CostItems";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                rows.Clear();
                foreach (CostItems resource in resources) {
                    if (resource != null) rows.Add(resource.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }
            if (deskPhone.Manufacturer != null && (isNew || deskPhone.IsDirty("Manufacturer"))) {
                Manufacturer manufacturer = deskPhone.Manufacturer;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Manufacturer";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                dataClass.DataRows = new DataClassRowData[] { manufacturer.MyDataRow };
                dataClasses.Add(dataClass);
            }
            // Only the collected classes are attached. An existing phone with nothing dirty is
            // saved with an empty ClassData array.
            resourceData.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
            // SaveResource sends the envelope and every collected data class in a single call.
            service.SaveResource(resourceData);
            // Dirty flags are cleared only after SaveResource returns. If the save throws, they
            // stay set and a later save sends the same classes again.
            deskPhone.ClearDirtyAttributes();
            // For a new phone this returns the id created above, and otherwise it returns the
            // phone's existing id.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// DeleteDeskPhone
        /// </summary>
        public void DeleteDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            // Only the phone's Id is used, so the rest of the object does not affect the delete.
            DeleteDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// DeleteDeskPhoneById
        /// </summary>
        public void DeleteDeskPhoneById(global::System.Guid deskPhoneId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The resource is deleted by id through the service. This method does not break the
            // phone's associations first.
            service.DeleteResource(deskPhoneId);
        }

        /// <summary>
        /// GetUserOwnersForDeskPhone
        /// </summary>
        public User GetUserOwnersForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            return GetUserOwnersForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// GetUserOwnersForDeskPhoneById
        /// </summary>
        public User GetUserOwnersForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, ProxySecurityToken token) {
            // The owning user is read as a single-valued association from the phone to User.
            User[] res =  (User[]) ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "UserOwnersForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.User"), nsName, token);
            // An empty result returns null. If several users are linked, only the first one is
            // returned.
            if (res.Length > 0) {
                return res[0];
            } else {
                return null;
            }
        }

        /// <summary>
        /// ClearUserOwnersForDeskPhone
        /// </summary>
        public void ClearUserOwnersForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            ClearUserOwnersForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// ClearUserOwnersForDeskPhoneById
        /// </summary>
        public void ClearUserOwnersForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The getter finds at most one user, so only that user's link is broken.
            User resource = GetUserOwnersForDeskPhoneById(deskPhoneId, nsName, token);
            if (resource != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForDeskPhone"), deskPhoneId, new global::System.Guid[] { resource.Id });
            }
        }

        /// <summary>
        /// SetUserOwnersForDeskPhone
        /// </summary>
        public void SetUserOwnersForDeskPhone(DeskPhone deskPhone, User userOwners, string nsName, ProxySecurityToken token) {
            SetUserOwnersForDeskPhoneById(deskPhone.Id, userOwners.Id, nsName, token);
        }

        /// <summary>
        /// SetUserOwnersForDeskPhoneById
        /// </summary>
        public void SetUserOwnersForDeskPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The clear runs before FormAssociation, so setting a new owner replaces the old one
            // and does not add a second owner.
            ClearUserOwnersForDeskPhoneById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForDeskPhone"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// GetAssociatedAssetsForDeskPhone
        /// </summary>
        public Asset[] GetAssociatedAssetsForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            return GetAssociatedAssetsForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// GetAssociatedAssetsForDeskPhoneById
        /// </summary>
        public Asset[] GetAssociatedAssetsForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, ProxySecurityToken token) {
            // Associated assets form a multi-valued link, and every linked asset is returned as an
            // Asset[].
            return (Asset[]) ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "AssociatedAssetsForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.Asset"), nsName, token);
        }

        /// <summary>
        /// ClearAssociatedAssetsForDeskPhone
        /// </summary>
        public void ClearAssociatedAssetsForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            ClearAssociatedAssetsForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// ClearAssociatedAssetsForDeskPhoneById
        /// </summary>
        public void ClearAssociatedAssetsForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // All linked assets are fetched so they can be unlinked together. A null or empty
            // result means no service call is made.
            Asset[] resources = GetAssociatedAssetsForDeskPhoneById(deskPhoneId, nsName, token);
            if (resources != null && resources.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDeskPhone"), deskPhoneId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// RemoveAssociatedAssetsForDeskPhone
        /// </summary>
        public void RemoveAssociatedAssetsForDeskPhone(Asset[] associatedAssets, DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            // The asset objects are reduced to their ids so that only those assets are unlinked.
            RemoveAssociatedAssetsForDeskPhoneById(ServiceHelper.BuildGuidsFromResources(associatedAssets), deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// RemoveAssociatedAssetsForDeskPhoneById
        /// </summary>
        public void RemoveAssociatedAssetsForDeskPhoneById(global::System.Guid[] associatedAssetsIds, global::System.Guid deskPhoneId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Assets outside the given ids stay linked, and a null or empty id array leaves
            // everything unchanged.
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDeskPhone"), deskPhoneId, associatedAssetsIds);
            }
        }

        /// <summary>
        /// SetAssociatedAssetsForDeskPhone
        /// </summary>
        public void SetAssociatedAssetsForDeskPhone(DeskPhone deskPhone, Asset associatedAssets, string nsName, ProxySecurityToken token) {
            SetAssociatedAssetsForDeskPhoneById(deskPhone.Id, associatedAssets.Id, nsName, token);
        }

        /// <summary>
        /// SetAssociatedAssetsForDeskPhoneById
        /// </summary>
        public void SetAssociatedAssetsForDeskPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // This clears every linked asset before linking the single asset given. A phone with
            // assets A and B set to C ends linked only to C.
            ClearAssociatedAssetsForDeskPhoneById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDeskPhone"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// GetBookDepreciationForDeskPhone
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            return GetBookDepreciationForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// GetBookDepreciationForDeskPhoneById
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, ProxySecurityToken token) {
            // Book depreciation is read as a single-valued link from the phone to a
            // DepreciationSchedule.
            DepreciationSchedule[] res =  (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "BookDepreciationForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            // The method returns null when no schedule is linked, and otherwise the first schedule
            // in the array.
            if (res.Length > 0) {
                return res[0];
            } else {
                return null;
            }
        }

        /// <summary>
        /// ClearBookDepreciationForDeskPhone
        /// </summary>
        public void ClearBookDepreciationForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            ClearBookDepreciationForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// ClearBookDepreciationForDeskPhoneById
        /// </summary>
        public void ClearBookDepreciationForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The currently linked schedule is looked up through the getter so the clear can break
            // that one link.
            DepreciationSchedule resource = GetBookDepreciationForDeskPhoneById(deskPhoneId, nsName, token);
            if (resource != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForDeskPhone"), deskPhoneId, new global::System.Guid[] { resource.Id });
            }
        }

        /// <summary>
        /// SetBookDepreciationForDeskPhone
        /// </summary>
        public void SetBookDepreciationForDeskPhone(DeskPhone deskPhone, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token) {
            SetBookDepreciationForDeskPhoneById(deskPhone.Id, bookDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// SetBookDepreciationForDeskPhoneById
        /// </summary>
        public void SetBookDepreciationForDeskPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The old book schedule is unlinked before the new one is linked, so the phone keeps
            // exactly the schedule given.
            ClearBookDepreciationForDeskPhoneById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForDeskPhone"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// GetDepartmentOwnersForDeskPhone
        /// </summary>
        public Department GetDepartmentOwnersForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            return GetDepartmentOwnersForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// GetDepartmentOwnersForDeskPhoneById
        /// </summary>
        public Department GetDepartmentOwnersForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, ProxySecurityToken token) {
            // The owning department is read as a single-valued link from the phone to Department.
            Department[] res =  (Department[]) ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "DepartmentOwnersForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.Department"), nsName, token);
            // An empty result returns null, and with several departments only the first is
            // returned.
            if (res.Length > 0) {
                return res[0];
            } else {
                return null;
            }
        }

        /// <summary>
        /// ClearDepartmentOwnersForDeskPhone
        /// </summary>
        public void ClearDepartmentOwnersForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            ClearDepartmentOwnersForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// ClearDepartmentOwnersForDeskPhoneById
        /// </summary>
        public void ClearDepartmentOwnersForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Only the department returned by the getter is unlinked. When there is none, no
            // service call is made.
            Department resource = GetDepartmentOwnersForDeskPhoneById(deskPhoneId, nsName, token);
            if (resource != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForDeskPhone"), deskPhoneId, new global::System.Guid[] { resource.Id });
            }
        }

        /// <summary>
        /// SetDepartmentOwnersForDeskPhone
        /// </summary>
        public void SetDepartmentOwnersForDeskPhone(DeskPhone deskPhone, Department departmentOwners, string nsName, ProxySecurityToken token) {
            SetDepartmentOwnersForDeskPhoneById(deskPhone.Id, departmentOwners.Id, nsName, token);
        }

        /// <summary>
        /// SetDepartmentOwnersForDeskPhoneById
        /// </summary>
        public void SetDepartmentOwnersForDeskPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The existing department link is cleared before the new one is formed, so a set
            // replaces the owner.
            ClearDepartmentOwnersForDeskPhoneById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForDeskPhone"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// GetCustomDepreciationForDeskPhone
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) {
            // Only the phone's Id is passed on, so a null phone throws NullReferenceException
            // before any lookup is made.
            return GetCustomDepreciationForDeskPhoneById(deskPhone.Id, nsName, token);
        }
    }
}
