/*
 * Reads and rewrites the associations between a cell phone resource and its related resources
 * (department, location, tax depreciation schedule, cost centers, catalog item, status, inventory
 * rules), and saves, loads and deletes company resources. Each relationship follows one pattern: a
 * Get asks ServiceHelper for the associated children, a Clear feeds that result into
 * BreakAssociation, and a Set runs the Clear before FormAssociation. The relationship name string
 * given to GetAssociatedResourcesForParent and to EnumHelper.GetGuidForEnum must match for a Get,
 * Clear and Set to act on the same association. Every method takes the nsName and token and passes
 * them on to each service call it makes.
 */
using System;
using System.Collections;

namespace ElroLia
    {
        using Alvovio.Workflow.Core.ResourceModelService;
        using LogicBase.Components.Default.Security;
    
        public partial class ResourceService
        {
            #region Department_for_CellPhone
            /// <summary>
            /// Reads only cellPhone.Id, so a null cellPhone throws NullReferenceException before
            /// any service call is made.
            /// </summary>
            public void ClearDepartmentForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                ClearDepartmentForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Breaks the department link of the phone if it has one, and does nothing when the
            /// lookup finds none.
            /// </summary>
            public void ClearDepartmentForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                // The current department must be looked up first because BreakAssociation needs
                // the child's id, not just the relationship.
                Department child = GetDepartmentForCellPhoneById(cellPhoneId, nsName, token);
                if (child != null)
                {
                    // Only the single department returned by the lookup is unlinked; the
                    // relationship guid comes from the same "DepartmentForCellPhone" name used by
                    // SetDepartmentForCellPhoneById.
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForCellPhone"), cellPhoneId, new Guid[] { child.Id });
                }
            }

            /// <summary>
            /// Reads the Id of both arguments, so a null phone or department throws
            /// NullReferenceException before any service call.
            /// </summary>
            public void SetDepartmentForCellPhone(CellPhone cellPhone, Department department, string nsName, ProxySecurityToken token)
            {
                SetDepartmentForCellPhoneById(cellPhone.Id, department.Id, nsName, token);
            }

            /// <summary>
            /// parentId is the phone and childId is the department; the result is the phone linked
            /// to childId with the earlier department unlinked.
            /// </summary>
            public void SetDepartmentForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                // Clearing first keeps the phone down to one department; otherwise the earlier
                // link would remain next to the new one.
                ClearDepartmentForCellPhoneById(parentId, nsName, token);
                // Runs after the clear, so a FormAssociation failure leaves the phone with no
                // department rather than the old one.
                _nsManager.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForCellPhone"), parentId, new Guid[] { childId });
            }
            #endregion

            #region Location for CellPhone
            /// <summary>
            /// Returns null, not an empty value, when the phone has no location.
            /// </summary>
            public Location GetLocationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                return GetLocationForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Single-valued lookup: when several locations are associated, only the first item of
            /// the returned array is reported.
            /// </summary>
            public Location GetLocationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                // The relationship name, the parent type CellPhone and the child type Location
                // together pick the association, and the result is cast to Location[].
                Location[] items = (Location[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "LocationForCellPhone", typeof(CellPhone), typeof(Location), nsName, token);
                // With an empty array (no association) the method falls through and returns null,
                // which the Clear method checks for.
                if (items.Length > 0)
                {
                    return items[0];
                }
                return null;
            }

            public void ClearLocationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                ClearLocationForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// When several locations are associated, only the one GetLocationForCellPhoneById
            /// reports (the first) is unlinked.
            /// </summary>
            public void ClearLocationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                // A null result means nothing is linked, so BreakAssociation is skipped.
                Location child = GetLocationForCellPhoneById(cellPhoneId, nsName, token);
                if (child != null)
                {
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForCellPhone"), cellPhoneId, new Guid[] { child.Id });
                }
            }

            /// <summary>
            /// Reads cellPhone.Id and location.Id, so both arguments must be non-null.
            /// </summary>
            public void SetLocationForCellPhone(CellPhone cellPhone, Location location, string nsName, ProxySecurityToken token)
            {
                SetLocationForCellPhoneById(cellPhone.Id, location.Id, nsName, token);
            }

            /// <summary>
            /// Clears and then links, so after success GetLocationForCellPhoneById returns the
            /// location with id childId.
            /// </summary>
            public void SetLocationForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                // Without this clear the old location would stay linked, and the Get, which
                // returns only items[0], could report either one.
                ClearLocationForCellPhoneById(parentId, nsName, token);
                _nsManager.FormAssociation(EnumHelper.GetGuidForEnum("LocationForCellPhone"), parentId, new Guid[] { childId });
            }
            #endregion

            #region Tax_Depreciation_for_CellPhone
            /// <summary>
            /// Returns null when the phone has no tax depreciation schedule.
            /// </summary>
            public DepreciationSchedule GetTaxDepreciationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                return GetTaxDepreciationForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Same single-valued pattern as the location lookup: first array item or null, under
            /// the "TaxDepreciationForCellPhone" relationship.
            /// </summary>
            public DepreciationSchedule GetTaxDepreciationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                DepreciationSchedule[] items = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "TaxDepreciationForCellPhone", typeof(CellPhone), typeof(DepreciationSchedule), nsName, token);
                if (items.Length > 0)
                {
                    return items[0];
                }
                return null;
            }

            public void ClearTaxDepreciationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                ClearTaxDepreciationForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Unlinks only the schedule GetTaxDepreciationForCellPhoneById reports; the call is a
            /// no-op when it returns null.
            /// </summary>
            public void ClearTaxDepreciationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                DepreciationSchedule child = GetTaxDepreciationForCellPhoneById(cellPhoneId, nsName, token);
                if (child != null)
                {
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForCellPhone"), cellPhoneId, new Guid[] { child.Id });
                }
            }

            /// <summary>
            /// Reads both Id properties, so a null phone or schedule throws before any service
            /// call.
            /// </summary>
            public void SetTaxDepreciationForCellPhone(CellPhone cellPhone, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token)
            {
                SetTaxDepreciationForCellPhoneById(cellPhone.Id, taxDepreciation.Id, nsName, token);
            }

            /// <summary>
            /// Replaces the phone's tax depreciation schedule: the clear removes the current one
            /// before childId is linked.
            /// </summary>
            public void SetTaxDepreciationForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                ClearTaxDepreciationForCellPhoneById(parentId, nsName, token);
                _nsManager.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForCellPhone"), parentId, new Guid[] { childId });
            }
            #endregion

            #region Cost_Center_for_CellPhone
            /// <summary>
            /// Multi-valued relationship: the whole array is returned instead of its first item.
            /// </summary>
            public CostCenter[] GetCostCenterForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                return GetCostCenterForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// The cast result is returned unchanged, so callers get every associated cost center
            /// and handle an empty array themselves.
            /// </summary>
            public CostCenter[] GetCostCenterForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "CostCenterForCellPhone", typeof(CellPhone), typeof(CostCenter), nsName, token);
            }

            public void ClearCostCenterForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                ClearCostCenterForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Unlinks every associated cost center in one BreakAssociation call.
            /// </summary>
            public void ClearCostCenterForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                CostCenter[] children = GetCostCenterForCellPhoneById(cellPhoneId, nsName, token);
                // Both null and empty arrays skip the service call, so clearing a phone with no
                // cost centers changes nothing.
                if ((children != null) && (children.Length > 0))
                {
                    // BuildGuidsFromResources converts the fetched cost centers into the id array
                    // that BreakAssociation takes; for example three linked cost centers give
                    // three ids broken in one call.
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(children));
                }
            }

            /// <summary>
            /// Unlike the Clear method, removes only the given cost centers and leaves any other
            /// linked ones in place.
            /// </summary>
            public void RemoveCostCenterForCellPhone(CostCenter[] costCenter, CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                RemoveCostCenterForCellPhoneById(ServiceHelper.BuildGuidsFromResources(costCenter), cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// The caller supplies the ids, so no lookup is made; ids not currently linked are
            /// passed to BreakAssociation as given.
            /// </summary>
            public void RemoveCostCenterForCellPhoneById(Guid[] costCenterIds, Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                // A null or empty id array skips the call, so removing nothing does nothing.
                if ((costCenterIds != null) && (costCenterIds.Length > 0))
                {
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForCellPhone"), cellPhoneId, costCenterIds);
                }
            }

            /// <summary>
            /// Despite the array-valued Get, this links exactly one cost center.
            /// </summary>
            public void SetCostCenterForCellPhone(CellPhone cellPhone, CostCenter costCenter, string nsName, ProxySecurityToken token)
            {
                SetCostCenterForCellPhoneById(cellPhone.Id, costCenter.Id, nsName, token);
            }

            /// <summary>
            /// Because the clear removes every cost center first, after this call the phone has
            /// only childId, even if it had three before; use the Remove methods to drop only some.
            /// </summary>
            public void SetCostCenterForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                // Clears the whole set before forming the single new link.
                ClearCostCenterForCellPhoneById(parentId, nsName, token);
                _nsManager.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForCellPhone"), parentId, new Guid[] { childId });
            }
            #endregion

            #region Catalog_Item_for_CellPhone
            /// <summary>
            /// Returns the first associated catalog item, or null when there is none.
            /// </summary>
            public FixedAssetCatalogItem GetAssociatedCatalogItemForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                return GetAssociatedCatalogItemForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Uses the "AssociatedCatalogItemForCellPhone" relationship with FixedAssetCatalogItem
            /// as the child type.
            /// </summary>
            public FixedAssetCatalogItem GetAssociatedCatalogItemForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                FixedAssetCatalogItem[] items = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "AssociatedCatalogItemForCellPhone", typeof(CellPhone), typeof(FixedAssetCatalogItem), nsName, token);
                if (items.Length > 0)
                {
                    return items[0];
                }
                return null;
            }

            public void ClearAssociatedCatalogItemForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                ClearAssociatedCatalogItemForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Unlinks only the catalog item the Get reports, and nothing when it returns null.
            /// </summary>
            public void ClearAssociatedCatalogItemForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                FixedAssetCatalogItem child = GetAssociatedCatalogItemForCellPhoneById(cellPhoneId, nsName, token);
                if (child != null)
                {
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForCellPhone"), cellPhoneId, new Guid[] { child.Id });
                }
            }

            /// <summary>
            /// Reads cellPhone.Id and associatedCatalogItem.Id, so both must be non-null.
            /// </summary>
            public void SetAssociatedCatalogItemForCellPhone(CellPhone cellPhone, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token)
            {
                SetAssociatedCatalogItemForCellPhoneById(cellPhone.Id, associatedCatalogItem.Id, nsName, token);
            }

            /// <summary>
            /// Clears and then links, leaving childId as the phone's only catalog item from this
            /// relationship.
            /// </summary>
            public void SetAssociatedCatalogItemForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                ClearAssociatedCatalogItemForCellPhoneById(parentId, nsName, token);
                _nsManager.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForCellPhone"), parentId, new Guid[] { childId });
            }
            #endregion

            #region Status_for_CellPhone
            /// <summary>
            /// Returns the phone's status resource, or null when none is linked.
            /// </summary>
            public FixedAssetStatusResourceType GetStatusForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                return GetStatusForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// The status is held as an association to a FixedAssetStatusResourceType under
            /// "StatusForCellPhone"; only items[0] is reported.
            /// </summary>
            public FixedAssetStatusResourceType GetStatusForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                FixedAssetStatusResourceType[] items = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "StatusForCellPhone", typeof(CellPhone), typeof(FixedAssetStatusResourceType), nsName, token);
                if (items.Length > 0)
                {
                    return items[0];
                }
                return null;
            }

            public void ClearStatusForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                ClearStatusForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Unlinks the status the Get reports, and skips the call when it is null.
            /// </summary>
            public void ClearStatusForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                FixedAssetStatusResourceType child = GetStatusForCellPhoneById(cellPhoneId, nsName, token);
                if (child != null)
                {
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForCellPhone"), cellPhoneId, new Guid[] { child.Id });
                }
            }

            public void SetStatusForCellPhone(CellPhone cellPhone, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token)
            {
                SetStatusForCellPhoneById(cellPhone.Id, status.Id, nsName, token);
            }

            /// <summary>
            /// Changing the status clears the old one first, so the phone is left with one status,
            /// childId.
            /// </summary>
            public void SetStatusForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                ClearStatusForCellPhoneById(parentId, nsName, token);
                _nsManager.FormAssociation(EnumHelper.GetGuidForEnum("StatusForCellPhone"), parentId, new Guid[] { childId });
            }
            #endregion

            #region Is_Installed_for_CellPhone
            /// <summary>
            /// Returns the InventoryRule linked under "IsInstalledForCellPhone", or null.
            /// </summary>
            public InventoryRule GetIsInstalledForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                return GetIsInstalledForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Shares the InventoryRule child type with the Is_Applicable and Default_Package_Rule
            /// relationships; only the relationship name keeps the three apart.
            /// </summary>
            public InventoryRule GetIsInstalledForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                InventoryRule[] items = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "IsInstalledForCellPhone", typeof(CellPhone), typeof(InventoryRule), nsName, token);
                if (items.Length > 0)
                {
                    return items[0];
                }
                return null;
            }

            public void ClearIsInstalledForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                ClearIsInstalledForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Unlinks only the rule under "IsInstalledForCellPhone", so rules linked through the
            /// other two relationships stay.
            /// </summary>
            public void ClearIsInstalledForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                InventoryRule child = GetIsInstalledForCellPhoneById(cellPhoneId, nsName, token);
                if (child != null)
                {
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCellPhone"), cellPhoneId, new Guid[] { child.Id });
                }
            }

            public void SetIsInstalledForCellPhone(CellPhone cellPhone, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
            {
                SetIsInstalledForCellPhoneById(cellPhone.Id, isInstalled.Id, nsName, token);
            }

            /// <summary>
            /// Clears and then links childId as the phone's Is_Installed rule.
            /// </summary>
            public void SetIsInstalledForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                ClearIsInstalledForCellPhoneById(parentId, nsName, token);
                _nsManager.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCellPhone"), parentId, new Guid[] { childId });
            }
            #endregion

            #region Is_Applicable_for_CellPhone
            /// <summary>
            /// Returns the InventoryRule linked under "IsApplicableForCellPhone", or null.
            /// </summary>
            public InventoryRule GetIsApplicableForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                return GetIsApplicableForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Same single-valued lookup as the Is_Installed one, under a different relationship
            /// name.
            /// </summary>
            public InventoryRule GetIsApplicableForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                InventoryRule[] items = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "IsApplicableForCellPhone", typeof(CellPhone), typeof(InventoryRule), nsName, token);
                if (items.Length > 0)
                {
                    return items[0];
                }
                return null;
            }

            public void ClearIsApplicableForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                ClearIsApplicableForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Unlinks the rule the Get reports and leaves the Is_Installed and default package
            /// links alone.
            /// </summary>
            public void ClearIsApplicableForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                InventoryRule child = GetIsApplicableForCellPhoneById(cellPhoneId, nsName, token);
                if (child != null)
                {
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCellPhone"), cellPhoneId, new Guid[] { child.Id });
                }
            }

            public void SetIsApplicableForCellPhone(CellPhone cellPhone, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
            {
                SetIsApplicableForCellPhoneById(cellPhone.Id, isApplicable.Id, nsName, token);
            }

            /// <summary>
            /// Replaces the phone's Is_Applicable rule with childId.
            /// </summary>
            public void SetIsApplicableForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                ClearIsApplicableForCellPhoneById(parentId, nsName, token);
                _nsManager.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCellPhone"), parentId, new Guid[] { childId });
            }
            #endregion

            #region Default_Package_Rule_for_CellPhone
            /// <summary>
            /// Multi-valued: returns all default package rules of the phone.
            /// </summary>
            public InventoryRule[] GetDefaultPackageRuleForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                return GetDefaultPackageRuleForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Returns the cast array directly, with no first-item reduction.
            /// </summary>
            public InventoryRule[] GetDefaultPackageRuleForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "DefaultPackageRuleForCellPhone", typeof(CellPhone), typeof(InventoryRule), nsName, token);
            }

            public void ClearDefaultPackageRuleForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                ClearDefaultPackageRuleForCellPhoneById(cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// Breaks every default package rule link of the phone in one call.
            /// </summary>
            public void ClearDefaultPackageRuleForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                InventoryRule[] children = GetDefaultPackageRuleForCellPhoneById(cellPhoneId, nsName, token);
                // Skips BreakAssociation when the lookup gives null or an empty array.
                if ((children != null) && (children.Length > 0))
                {
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(children));
                }
            }

            /// <summary>
            /// Removes only the given rules; BuildGuidsFromResources turns them into the ids the
            /// By-Id overload takes.
            /// </summary>
            public void RemoveDefaultPackageRuleForCellPhone(InventoryRule[] defaultPackageRule, CellPhone cellPhone, string nsName, ProxySecurityToken token)
            {
                RemoveDefaultPackageRuleForCellPhoneById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), cellPhone.Id, nsName, token);
            }

            /// <summary>
            /// No lookup is made: the ids are passed to BreakAssociation as given, and a null or
            /// empty array does nothing.
            /// </summary>
            public void RemoveDefaultPackageRuleForCellPhoneById(Guid[] defaultPackageRuleIds, Guid cellPhoneId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
                {
                    _nsManager.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCellPhone"), cellPhoneId, defaultPackageRuleIds);
                }
            }

            /// <summary>
            /// Links one rule, replacing every rule the phone had under this relationship.
            /// </summary>
            public void SetDefaultPackageRuleForCellPhone(CellPhone cellPhone, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
            {
                SetDefaultPackageRuleForCellPhoneById(cellPhone.Id, defaultPackageRule.Id, nsName, token);
            }

            /// <summary>
            /// As with cost centers, the clear removes the whole set, so after this call childId is
            /// the only default package rule.
            /// </summary>
            public void SetDefaultPackageRuleForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                // Must come before FormAssociation, or the new rule would only be added to the
                // existing set.
                ClearDefaultPackageRuleForCellPhoneById(parentId, nsName, token);
                _nsManager.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCellPhone"), parentId, new Guid[] { childId });
            }
            #endregion

			#region CRUD methods for Company
			/// <summary>
			/// Fetches companies by id, passing fetchDataWith along to say which data classes to
			/// load with each.
			/// </summary>
			public Company[] GetCompanyByIds(Guid[] ids, CompanyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
            {
                return (Company[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Company), nsName, token);
            }

            /// <summary>
            /// Same as the by-id lookup, but for every resource of type Company.
            /// </summary>
            public Company[] GetAllCompanies(CompanyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
            {
                return (Company[]) ServiceHelper.GetAllResourcesOfType(typeof(Company), fetchDataWith, nsName, token);
            }

            /// <summary>
            /// Inserts a company when its Id is Guid.Empty, otherwise updates it, and returns the
            /// resource guid either way.
            /// </summary>
            public Guid SaveCompany(Company company, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                bool newObj = false;
                // Guid.Empty marks an unsaved company; any other id is taken to be an existing
                // resource.
                if (company.Id.Equals(Guid.Empty)) 
                {
                    newObj = true;
                    // Creating the resource first yields the guid and server-set fields that the
                    // following data save needs.
                    Company tmp = (Company)ServiceHelper.CreateResource(company.Name, company.Description
                        , company.ParentFolderGUID, typeof(Company), nsName, token);
                    // Id is written through SetProtectedInfo with the "_id" key, and the create
                    // fields are copied from the new resource so the caller's object matches the
                    // stored one.
                    company.SetProtectedInfo("_id",  tmp.Id);
                    company.OwnerNSGUID = tmp.OwnerNSGUID;
                    company.CreateDate = tmp.CreateDate;
                    company.CreatedBy = tmp.CreatedBy;
                }
                // The ResourceData is built after the id is set, so a new company is saved under
                // the guid that CreateResource returned.
                ResourceData rd = ServiceHelper.CreateResourceDataFromResource(company);
                ArrayList classes = new ArrayList();
                ArrayList rows = new ArrayList();
                // A data class is sent only for a new company or when marked dirty; for example,
                // updating a company where only CompanyDetails changed sends that one class and
                // leaves Audit out.
                if (company.Audit != null && (newObj || company.IsDirty("Audit")))
                {
                    // Audit is an array of rows, unlike CompanyDetails, which gives a single row.
                    Audit[] ds = company.Audit;
                    DataClassData classData = new DataClassData();
                    classData.DataClassName = "Audit";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                    // Empties the shared rows list before it is filled from the Audit rows.
                    rows.Clear();
                    foreach (Audit row in ds)
                    {
                        // Null entries are skipped, so an Audit array of three with one null sends
                        // two rows.
                        if (row != null)
                            rows.Add(row.MyDataRow);
                    }
                    // ToArray with the DataClassRowData type produces the typed array DataRows
                    // needs instead of object[].
                    classData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
                    classes.Add(classData);
                }
                // Same new-or-dirty rule as Audit, applied to the single CompanyDetails row.
                if (company.CompanyDetails != null && (newObj || company.IsDirty("CompanyDetails")))
                {
                    CompanyDetails ds = company.CompanyDetails;
                    DataClassData classData = new DataClassData();
                    classData.DataClassName = "CompanyDetails";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("CompanyDetails");
                    // Wraps the one row in a single-element array, since DataRows is always an
                    // array.
                    classData.DataRows = new DataClassRowData[] {ds.MyDataRow};
                    classes.Add(classData);
                }
                // When nothing is new or dirty the class list is empty, and SaveResource still
                // runs with no data classes.
                rd.ClassData = (DataClassData[])classes.ToArray(typeof(DataClassData));
                // If this throws, the next line is not reached, so the dirty flags remain and a
                // later call resends the same classes; a new company has already received its id
                // by then, so a retry takes the update path.
                _nsManager.SaveResource(rd);
                // Clearing only after a successful save means the next SaveCompany sends just the
                // data changed since then.
                company.ClearDirtyAttributes();
                // For a new company this is the guid from CreateResource, which was copied into
                // the company's id.
                return rd.ResourceGUID;
            }

            /// <summary>
            /// Reads company.Id, so a null company throws before any service call.
            /// </summary>
            public void DeleteCompany(Company company, string nsName, ProxySecurityToken token)
            {
                DeleteCompanyById(company.Id, nsName, token);
            }

            /// <summary>
            /// Deletes the resource by id alone; this method does nothing about associations.
            /// </summary>
            public void DeleteCompanyById(Guid companyId, string nsName, ProxySecurityToken token)
            {
                ResourceModelService _nsManager = ServiceHelper.GetService(nsName, token);
                // The service is resolved per call from nsName and token, like every other method
                // here.
                _nsManager.DeleteResource(companyId);
            }
            #endregion

			#region Is_Installed_for_Company
            /// <summary>
            /// Returns the InventoryRule linked to the company under "IsInstalledForCompany", or
            /// null.
            /// </summary>
            public InventoryRule GetIsInstalledForCompany(Company company, string nsName, ProxySecurityToken token)
            {
                return GetIsInstalledForCompanyById(company.Id, nsName, token);
            }

            /// <summary>
            /// Same single-valued lookup as the cell phone one, but with Company as the parent
            /// type.
            /// </summary>
            public InventoryRule GetIsInstalledForCompanyById(Guid companyId, string nsName, ProxySecurityToken token)
            {
                // The parent type passed is typeof(Company), so this reads the company
                // relationship, not the cell phone one of the same rule type.
                InventoryRule[] items = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(companyId, "IsInstalledForCompany", typeof(Company), typeof(InventoryRule), nsName, token);
                if (items.Length > 0)
                {
                    return items[0];
                }
                return null;
            }

            /// <summary>
            /// Reads company.Id, so a null company throws NullReferenceException before the By-Id
            /// call.
            /// </summary>
            public void ClearIsInstalledForCompany(Company company, string nsName, ProxySecurityToken token)
            {
                ClearIsInstalledForCompanyById(company.Id, nsName, token);
            }
			#endregion
        }
    }
