/*
 * Manages the links from a ServicePack resource to inventory rules through the resource model
 * service, with each call scoped by a namespace name and a security token. Default package rules
 * can hold many values: the getter returns all linked rules, Remove breaks only the listed ids,
 * Clear breaks all of them, and Set clears before forming so that one rule remains. The
 * applicability link follows the same clear-then-form order.
 */
using Alvovio.Workflow.Core.ResourceModelService;
using System;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Clearing runs first so the service pack ends with this rule as its only applicability
		/// link; parentId is the pack and childId is the rule.
		/// </summary>
		public void SetIsApplicableForServicePackById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			ClearIsApplicableForServicePackById(parentId, nsName, token);

			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServicePack"), parentId, new Guid[] {childId});
		}


		public InventoryRule[] GetDefaultPackageRuleForServicePack(ServicePack servicePack, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForServicePackById(servicePack.Id, nsName, token);
		}


		public InventoryRule[] GetDefaultPackageRuleForServicePackById(Guid servicePackId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Returns every linked rule as an array, which is empty when no rule is linked.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "DefaultPackageRuleForServicePack", typeof(ServicePack), typeof(InventoryRule), nsName, token);
		}


		public void ClearDefaultPackageRuleForServicePack(ServicePack servicePack, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForServicePackById(servicePack.Id, nsName, token);
		}


		public void ClearDefaultPackageRuleForServicePackById(Guid servicePackId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			InventoryRule[] existingAssociates = GetDefaultPackageRuleForServicePackById(servicePackId, nsName, token);
			if(existingAssociates != null && existingAssociates.Length > 0)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(existingAssociates));
		}


		public void RemoveDefaultPackageRuleForServicePack(InventoryRule[] defaultPackageRule, ServicePack servicePack, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForServicePackById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), servicePack.Id, nsName, token);
		}


		public void RemoveDefaultPackageRuleForServicePackById(Guid[] defaultPackageRuleIds, Guid servicePackId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Breaks only the given rule ids; null or empty input sends nothing, though the proxy
			// is still obtained.
			if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServicePack"), servicePackId, defaultPackageRuleIds);
		}


		public void SetDefaultPackageRuleForServicePack(ServicePack servicePack, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetDefaultPackageRuleForServicePackById(servicePack.Id, defaultPackageRule.Id, nsName, token);
		}


		public void SetDefaultPackageRuleForServicePackById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Because every existing default rule is cleared first, Set replaces the whole list
			// with this single rule.
			ClearDefaultPackageRuleForServicePackById(parentId, nsName, token);

			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServicePack"), parentId, new Guid[] {childId});
		}


	}
}
