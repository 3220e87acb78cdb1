using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using System;
using System.Collections;
using System.Web.Services.Protocols;
namespace ElroLia
{
	public partial class ResourceService
	{
		#region TaxDepreciationForUPS Association methods
		/// <summary>
		/// Gets the TaxDepreciationForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to retrieve the TaxDepreciationForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the TaxDepreciationForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The TaxDepreciationForUPS for this UPS</returns>
		public DepreciationSchedule GetTaxDepreciationForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			// The association is treated as holding at most one schedule. If the server returns
			// several, only the first is used, and an empty result gives null.
			ElroLia.DepreciationSchedule[] rValue = (ElroLia.DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(uPSId, "TaxDepreciationForUPS", Type.GetType("ElroLia.UPS"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
			if (rValue.Length > 0)
			{
				return rValue[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clears the TaxDepreciationForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to clear the TaxDepreciationForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the TaxDepreciationForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearTaxDepreciationForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			ClearTaxDepreciationForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Clears the TaxDepreciationForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to clear the TaxDepreciationForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the TaxDepreciationForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearTaxDepreciationForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			// Fetched before the clear step, which looks up the current link through its own
			// calls.
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			ElroLia.DepreciationSchedule taxDepreciationForUPS = GetTaxDepreciationForUPSById(uPSId, nsName, token);
			// Does nothing when the UPS has no schedule linked, so clearing an unlinked UPS is
			// harmless.
			if (taxDepreciationForUPS != null)
			{
				// The id array holds only the one schedule found above.
				rm.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForUPS"), uPSId, new Guid[] {taxDepreciationForUPS.Id});
			}
		}

		/// <summary>
		/// Sets the TaxDepreciationForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to set the TaxDepreciationForUPS for</param>
		/// <param name="taxDepreciation">The DepreciationSchedule to set as the TaxDepreciationForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the TaxDepreciationForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetTaxDepreciationForUPS(ElroLia.UPS uPS, ElroLia.DepreciationSchedule taxDepreciation, String nsName, ProxySecurityToken token)
		{
			SetTaxDepreciationForUPSById(uPS.Id, taxDepreciation.Id, nsName, token);
		}

		/// <summary>
		/// Sets the TaxDepreciationForUPS for a UPS
		/// </summary>
		/// <param name="parentId">The resource id of the UPS to set the TaxDepreciationForUPS for</param>
		/// <param name="childId">The resource id of the DepreciationSchedule to set as the TaxDepreciationForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the TaxDepreciationForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetTaxDepreciationForUPSById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// The old link is broken before the new one is formed. Without this the UPS would hold
			// two schedules and the getter would return whichever the server lists first. The two
			// steps are separate server calls: if FormAssociation fails, the UPS is left with no
			// schedule.
			ClearTaxDepreciationForUPSById(parentId, nsName, token);
			rm.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForUPS"), parentId, new Guid[] {childId});
		}


		#endregion

		#region CostCenterForUPS Association methods
		/// <summary>
		/// Gets the CostCenterForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to retrieve the CostCenterForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the CostCenterForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The CostCenterForUPS for this UPS</returns>
		public CostCenter[] GetCostCenterForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			return GetCostCenterForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Gets the CostCenterForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to retrieve the CostCenterForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the CostCenterForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The CostCenterForUPS for this UPS</returns>
		public CostCenter[] GetCostCenterForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			// Returns every linked cost center. This association may hold many, unlike the
			// single-valued getters in this class.
			return (ElroLia.CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent(uPSId, "CostCenterForUPS", Type.GetType("ElroLia.UPS"), Type.GetType("ElroLia.CostCenter"), nsName, token);
		}

		/// <summary>
		/// Clears the CostCenterForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to clear the CostCenterForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the CostCenterForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearCostCenterForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			ClearCostCenterForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Clears the CostCenterForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to clear the CostCenterForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the CostCenterForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearCostCenterForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			ElroLia.CostCenter[] costCenterForUPS = GetCostCenterForUPSById(uPSId, nsName, token);
			// A null or empty result skips the server call, so clearing a UPS with no cost centers
			// sends nothing.
			if (costCenterForUPS != null && costCenterForUPS.Length > 0)
			{
			// Breaks all current links in one call, using the ids taken from the fetched
			// resources.
			rm.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(costCenterForUPS));
			}
		}

		/// <summary>
		/// Removes the CostCenterForUPS from a UPS
		/// </summary>
		/// <param name="costCenter">The CostCenterForUPS we want to remove</param>
		/// <param name="uPS">The UPS to remove the CostCenterForUPS from</param>
		/// <param name="nsName">The machine name of the Brareza Server to remove the CostCenterForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void RemoveCostCenterForUPS(CostCenter[] costCenter, ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			// Only the ids are taken from the given resources; the rest of their data is ignored.
			RemoveCostCenterForUPSById(ElroLia.ServiceHelper.BuildGuidsFromResources(costCenter), uPS.Id, nsName, token);
		}

