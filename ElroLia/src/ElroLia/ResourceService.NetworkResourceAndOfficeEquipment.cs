/*
 * Reads and rewrites associations between a network resource and its related resources: cost
 * centers, catalog item, status, two inventory rules, default package rules, tax depreciation
 * schedule and location. It also fetches office equipment resources. Every relation is named by a
 * string that EnumHelper.GetGuidForEnum turns into an association type guid, and ServiceHelper
 * supplies the ResourceModelService for the given nsName and token. The object-taking overloads
 * only pass the resource Id to the ById versions. Each setter first clears the existing
 * association and then forms the new one, so after a set the relation holds just the one child
 * given.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ElroLia
{
   
   using Alvovio.Workflow.Components;
   using Alvovio.Workflow.Core;
   using Alvovio.Workflow.Core.ResourceModelService;
   
   using LogicBase.Core;
   using LogicBase.Framework; 
   using LogicBase.Components.Default;
   using LogicBase.Components.Default.Security;
   
   public partial class ResourceService
   {
      /// <summary>
      /// Replaces the location link of parentId with childId. It calls
      /// ClearLocationForNetworkResourceById before FormAssociation, in the same clear-then-form
      /// order the other setters use.
      /// </summary>
      public  void SetLocationForNetworkResourceById( Guid parentId , Guid  childId , string nsName, ProxySecurityToken token)
      {
         ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
         // The clear runs before FormAssociation so that the new child is never removed along with
         // the old links.
         this.ClearLocationForNetworkResourceById(parentId, nsName, token); 
         rmService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkResource"), parentId, new Guid[] {childId});
      }
       /// <summary>
       /// Passing a null networkResource throws NullReferenceException on the Id access, before any
       /// service call is made; the other object overloads behave the same way.
       /// </summary>
       public  CostCenter[] GetCostCenterForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         return GetCostCenterForNetworkResourceById(networkResource.Id, nsName, token);
      }

       /// <summary>
       /// Resolves both resource types by name with Type.GetType. The cast to CostCenter[] succeeds
       /// only if the helper returns an array of that element type or one derived from it.
       /// </summary>
       public  CostCenter[] GetCostCenterForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
         return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "CostCenterForNetworkResource" , Type.GetType("ElroLia.NetworkResource"),Type.GetType("ElroLia.CostCenter"), nsName, token);
      }
      public  void ClearCostCenterForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         ClearCostCenterForNetworkResourceById(networkResource.Id, nsName, token);
      }
      
      /// <summary>
      /// Removes every cost center link of the resource in a single BreakAssociation call. It
      /// returns without calling the service when none are found.
      /// </summary>
      public  void ClearCostCenterForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
	      ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
	
	      // Reads the current links first, because BreakAssociation needs the exact child ids to
	      // break.
	      CostCenter[] associatedCostCenters = GetCostCenterForNetworkResourceById(networkResourceId, nsName, token);
	
	      // A null or empty result skips the service call, so clearing a resource that has no cost
	      // centers does nothing.
	      if ((associatedCostCenters != null) && (associatedCostCenters.Length > 0)) 
	      {      
		      // The relation string must match the one used in
		      // GetCostCenterForNetworkResourceById, or the ids that were read would be broken
		      // under a different association type.
		      rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkResource"), networkResourceId, ServiceHelper.BuildGuidsFromResources(associatedCostCenters));   	
	      }
      }
      
      /// <summary>
      /// Converts the given cost center objects to their ids and breaks only those links, leaving
      /// the other cost centers of the resource in place.
      /// </summary>
      public void RemoveCostCenterForNetworkResource(CostCenter[] costCenter, NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
	      RemoveCostCenterForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(costCenter), networkResource.Id, nsName, token);
      }
      
      /// <summary>
      /// Unlike the clear method, this breaks only the ids the caller passes. The ids are sent as
      /// given, without first checking that they are linked.
      /// </summary>
      public void RemoveCostCenterForNetworkResourceById(Guid[] costCenterIds, Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
	      ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
	      
	      // A null or empty id array skips the service call, so nothing is removed.
	      if ((costCenterIds != null) && (costCenterIds.Length > 0))
	      {
		      rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkResource"), networkResourceId, costCenterIds);
	      }
      }
      
      public void SetCostCenterForNetworkResource(NetworkResource networkResource, CostCenter costCenter, string nsName, ProxySecurityToken token)
      {
         SetCostCenterForNetworkResourceById(networkResource.Id, costCenter.Id, nsName, token);
      }
      
      /// <summary>
      /// Although a resource can hold several cost centers, this setter breaks all of them before
      /// it links childId. For example, if cost centers A and B are linked, setting C breaks A and
      /// B and then forms C, so only C remains. To keep the existing links, a caller would have to
      /// add to them some other way, because this method never keeps them.
      /// </summary>
      public void SetCostCenterForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
      {
         ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
         this.ClearCostCenterForNetworkResourceById(parentId, nsName, token);
         // The child is wrapped in a one-element array because FormAssociation takes an array of
         // children.
         rmService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkResource"), parentId, new Guid[] {childId});
      }
       public  FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         return GetAssociatedCatalogItemForNetworkResourceById(networkResource.Id, nsName, token);
      }

       /// <summary>
       /// Treats the catalog item relation as single-valued by returning element 0 of the
       /// associated array. Any further items are ignored, and null is returned when the array is
       /// empty.
       /// </summary>
       public  FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
         
         FixedAssetCatalogItem[] associatedFixedAssetCatalogItems = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "AssociatedCatalogItemForNetworkResource" , Type.GetType("ElroLia.NetworkResource"),Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token);
	 // The Length check is the only guard here, so an empty array gives null, and callers must
	 // test for null.
	 if (associatedFixedAssetCatalogItems.Length > 0) {        
		      return (ElroLia.FixedAssetCatalogItem)associatedFixedAssetCatalogItems[0];   
	      }	
	 return null;
      }
      
      public  void ClearAssociatedCatalogItemForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         ClearAssociatedCatalogItemForNetworkResourceById(networkResource.Id, nsName, token);
      }
      
      /// <summary>
      /// Looks up the single catalog item through the getter and breaks only that item's link. If
      /// the store holds several, the ones after the first stay linked.
      /// </summary>
      public  void ClearAssociatedCatalogItemForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
	      ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
	      FixedAssetCatalogItem associatedFixedAssetCatalogItem = GetAssociatedCatalogItemForNetworkResourceById(networkResourceId, nsName, token);
	      
	      // A null result means there is no link, so BreakAssociation is not called.
	      if ((associatedFixedAssetCatalogItem != null)) {      
		      rmService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkResource"), networkResourceId, new Guid[]{associatedFixedAssetCatalogItem.Id} );   	
	      }
      }
      
      public  void SetAssociatedCatalogItemForNetworkResource(NetworkResource networkResource, FixedAssetCatalogItem associatedCatalogItem, string nsName,ProxySecurityToken token)
      {
         SetAssociatedCatalogItemForNetworkResourceById(networkResource.Id, associatedCatalogItem.Id, nsName, token);
      }
      
      /// <summary>
      /// Follows the replace pattern: clear the current catalog item, then link childId. The result
      /// is one item, even if none was linked before.
      /// </summary>
      public  void SetAssociatedCatalogItemForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
      {	
         ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
         this.ClearAssociatedCatalogItemForNetworkResourceById(parentId, nsName, token);
         rmService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkResource"), parentId, new Guid[] {childId});
      }
       public  FixedAssetStatusResourceType GetStatusForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         return GetStatusForNetworkResourceById(networkResource.Id, nsName, token);
      }

       /// <summary>
       /// Works the same way as the catalog item getter: it returns the first associated status, or
       /// null when there is none.
       /// </summary>
       public  FixedAssetStatusResourceType GetStatusForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
         
         FixedAssetStatusResourceType[] associatedStatuses = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "StatusForNetworkResource" , Type.GetType("ElroLia.NetworkResource"),Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token);
	 if (associatedStatuses.Length > 0) {        
		      return (ElroLia.FixedAssetStatusResourceType)associatedStatuses[0];   
	      }	
	 return null;
      }
      
      public  void ClearStatusForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         ClearStatusForNetworkResourceById(networkResource.Id, nsName, token);
      }
      
      /// <summary>
      /// Breaks only the status returned by the getter, identified by its Id, and does nothing when
      /// the getter gives null.
      /// </summary>
      public  void ClearStatusForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
	      ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
	      FixedAssetStatusResourceType associatedStatus = GetStatusForNetworkResourceById(networkResourceId, nsName, token);
	      
	      if ((associatedStatus != null)) {      
		      rmService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkResource"), networkResourceId, new Guid[]{associatedStatus.Id} );   	
	      }
      }
      
      public  void SetStatusForNetworkResource(NetworkResource networkResource, FixedAssetStatusResourceType status, string nsName,ProxySecurityToken token)
      {
         SetStatusForNetworkResourceById(networkResource.Id, status.Id, nsName, token);
      }
      
      /// <summary>
      /// Replaces the status. For example, if status S1 is linked, calling this with S2 breaks S1
      /// and then forms S2.
      /// </summary>
      public  void SetStatusForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
      {	
         ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
         this.ClearStatusForNetworkResourceById(parentId, nsName, token);
         rmService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkResource"), parentId, new Guid[] {childId});
      }
       public  InventoryRule GetIsInstalledForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         return GetIsInstalledForNetworkResourceById(networkResource.Id, nsName, token);
      }

       /// <summary>
       /// Returns the first InventoryRule linked under "IsInstalledForNetworkResource". This
       /// relation is kept apart from the IsApplicable one only by its relation string, even though
       /// both link the same InventoryRule type.
       /// </summary>
       public  InventoryRule GetIsInstalledForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
         
         InventoryRule[] associatedIsInstalheds = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "IsInstalledForNetworkResource" , Type.GetType("ElroLia.NetworkResource"),Type.GetType("ElroLia.InventoryRule"), nsName, token);
	 if (associatedIsInstalheds.Length > 0) {        
		      return (ElroLia.InventoryRule)associatedIsInstalheds[0];   
	      }	
	 return null;
      }
      
      public  void ClearIsInstalledForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         ClearIsInstalledForNetworkResourceById(networkResource.Id, nsName, token);
      }
      
      /// <summary>
      /// Breaks the one IsInstalled rule found by the getter. An IsApplicable link to the same rule
      /// is left untouched, because that uses a different association guid.
      /// </summary>
      public  void ClearIsInstalledForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
	      ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
	      InventoryRule associatedIsInstalled = GetIsInstalledForNetworkResourceById(networkResourceId, nsName, token);
	      
	      if ((associatedIsInstalled != null)) {      
		      rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkResource"), networkResourceId, new Guid[]{associatedIsInstalled.Id} );   	
	      }
      }
      
      public  void SetIsInstalledForNetworkResource(NetworkResource networkResource, InventoryRule isInstalled, string nsName,ProxySecurityToken token)
      {
         SetIsInstalledForNetworkResourceById(networkResource.Id, isInstalled.Id, nsName, token);
      }
      
      /// <summary>
      /// Clears and then links a single IsInstalled rule for parentId.
      /// </summary>
      public  void SetIsInstalledForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
      {	
         ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
         this.ClearIsInstalledForNetworkResourceById(parentId, nsName, token);
         rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkResource"), parentId, new Guid[] {childId});
      }
       public  InventoryRule GetIsApplicableForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         return GetIsApplicableForNetworkResourceById(networkResource.Id, nsName, token);
      }

       /// <summary>
       /// Returns the first InventoryRule linked under "IsApplicableForNetworkResource", or null
       /// when none is linked.
       /// </summary>
       public  InventoryRule GetIsApplicableForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
         
         InventoryRule[] associatedIsApplicables = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "IsApplicableForNetworkResource" , Type.GetType("ElroLia.NetworkResource"),Type.GetType("ElroLia.InventoryRule"), nsName, token);
	 if (associatedIsApplicables.Length > 0) {        
		      return (ElroLia.InventoryRule)associatedIsApplicables[0];   
	      }	
	 return null;
      }
      
      public  void ClearIsApplicableForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         ClearIsApplicableForNetworkResourceById(networkResource.Id, nsName, token);
      }
      
      /// <summary>
      /// Breaks only the IsApplicable rule returned by the getter, and skips the call on null.
      /// </summary>
      public  void ClearIsApplicableForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
	      ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
	      InventoryRule associatedIsApplicable = GetIsApplicableForNetworkResourceById(networkResourceId, nsName, token);
	      
	      if ((associatedIsApplicable != null)) {      
		      rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkResource"), networkResourceId, new Guid[]{associatedIsApplicable.Id} );   	
	      }
      }
      
      public  void SetIsApplicableForNetworkResource(NetworkResource networkResource, InventoryRule isApplicable, string nsName,ProxySecurityToken token)
      {
         SetIsApplicableForNetworkResourceById(networkResource.Id, isApplicable.Id, nsName, token);
      }
      
      /// <summary>
      /// Clears and then links a single IsApplicable rule for parentId.
      /// </summary>
      public  void SetIsApplicableForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
      {	
         ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
         this.ClearIsApplicableForNetworkResourceById(parentId, nsName, token);
         rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkResource"), parentId, new Guid[] {childId});
      }
       public  InventoryRule[] GetDefaultPackageRuleForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         return GetDefaultPackageRuleForNetworkResourceById(networkResource.Id, nsName, token);
      }

       /// <summary>
       /// Multi-valued like the cost centers: it returns the whole array cast to InventoryRule[],
       /// with no picking of a first element.
       /// </summary>
       public  InventoryRule[] GetDefaultPackageRuleForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
         return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "DefaultPackageRuleForNetworkResource" , Type.GetType("ElroLia.NetworkResource"),Type.GetType("ElroLia.InventoryRule"), nsName, token);
      }
      public  void ClearDefaultPackageRuleForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         ClearDefaultPackageRuleForNetworkResourceById(networkResource.Id, nsName, token);
      }
      
      /// <summary>
      /// Breaks every default package rule link in one call, built from the ids of all rules the
      /// getter returns. It skips the call when the result is null or empty.
      /// </summary>
      public  void ClearDefaultPackageRuleForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
	      ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
	
	      InventoryRule[] associatedDefaultPackageRules = GetDefaultPackageRuleForNetworkResourceById(networkResourceId, nsName, token);
	
	      if ((associatedDefaultPackageRules != null) && (associatedDefaultPackageRules.Length > 0)) 
	      {      
		      rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkResource"), networkResourceId, ServiceHelper.BuildGuidsFromResources(associatedDefaultPackageRules));   	
	      }
      }
      
      /// <summary>
      /// Converts the given rule objects to ids and removes only those links. Rules the caller does
      /// not pass stay linked.
      /// </summary>
      public void RemoveDefaultPackageRuleForNetworkResource(InventoryRule[] defaultPackageRule, NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
	      RemoveDefaultPackageRuleForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), networkResource.Id, nsName, token);
      }
      
      /// <summary>
      /// Breaks only the passed ids, and does nothing for a null or empty array.
      /// </summary>
      public void RemoveDefaultPackageRuleForNetworkResourceById(Guid[] defaultPackageRuleIds, Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
	      ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
	      
	      if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
	      {
		      rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkResource"), networkResourceId, defaultPackageRuleIds);
	      }
      }
      
      public void SetDefaultPackageRuleForNetworkResource(NetworkResource networkResource, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
      {
         SetDefaultPackageRuleForNetworkResourceById(networkResource.Id, defaultPackageRule.Id, nsName, token);
      }
      
      /// <summary>
      /// Like the cost center setter, this replaces all default package rules with one. With rules
      /// R1 and R2 linked, setting R3 leaves R3 alone.
      /// </summary>
      public void SetDefaultPackageRuleForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
      {
         ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
         // The full clear comes first. Without it, FormAssociation would add R3 next to the
         // existing rules.
         this.ClearDefaultPackageRuleForNetworkResourceById(parentId, nsName, token);
         rmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkResource"), parentId, new Guid[] {childId});
      }

      public  DepreciationSchedule GetTaxDepreciationForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         return GetTaxDepreciationForNetworkResourceById(networkResource.Id, nsName, token);
      }

      /// <summary>
      /// Returns the first DepreciationSchedule linked as tax depreciation, or null. Only element 0
      /// is used even if more are linked.
      /// </summary>
      public  DepreciationSchedule GetTaxDepreciationForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
         
         DepreciationSchedule[] associatedDepreciationSchedules = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "TaxDepreciationForNetworkResource" , Type.GetType("ElroLia.NetworkResource"),Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
	 if (associatedDepreciationSchedules.Length > 0) {        
		      return (ElroLia.DepreciationSchedule)associatedDepreciationSchedules[0];   
	      }	
	 return null;
      }
      
      public  void ClearTaxDepreciationForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token)
      {
         ClearTaxDepreciationForNetworkResourceById(networkResource.Id, nsName, token);
      }
      
      /// <summary>
      /// Breaks the single schedule found by the getter, identified by its Id. It skips the call
      /// when there is none.
      /// </summary>
      public  void ClearTaxDepreciationForNetworkResourceById(Guid networkResourceId, string nsName, ProxySecurityToken token)
      {
	      ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
	      DepreciationSchedule associatedDepreciationSchedule = GetTaxDepreciationForNetworkResourceById(networkResourceId, nsName, token);
	      
	      if ((associatedDepreciationSchedule != null)) {      
		      rmService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkResource"), networkResourceId, new Guid[]{associatedDepreciationSchedule.Id} );   	
	      }
      }
      
      public  void SetTaxDepreciationForNetworkResource(NetworkResource networkResource, DepreciationSchedule taxDepreciation, string nsName,ProxySecurityToken token)
      {
         SetTaxDepreciationForNetworkResourceById(networkResource.Id, taxDepreciation.Id, nsName, token);
      }
      
      /// <summary>
      /// Clears the current tax depreciation schedule and then links childId, leaving exactly one
      /// schedule.
      /// </summary>
      public  void SetTaxDepreciationForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
      {	
         ResourceModelService rmService = ServiceHelper.GetService(nsName, token); 
         this.ClearTaxDepreciationForNetworkResourceById(parentId, nsName, token);
         rmService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkResource"), parentId, new Guid[] {childId});
      }





       /// <summary>
       /// Passes the ids and the requested data classes through to ServiceHelper.GetResourcesById,
       /// for the OfficeEquipment type resolved by name. The result is cast to OfficeEquipment[].
       /// </summary>
       public  OfficeEquipment[] GetOfficeEquipmentByIds(Guid[] ids, OfficeEquipmentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
      {
	      return (OfficeEquipment[])ServiceHelper.GetResourcesById(ids, fetchDataWith,Type.GetType("ElroLia.OfficeEquipment"), nsName, token);
      }

      /// <summary>
      /// Fetches every OfficeEquipment resource, with the data classes in fetchDataWith, through
      /// ServiceHelper.GetAllResourcesOfType. The argument order here differs from
      /// GetResourcesById: the type comes before fetchDataWith.
      /// </summary>
      public  OfficeEquipment[] GetAllOfficeEquipments(OfficeEquipmentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
      {
	      return (OfficeEquipment[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.OfficeEquipment"), fetchDataWith, nsName, token);
      }
   }

}
