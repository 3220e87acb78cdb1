/*
 * Reads and rewrites the links between a network printer and several related resources, such as
 * its location, status, cost centers and inventory rules, and also fetches network resources. Each
 * relationship has one string key. The key names the lookup in
 * ServiceHelper.GetAssociatedResourcesForParent, and through EnumHelper.GetGuidForEnum it gives
 * the association Guid passed to BreakAssociation and FormAssociation. Getters read the links,
 * Clear methods read and then break them, and Set methods call Clear before forming the new link.
 * Object overloads only take the Ids and forward to their ById counterparts. The service is
 * obtained from ServiceHelper for nsName and token on every call.
 */
using System;

namespace ElroLia
{
	using LogicBase.Components.Default.Security;
	using ResourceModelService = Alvovio.Workflow.Core.ResourceModelService.ResourceModelService;
	
	public partial class ResourceService
	{
		/// <summary>
		/// Passes only the printer's Id on, so a null printer throws NullReferenceException before
		/// any service is contacted; the other object overloads here behave the same way.
		/// </summary>
		public void ClearLocationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			ClearLocationForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the location the getter returns, and does nothing when the getter returns
		/// null, so clearing a printer with no location sends no request.
		/// </summary>
		public void ClearLocationForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			
			Location locationForNetworkPrinter = GetLocationForNetworkPrinterById(networkPrinterId, nsName, token);
			
			if (locationForNetworkPrinter != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkPrinter"), networkPrinterId, new Guid[] {locationForNetworkPrinter.Id});
			}
		}

		public void SetLocationForNetworkPrinter(NetworkPrinter networkPrinter, Location location, string nsName, ProxySecurityToken token)
		{
			SetLocationForNetworkPrinterById(networkPrinter.Id, location.Id, nsName, token);
		}
		
