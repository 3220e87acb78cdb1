using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ElroLia
{

	using Alvovio.Workflow.Core.ResourceModelService;

	public partial class ResourceService
	{
		#region LocationForNetworkDevice

		public void SetLocationForNetworkDevice(NetworkDevice networkDevice, Location location, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Only the ids of both objects are read, so a null device or location throws
			// NullReferenceException here before any service call.
			SetLocationForNetworkDeviceById(networkDevice.Id, location.Id, nsName, token);
		}

		public void SetLocationForNetworkDeviceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// Any existing location link is cleared before the new one is formed, so after this
			// call the device points at exactly one location and a second Set replaces the first
			// instead of adding to it.
			ClearLocationForNetworkDeviceById(parentId, nsName, token);
			// The association type is looked up by its name as text, so this string must match the
			// key EnumHelper knows; a typo fails only at run time, not at compile time.
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkDevice"), parentId, new Guid[] {childId});
		}

		#endregion

		#region TaxDepreciationForNetworkDevice

		/// <summary>
        /// Retrieves an object related to this via the Tax Depreciation for Network Device association.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetTaxDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
        /// Retrieves an object related to this via the Tax Depreciation for Network Device association.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The cast assumes the helper returns an array typed as DepreciationSchedule[]; an
			// object[] or a different element type here would throw InvalidCastException.
			DepreciationSchedule[] resources = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "TaxDepreciationForNetworkDevice", typeof(NetworkDevice), typeof(DepreciationSchedule), nsName, token);
			// When nothing is associated, null is returned rather than an empty object, so callers
			// must check for null before reading Id.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		/// <summary>
        /// Clears the relationship to any object using the Tax Depreciation for Network Device relationship.
		/// </summary>
		public void ClearTaxDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearTaxDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
        /// Clears the relationship to any object using the Tax Depreciation for Network Device relationship.
		/// </summary>
		public void ClearTaxDepreciationForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// The clear reads the current link through the getter, so it breaks only the first
			// associated schedule; if the service held more than one, the rest would stay linked.
			DepreciationSchedule exisitingAssociated = GetTaxDepreciationForNetworkDeviceById(networkDeviceId, nsName, token);
			if (exisitingAssociated != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkDevice"), networkDeviceId, new Guid[] {exisitingAssociated.Id});
			}
		}
			
		/// <summary>
        /// Associates an object using the Tax Depreciation for Network Device relationship.
		/// </summary>
		public void SetTaxDepreciationForNetworkDevice(NetworkDevice networkDevice, DepreciationSchedule taxDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null device or schedule throws here before any service is reached.
			SetTaxDepreciationForNetworkDeviceById(networkDevice.Id, taxDepreciation.Id, nsName, token);
		}

		/// <summary>
        /// Associates an object using the Tax Depreciation for Network Device relationship.
		/// </summary>
		public void SetTaxDepreciationForNetworkDeviceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps the device at one depreciation schedule at most. If the clear
			// succeeds and FormAssociation then fails, the device is left with no schedule,
			// because the two calls are separate service requests.
			ClearTaxDepreciationForNetworkDeviceById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkDevice"), parentId, new Guid[] {childId});
		}

		#endregion

		#region CostCenterForNetworkDevice

		/// <summary>
		/// Retrieves the CostCenterForNetworkDevice that is related via the CostCenterForNetworkDevice Association.
		/// </summary>
		public CostCenter[] GetCostCenterForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetCostCenterForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the CostCenterForNetworkDevice that is related via the CostCenterForNetworkDevice Association.
		/// </summary>
		public CostCenter[] GetCostCenterForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// This returns the array as given by the helper, so callers see all linked cost
			// centers, and the Clear method below also checks for null.
			return (CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "CostCenterForNetworkDevice", typeof(NetworkDevice), typeof(CostCenter), nsName, token);
		}

		/// <summary>
		/// Clears all of the CostCenterForNetworkDevice via the CostCenterForNetworkDevice Association.
		/// </summary>
		public void ClearCostCenterForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearCostCenterForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
		/// Clears all of the CostCenterForNetworkDevice via the CostCenterForNetworkDevice Association.
		/// </summary>
		public void ClearCostCenterForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// This link can hold many cost centers, so all of them are collected and broken in one
			// request.
			CostCenter[] resourcesToBreak = GetCostCenterForNetworkDeviceById(networkDeviceId, nsName, token);
			// An empty or null list skips the service call, so clearing a device with no cost
			// centers makes no BreakAssociation request.
			if (!(resourcesToBreak == null || resourcesToBreak.Length <= 0))
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkDevice"), networkDeviceId, ServiceHelper.BuildGuidsFromResources(resourcesToBreak));
			}
		}
			
		/// <summary>
		/// Removes an CostCenterForNetworkDevice via the CostCenterForNetworkDevice Association.
		/// </summary>
		public void RemoveCostCenterForNetworkDevice(CostCenter[] costCenter, NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
            // The resource array is turned into ids before the call; what happens on a null array
            // depends on BuildGuidsFromResources.
            RemoveCostCenterForNetworkDeviceById(ServiceHelper.BuildGuidsFromResources(costCenter), networkDevice.Id, nsName, token);
		}

		/// <summary>
		/// Removes an CostCenterForNetworkDevice via the CostCenterForNetworkDevice Association.
		/// </summary>
		public void RemoveCostCenterForNetworkDeviceById(Guid[] costCenterIds, global::System.Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// A null or empty id list returns without calling the service, so removing nothing is
			// a no-op rather than an error.
			if (!(costCenterIds == null || costCenterIds.Length <= 0))
			{
				// Only the listed cost centers are unlinked; any others on the device stay in
				// place.
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkDevice"), networkDeviceId, costCenterIds);
			}
		}

		/// <summary>
		/// Assigns a CostCenterForNetworkDevice via the CostCenterForNetworkDevice Association.
		/// </summary>
		public void SetCostCenterForNetworkDevice(NetworkDevice networkDevice, CostCenter costCenter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			 SetCostCenterForNetworkDeviceById(networkDevice.Id, costCenter.Id, nsName, token);
		}

		/// <summary>
		/// Assigns a CostCenterForNetworkDevice via the CostCenterForNetworkDevice Association.
		/// </summary>
		public void SetCostCenterForNetworkDeviceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// Unlike Remove, Set drops every cost center on the device before linking the new one,
			// so calling Set twice leaves one cost center, not two.
			ClearCostCenterForNetworkDeviceById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkDevice"), parentId, new Guid[] {childId});
		}

		#endregion

		#region AssociatedCatalogItemForNetworkDevice

		/// <summary>
        /// Retrieves an object related to this via the Associated Catalog Item for Network Device association.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetAssociatedCatalogItemForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
        /// Retrieves an object related to this via the Associated Catalog Item for Network Device association.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			FixedAssetCatalogItem[] resources = (FixedAssetCatalogItem[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "AssociatedCatalogItemForNetworkDevice", typeof(NetworkDevice), typeof(FixedAssetCatalogItem), nsName, token);
			// Callers receive null when the device has no catalog item.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		/// <summary>
        /// Clears the relationship to any object using the Associated Catalog Item for Network Device relationship.
		/// </summary>
		public void ClearAssociatedCatalogItemForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearAssociatedCatalogItemForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
        /// Clears the relationship to any object using the Associated Catalog Item for Network Device relationship.
		/// </summary>
		public void ClearAssociatedCatalogItemForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// Only the first catalog item found is broken, matching the getter, which returns
			// resources[0].
			FixedAssetCatalogItem exisitingAssociated = GetAssociatedCatalogItemForNetworkDeviceById(networkDeviceId, nsName, token);
			if (exisitingAssociated != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkDevice"), networkDeviceId, new Guid[] {exisitingAssociated.Id});
			}
		}
			
		/// <summary>
        /// Associates an object using the Associated Catalog Item for Network Device relationship.
		/// </summary>
		public void SetAssociatedCatalogItemForNetworkDevice(NetworkDevice networkDevice, FixedAssetCatalogItem associatedCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null device or catalog item throws here before any service is reached.
			SetAssociatedCatalogItemForNetworkDeviceById(networkDevice.Id, associatedCatalogItem.Id, nsName, token);
		}

		/// <summary>
        /// Associates an object using the Associated Catalog Item for Network Device relationship.
		/// </summary>
		public void SetAssociatedCatalogItemForNetworkDeviceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps one catalog item per device; the new link is then formed in a
			// separate request.
			ClearAssociatedCatalogItemForNetworkDeviceById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkDevice"), parentId, new Guid[] {childId});
		}

		#endregion

		#region StatusForNetworkDevice

		/// <summary>
        /// Retrieves an object related to this via the Status for Network Device association.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetStatusForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
        /// Retrieves an object related to this via the Status for Network Device association.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			FixedAssetStatusResourceType[] resources = (FixedAssetStatusResourceType[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "StatusForNetworkDevice", typeof(NetworkDevice), typeof(FixedAssetStatusResourceType), nsName, token);
			// A device with no status yields null rather than an exception.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		/// <summary>
        /// Clears the relationship to any object using the Status for Network Device relationship.
		/// </summary>
		public void ClearStatusForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearStatusForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
        /// Clears the relationship to any object using the Status for Network Device relationship.
		/// </summary>
		public void ClearStatusForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// The status to break is read first, costing one extra service round trip before
			// BreakAssociation.
			FixedAssetStatusResourceType exisitingAssociated = GetStatusForNetworkDeviceById(networkDeviceId, nsName, token);
			if (exisitingAssociated != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkDevice"), networkDeviceId, new Guid[] {exisitingAssociated.Id});
			}
		}
			
		/// <summary>
        /// Associates an object using the Status for Network Device relationship.
		/// </summary>
		public void SetStatusForNetworkDevice(NetworkDevice networkDevice, FixedAssetStatusResourceType status, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetStatusForNetworkDeviceById(networkDevice.Id, status.Id, nsName, token);
		}

		/// <summary>
        /// Associates an object using the Status for Network Device relationship.
		/// </summary>
		public void SetStatusForNetworkDeviceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// The old status is broken before the new one is formed, so a device never ends up
			// with two status values through this method.
			ClearStatusForNetworkDeviceById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkDevice"), parentId, new Guid[] {childId});
		}

		#endregion

		#region IsInstalledForNetworkDevice

		/// <summary>
        /// Retrieves an object related to this via the Is Installed for Network Device association.
		/// </summary>
		public InventoryRule GetIsInstalledForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetIsInstalledForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
        /// Retrieves an object related to this via the Is Installed for Network Device association.
		/// </summary>
		public InventoryRule GetIsInstalledForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "IsInstalledForNetworkDevice", typeof(NetworkDevice), typeof(InventoryRule), nsName, token);
			// Callers get null when no rule is linked.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		/// <summary>
        /// Clears the relationship to any object using the Is Installed for Network Device relationship.
		/// </summary>
		public void ClearIsInstalledForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearIsInstalledForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
        /// Clears the relationship to any object using the Is Installed for Network Device relationship.
		/// </summary>
		public void ClearIsInstalledForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// Only the first Is Installed rule found is unlinked.
			InventoryRule exisitingAssociated = GetIsInstalledForNetworkDeviceById(networkDeviceId, nsName, token);
			if (exisitingAssociated != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkDevice"), networkDeviceId, new Guid[] {exisitingAssociated.Id});
			}
		}
			
		/// <summary>
        /// Associates an object using the Is Installed for Network Device relationship.
		/// </summary>
		public void SetIsInstalledForNetworkDevice(NetworkDevice networkDevice, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetIsInstalledForNetworkDeviceById(networkDevice.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
        /// Associates an object using the Is Installed for Network Device relationship.
		/// </summary>
		public void SetIsInstalledForNetworkDeviceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// Clearing before forming keeps a single Is Installed rule on the device.
			ClearIsInstalledForNetworkDeviceById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkDevice"), parentId, new Guid[] {childId});
		}

		#endregion

		#region IsApplicableForNetworkDevice

		/// <summary>
        /// Retrieves an object related to this via the Is Applicable For Network Device association.
		/// </summary>
		public InventoryRule GetIsApplicableForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetIsApplicableForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
        /// Retrieves an object related to this via the Is Applicable For Network Device association.
		/// </summary>
		public InventoryRule GetIsApplicableForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "IsApplicableForNetworkDevice", typeof(NetworkDevice), typeof(InventoryRule), nsName, token);
			// Callers get null when no rule is linked.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		/// <summary>
        /// Clears the relationship to any object using the Is Applicable For Network Device relationship.
		/// </summary>
		public void ClearIsApplicableForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearIsApplicableForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
        /// Clears the relationship to any object using the Is Applicable For Network Device relationship.
		/// </summary>
		public void ClearIsApplicableForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// Only the first Is Applicable rule found is unlinked.
			InventoryRule exisitingAssociated = GetIsApplicableForNetworkDeviceById(networkDeviceId, nsName, token);
			if (exisitingAssociated != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkDevice"), networkDeviceId, new Guid[] {exisitingAssociated.Id});
			}
		}
			
		/// <summary>
        /// Associates an object using the Is Applicable For Network Device relationship.
		/// </summary>
		public void SetIsApplicableForNetworkDevice(NetworkDevice networkDevice, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetIsApplicableForNetworkDeviceById(networkDevice.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
        /// Associates an object using the Is Applicable For Network Device relationship.
		/// </summary>
		public void SetIsApplicableForNetworkDeviceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// Is Applicable and Is Installed both link to InventoryRule but use separate
			// association names, so setting one never clears the other.
			ClearIsApplicableForNetworkDeviceById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkDevice"), parentId, new Guid[] {childId});
		}

		#endregion

		#region DefaultPackageRuleForNetworkDevice

		/// <summary>
		/// Retrieves the InventoryRuleType(s) that are related via the Default Package Rule for Network Device Association.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the InventoryRuleType(s) that are related via the Default Package Rule for Network Device Association.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// This link can hold many rules, so the full array is returned.
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "DefaultPackageRuleForNetworkDevice", typeof(NetworkDevice), typeof(InventoryRule), nsName, token);
		}

		/// <summary>
		/// Clears all of the InventoryRuleType(s) via the Default Package Rule for Network Device Association.
		/// </summary>
		public void ClearDefaultPackageRuleForNetworkDevice(NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForNetworkDeviceById(networkDevice.Id, nsName, token);
		}

		/// <summary>
		/// Clears all of the InventoryRuleType(s) via the Default Package Rule for Network Device Association.
		/// </summary>
		public void ClearDefaultPackageRuleForNetworkDeviceById(Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// All linked rules are collected so they can be broken in one request.
			InventoryRule[] resourcesToBreak = GetDefaultPackageRuleForNetworkDeviceById(networkDeviceId, nsName, token);
			// A device with no default package rules makes no service call.
			if (!(resourcesToBreak == null || resourcesToBreak.Length <= 0))
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkDevice"), networkDeviceId, ServiceHelper.BuildGuidsFromResources(resourcesToBreak));
			}
		}
			
		/// <summary>
		/// Removes an InventoryRuleType via the Default Package Rule for Network Device Association.
		/// </summary>
		public void RemoveDefaultPackageRuleForNetworkDevice(InventoryRule[] defaultPackageRule, NetworkDevice networkDevice, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
            // The rules are turned into ids before removal.
            RemoveDefaultPackageRuleForNetworkDeviceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), networkDevice.Id, nsName, token);
		}

		/// <summary>
		/// Removes an InventoryRuleType via the Default Package Rule for Network Device Association.
		/// </summary>
		public void RemoveDefaultPackageRuleForNetworkDeviceById(Guid[] defaultPackageRuleIds, global::System.Guid networkDeviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// A null or empty list makes no service call; only the listed rules are unlinked.
			if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkDevice"), networkDeviceId, defaultPackageRuleIds);
			}
		}

		/// <summary>
		/// Assigns a InventoryRuleType via the Default Package Rule for Network Device Association.
		/// </summary>
		public void SetDefaultPackageRuleForNetworkDevice(NetworkDevice networkDevice, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			 SetDefaultPackageRuleForNetworkDeviceById(networkDevice.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Assigns a InventoryRuleType via the Default Package Rule for Network Device Association.
		/// </summary>
		public void SetDefaultPackageRuleForNetworkDeviceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// Set replaces every default package rule with the single one given; use Remove to
			// drop just some of them.
			ClearDefaultPackageRuleForNetworkDeviceById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkDevice"), parentId, new Guid[] {childId});
		}

		#endregion

		#region NetworkPrinter

		/// <summary>
		/// Gets NetworkPrinter object specified by the given IDs.
		/// </summary>
		public NetworkPrinter[] GetNetworkPrinterByIds(Guid[] ids, NetworkPrinterDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// fetchDataWith picks which data classes are loaded with each printer; the result is
			// cast to NetworkPrinter[], so the helper must return that array type.
			return (NetworkPrinter[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(NetworkPrinter), nsName, token);
		}

		/// <summary>
		/// Gets all NetworkPrinter objects.
		/// </summary>
		public NetworkPrinter[] GetAllNetworkPrinters(NetworkPrinterDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Every network printer known to the service is fetched at once, so the data classes
			// asked for in fetchDataWith scale the response size.
			return (NetworkPrinter[])ServiceHelper.GetAllResourcesOfType(typeof(NetworkPrinter), fetchDataWith, nsName, token);
		}

		#endregion
	}
}
