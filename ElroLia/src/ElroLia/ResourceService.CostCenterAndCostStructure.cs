using System;
using System.Resources;
using System.Collections;
using LogicBase.Components.Default.Security;
using ElroLia;
namespace ElroLia {
    public partial class ResourceService
    {

        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent to set</param>
    /// <param name="hierarchy">- Group that will be set as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetHierarchyForCostCenter(CostCenter costCenter, CostCenter hierarchy, String nsName, ProxySecurityToken token)
        {
            // Passing a null cost center or hierarchy throws here, when .Id is read, before any
            // service call.
            SetHierarchyForCostCenterById(costCenter.Id, hierarchy.Id, nsName, token);
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="parentId">- The GUID of the group resource whose parent will be set</param>
    /// <param name="childId">- The GUId of the group resource that will be assigned as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetHierarchyForCostCenterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            // The service is fetched before the clear, but the clear obtains its own service
            // instance.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // The clear must run before the form. Reversing the order would remove the link just
            // created.
            ClearHierarchyForCostCenterById(parentId, nsName, token);
            // Clearing first keeps this link at most one per cost center. The link is not atomic:
            // if FormAssociation fails after the clear, the cost center is left with no link at
            // all.
            svc.FormAssociation(EnumHelper.GetGuidForEnum("HierarchyForCostCenter"), parentId, new Guid[] { childId });
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costCenter">- Group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public User GetManagerForCostCenter(CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            // Passing a null cost center throws when .Id is read.
            return GetManagerForCostCenterById(costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costCenterId">- The GUID of the group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public User GetManagerForCostCenterById(Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            // The relation name string and the two type names must match what the clear and set
            // methods use. A mismatch would read a different, or empty, association.
            User[] array = (User[])ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "ManagerForCostCenter", Type.GetType("ElroLia.CostCenter"), Type.GetType("ElroLia.User"), nsName, token);
            // Only the first associated manager is returned. An empty result gives null rather
            // than throwing.
            if (array.Length > 0)
            {
                return array[0];
            }
            return null;
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearManagerForCostCenter(CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            ClearManagerForCostCenterById(costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costCenterId">- The GUID of the group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearManagerForCostCenterById(Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Reads the current manager first because BreakAssociation needs the id of the linked
            // resource, not only the cost center id.
            User manager = GetManagerForCostCenterById(costCenterId, nsName, token);
            // When no manager is linked, nothing is sent, so clearing an unlinked cost center is a
            // no-op.
            if (manager != null)
            {
                // Only the one manager returned by the lookup is unlinked. If several were linked,
                // the others remain.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForCostCenter"), costCenterId, new Guid[] { manager.Id });
            }
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent to set</param>
    /// <param name="manager">- Group that will be set as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetManagerForCostCenter(CostCenter costCenter, User manager, String nsName, ProxySecurityToken token)
        {
            // Passing a null cost center or manager throws when .Id is read.
            SetManagerForCostCenterById(costCenter.Id, manager.Id, nsName, token);
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="parentId">- The GUID of the group resource whose parent will be set</param>
    /// <param name="childId">- The GUId of the group resource that will be assigned as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetManagerForCostCenterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Clears the existing manager so the cost center ends with exactly the manager given
            // here. The same failure gap applies as in the hierarchy setter.
            ClearManagerForCostCenterById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForCostCenter"), parentId, new Guid[] { childId });
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costCenter">- Group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public Location GetLocationForCostCenter(CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            return GetLocationForCostCenterById(costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costCenterId">- The GUID of the group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public Location GetLocationForCostCenterById(Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            // Same single-result rule as the manager lookup: the first linked location is
            // returned, or null when there is none.
            Location[] array = (Location[])ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "LocationForCostCenter", Type.GetType("ElroLia.CostCenter"), Type.GetType("ElroLia.Location"), nsName, token);
            if (array.Length > 0)
            {
                return array[0];
            }
            return null;
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearLocationForCostCenter(CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            ClearLocationForCostCenterById(costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costCenterId">- The GUID of the group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearLocationForCostCenterById(Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // The current location is needed to name the link being broken.
            Location location = GetLocationForCostCenterById(costCenterId, nsName, token);
            if (location != null)
            {
                // Breaks only the link to the location that was found.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForCostCenter"), costCenterId, new Guid[] { location.Id });
            }
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent to set</param>
    /// <param name="location">- Group that will be set as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetLocationForCostCenter(CostCenter costCenter, Location location, String nsName, ProxySecurityToken token)
        {
            SetLocationForCostCenterById(costCenter.Id, location.Id, nsName, token);
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="parentId">- The GUID of the group resource whose parent will be set</param>
    /// <param name="childId">- The GUId of the group resource that will be assigned as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetLocationForCostCenterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Clear, then link, so at most one location stays attached.
            ClearLocationForCostCenterById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("LocationForCostCenter"), parentId, new Guid[] { childId });
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costCenter">- Group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule GetIsInstalledForCostCenter(CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForCostCenterById(costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costCenterId">- The GUID of the group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule GetIsInstalledForCostCenterById(Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            // The first linked rule is returned, or null when none is linked.
            InventoryRule[] array = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "IsInstalledForCostCenter", Type.GetType("ElroLia.CostCenter"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
            if (array.Length > 0)
            {
                return array[0];
            }
            return null;
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearIsInstalledForCostCenter(CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForCostCenterById(costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costCenterId">- The GUID of the group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearIsInstalledForCostCenterById(Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Reads the linked rule first so its id can be passed to BreakAssociation.
            InventoryRule isInstalled = GetIsInstalledForCostCenterById(costCenterId, nsName, token);
            if (isInstalled != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostCenter"), costCenterId, new Guid[] { isInstalled.Id });
            }
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent to set</param>
    /// <param name="isInstalled">- Group that will be set as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetIsInstalledForCostCenter(CostCenter costCenter, InventoryRule isInstalled, String nsName, ProxySecurityToken token)
        {
            SetIsInstalledForCostCenterById(costCenter.Id, isInstalled.Id, nsName, token);
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="parentId">- The GUID of the group resource whose parent will be set</param>
    /// <param name="childId">- The GUId of the group resource that will be assigned as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetIsInstalledForCostCenterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Replaces any existing rule for this relation with the one given.
            ClearIsInstalledForCostCenterById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostCenter"), parentId, new Guid[] { childId });
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costCenter">- Group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule GetIsApplicableForCostCenter(CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForCostCenterById(costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costCenterId">- The GUID of the group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule GetIsApplicableForCostCenterById(Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            // The first linked rule is returned, or null when none is linked.
            InventoryRule[] array = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "IsApplicableForCostCenter", Type.GetType("ElroLia.CostCenter"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
            if (array.Length > 0)
            {
                return array[0];
            }
            return null;
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearIsApplicableForCostCenter(CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForCostCenterById(costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costCenterId">- The GUID of the group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearIsApplicableForCostCenterById(Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Reads the linked rule first so its id can be passed to BreakAssociation.
            InventoryRule isApplicable = GetIsApplicableForCostCenterById(costCenterId, nsName, token);
            if (isApplicable != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostCenter"), costCenterId, new Guid[] { isApplicable.Id });
            }
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent to set</param>
    /// <param name="isApplicable">- Group that will be set as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetIsApplicableForCostCenter(CostCenter costCenter, InventoryRule isApplicable, String nsName, ProxySecurityToken token)
        {
            SetIsApplicableForCostCenterById(costCenter.Id, isApplicable.Id, nsName, token);
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="parentId">- The GUID of the group resource whose parent will be set</param>
    /// <param name="childId">- The GUId of the group resource that will be assigned as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetIsApplicableForCostCenterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Replaces any existing rule for this relation with the one given.
            ClearIsApplicableForCostCenterById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostCenter"), parentId, new Guid[] { childId });
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costCenter">- Group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule[] GetDefaultPackageRuleForCostCenter(CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            return GetDefaultPackageRuleForCostCenterById(costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costCenterId">- The GUID of the group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule[] GetDefaultPackageRuleForCostCenterById(Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            // This relation can hold many rules, so the whole array is returned, possibly empty.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "DefaultPackageRuleForCostCenter", Type.GetType("ElroLia.CostCenter"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearDefaultPackageRuleForCostCenter(CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            ClearDefaultPackageRuleForCostCenterById(costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costCenterId">- The GUID of the group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearDefaultPackageRuleForCostCenterById(Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            InventoryRule[] iList = GetDefaultPackageRuleForCostCenterById(costCenterId, nsName, token);
            // Skipped when no rules are linked. Otherwise every linked rule is unlinked in one
            // call.
            if ((iList != null) && (iList.Length > 0))
            {
                // BuildGuidsFromResources turns the rule objects into the id list the service
                // expects.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostCenter"), costCenterId, ServiceHelper.BuildGuidsFromResources(iList));
            }
        }


        /// <summary>
    /// Removes the provided default package rules from the cost center.
    /// </summary>
    /// <param name="defaultPackageRule">- Rules to remove</param>
    /// <param name="costCenter">- Cost center the rules are removed from</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void RemoveDefaultPackageRuleForCostCenter(InventoryRule[] defaultPackageRule, CostCenter costCenter, String nsName, ProxySecurityToken token)
        {
            // Converts the rules to ids. Only these rules are unlinked; others stay attached.
            RemoveDefaultPackageRuleForCostCenterById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), costCenter.Id, nsName, token);
        }


        /// <summary>
    /// Removes the specified default package rules from the cost center.
    /// </summary>
    /// <param name="defaultPackageRuleIds">GUIDs of the rules to remove</param>
    /// <param name="costCenterId">- The GUID of the cost center the rules are removed from</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void RemoveDefaultPackageRuleForCostCenterById(Guid[] defaultPackageRuleIds, Guid costCenterId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // A null or empty id list sends nothing, so the call is a no-op.
            if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostCenter"), costCenterId, defaultPackageRuleIds);
            }
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="costCenter">- Group whose parent to set</param>
    /// <param name="defaultPackageRule">- Group that will be set as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetDefaultPackageRuleForCostCenter(CostCenter costCenter, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token)
        {
            SetDefaultPackageRuleForCostCenterById(costCenter.Id, defaultPackageRule.Id, nsName, token);
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="parentId">- The GUID of the group resource whose parent will be set</param>
    /// <param name="childId">- The GUId of the group resource that will be assigned as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetDefaultPackageRuleForCostCenterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Although the relation is multi-valued, setting clears all existing rules first, so
            // afterwards exactly this one rule is linked. Use the remove methods to take rules
            // away selectively.
            ClearDefaultPackageRuleForCostCenterById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostCenter"), parentId, new Guid[] { childId });
        }


        /// <summary>
    /// Gets a group or set of groups by providing their GUIDS.  Additionally, you can specify the data to return, if known.
    /// </summary>
    /// <param name="ids">The GUIDs that you would like the groups returned back from.</param>
    /// <param name="fetchDataWith">The data classes that you would like filled within the group resource.</param>
    /// <param name="nsName">Unused parameter</param>
    /// <param name="token">Current security token</param>
        public CostStructure[] GetCostStructureByIds(Guid[] ids, CostStructureDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
        {
            // Type.GetType with a namespace-qualified name resolves only if the type exists under
            // exactly that name. Renaming or moving the class makes this argument null.
            return (CostStructure[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.CostStructure"), nsName, token);
        }


        /// <summary>
    /// Gets all of the groups within the system.  Will fetch the data classes that you specify within the parameters.
    /// </summary>
    /// <param name="fetchDataWith">Specifies which data classes to retrieve along with the group.</param>
    /// <param name="nsName">Unused parameter</param>
    /// <param name="token">Current security token</param>
        public CostStructure[] GetAllCostStructures(CostStructureDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
        {
            // Returns every cost structure. fetchDataWith controls which data classes are filled
            // in on each one.
            return (CostStructure[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.CostStructure"), fetchDataWith, nsName, token);
        }


        /// <summary>
    /// Saves the provided group and its attributes to the database.
    /// </summary>
    /// <param name="costStructure">The group to save.</param>
    /// <param name="nsName">Unused parameter</param>
    /// <param name="token">Current security token</param>
        public Guid SaveCostStructure(CostStructure costStructure, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            bool isNew = false;
            // Guid.Empty marks an unsaved cost structure. The resource row is created first to
            // obtain an id, owner and creation stamps. The data classes are then written against
            // that id by the single SaveResource call further down.
            if (costStructure.Id.Equals(Guid.Empty))
            {
                // A new resource has no stored data classes yet, so isNew forces every non-null
                // data class to be sent, even when the object has no dirty flags.
                isNew = true;
                CostStructure tmpGroup = (CostStructure)ServiceHelper.CreateResource(costStructure.Name, costStructure.Description, costStructure.ParentFolderGUID, Type.GetType("ElroLia.CostStructure"), nsName, token);
                costStructure.SetProtectedInfo("_id", tmpGroup.Id);
                costStructure.OwnerNSGUID = tmpGroup.OwnerNSGUID;
                // Copy the server-assigned id onto the caller's object before building the
                // resource data below, so the saved record and the returned GUID refer to the
                // resource just created rather than Guid.Empty.
                costStructure.CreateDate = tmpGroup.CreateDate;
                costStructure.CreatedBy = tmpGroup.CreatedBy;
            }
            
            // This has to run after the id has been copied for a new object. Building it earlier
            // would capture the empty id.
            Alvovio.Workflow.Core.ResourceModelService.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(costStructure);
            global::System.Collections.ArrayList dcArray = new global::System.Collections.ArrayList();
            ArrayList aList = new ArrayList();
            // Audit is sent only when it is present and either the resource is new or the
            // attribute was changed. If it is null, nothing is written for this class, so the
            // stored rows are left as they are rather than cleared.
            if (costStructure.Audit != null && (isNew || costStructure.IsDirty("Audit"))) 
            {
                ElroLia.Audit[] tmpQbjArray = costStructure.Audit;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData tmpDCData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                tmpDCData.DataClassName="Audit";
                tmpDCData.DataClassGUID=ElroLia.EnumHelper.GetGuidForEnum("Audit");
                // aList is shared scratch space, so it is emptied before use. This keeps each data
                // class starting from no rows.
                aList.Clear();
                foreach (ElroLia.Audit tmpQbj in tmpQbjArray)
                {
                    // Null entries in the Audit array are skipped. An array holding only nulls is
                    // still sent, as a data class with zero rows.
                    if (tmpQbj != null)
                        aList.Add(tmpQbj.MyDataRow);
                }
                // The typed ToArray call is needed because the service expects a
                // DataClassRowData[] array, not an object[].
                tmpDCData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])aList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                dcArray.Add(tmpDCData);
            }
            // CostStructureValues is single-valued, so exactly one row is sent. It follows the
            // same present-and-(new-or-dirty) rule as Audit.
            if (costStructure.CostStructureValues != null && (isNew || costStructure.IsDirty("CostStructureValues"))) 
            {
                ElroLia.CostStructureValues tmpOnj = costStructure.CostStructureValues;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData tmpDCData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                tmpDCData.DataClassName="CostStructureValues";
                tmpDCData.DataClassGUID=ElroLia.EnumHelper.GetGuidForEnum("CostStructureValues");
                tmpDCData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{ tmpOnj.MyDataRow};
                dcArray.Add(tmpDCData);
            }
            // Only the data classes gathered above are attached. Classes that were not dirty are
            // left out of the request entirely.
            resData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])dcArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            
            // One call writes the resource and all of its selected data classes.
            svc.SaveResource(resData);
            
            // Dirty flags are reset only after the save returns. If SaveResource throws, they stay
            // set and the next save resends the same classes.
            costStructure.ClearDirtyAttributes();
            // For a new object this is the id returned by CreateResource; for an existing one it
            // is the id the caller passed in.
            return resData.ResourceGUID;
        }


        /// <summary>
    /// Deletes the current group.
    /// </summary>
    /// <param name="costStructure">Group to delete.</param>
    /// <param name="nsName">Unused parameter</param>
    /// <param name="token">Current security token</param>
        public void DeleteCostStructure(CostStructure costStructure, String nsName, ProxySecurityToken token)
        {
            DeleteCostStructureById(costStructure.Id, nsName, token);
        }


        /// <summary>
    /// Deletes the specified group.
    /// </summary>
    /// <param name="costStructureId">GUID of group to remove.</param>
    /// <param name="nsName">Unused parameter</param>
    /// <param name="token">Current security token</param>
        public void DeleteCostStructureById(Guid costStructureId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Deletes by id alone. No links to managers, locations or rules are broken here first.
            svc.DeleteResource(costStructureId);
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costStructure">- Group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule GetIsInstalledForCostStructure(CostStructure costStructure, String nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForCostStructureById(costStructure.Id, nsName, token);
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costStructureId">- The GUID of the group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule GetIsInstalledForCostStructureById(Guid costStructureId, String nsName, ProxySecurityToken token)
        {
            // The first linked rule for the cost structure is returned, or null when none is
            // linked.
            InventoryRule[] array = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costStructureId, "IsInstalledForCostStructure", Type.GetType("ElroLia.CostStructure"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
            if (array.Length > 0)
            {
                return array[0];
            }
            return null;
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costStructure">- Group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearIsInstalledForCostStructure(CostStructure costStructure, String nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForCostStructureById(costStructure.Id, nsName, token);
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costStructureId">- The GUID of the group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearIsInstalledForCostStructureById(Guid costStructureId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Reads the linked rule first so its id can be passed to BreakAssociation.
            InventoryRule isInstalled = GetIsInstalledForCostStructureById(costStructureId, nsName, token);
            if (isInstalled != null)
            {
                // Only the rule that was found is unlinked.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostStructure"), costStructureId, new Guid[] { isInstalled.Id });
            }
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="costStructure">- Group whose parent to set</param>
    /// <param name="isInstalled">- Group that will be set as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetIsInstalledForCostStructure(CostStructure costStructure, InventoryRule isInstalled, String nsName, ProxySecurityToken token)
        {
            SetIsInstalledForCostStructureById(costStructure.Id, isInstalled.Id, nsName, token);
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="parentId">- The GUID of the group resource whose parent will be set</param>
    /// <param name="childId">- The GUId of the group resource that will be assigned as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetIsInstalledForCostStructureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Clear, then link, so at most one rule stays attached. If the link fails, none is
            // left.
            ClearIsInstalledForCostStructureById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostStructure"), parentId, new Guid[] { childId });
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costStructure">- Group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule GetIsApplicableForCostStructure(CostStructure costStructure, String nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForCostStructureById(costStructure.Id, nsName, token);
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costStructureId">- The GUID of the group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule GetIsApplicableForCostStructureById(Guid costStructureId, String nsName, ProxySecurityToken token)
        {
            // The first linked rule is returned, or null when none is linked.
            InventoryRule[] array = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costStructureId, "IsApplicableForCostStructure", Type.GetType("ElroLia.CostStructure"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
            if (array.Length > 0)
            {
                return array[0];
            }
            return null;
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costStructure">- Group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearIsApplicableForCostStructure(CostStructure costStructure, String nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForCostStructureById(costStructure.Id, nsName, token);
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costStructureId">- The GUID of the group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearIsApplicableForCostStructureById(Guid costStructureId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Reads the linked rule first so its id can be passed to BreakAssociation.
            InventoryRule isApplicable = GetIsApplicableForCostStructureById(costStructureId, nsName, token);
            if (isApplicable != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostStructure"), costStructureId, new Guid[] { isApplicable.Id });
            }
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="costStructure">- Group whose parent to set</param>
    /// <param name="isApplicable">- Group that will be set as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetIsApplicableForCostStructure(CostStructure costStructure, InventoryRule isApplicable, String nsName, ProxySecurityToken token)
        {
            SetIsApplicableForCostStructureById(costStructure.Id, isApplicable.Id, nsName, token);
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="parentId">- The GUID of the group resource whose parent will be set</param>
    /// <param name="childId">- The GUId of the group resource that will be assigned as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetIsApplicableForCostStructureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Replaces any existing rule for this relation with the one given.
            ClearIsApplicableForCostStructureById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostStructure"), parentId, new Guid[] { childId });
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costStructure">- Group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule[] GetDefaultPackageRuleForCostStructure(CostStructure costStructure, String nsName, ProxySecurityToken token)
        {
            return GetDefaultPackageRuleForCostStructureById(costStructure.Id, nsName, token);
        }


        /// <summary>
    /// Gets the parent of the group provided.
    /// </summary>
    /// <param name="costStructureId">- The GUID of the group whose parent we are looking up</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public InventoryRule[] GetDefaultPackageRuleForCostStructureById(Guid costStructureId, String nsName, ProxySecurityToken token)
        {
            // Returns all linked default package rules, possibly an empty array.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costStructureId, "DefaultPackageRuleForCostStructure", Type.GetType("ElroLia.CostStructure"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costStructure">- Group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearDefaultPackageRuleForCostStructure(CostStructure costStructure, String nsName, ProxySecurityToken token)
        {
            ClearDefaultPackageRuleForCostStructureById(costStructure.Id, nsName, token);
        }


        /// <summary>
    /// Removes the parent association for the specified group.
    /// </summary>
    /// <param name="costStructureId">- The GUID of the group whose parent we are removing</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void ClearDefaultPackageRuleForCostStructureById(Guid costStructureId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            InventoryRule[] iList = GetDefaultPackageRuleForCostStructureById(costStructureId, nsName, token);
            // Nothing is sent when no rules are linked. Otherwise all of them are unlinked
            // together.
            if ((iList != null) && (iList.Length > 0))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostStructure"), costStructureId, ServiceHelper.BuildGuidsFromResources(iList));
            }
        }


        /// <summary>
    /// Removes the provided default package rules from the cost structure.
    /// </summary>
    /// <param name="defaultPackageRule">- Rules to remove</param>
    /// <param name="costStructure">- Cost structure the rules are removed from</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void RemoveDefaultPackageRuleForCostStructure(InventoryRule[] defaultPackageRule, CostStructure costStructure, String nsName, ProxySecurityToken token)
        {
            // Only the given rules are unlinked. Rules not in the array stay linked.
            RemoveDefaultPackageRuleForCostStructureById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), costStructure.Id, nsName, token);
        }


        /// <summary>
    /// Removes the specified default package rules from the cost structure.
    /// </summary>
    /// <param name="defaultPackageRuleIds">GUIDs of the rules to remove</param>
    /// <param name="costStructureId">- The GUID of the cost structure the rules are removed from</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void RemoveDefaultPackageRuleForCostStructureById(Guid[] defaultPackageRuleIds, Guid costStructureId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // A null or empty id list sends nothing, so the call is a no-op.
            if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostStructure"), costStructureId, defaultPackageRuleIds);
            }
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="costStructure">- Group whose parent to set</param>
    /// <param name="defaultPackageRule">- Group that will be set as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetDefaultPackageRuleForCostStructure(CostStructure costStructure, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token)
        {
            SetDefaultPackageRuleForCostStructureById(costStructure.Id, defaultPackageRule.Id, nsName, token);
        }


        /// <summary>
    /// Assigns the provided parent group to the child group.
    /// </summary>
    /// <param name="parentId">- The GUID of the group resource whose parent will be set</param>
    /// <param name="childId">- The GUId of the group resource that will be assigned as the parent</param>
    /// <param name="nsName">- Unused parameter</param>
    /// <param name="token">- Current security token</param>
        public void SetDefaultPackageRuleForCostStructureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Clears every existing default package rule, so the cost structure ends with only
            // this one.
            ClearDefaultPackageRuleForCostStructureById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostStructure"), parentId, new Guid[] { childId });
        }




        /// <summary>
    /// Gets a group or set of groups by providing their GUIDS.  Additionally, you can specify the data to return, if known.
    /// </summary>
    /// <param name="ids">The GUIDs that you would like the groups returned back from.</param>
    /// <param name="fetchDataWith">The data classes that you would like filled within the group resource.</param>
    /// <param name="nsName">Unused parameter</param>
    /// <param name="token">Current security token</param>
        public CostType[] GetCostTypeByIds(Guid[] ids, CostTypeDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
        {
            // Same name-based type lookup as for cost structures. The type name must stay exactly
            // as written.
            return (CostType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.CostType"), nsName, token);
        }


        /// <summary>
    /// Gets all of the groups within the system.  Will fetch the data classes that you specify within the parameters.
    /// </summary>
    /// <param name="fetchDataWith">Specifies which data classes to retrieve along with the group.</param>
    /// <param name="nsName">Unused parameter</param>
    /// <param name="token">Current security token</param>
        public CostType[] GetAllCostTypes(CostTypeDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
        {
            // Returns every cost type, with only the requested data classes filled in.
            return (CostType[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.CostType"), fetchDataWith, nsName, token);
        }


    }
}
#pragma warning restore 1591