		/// <summary>
		/// parentId is the printer and childId the location. Clear runs before FormAssociation. For
		/// example, a printer P linked to L1 and set to L2 first has P–L1 broken and then P–L2
		/// formed. Without the clear, this method would not remove the old link.
		/// </summary>
		public void SetLocationForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// This instance is used only for FormAssociation; the Clear call obtains its own
			// service from ServiceHelper.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			ClearLocationForNetworkPrinterById(parentId, nsName, token);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkPrinter"), parentId, new Guid[] {childId});
		}
		public DepreciationSchedule GetTaxDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			return GetTaxDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Type.GetType with a namespace-qualified name and no assembly searches only the calling
		/// assembly and the core library, so these types must keep these names in this assembly.
		/// The explicit array cast throws InvalidCastException if the runtime array type is not
		/// DepreciationSchedule[].
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			DepreciationSchedule[] data = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "TaxDepreciationForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
			
			// Only the first schedule is returned. If several are linked, the rest are invisible
			// here and to the Clear below, which breaks just this one.
			if (data.Length > 0)
			{
				return data[0];
			}
			
			return null;
		}
		
		public void ClearTaxDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			ClearTaxDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Reads the current schedule and, if there is one, breaks that single link; a null result
		/// makes no service call.
		/// </summary>
		public void ClearTaxDepreciationForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			
			DepreciationSchedule taxDepreciationForNetworkPrinter = GetTaxDepreciationForNetworkPrinterById(networkPrinterId, nsName, token);
			
			if (taxDepreciationForNetworkPrinter != null)
			{
				// Uses the same key string as the getter's lookup, so the association type broken
				// is the one that was read.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkPrinter"), networkPrinterId, new Guid[] {taxDepreciationForNetworkPrinter.Id});
			}
		}

		public void SetTaxDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token)
		{
			SetTaxDepreciationForNetworkPrinterById(networkPrinter.Id, taxDepreciation.Id, nsName, token);
		}
		
		/// <summary>
		/// Replaces the tax depreciation link: the one returned by the getter is broken first, then
		/// parentId is linked to childId.
		/// </summary>
		public void SetTaxDepreciationForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			ClearTaxDepreciationForNetworkPrinterById(parentId, nsName, token);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkPrinter"), parentId, new Guid[] {childId});
		}
		public CostCenter[] GetCostCenterForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			return GetCostCenterForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Returns the whole cost center array from the lookup, unlike the single-valued getters,
		/// which keep only element 0.
		/// </summary>
		public CostCenter[] GetCostCenterForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			return (CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "CostCenterForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.CostCenter"), nsName, token);
		}
		
		public void ClearCostCenterForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			ClearCostCenterForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		public void ClearCostCenterForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			
			CostCenter[] costCenter = GetCostCenterForNetworkPrinterById(networkPrinterId, nsName, token);
			
			// A null or empty array skips the service call. Otherwise every returned cost center
			// is unlinked in one BreakAssociation, with the Guids built from the resources by
			// BuildGuidsFromResources.
			if (costCenter != null && costCenter.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(costCenter));
			}
		}
		
		public void RemoveCostCenterForNetworkPrinter(CostCenter[] costCenter, NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			// Converts the given cost centers to Ids with BuildGuidsFromResources and removes only
			// those links.
			RemoveCostCenterForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(costCenter), networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the listed Ids, whereas Clear unlinks everything the getter returns. A null
		/// or empty array makes no call, although the service is still obtained first.
		/// </summary>
		public void RemoveCostCenterForNetworkPrinterById(Guid[] costCenterIds, Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			
			if (costCenterIds != null && costCenterIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkPrinter"), networkPrinterId, costCenterIds);
			}
		}
		

		public void SetCostCenterForNetworkPrinter(NetworkPrinter networkPrinter, CostCenter costCenter, string nsName, ProxySecurityToken token)
		{
			SetCostCenterForNetworkPrinterById(networkPrinter.Id, costCenter.Id, nsName, token);
		}
		
		/// <summary>
		/// Because Clear unlinks every returned cost center, this replaces the whole list rather
		/// than adding to it. For example, a printer with C1 and C2 set to C3 has both broken and
		/// then only C3 formed. Use Remove to drop selected links without replacing the list.
		/// </summary>
		public void SetCostCenterForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			ClearCostCenterForNetworkPrinterById(parentId, nsName, token);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkPrinter"), parentId, new Guid[] {childId});
		}
		public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			return GetAssociatedCatalogItemForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Same first-or-null rule as the tax depreciation getter, under the
		/// AssociatedCatalogItemForNetworkPrinter key with FixedAssetCatalogItem as the child type.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			FixedAssetCatalogItem[] data = (FixedAssetCatalogItem[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "AssociatedCatalogItemForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token);
			
			if (data.Length > 0)
			{
				return data[0];
			}
			
			return null;
		}
		
		public void ClearAssociatedCatalogItemForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			ClearAssociatedCatalogItemForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Unlinks the catalog item the getter returns, if any, under the same key string.
		/// </summary>
		public void ClearAssociatedCatalogItemForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			
			FixedAssetCatalogItem associatedCatalogItemForNetworkPrinter = GetAssociatedCatalogItemForNetworkPrinterById(networkPrinterId, nsName, token);
			
			if (associatedCatalogItemForNetworkPrinter != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkPrinter"), networkPrinterId, new Guid[] {associatedCatalogItemForNetworkPrinter.Id});
			}
		}

		public void SetAssociatedCatalogItemForNetworkPrinter(NetworkPrinter networkPrinter, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token)
		{
			SetAssociatedCatalogItemForNetworkPrinterById(networkPrinter.Id, associatedCatalogItem.Id, nsName, token);
		}
		
		/// <summary>
		/// Clear runs first, so the previously returned catalog item is unlinked before childId is
		/// linked.
		/// </summary>
		public void SetAssociatedCatalogItemForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			ClearAssociatedCatalogItemForNetworkPrinterById(parentId, nsName, token);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkPrinter"), parentId, new Guid[] {childId});
		}
		public FixedAssetStatusResourceType GetStatusForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			return GetStatusForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Returns the first linked status or null; any extra statuses are ignored.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			FixedAssetStatusResourceType[] data = (FixedAssetStatusResourceType[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "StatusForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token);
			
			if (data.Length > 0)
			{
				return data[0];
			}
			
			return null;
		}
		
		public void ClearStatusForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			ClearStatusForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks the link to the status the getter returns; no status means no request.
		/// </summary>
		public void ClearStatusForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			
			FixedAssetStatusResourceType statusForNetworkPrinter = GetStatusForNetworkPrinterById(networkPrinterId, nsName, token);
			
			if (statusForNetworkPrinter != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkPrinter"), networkPrinterId, new Guid[] {statusForNetworkPrinter.Id});
			}
		}

		public void SetStatusForNetworkPrinter(NetworkPrinter networkPrinter, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token)
		{
			SetStatusForNetworkPrinterById(networkPrinter.Id, status.Id, nsName, token);
		}
		
		/// <summary>
		/// Trace: printer P with status S1 set to S2 reads S1, calls BreakAssociation with the
		/// StatusForNetworkPrinter Guid, P and [S1.Id], then FormAssociation with the same Guid, P
		/// and [S2.Id]. With no current status, only the FormAssociation call is made.
		/// </summary>
		public void SetStatusForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			ClearStatusForNetworkPrinterById(parentId, nsName, token);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkPrinter"), parentId, new Guid[] {childId});
		}
		public InventoryRule GetIsInstalledForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// IsInstalled and IsApplicable both resolve to InventoryRule but use different keys, so
		/// the two rules are read and changed independently of each other.
		/// </summary>
		public InventoryRule GetIsInstalledForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] data = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "IsInstalledForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			
			if (data.Length > 0)
			{
				return data[0];
			}
			
			return null;
		}
		
		public void ClearIsInstalledForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Unlinks only the rule under the IsInstalledForNetworkPrinter key, leaving any
		/// IsApplicable rule in place.
		/// </summary>
		public void ClearIsInstalledForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			
			InventoryRule isInstalledForNetworkPrinter = GetIsInstalledForNetworkPrinterById(networkPrinterId, nsName, token);
			
			if (isInstalledForNetworkPrinter != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkPrinter"), networkPrinterId, new Guid[] {isInstalledForNetworkPrinter.Id});
			}
		}

		public void SetIsInstalledForNetworkPrinter(NetworkPrinter networkPrinter, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForNetworkPrinterById(networkPrinter.Id, isInstalled.Id, nsName, token);
		}
		
		/// <summary>
		/// Replaces the installed-rule link: the current one is broken by Clear, then childId is
		/// linked.
		/// </summary>
		public void SetIsInstalledForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			ClearIsInstalledForNetworkPrinterById(parentId, nsName, token);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkPrinter"), parentId, new Guid[] {childId});
		}
		public InventoryRule GetIsApplicableForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// First-or-null lookup under the IsApplicableForNetworkPrinter key.
		/// </summary>
		public InventoryRule GetIsApplicableForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] data = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "IsApplicableForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			
			if (data.Length > 0)
			{
				return data[0];
			}
			
			return null;
		}
		
		public void ClearIsApplicableForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks the returned applicable rule, if any, without touching the IsInstalled link.
		/// </summary>
		public void ClearIsApplicableForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			
			InventoryRule isApplicableForNetworkPrinter = GetIsApplicableForNetworkPrinterById(networkPrinterId, nsName, token);
			
			if (isApplicableForNetworkPrinter != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkPrinter"), networkPrinterId, new Guid[] {isApplicableForNetworkPrinter.Id});
			}
		}

		public void SetIsApplicableForNetworkPrinter(NetworkPrinter networkPrinter, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForNetworkPrinterById(networkPrinter.Id, isApplicable.Id, nsName, token);
		}
		
		/// <summary>
		/// Clear and then form, so childId replaces the rule the getter returned.
		/// </summary>
		public void SetIsApplicableForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			ClearIsApplicableForNetworkPrinterById(parentId, nsName, token);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkPrinter"), parentId, new Guid[] {childId});
		}
		public InventoryRule[] GetDefaultPackageRuleForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Multi-valued like the cost centers, so the full InventoryRule array is returned, with
		/// the same cast and type-name rules.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "DefaultPackageRuleForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}
		
		public void ClearDefaultPackageRuleForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForNetworkPrinterById(networkPrinter.Id, nsName, token);
		}
		
		public void ClearDefaultPackageRuleForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			
			InventoryRule[] defaultPackageRuleForNetworkPrinter = GetDefaultPackageRuleForNetworkPrinterById(networkPrinterId, nsName, token);
			
			// A null or empty array makes no call. Otherwise all returned rules are unlinked
			// together.
			if (defaultPackageRuleForNetworkPrinter != null && defaultPackageRuleForNetworkPrinter.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(defaultPackageRuleForNetworkPrinter));
			}
		}
		
		public void RemoveDefaultPackageRuleForNetworkPrinter(InventoryRule[] defaultPackageRule, NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token)
		{
			// Builds Ids from the given rules and removes just those links.
			RemoveDefaultPackageRuleForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), networkPrinter.Id, nsName, token);
		}
		
		/// <summary>
		/// Selective removal; a null or empty Id array leaves all links unchanged.
		/// </summary>
		public void RemoveDefaultPackageRuleForNetworkPrinterById(Guid[] defaultPackageRuleIds, Guid networkPrinterId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkPrinter"), networkPrinterId, defaultPackageRuleIds);
			}
		}
		

		public void SetDefaultPackageRuleForNetworkPrinter(NetworkPrinter networkPrinter, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForNetworkPrinterById(networkPrinter.Id, defaultPackageRule.Id, nsName, token);
		}
		
		/// <summary>
		/// Like the cost center setter, this clears every default package rule and leaves only
		/// childId linked by this call.
		/// </summary>
		public void SetDefaultPackageRuleForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			ClearDefaultPackageRuleForNetworkPrinterById(parentId, nsName, token);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkPrinter"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// Fetches network resources by Id; fetchDataWith is passed through to
		/// ServiceHelper.GetResourcesById along with the resolved NetworkResource type. The result
		/// is cast to NetworkResource[], which throws InvalidCastException if the array has another
		/// runtime type.
		/// </summary>
		public NetworkResource[] GetNetworkResourceByIds(Guid[] ids, NetworkResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (NetworkResource[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.NetworkResource"), nsName, token);
		}
		
		/// <summary>
		/// Fetches every resource of the NetworkResource type, with the same fetchDataWith
		/// pass-through and cast as the by-Id fetch.
		/// </summary>
		public NetworkResource[] GetAllNetworkResources(NetworkResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (NetworkResource[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.NetworkResource"), fetchDataWith, nsName, token);
		}
	}
}
