/*
 * Manages named associations between a patch software update and its linked software releases,
 * computer devices, service packs and inventory rules, and loads peripheral resources. Each link
 * follows the same pattern. Get reads the children through
 * ServiceHelper.GetAssociatedResourcesForParent. Clear reads those children and breaks them all in
 * one call. Remove breaks only the ids it is given. Set clears the link and then forms it to one
 * child. Overloads that take resource objects only read their Id and forward to the ById method,
 * so passing a null object throws before any service call. The link string passed to
 * EnumHelper.GetGuidForEnum selects which association a write touches.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Empties the software release link by first reading the current children, then breaking
		/// all of them in a single BreakAssociation call.
		/// </summary>
		public void ClearApplicableSoftwareReleaseForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			var currentResources = GetApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);

			// A null or empty read means nothing is linked, so no service call is made; for
			// example, with three linked releases, BuildGuidsFromResources yields three ids and
			// all three are broken at once.
			if (currentResources != null && currentResources.Length > 0)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(currentResources));
			}
		}


		/// <summary>
		/// Converts the release objects to their ids and defers to the ById overload, which skips
		/// the call when there are no ids.
		/// </summary>
		public void RemoveApplicableSoftwareReleaseForPatchSoftwareUpdate(
			SoftwareRelease[] applicableSoftwareRelease,
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			RemoveApplicableSoftwareReleaseForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease), patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the listed child ids from this parent; other children on the same link stay
		/// associated.
		/// </summary>
		public void RemoveApplicableSoftwareReleaseForPatchSoftwareUpdateById(
			global::System.Guid[] applicableSoftwareReleaseIds,
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			// A null or zero-length id array is treated as nothing to remove, so BreakAssociation
			// is never called with an empty set.
			if(applicableSoftwareReleaseIds != null && applicableSoftwareReleaseIds.Length > 0)
			{
					service.BreakAssociation(
						EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForPatchSoftwareUpdate"), patchSoftwareUpdateId, applicableSoftwareReleaseIds);
			}
		}

		/// <summary>
		/// Reads both Ids and forwards; a null update or release throws NullReferenceException
		/// here.
		/// </summary>
		public void SetApplicableSoftwareReleaseForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			SoftwareRelease applicableSoftwareRelease,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableSoftwareRelease.Id, nsName, token);
		}

		/// <summary>
		/// Replaces every existing child on the link with the single childId, so afterwards the
		/// link holds exactly one release.
		/// </summary>
		public void SetApplicableSoftwareReleaseForPatchSoftwareUpdateById(
			global::System.Guid parentId,
			global::System.Guid childId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			// Clear must run before FormAssociation, or the new child would be added next to the
			// old ones instead of replacing them; if FormAssociation then fails, the link is left
			// empty.
			ClearApplicableSoftwareReleaseForPatchSoftwareUpdateById(parentId, nsName, token);

			// For example, if releases A and B are linked, Set with C breaks A and B here and then
			// links only C.
			service.FormAssociation(
				EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForPatchSoftwareUpdate"), parentId, new [] {childId});
		}


		/// <summary>
		/// Forwards the update's Id to the ById reader; a null update throws before any lookup.
		/// </summary>
		public ComputerDevice[] GetApplicableComputerDeviceForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetApplicableComputerDeviceForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// The array cast succeeds only if the helper returns an array whose runtime element type
		/// is ComputerDevice or a type derived from it.
		/// </summary>
		public ComputerDevice[] GetApplicableComputerDeviceForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The link name string must match the name given to EnumHelper in the Clear, Remove
			// and Set methods, or reads and writes would act on different associations.
			// Type.GetType resolves names only in the current assembly, so the types must live
			// there under the ElroLia namespace.
			return (ComputerDevice[])ServiceHelper.GetAssociatedResourcesForParent(
				patchSoftwareUpdateId, "ApplicableComputerDeviceForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.ComputerDevice"), nsName, token);
		}

		public void ClearApplicableComputerDeviceForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearApplicableComputerDeviceForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Reads the current devices through the getter above and breaks them all, so it acts on
		/// whatever that read returns.
		/// </summary>
		public void ClearApplicableComputerDeviceForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			var currentResources = GetApplicableComputerDeviceForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);

			// With no linked devices the method returns without calling the service.
			if (currentResources != null && currentResources.Length > 0)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(currentResources));
			}
		}


		/// <summary>
		/// Builds device ids from the objects and removes just those from the link.
		/// </summary>
		public void RemoveApplicableComputerDeviceForPatchSoftwareUpdate(
			ComputerDevice[] applicableComputerDevice,
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			RemoveApplicableComputerDeviceForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableComputerDevice), patchSoftwareUpdate.Id, nsName, token);
		}

		public void RemoveApplicableComputerDeviceForPatchSoftwareUpdateById(
			global::System.Guid[] applicableComputerDeviceIds,
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			// Null or empty ids skip the service call entirely.
			if(applicableComputerDeviceIds != null && applicableComputerDeviceIds.Length > 0)
			{
					service.BreakAssociation(
						EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForPatchSoftwareUpdate"), patchSoftwareUpdateId, applicableComputerDeviceIds);
			}
		}

		public void SetApplicableComputerDeviceForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			ComputerDevice applicableComputerDevice,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetApplicableComputerDeviceForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableComputerDevice.Id, nsName, token);
		}

		/// <summary>
		/// Clears all linked devices, then links the single given device, leaving one child on this
		/// link.
		/// </summary>
		public void SetApplicableComputerDeviceForPatchSoftwareUpdateById(
			global::System.Guid parentId,
			global::System.Guid childId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			// This clear step is what makes Set a replace rather than an add.
			ClearApplicableComputerDeviceForPatchSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForPatchSoftwareUpdate"), parentId, new [] {childId});
		}


		public ServicePack[] GetApplicableServicePackForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetApplicableServicePackForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Reads service packs linked to the update, cast to a ServicePack array; the link name
		/// here matches the one used by the Clear, Remove and Set methods for service packs.
		/// </summary>
		public ServicePack[] GetApplicableServicePackForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (ServicePack[])ServiceHelper.GetAssociatedResourcesForParent(
				patchSoftwareUpdateId, "ApplicableServicePackForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.ServicePack"), nsName, token);
		}

		public void ClearApplicableServicePackForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearApplicableServicePackForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Reads the linked service packs, then breaks them all at once when the result is non-null
		/// and non-empty.
		/// </summary>
		public void ClearApplicableServicePackForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			var currentResources = GetApplicableServicePackForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);

			if (currentResources != null && currentResources.Length > 0)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("ApplicableServicePackForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(currentResources));
			}
		}


		public void RemoveApplicableServicePackForPatchSoftwareUpdate(
			ServicePack[] applicableServicePack,
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			RemoveApplicableServicePackForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableServicePack), patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the given service pack ids; a null or empty array makes no call.
		/// </summary>
		public void RemoveApplicableServicePackForPatchSoftwareUpdateById(
			global::System.Guid[] applicableServicePackIds,
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			if(applicableServicePackIds != null && applicableServicePackIds.Length > 0)
			{
					service.BreakAssociation(
						EnumHelper.GetGuidForEnum("ApplicableServicePackForPatchSoftwareUpdate"), patchSoftwareUpdateId, applicableServicePackIds);
			}
		}

		public void SetApplicableServicePackForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			ServicePack applicableServicePack,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetApplicableServicePackForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableServicePack.Id, nsName, token);
		}

		/// <summary>
		/// Removes every service pack from the link and then links childId alone.
		/// </summary>
		public void SetApplicableServicePackForPatchSoftwareUpdateById(
			global::System.Guid parentId,
			global::System.Guid childId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps the link at one service pack after this call.
			ClearApplicableServicePackForPatchSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("ApplicableServicePackForPatchSoftwareUpdate"), parentId, new [] {childId});
		}


		public InventoryRule GetIsInstalledForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Treats the installed-check link as single-valued by returning the first linked rule, or
		/// null when none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				patchSoftwareUpdateId, "IsInstalledForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.InventoryRule"), nsName, token);

			// If several rules are linked, only the one at index zero is returned.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		public void ClearIsInstalledForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Breaks the link to the rule returned by the getter, so at most that one rule id is
		/// broken per call.
		/// </summary>
		public void ClearIsInstalledForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			var currentResource = GetIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);

			// A null result from the getter means no rule is linked, and no service call is made.
			if (currentResource != null)
			{
				service.BreakAssociation(
						EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareUpdate"), patchSoftwareUpdateId, new [] {currentResource.Id});
			}
		}


		public void SetIsInstalledForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			InventoryRule isInstalled,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Clears the current installed-check rule, then links childId, making it the rule the
		/// getter returns next.
		/// </summary>
		public void SetIsInstalledForPatchSoftwareUpdateById(
			global::System.Guid parentId,
			global::System.Guid childId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			// Without this clear, the getter could keep returning an older rule at index zero.
			ClearIsInstalledForPatchSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareUpdate"), parentId, new [] {childId});
		}


		public InventoryRule GetIsApplicableForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Same single-value read as the installed check, but over the applicability link; returns
		/// the first rule or null.
		/// </summary>
		public InventoryRule GetIsApplicableForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				patchSoftwareUpdateId, "IsApplicableForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.InventoryRule"), nsName, token);

			// An empty result maps to null, so callers test for null rather than for length.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		public void ClearIsApplicableForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Looks up the current applicability rule and breaks only that one id from the parent.
		/// </summary>
		public void ClearIsApplicableForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			var currentResource = GetIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);

			if (currentResource != null)
			{
				// The id is wrapped in a one-element array because BreakAssociation takes a set of
				// child ids.
				service.BreakAssociation(
						EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareUpdate"), patchSoftwareUpdateId, new [] {currentResource.Id});
			}
		}


		public void SetIsApplicableForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			InventoryRule isApplicable,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Replaces the applicability rule: clears whatever the getter finds, then forms the link
		/// to childId.
		/// </summary>
		public void SetIsApplicableForPatchSoftwareUpdateById(
			global::System.Guid parentId,
			global::System.Guid childId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			ClearIsApplicableForPatchSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareUpdate"), parentId, new [] {childId});
		}


		public InventoryRule[] GetDefaultPackageRuleForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Unlike the two single-rule links, this one returns every linked inventory rule as an
		/// array.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				patchSoftwareUpdateId, "DefaultPackageRuleForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}

		public void ClearDefaultPackageRuleForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Reads every default package rule and breaks them all together when any are present.
		/// </summary>
		public void ClearDefaultPackageRuleForPatchSoftwareUpdateById(
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			var currentResources = GetDefaultPackageRuleForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);

			if (currentResources != null && currentResources.Length > 0)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(currentResources));
			}
		}


		public void RemoveDefaultPackageRuleForPatchSoftwareUpdate(
			InventoryRule[] defaultPackageRule,
			PatchSoftwareUpdate patchSoftwareUpdate,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Removes only the given rule ids; null or empty input makes no service call.
		/// </summary>
		public void RemoveDefaultPackageRuleForPatchSoftwareUpdateById(
			global::System.Guid[] defaultPackageRuleIds,
			global::System.Guid patchSoftwareUpdateId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
					service.BreakAssociation(
						EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareUpdate"), patchSoftwareUpdateId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForPatchSoftwareUpdate(
			PatchSoftwareUpdate patchSoftwareUpdate,
			InventoryRule defaultPackageRule,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetDefaultPackageRuleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Clears all default package rules, then links one, so this link ends with exactly that
		/// rule.
		/// </summary>
		public void SetDefaultPackageRuleForPatchSoftwareUpdateById(
			global::System.Guid parentId,
			global::System.Guid childId,
			string nsName,
			LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			var service = ServiceHelper.GetService(nsName, token);
			ClearDefaultPackageRuleForPatchSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareUpdate"), parentId, new [] {childId});
		}

		/// <summary>
		/// Loads peripherals with the given ids; fetchDataWith is passed through to choose which
		/// data classes are loaded with each one.
		/// </summary>
		public Peripheral[] GetPeripheralByIds(global::System.Guid[] ids, PeripheralDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The result is cast to a Peripheral array, so the helper must return one whose
			// element type is Peripheral or derived from it.
			return (Peripheral[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Peripheral"), nsName, token);
		}

		/// <summary>
		/// Loads every resource of the Peripheral type, with the data classes named in
		/// fetchDataWith.
		/// </summary>
		public Peripheral[] GetAllPeripherals(PeripheralDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (Peripheral[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Peripheral"), fetchDataWith, nsName, token);
		}
	}
}