		/// <summary>
		/// Removes the CostCenterForUPS from a UPS
		/// </summary>
		/// <param name="costCenterIds">The resource ids of the CostCenterForUPS we want to remove</param>
		/// <param name="uPSId">The GUID of the UPS to remove the CostCenterForUPS from</param>
		/// <param name="nsName">The machine name of the Brareza Server to remove the CostCenterForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void RemoveCostCenterForUPSById(Guid[] costCenterIds, Guid uPSId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// Null or empty id arrays skip the server call. Ids that are not linked are passed
			// through to BreakAssociation as given.
			if (costCenterIds != null && costCenterIds.Length > 0)
			{
			rm.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForUPS"), uPSId, costCenterIds);
			}
		}

		/// <summary>
		/// Sets the CostCenterForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to set the CostCenterForUPS for</param>
		/// <param name="costCenter">The CostCenter to set as the CostCenterForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the CostCenterForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetCostCenterForUPS(ElroLia.UPS uPS, ElroLia.CostCenter costCenter, String nsName, ProxySecurityToken token)
		{
			SetCostCenterForUPSById(uPS.Id, costCenter.Id, nsName, token);
		}

		/// <summary>
		/// Sets the CostCenterForUPS for a UPS
		/// </summary>
		/// <param name="parentId">The resource id of the UPS to set the CostCenterForUPS for</param>
		/// <param name="childId">The resource id of the CostCenter to set as the CostCenterForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the CostCenterForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetCostCenterForUPSById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// Set replaces the whole list: every existing cost center is unlinked first, so
			// afterwards exactly one is linked. Use Remove to take out only some. The clear and
			// the form are separate calls, so a failure between them leaves none linked.
			ClearCostCenterForUPSById(parentId, nsName, token);
			rm.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForUPS"), parentId, new Guid[] {childId});
		}


		#endregion

		#region AssociatedCatalogItemForUPS Association methods
		/// <summary>
		/// Gets the AssociatedCatalogItemForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to retrieve the AssociatedCatalogItemForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the AssociatedCatalogItemForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The AssociatedCatalogItemForUPS for this UPS</returns>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			return GetAssociatedCatalogItemForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Gets the AssociatedCatalogItemForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to retrieve the AssociatedCatalogItemForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the AssociatedCatalogItemForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The AssociatedCatalogItemForUPS for this UPS</returns>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			// At most one catalog item is expected. Extra results are ignored, and an empty result
			// gives null.
			ElroLia.FixedAssetCatalogItem[] rValue = (ElroLia.FixedAssetCatalogItem[]) ServiceHelper.GetAssociatedResourcesForParent(uPSId, "AssociatedCatalogItemForUPS", Type.GetType("ElroLia.UPS"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token);
			if (rValue.Length > 0)
			{
				return rValue[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clears the AssociatedCatalogItemForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to clear the AssociatedCatalogItemForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the AssociatedCatalogItemForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearAssociatedCatalogItemForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			ClearAssociatedCatalogItemForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Clears the AssociatedCatalogItemForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to clear the AssociatedCatalogItemForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the AssociatedCatalogItemForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearAssociatedCatalogItemForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			ElroLia.FixedAssetCatalogItem associatedCatalogItemForUPS = GetAssociatedCatalogItemForUPSById(uPSId, nsName, token);
			// Breaks only the one item the getter returned.
			if (associatedCatalogItemForUPS != null)
			{
				// Holds the single id returned by the getter.
				rm.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForUPS"), uPSId, new Guid[] {associatedCatalogItemForUPS.Id});
			}
		}

		/// <summary>
		/// Sets the AssociatedCatalogItemForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to set the AssociatedCatalogItemForUPS for</param>
		/// <param name="associatedCatalogItem">The FixedAssetCatalogItem to set as the AssociatedCatalogItemForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the AssociatedCatalogItemForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetAssociatedCatalogItemForUPS(ElroLia.UPS uPS, ElroLia.FixedAssetCatalogItem associatedCatalogItem, String nsName, ProxySecurityToken token)
		{
			SetAssociatedCatalogItemForUPSById(uPS.Id, associatedCatalogItem.Id, nsName, token);
		}

		/// <summary>
		/// Sets the AssociatedCatalogItemForUPS for a UPS
		/// </summary>
		/// <param name="parentId">The resource id of the UPS to set the AssociatedCatalogItemForUPS for</param>
		/// <param name="childId">The resource id of the FixedAssetCatalogItem to set as the AssociatedCatalogItemForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the AssociatedCatalogItemForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetAssociatedCatalogItemForUPSById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps the UPS at a single catalog item. If forming the new link then
			// fails, the UPS has none.
			ClearAssociatedCatalogItemForUPSById(parentId, nsName, token);
			rm.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForUPS"), parentId, new Guid[] {childId});
		}


		#endregion

		#region StatusForUPS Association methods
		/// <summary>
		/// Gets the StatusForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to retrieve the StatusForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the StatusForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The StatusForUPS for this UPS</returns>
		public FixedAssetStatusResourceType GetStatusForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			return GetStatusForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Gets the StatusForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to retrieve the StatusForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the StatusForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The StatusForUPS for this UPS</returns>
		public FixedAssetStatusResourceType GetStatusForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			// Single-valued: the first status is returned, or null when none is linked.
			ElroLia.FixedAssetStatusResourceType[] rValue = (ElroLia.FixedAssetStatusResourceType[]) ServiceHelper.GetAssociatedResourcesForParent(uPSId, "StatusForUPS", Type.GetType("ElroLia.UPS"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token);
			if (rValue.Length > 0)
			{
				return rValue[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clears the StatusForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to clear the StatusForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the StatusForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearStatusForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			ClearStatusForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Clears the StatusForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to clear the StatusForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the StatusForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearStatusForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			ElroLia.FixedAssetStatusResourceType statusForUPS = GetStatusForUPSById(uPSId, nsName, token);
			// A UPS with no status leaves nothing to break, so no server call is made.
			if (statusForUPS != null)
			{
				// Holds exactly the one id returned by the getter.
				rm.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForUPS"), uPSId, new Guid[] {statusForUPS.Id});
			}
		}

		/// <summary>
		/// Sets the StatusForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to set the StatusForUPS for</param>
		/// <param name="status">The FixedAssetStatusResourceType to set as the StatusForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the StatusForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetStatusForUPS(ElroLia.UPS uPS, ElroLia.FixedAssetStatusResourceType status, String nsName, ProxySecurityToken token)
		{
			SetStatusForUPSById(uPS.Id, status.Id, nsName, token);
		}

		/// <summary>
		/// Sets the StatusForUPS for a UPS
		/// </summary>
		/// <param name="parentId">The resource id of the UPS to set the StatusForUPS for</param>
		/// <param name="childId">The resource id of the FixedAssetStatusResourceType to set as the StatusForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the StatusForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetStatusForUPSById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// The old status is removed before the new one is linked so that the getter cannot see
			// two. There is no rollback if the second call fails.
			ClearStatusForUPSById(parentId, nsName, token);
			rm.FormAssociation(EnumHelper.GetGuidForEnum("StatusForUPS"), parentId, new Guid[] {childId});
		}


		#endregion

		#region IsInstalledForUPS Association methods
		/// <summary>
		/// Gets the IsInstalledForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to retrieve the IsInstalledForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the IsInstalledForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The IsInstalledForUPS for this UPS</returns>
		public InventoryRule GetIsInstalledForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Gets the IsInstalledForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to retrieve the IsInstalledForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the IsInstalledForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The IsInstalledForUPS for this UPS</returns>
		public InventoryRule GetIsInstalledForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			// IsInstalledForUPS and IsApplicableForUPS both point at InventoryRule. They are told
			// apart only by the association name passed here.
			ElroLia.InventoryRule[] rValue = (ElroLia.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(uPSId, "IsInstalledForUPS", Type.GetType("ElroLia.UPS"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// An empty result gives null. Only the first of several rules is used.
			if (rValue.Length > 0)
			{
				return rValue[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clears the IsInstalledForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to clear the IsInstalledForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the IsInstalledForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearIsInstalledForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Clears the IsInstalledForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to clear the IsInstalledForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the IsInstalledForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearIsInstalledForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			ElroLia.InventoryRule isInstalledForUPS = GetIsInstalledForUPSById(uPSId, nsName, token);
			// Skips the server call when no rule is linked.
			if (isInstalledForUPS != null)
			{
				// Holds the one id returned by the getter.
				rm.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUPS"), uPSId, new Guid[] {isInstalledForUPS.Id});
			}
		}

		/// <summary>
		/// Sets the IsInstalledForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to set the IsInstalledForUPS for</param>
		/// <param name="isInstalled">The InventoryRule to set as the IsInstalledForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the IsInstalledForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetIsInstalledForUPS(ElroLia.UPS uPS, ElroLia.InventoryRule isInstalled, String nsName, ProxySecurityToken token)
		{
			SetIsInstalledForUPSById(uPS.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Sets the IsInstalledForUPS for a UPS
		/// </summary>
		/// <param name="parentId">The resource id of the UPS to set the IsInstalledForUPS for</param>
		/// <param name="childId">The resource id of the InventoryRule to set as the IsInstalledForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the IsInstalledForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetIsInstalledForUPSById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// Replaces any existing rule. The break and the form are separate calls, so a failure
			// leaves no rule linked.
			ClearIsInstalledForUPSById(parentId, nsName, token);
			rm.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUPS"), parentId, new Guid[] {childId});
		}


		#endregion

		#region IsApplicableForUPS Association methods
		/// <summary>
		/// Gets the IsApplicableForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to retrieve the IsApplicableForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the IsApplicableForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The IsApplicableForUPS for this UPS</returns>
		public InventoryRule GetIsApplicableForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Gets the IsApplicableForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to retrieve the IsApplicableForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the IsApplicableForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The IsApplicableForUPS for this UPS</returns>
		public InventoryRule GetIsApplicableForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			// Uses the same target type as IsInstalledForUPS, so a wrong name here would silently
			// read the other association.
			ElroLia.InventoryRule[] rValue = (ElroLia.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(uPSId, "IsApplicableForUPS", Type.GetType("ElroLia.UPS"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// First rule, or null when none is linked.
			if (rValue.Length > 0)
			{
				return rValue[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clears the IsApplicableForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to clear the IsApplicableForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the IsApplicableForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearIsApplicableForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Clears the IsApplicableForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to clear the IsApplicableForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the IsApplicableForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearIsApplicableForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			ElroLia.InventoryRule isApplicableForUPS = GetIsApplicableForUPSById(uPSId, nsName, token);
			// No break is sent when nothing is linked.
			if (isApplicableForUPS != null)
			{
				// Holds the single id returned by the getter.
				rm.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUPS"), uPSId, new Guid[] {isApplicableForUPS.Id});
			}
		}

		/// <summary>
		/// Sets the IsApplicableForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to set the IsApplicableForUPS for</param>
		/// <param name="isApplicable">The InventoryRule to set as the IsApplicableForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the IsApplicableForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetIsApplicableForUPS(ElroLia.UPS uPS, ElroLia.InventoryRule isApplicable, String nsName, ProxySecurityToken token)
		{
			SetIsApplicableForUPSById(uPS.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Sets the IsApplicableForUPS for a UPS
		/// </summary>
		/// <param name="parentId">The resource id of the UPS to set the IsApplicableForUPS for</param>
		/// <param name="childId">The resource id of the InventoryRule to set as the IsApplicableForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the IsApplicableForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetIsApplicableForUPSById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// Clears before linking so that exactly one rule remains. This is not atomic with the
			// form step.
			ClearIsApplicableForUPSById(parentId, nsName, token);
			rm.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUPS"), parentId, new Guid[] {childId});
		}


		#endregion

		#region DefaultPackageRuleForUPS Association methods
		/// <summary>
		/// Gets the DefaultPackageRuleForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to retrieve the DefaultPackageRuleForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the DefaultPackageRuleForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The DefaultPackageRuleForUPS for this UPS</returns>
		public InventoryRule[] GetDefaultPackageRuleForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Gets the DefaultPackageRuleForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to retrieve the DefaultPackageRuleForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the DefaultPackageRuleForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The DefaultPackageRuleForUPS for this UPS</returns>
		public InventoryRule[] GetDefaultPackageRuleForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			// Multi-valued: returns all linked rules rather than the first one.
			return (ElroLia.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(uPSId, "DefaultPackageRuleForUPS", Type.GetType("ElroLia.UPS"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}

		/// <summary>
		/// Clears the DefaultPackageRuleForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to clear the DefaultPackageRuleForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the DefaultPackageRuleForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearDefaultPackageRuleForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Clears the DefaultPackageRuleForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to clear the DefaultPackageRuleForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the DefaultPackageRuleForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearDefaultPackageRuleForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			ElroLia.InventoryRule[] defaultPackageRuleForUPS = GetDefaultPackageRuleForUPSById(uPSId, nsName, token);
			// A null or empty list means nothing to unlink and no server call.
			if (defaultPackageRuleForUPS != null && defaultPackageRuleForUPS.Length > 0)
			{
			// Unlinks every current rule in one request.
			rm.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(defaultPackageRuleForUPS));
			}
		}

		/// <summary>
		/// Removes the DefaultPackageRuleForUPS from a UPS
		/// </summary>
		/// <param name="defaultPackageRule">The DefaultPackageRuleForUPS we want to remove</param>
		/// <param name="uPS">The UPS to remove the DefaultPackageRuleForUPS from</param>
		/// <param name="nsName">The machine name of the Brareza Server to remove the DefaultPackageRuleForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void RemoveDefaultPackageRuleForUPS(InventoryRule[] defaultPackageRule, ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForUPSById(ElroLia.ServiceHelper.BuildGuidsFromResources(defaultPackageRule), uPS.Id, nsName, token);
		}

		/// <summary>
		/// Removes the DefaultPackageRuleForUPS from a UPS
		/// </summary>
		/// <param name="defaultPackageRuleIds">The resource ids of the DefaultPackageRuleForUPS we want to remove</param>
		/// <param name="uPSId">The GUID of the UPS to remove the DefaultPackageRuleForUPS from</param>
		/// <param name="nsName">The machine name of the Brareza Server to remove the DefaultPackageRuleForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void RemoveDefaultPackageRuleForUPSById(Guid[] defaultPackageRuleIds, Guid uPSId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// Guards against a null or empty id list so that no request is sent.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
			rm.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUPS"), uPSId, defaultPackageRuleIds);
			}
		}

		/// <summary>
		/// Sets the DefaultPackageRuleForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to set the DefaultPackageRuleForUPS for</param>
		/// <param name="defaultPackageRule">The InventoryRule to set as the DefaultPackageRuleForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the DefaultPackageRuleForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetDefaultPackageRuleForUPS(ElroLia.UPS uPS, ElroLia.InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForUPSById(uPS.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Sets the DefaultPackageRuleForUPS for a UPS
		/// </summary>
		/// <param name="parentId">The resource id of the UPS to set the DefaultPackageRuleForUPS for</param>
		/// <param name="childId">The resource id of the InventoryRule to set as the DefaultPackageRuleForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the DefaultPackageRuleForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetDefaultPackageRuleForUPSById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// Set drops every existing default package rule and leaves only the one given. Use
			// Remove to keep the others.
			ClearDefaultPackageRuleForUPSById(parentId, nsName, token);
			rm.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUPS"), parentId, new Guid[] {childId});
		}


		#endregion

		#region NetworkResourceForUPS Association methods
		/// <summary>
		/// Gets the NetworkResourceForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to retrieve the NetworkResourceForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the NetworkResourceForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The NetworkResourceForUPS for this UPS</returns>
		public NetworkResource[] GetNetworkResourceForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			return GetNetworkResourceForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Gets the NetworkResourceForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to retrieve the NetworkResourceForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the NetworkResourceForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The NetworkResourceForUPS for this UPS</returns>
		public NetworkResource[] GetNetworkResourceForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			// Multi-valued: all linked network resources are returned.
			return (ElroLia.NetworkResource[]) ServiceHelper.GetAssociatedResourcesForParent(uPSId, "NetworkResourceForUPS", Type.GetType("ElroLia.UPS"), Type.GetType("ElroLia.NetworkResource"), nsName, token);
		}

		/// <summary>
		/// Clears the NetworkResourceForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to clear the NetworkResourceForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the NetworkResourceForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearNetworkResourceForUPS(ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			ClearNetworkResourceForUPSById(uPS.Id, nsName, token);
		}

		/// <summary>
		/// Clears the NetworkResourceForUPS for a UPS
		/// </summary>
		/// <param name="uPSId">The GUID of the UPS to clear the NetworkResourceForUPS for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the NetworkResourceForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearNetworkResourceForUPSById(Guid uPSId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			ElroLia.NetworkResource[] networkResourceForUPS = GetNetworkResourceForUPSById(uPSId, nsName, token);
			// Nothing is sent when the UPS has no network resources.
			if (networkResourceForUPS != null && networkResourceForUPS.Length > 0)
			{
			// Unlinks every current network resource in one request.
			rm.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(networkResourceForUPS));
			}
		}

		/// <summary>
		/// Removes the NetworkResourceForUPS from a UPS
		/// </summary>
		/// <param name="networkResource">The NetworkResourceForUPS we want to remove</param>
		/// <param name="uPS">The UPS to remove the NetworkResourceForUPS from</param>
		/// <param name="nsName">The machine name of the Brareza Server to remove the NetworkResourceForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void RemoveNetworkResourceForUPS(NetworkResource[] networkResource, ElroLia.UPS uPS, String nsName, ProxySecurityToken token)
		{
			RemoveNetworkResourceForUPSById(ElroLia.ServiceHelper.BuildGuidsFromResources(networkResource), uPS.Id, nsName, token);
		}

		/// <summary>
		/// Removes the NetworkResourceForUPS from a UPS
		/// </summary>
		/// <param name="networkResourceIds">The resource ids of the NetworkResourceForUPS we want to remove</param>
		/// <param name="uPSId">The GUID of the UPS to remove the NetworkResourceForUPS from</param>
		/// <param name="nsName">The machine name of the Brareza Server to remove the NetworkResourceForUPS from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void RemoveNetworkResourceForUPSById(Guid[] networkResourceIds, Guid uPSId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// A null or empty list is a no-op.
			if (networkResourceIds != null && networkResourceIds.Length > 0)
			{
			rm.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForUPS"), uPSId, networkResourceIds);
			}
		}

		/// <summary>
		/// Sets the NetworkResourceForUPS for a UPS
		/// </summary>
		/// <param name="uPS">The UPS to set the NetworkResourceForUPS for</param>
		/// <param name="networkResource">The NetworkResource to set as the NetworkResourceForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the NetworkResourceForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetNetworkResourceForUPS(ElroLia.UPS uPS, ElroLia.NetworkResource networkResource, String nsName, ProxySecurityToken token)
		{
			SetNetworkResourceForUPSById(uPS.Id, networkResource.Id, nsName, token);
		}

		/// <summary>
		/// Sets the NetworkResourceForUPS for a UPS
		/// </summary>
		/// <param name="parentId">The resource id of the UPS to set the NetworkResourceForUPS for</param>
		/// <param name="childId">The resource id of the NetworkResource to set as the NetworkResourceForUPS</param>
		/// <param name="nsName">The machine name of the Brareza Server to set the NetworkResourceForUPS on</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void SetNetworkResourceForUPSById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// Replaces the entire set with the single network resource given. The clear and the
			// link are separate server calls.
			ClearNetworkResourceForUPSById(parentId, nsName, token);
			rm.FormAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForUPS"), parentId, new Guid[] {childId});
		}


		#endregion

		#region User methods

		/// <summary>
		/// Retrieves User(s) from the Brareza server given an array of resource IDs.
		/// </summary>
		/// <param name="ids">The resource IDs of the Users to retrieve</param>
		/// <param name="fetchDataWith">User instances will be loaded with the contents of this Enum array.</param>
		/// <param name="nsName">Used to get the ResourceModelService instance pointing to the desired Brareza server.</param>
		/// <param name="token">The ProxySecurityToken representing your login credentials</param>
		/// <returns>The Users with the given resource IDs</returns>
		public User[] GetUserByIds(Guid[] ids, ElroLia.UserDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
		{
			// The cast holds only because the helper is given the User type. fetchDataWith
			// controls which data classes are loaded onto each returned instance.
			return (User[]) ElroLia.ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.User"), nsName, token);
		}

		/// <summary>
		/// Retrieves all User(s) from the Brareza server.
		/// </summary>
		/// <param name="fetchDataWith">User instances will be loaded with the contents of this Enum array.</param>
		/// <param name="nsName">Used to get the ResourceModelService instance pointing to the desired Brareza server.</param>
		/// <param name="token">The ProxySecurityToken representing your login credentials</param>
		/// <returns>All Users on the Brareza server</returns>
		public User[] GetAllUsers(ElroLia.UserDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
		{
			// Loads every User on the server. The cost grows with the user count and with each
			// data class requested.
			return (User[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.User"), fetchDataWith, nsName, token);	
		}

		/// <summary>
		/// Saves a User instance to the Brareza server.  Note that this method will save ALL pertinent User data.
		/// If you wish to save a subset of this data, look for a method with a different signature.
		/// </summary>
		/// <param name="user">The User to be saved</param>
		/// <param name="nsName">Used to get the ResourceModelService instance pointing to the desired Brareza server.</param>
		/// <param name="token">The ProxySecurityToken representing your login credentials</param>
		/// <returns>The resource GUID of the saved User</returns>
		public Guid SaveUser(User user, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);

			// Records whether the resource was created in this call, so every non-null data class
			// is sent on a first save and not only the ones marked dirty.
			bool create = false;
			// An empty Id marks a User that does not exist on the server yet. The server resource
			// is created first so that it has an id before any data class rows are written against
			// it.
			if (user.Id.Equals(Guid.Empty))
			{
				create = true;
				// Only name, description and parent folder are sent at creation. The data classes
				// follow in the SaveResource call below.
				User newResource = (User) ElroLia.ServiceHelper.CreateResource(user.Name, user.Description, user.ParentFolderGUID, Type.GetType("ElroLia.User"), nsName, token);
				// Id has no public setter here, so it goes through SetProtectedInfo. The
				// ResourceData built below is taken from this instance, so the new id, owner,
				// create date and creator must be copied in before that happens.
				user.SetProtectedInfo("_id", newResource.Id);
				user.OwnerNSGUID = newResource.OwnerNSGUID;
				user.CreateDate = newResource.CreateDate;
				user.CreatedBy = newResource.CreatedBy;
			}
		
			// Built after the create step, so on a new User it already carries the server-assigned
			// id.
			ResourceData data = ElroLia.ServiceHelper.CreateResourceDataFromResource(user);
			ArrayList dataClasses = new ArrayList();
			// Reused for every multi-row data class. Audit clears it before use so that rows from
			// one class never leak into another.
			ArrayList rows = new ArrayList();

			// Each data class is sent only when it is present and either the resource is new or
			// the property is dirty. A null property is always left out, even on create, so a save
			// never writes an empty class in its place.
			if (user.GlobalUserContactDetails != null && (create || user.IsDirty("GlobalUserContactDetails")) )
			{
				GlobalUserContactDetails contactDetails = user.GlobalUserContactDetails;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "GlobalUserContactDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("GlobalUserContactDetails");
				dataClassData.DataRows = new DataClassRowData[] {contactDetails.MyDataRow};
				dataClasses.Add(dataClassData);
			}

			// Audit is the only multi-row class here. Its array may hold null slots.
			if ( user.Audit != null && (create || user.IsDirty("Audit")) )
			{
				Audit[] auditArray = user.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Guards the shared row list against anything added earlier in this method.
				rows.Clear();
				foreach(Audit tempaudit in auditArray) 
				{
					// Null entries are skipped. An array of only nulls still sends an Audit class
					// with zero rows.
					if(tempaudit != null)
						rows.Add(tempaudit.MyDataRow);
				}
				dataClassData.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dataClassData);
			}

			if (user.Identity != null && (create || user.IsDirty("Identity")) )
			{
				Identity identity = user.Identity;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Identity";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
				dataClassData.DataRows = new DataClassRowData[] {identity.MyDataRow};
				dataClasses.Add(dataClassData);
			}

			if (user.GlobalUserGeneralDetails != null && (create || user.IsDirty("GlobalUserGeneralDetails")) )
			{
				GlobalUserGeneralDetails generalDetails = user.GlobalUserGeneralDetails;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "GlobalUserGeneralDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("GlobalUserGeneralDetails");
				dataClassData.DataRows = new DataClassRowData[] {generalDetails.MyDataRow};
				dataClasses.Add(dataClassData);
			}

			if (user.GlobalWindowsUsers != null && (create || user.IsDirty("GlobalWindowsUsers")) )
			{
				GlobalWindowsUsers windowsUsers = user.GlobalWindowsUsers;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "GlobalWindowsUsers";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("GlobalWindowsUsers");
				dataClassData.DataRows = new DataClassRowData[] {windowsUsers.MyDataRow};
				dataClasses.Add(dataClassData);
			}

			if (user.EmployeeID != null && (create || user.IsDirty("EmployeeID")) )
			{
				EmployeeID employeeID = user.EmployeeID;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "EmployeeID";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("EmployeeID");
				dataClassData.DataRows = new DataClassRowData[] {employeeID.MyDataRow};
				dataClasses.Add(dataClassData);
			}

			// Holds only the classes picked above. When nothing is dirty on an existing User, the
			// resource is still saved with no class data.
			data.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
			rm.SaveResource(data);
			// Runs only after SaveResource returns. If the save throws, the dirty flags stay set
			// and a retry sends the same classes again.
			user.ClearDirtyAttributes();
			// On create this is the id copied from the newly made resource; otherwise it is the id
			// the User already had.
			return data.ResourceGUID;
		}

		/// <summary>
		/// Deletes the User instance from the Brareza Server.
		/// </summary>
		/// <param name="user">The User to delete from the Brareza server.</param>
		/// <param name="nsName">Used to get the ResourceModelService instance pointing to the desired Brareza server.</param>
		/// <param name="token">The ProxySecurityToken representing your login credentials</param>
		public void DeleteUser(User user, String nsName, ProxySecurityToken token)
		{
			// Only the id is used; no local state on the instance is changed.
			DeleteUserById(user.Id, nsName, token);
		}

		/// <summary>
		/// Deletes a resource from the Brareza server given a resource ID.
		/// </summary>
		/// <param name="userId">The resource ID of the User to delete</param>
		/// <param name="nsName">Used to get the ResourceModelService instance pointing to the desired Brareza server.</param>
		/// <param name="token">The ProxySecurityToken representing your login credentials</param>
		public void DeleteUserById(Guid userId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService rm = ServiceHelper.GetService(nsName, token);
			// Deletes by id alone, without checking the resource's type here.
			rm.DeleteResource(userId);
		}


		#endregion

		#region CompanyForUser Association methods
		/// <summary>
		/// Gets the CompanyForUser for a User
		/// </summary>
		/// <param name="user">The User to retrieve the CompanyForUser for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the CompanyForUser from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The CompanyForUser for this User</returns>
		public Company GetCompanyForUser(ElroLia.User user, String nsName, ProxySecurityToken token)
		{
			return GetCompanyForUserById(user.Id, nsName, token);
		}

		/// <summary>
		/// Gets the CompanyForUser for a User
		/// </summary>
		/// <param name="userId">The GUID of the User to retrieve the CompanyForUser for</param>
		/// <param name="nsName">The machine name of the Brareza Server to retrieve the CompanyForUser from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		/// <returns>The CompanyForUser for this User</returns>
		public Company GetCompanyForUserById(Guid userId, String nsName, ProxySecurityToken token)
		{
			// A user is treated as having at most one company. The first is returned, or null when
			// none is linked.
			ElroLia.Company[] rValue = (ElroLia.Company[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "CompanyForUser", Type.GetType("ElroLia.User"), Type.GetType("ElroLia.Company"), nsName, token);
			if (rValue.Length > 0)
			{
				return rValue[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Clears the CompanyForUser for a User
		/// </summary>
		/// <param name="user">The User to clear the CompanyForUser for</param>
		/// <param name="nsName">The machine name of the Brareza Server to clear the CompanyForUser from</param>
		/// <param name="token">The token used to authenticate your connection to the Altris serve</param>
		public void ClearCompanyForUser(ElroLia.User user, String nsName, ProxySecurityToken token)
		{
			// Delegates by id. The given User instance itself is not changed.
			ClearCompanyForUserById(user.Id, nsName, token);
		}


		#endregion

	}
}
