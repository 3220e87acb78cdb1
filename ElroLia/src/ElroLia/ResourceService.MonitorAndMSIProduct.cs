using System;


namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Set the relation LocationForMonitor between a Monitor and Location resource
		/// </summary>
		public void SetLocationForMonitorById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The service handle is fetched before clearing, but the clear step below opens its
			// own handle through the same helper.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// Any existing location link is broken first so that the monitor ends up with only the
			// given location. Without this step a second link would be added, and a single-value
			// getter would return only the first one.
			this.ClearLocationForMonitorById(parentId, nsName, token);

			// The relation is keyed by the GUID that EnumHelper maps to the name
			// "LocationForMonitor". The name must match the one used when clearing, or the old
			// link would stay.
			s.FormAssociation(EnumHelper.GetGuidForEnum("LocationForMonitor"), parentId, new global::System.Guid[] { childId });
		}

		/// <summary>
		/// Get the Tax Depreciation value for the specificed Monitor
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null monitor throws NullReferenceException here, before any service call is made.
			return this.GetTaxDepreciationForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Get the Tax Depreciation value for the specificed Monitor by Id
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Type.GetType resolves these names only while the classes stay in the ElroLia
			// namespace of this assembly. Renaming either class breaks the lookup at run time, not
			// at compile time.
			DepreciationSchedule[] data = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "TaxDepreciationForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);

			// The relation is treated as single-valued. Only the first associated schedule is
			// returned, and null means the monitor has none.
			if (data.Length > 0)
			{
				return data[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clear the Tax Depreciation value for the specificed Monitor
		/// </summary>
		public void ClearTaxDepreciationForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearTaxDepreciationForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clear the Tax Depreciation value for the specificed Monitor by Id
		/// </summary>
		public void ClearTaxDepreciationForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// Reading the current link first gives the exact child id that BreakAssociation needs.
			DepreciationSchedule associated = this.GetTaxDepreciationForMonitorById(monitorId, nsName, token);
			// When the monitor has no tax depreciation, nothing is sent to the service, so
			// clearing twice is harmless.
			if (associated != null)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForMonitor"), monitorId, new global::System.Guid[] { associated.Id });
			}
		}

		/// <summary>
		/// Associate the Tax Depreciation to the specificed Monitor
		/// </summary>
		public void SetTaxDepreciationForMonitor(Monitor monitor, DepreciationSchedule taxDepreciation, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetTaxDepreciationForMonitorById(monitor.Id, taxDepreciation.Id, nsName, token);
		}

		/// <summary>
		/// Set the relation TaxDepreciationForMonitor between a Monitor and Depreciation Schedule resource
		/// </summary>
		public void SetTaxDepreciationForMonitorById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// The clear runs before the form step so that the monitor keeps at most one tax
			// depreciation schedule. If the form call then fails, the monitor is left with none.
			this.ClearTaxDepreciationForMonitorById(parentId, nsName, token);

			s.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForMonitor"), parentId, new global::System.Guid[] { childId });
		}

		/// <summary>
		/// Get the CostCenter for the Monitor
		/// </summary>
		public CostCenter[] GetCostCenterForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetCostCenterForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Get the CostCenter for the Monitor by Id
		/// </summary>
		public CostCenter[] GetCostCenterForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Cost centers are many-valued, so the whole array is returned as given, with no
			// first-item choice.
			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "CostCenterForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.CostCenter"), nsName, token);
		}

		/// <summary>
		/// Clear the CostCenter for the Monitor
		/// </summary>
		public void ClearCostCenterForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearCostCenterForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clear the CostCenter for the Monitor
		/// </summary>
		public void ClearCostCenterForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			CostCenter[] associated = this.GetCostCenterForMonitorById(monitorId, nsName, token);

			// The break call is made only when there is at least one cost center, which avoids a
			// service call with an empty id list.
			if (associated != null && associated.Length > 0)
			{
				// Every current cost center is unlinked in a single call. For example, with three
				// linked, all three ids go into one BreakAssociation.
				s.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(associated));
			}
		}

		/// <summary>
		/// Remove the CostCenter from the Monitor
		/// </summary>
		public void RemoveCostCenterForMonitor(CostCenter[] costCenter, Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Resources are turned into their ids so that the by-id overload holds the only
			// service logic.
			this.RemoveCostCenterForMonitorById(ServiceHelper.BuildGuidsFromResources(costCenter), monitor.Id, nsName, token);
		}

		/// <summary>
		/// Remove the CostCenter from the Monitor
		/// </summary>
		public void RemoveCostCenterForMonitorById(global::System.Guid[] costCenterIds, global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// A null or empty id list makes this a no-op. Only the listed cost centers are
			// unlinked and any others stay.
			if (costCenterIds != null && costCenterIds.Length > 0)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForMonitor"), monitorId, costCenterIds);
			}
		}

		/// <summary>
		/// Associate the CostCenter to the Monitor
		/// </summary>
		public void SetCostCenterForMonitor(Monitor monitor, CostCenter costCenter, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetCostCenterForMonitorById(monitor.Id, costCenter.Id, nsName, token);
		}

		/// <summary>
		/// Set the relation CostCenterForMonitor between a Monitor and Cost Center resource
		/// </summary>
		public void SetCostCenterForMonitorById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// All existing cost centers are cleared, so this set replaces a many-valued relation
			// with exactly one entry. Use Remove to unlink selected cost centers without replacing
			// the rest.
			this.ClearCostCenterForMonitorById(parentId, nsName, token);

			s.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForMonitor"), parentId, new global::System.Guid[] { childId });
		}

		/// <summary>
		/// Get the Catalog Item associated to a Monitor
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetAssociatedCatalogItemForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Get the Catalog Item associated to a Monitor by Id
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			FixedAssetCatalogItem[] data = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "AssociatedCatalogItemForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token);

			// Only the first catalog item is returned, and null means none is linked.
			if (data.Length > 0)
			{
				return data[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clear the Catalog Item associated to a Monitor
		/// </summary>
		public void ClearAssociatedCatalogItemForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearAssociatedCatalogItemForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clear the Catalog Item associated to a Monitor by Id
		/// </summary>
		public void ClearAssociatedCatalogItemForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			FixedAssetCatalogItem associated = this.GetAssociatedCatalogItemForMonitorById(monitorId, nsName, token);
			// Nothing is broken when no catalog item is linked.
			if (associated != null)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForMonitor"), monitorId, new global::System.Guid[] { associated.Id });
			}
		}

		/// <summary>
		/// Associate Catalog Item to a Monitor
		/// </summary>
		public void SetAssociatedCatalogItemForMonitor(Monitor monitor, FixedAssetCatalogItem associatedCatalogItem, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetAssociatedCatalogItemForMonitorById(monitor.Id, associatedCatalogItem.Id, nsName, token);
		}

		/// <summary>
		/// Associate Catalog Item to a Monitor
		/// </summary>
		public void SetAssociatedCatalogItemForMonitorById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// The previous catalog item is unlinked first, so the monitor keeps a single catalog
			// item.
			this.ClearAssociatedCatalogItemForMonitorById(parentId, nsName, token);

			s.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForMonitor"), parentId, new global::System.Guid[] { childId });
		}

		/// <summary>
		/// Get the Status value for the specificed Monitor
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetStatusForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Get the Status value for the specificed Monitor by Id
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			FixedAssetStatusResourceType[] data = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "StatusForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token);

			// Only the first status is returned, and null means no status is set.
			if (data.Length > 0)
			{
				return data[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clear the Status value for the specificed Monitor
		/// </summary>
		public void ClearStatusForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearStatusForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clear the Status value for the specificed Monitor by Id
		/// </summary>
		public void ClearStatusForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			FixedAssetStatusResourceType associated = this.GetStatusForMonitorById(monitorId, nsName, token);
			if (associated != null)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForMonitor"), monitorId, new global::System.Guid[] { associated.Id });
			}
		}

		/// <summary>
		/// Associate the Status to the specificed Monitor
		/// </summary>
		public void SetStatusForMonitor(Monitor monitor, FixedAssetStatusResourceType status, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetStatusForMonitorById(monitor.Id, status.Id, nsName, token);
		}

		/// <summary>
		/// Set the relation StatusForMonitor between a Monitor and FixedAssetStatus resource
		/// </summary>
		public void SetStatusForMonitorById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// The old status is cleared before the new one is linked, so the monitor never carries
			// two statuses.
			this.ClearStatusForMonitorById(parentId, nsName, token);

			s.FormAssociation(EnumHelper.GetGuidForEnum("StatusForMonitor"), parentId, new global::System.Guid[] { childId });
		}

		/// <summary>
		/// Get the Audit_Type for the specificed Monitor
		/// </summary>
		public InventoryRule GetIsInstalledForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetIsInstalledForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Get the Audit_Type for the specificed Monitor by Id
		/// </summary>
		public InventoryRule GetIsInstalledForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			InventoryRule[] data = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "IsInstalledForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.InventoryRule"), nsName, token);

			// IsInstalled is read as one rule, so only the first associated rule is returned.
			if (data.Length > 0)
			{
				return data[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clear the Audit_Type for the specificed Monitor
		/// </summary>
		public void ClearIsInstalledForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearIsInstalledForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clear the Audit_Type for the specificed Monitor by Id
		/// </summary>
		public void ClearIsInstalledForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			InventoryRule associated = this.GetIsInstalledForMonitorById(monitorId, nsName, token);
			if (associated != null)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMonitor"), monitorId, new global::System.Guid[] { associated.Id });
			}
		}

		/// <summary>
		/// Associate the Audit_Type to the specificed Monitor
		/// </summary>
		public void SetIsInstalledForMonitor(Monitor monitor, InventoryRule isInstalled, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetIsInstalledForMonitorById(monitor.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Set the relation IsInstalledForMonitor between a Monitor and InventoryRuleBase resource
		/// </summary>
		public void SetIsInstalledForMonitorById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// The clear runs first so that only the new IsInstalled rule remains linked.
			this.ClearIsInstalledForMonitorById(parentId, nsName, token);

			s.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMonitor"), parentId, new global::System.Guid[] { childId });
		}

		/// <summary>
		/// Get the Audit_Type for the specificed Monitor
		/// </summary>
		public InventoryRule GetIsApplicableForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetIsApplicableForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Get the Audit_Type for the specificed Monitor by Id
		/// </summary>
		public InventoryRule GetIsApplicableForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			InventoryRule[] data = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "IsApplicableForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.InventoryRule"), nsName, token);

			// IsApplicable is read as one rule. It uses its own relation name, apart from
			// IsInstalled, though both point to InventoryRule.
			if (data.Length > 0)
			{
				return data[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clear the Audit_Type for the specificed Monitor
		/// </summary>
		public void ClearIsApplicableForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearIsApplicableForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clear the Audit_Type for the specificed Monitor by Id
		/// </summary>
		public void ClearIsApplicableForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			InventoryRule associated = this.GetIsApplicableForMonitorById(monitorId, nsName, token);
			if (associated != null)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMonitor"), monitorId, new global::System.Guid[] { associated.Id });
			}
		}

		/// <summary>
		/// Associate the Audit_Type to the specificed Monitor
		/// </summary>
		public void SetIsApplicableForMonitor(Monitor monitor, InventoryRule isApplicable, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetIsApplicableForMonitorById(monitor.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Set the relation IsApplicableForMonitor between a Monitor and InventoryRuleBase resource
		/// </summary>
		public void SetIsApplicableForMonitorById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// The old IsApplicable rule is unlinked first so that only one remains.
			this.ClearIsApplicableForMonitorById(parentId, nsName, token);

			s.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMonitor"), parentId, new global::System.Guid[] { childId });
		}

		/// <summary>
		/// Get the Default_Package_Rule for the Monitor
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetDefaultPackageRuleForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Get the Default_Package_Rule for the Monitor by Id
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Default package rules are many-valued, and the full array is returned.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "DefaultPackageRuleForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}

		/// <summary>
		/// Clear the Default_Package_Rule for the Monitor
		/// </summary>
		public void ClearDefaultPackageRuleForMonitor(Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearDefaultPackageRuleForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clear the Default_Package_Rule for the Monitor
		/// </summary>
		public void ClearDefaultPackageRuleForMonitorById(global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			InventoryRule[] associated = this.GetDefaultPackageRuleForMonitorById(monitorId, nsName, token);

			// The break call is made only when rules exist, so an empty relation causes no service
			// call.
			if (associated != null && associated.Length > 0)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(associated));
			}
		}

		/// <summary>
		/// Remove the Default_Package_Rule from the Monitor
		/// </summary>
		public void RemoveDefaultPackageRuleForMonitor(InventoryRule[] defaultPackageRule, Monitor monitor, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.RemoveDefaultPackageRuleForMonitorById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), monitor.Id, nsName, token);
		}

		/// <summary>
		/// Remove the Default_Package_Rule from the Monitor
		/// </summary>
		public void RemoveDefaultPackageRuleForMonitorById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid monitorId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// A null or empty id list makes this a no-op. Rules that are not listed stay linked.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMonitor"), monitorId, defaultPackageRuleIds);
			}
		}

		/// <summary>
		/// Associate the Default_Package_Rule to the Monitor
		/// </summary>
		public void SetDefaultPackageRuleForMonitor(Monitor monitor, InventoryRule defaultPackageRule, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetDefaultPackageRuleForMonitorById(monitor.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Set the relation DefaultPackageRuleForMonitor between a Monitor and Inventory Rule resource
		/// </summary>
		public void SetDefaultPackageRuleForMonitorById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// This clears every default package rule and then links the given one, leaving exactly
			// one.
			this.ClearDefaultPackageRuleForMonitorById(parentId, nsName, token);

			s.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMonitor"), parentId, new global::System.Guid[] { childId });
		}

		/// <summary>
		/// Get the specified MSI Product Resources by their Ids
		/// </summary>
		public MSIProduct[] GetMSIProductByIds(global::System.Guid[] ids, MSIProductDataClasses[] fetchDataWith, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// fetchDataWith chooses which data classes are loaded together with each product.
			return (MSIProduct[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.MSIProduct"), nsName, token);
		}

		/// <summary>
		/// Get all MSI Product Resources
		/// </summary>
		public MSIProduct[] GetAllMSIProducts(MSIProductDataClasses[] fetchDataWith, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// This returns every MSI product, with the data classes named in fetchDataWith loaded.
			return (MSIProduct[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.MSIProduct"), fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Save the specified MSI Product Resource
		/// </summary>
		public global::System.Guid SaveMSIProduct(MSIProduct mSIProduct, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);
			bool isNew = false;

			// An empty Id marks a product that does not exist on the server yet. It is created
			// first to obtain an id, owner and creation audit values.
			if (mSIProduct.Id == global::System.Guid.Empty)
			{
				isNew = true;
				// The creation call sends only the name, description and parent folder. The rest
				// of the data is written by the SaveResource call below.
				MSIProduct temp = (MSIProduct)ServiceHelper.CreateResource(mSIProduct.Name, mSIProduct.Description, mSIProduct.ParentFolderGUID, Type.GetType("ElroLia.MSIProduct"), nsName, token);
				// The id is set through SetProtectedInfo because it is written under the protected
				// name "_id" rather than by plain assignment.
				mSIProduct.SetProtectedInfo("_id", temp.Id);
				// Owner and creation values are copied from the created resource so that the save
				// below does not send empty values for them.
				mSIProduct.OwnerNSGUID = temp.OwnerNSGUID;
				mSIProduct.CreateDate = temp.CreateDate;
				mSIProduct.CreatedBy = temp.CreatedBy;
			}

			// The resource data is built only after the id is set. Built earlier, it would carry
			// Guid.Empty for a new product.
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(mSIProduct);
			global::System.Collections.ArrayList classDataSet = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList rowsArray = new global::System.Collections.ArrayList();

			// Audit rows are sent only for a new product or when Audit is marked dirty. Otherwise
			// no Audit class data is sent.
			if (mSIProduct.Audit != null && (isNew || mSIProduct.IsDirty("Audit")))
			{
				Audit[] audit = (Audit[])mSIProduct.Audit;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "Audit";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// The row list is cleared before it is filled, so this data class starts with no
				// rows.
				rowsArray.Clear();

				foreach (Audit tData in audit)
				{
					// Null entries in the Audit array are skipped, so for example three entries
					// with one null send two rows.
					if (tData != null)
						rowsArray.Add(tData.MyDataRow);
				}

				classData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rowsArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				classDataSet.Add(classData);
			}

			// When Audit is skipped, this is an empty array, so the save covers only the resource
			// itself.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])classDataSet.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
			s.SaveResource(resourceData);
			// Dirty flags are reset only after SaveResource returns. If the save throws, the flags
			// stay set and the next save sends Audit again.
			mSIProduct.ClearDirtyAttributes();
			// For a new product this is the id obtained from CreateResource. For an existing one
			// it is the id it already had.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Delete the specified MSI Product Resource
		/// </summary>
		public void DeleteMSIProduct(MSIProduct mSIProduct, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.DeleteMSIProductById(mSIProduct.Id, nsName, token);
		}

		/// <summary>
		/// Delete the specified MSI Product Resource
		/// </summary>
		public void DeleteMSIProductById(global::System.Guid mSIProductId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// Deletion is by id only, and nothing is read or unlinked before the call.
			s.DeleteResource(mSIProductId);
		}

		/// <summary>
		/// Get the Audit_Type for the specificed MSI Product
		/// </summary>
		public InventoryRule GetIsInstalledForMSIProduct(MSIProduct mSIProduct, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetIsInstalledForMSIProductById(mSIProduct.Id, nsName, token);
		}

		/// <summary>
		/// Get the Audit_Type for the specificed MSI Product by Id
		/// </summary>
		public InventoryRule GetIsInstalledForMSIProductById(global::System.Guid mSIProductId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			InventoryRule[] data = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSIProductId, "IsInstalledForMSIProduct", Type.GetType("ElroLia.MSIProduct"), Type.GetType("ElroLia.InventoryRule"), nsName, token);

			// Only the first IsInstalled rule of the product is returned, and null means none.
			if (data.Length > 0)
			{
				return data[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clear the Audit_Type for the specificed MSI Product
		/// </summary>
		public void ClearIsInstalledForMSIProduct(MSIProduct mSIProduct, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearIsInstalledForMSIProductById(mSIProduct.Id, nsName, token);
		}

		/// <summary>
		/// Clear the Audit_Type for the specificed MSI Product by Id
		/// </summary>
		public void ClearIsInstalledForMSIProductById(global::System.Guid mSIProductId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			InventoryRule associated = this.GetIsInstalledForMSIProductById(mSIProductId, nsName, token);
			// Nothing is broken when no IsInstalled rule is linked.
			if (associated != null)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMSIProduct"), mSIProductId, new global::System.Guid[] { associated.Id });
			}
		}

		/// <summary>
		/// Associate the Audit_Type to the specificed MSI Product
		/// </summary>
		public void SetIsInstalledForMSIProduct(MSIProduct mSIProduct, InventoryRule isInstalled, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetIsInstalledForMSIProductById(mSIProduct.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Set the relation IsInstalledForMSIProduct between a MSI Product and InventoryRuleBase resource
		/// </summary>
		public void SetIsInstalledForMSIProductById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// The old rule is cleared first so that the product keeps a single IsInstalled rule.
			this.ClearIsInstalledForMSIProductById(parentId, nsName, token);

			s.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMSIProduct"), parentId, new global::System.Guid[] { childId });
		}

		/// <summary>
		/// Get the Audit_Type for the specificed MSI Product
		/// </summary>
		public InventoryRule GetIsApplicableForMSIProduct(MSIProduct mSIProduct, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetIsApplicableForMSIProductById(mSIProduct.Id, nsName, token);
		}

		/// <summary>
		/// Get the Audit_Type for the specificed MSI Product by Id
		/// </summary>
		public InventoryRule GetIsApplicableForMSIProductById(global::System.Guid mSIProductId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			InventoryRule[] data = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSIProductId, "IsApplicableForMSIProduct", Type.GetType("ElroLia.MSIProduct"), Type.GetType("ElroLia.InventoryRule"), nsName, token);

			// Only the first IsApplicable rule is returned, and null means none.
			if (data.Length > 0)
			{
				return data[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clear the Audit_Type for the specificed MSI Product
		/// </summary>
		public void ClearIsApplicableForMSIProduct(MSIProduct mSIProduct, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearIsApplicableForMSIProductById(mSIProduct.Id, nsName, token);
		}

		/// <summary>
		/// Clear the Audit_Type for the specificed MSI Product by Id
		/// </summary>
		public void ClearIsApplicableForMSIProductById(global::System.Guid mSIProductId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			InventoryRule associated = this.GetIsApplicableForMSIProductById(mSIProductId, nsName, token);
			// Nothing is broken when no IsApplicable rule is linked.
			if (associated != null)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMSIProduct"), mSIProductId, new global::System.Guid[] { associated.Id });
			}
		}

		/// <summary>
		/// Associate the Audit_Type to the specificed MSI Product
		/// </summary>
		public void SetIsApplicableForMSIProduct(MSIProduct mSIProduct, InventoryRule isApplicable, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetIsApplicableForMSIProductById(mSIProduct.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Set the relation IsApplicableForMSIProduct between a MSI Product and InventoryRuleBase resource
		/// </summary>
		public void SetIsApplicableForMSIProductById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService s = ServiceHelper.GetService(nsName, token);

			// The old rule is cleared first so that the product keeps a single IsApplicable rule.
			this.ClearIsApplicableForMSIProductById(parentId, nsName, token);

			s.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMSIProduct"), parentId, new global::System.Guid[] { childId });
		}

		/// <summary>
		/// Get the Default_Package_Rule for the MSI Product
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForMSIProduct(MSIProduct mSIProduct, global::System.String nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null product throws NullReferenceException here, before any service call is made.
			return this.GetDefaultPackageRuleForMSIProductById(mSIProduct.Id, nsName, token);
		}
	}
}
