/*
 * Wraps the resource model service with typed helpers for a rack and for a receive-items page
 * parameters resource. They read, replace and break named associations from either resource to its
 * related resources, and they load, save and delete receive-items page parameters resources. Every
 * helper gets its service handle from ServiceHelper.GetService with the caller's namespace name
 * and security token, and each association is addressed on writes by the GUID that EnumHelper
 * returns for its name. Overloads that take resource objects pass their ids on to the ById
 * overloads. Each Set runs the matching Clear before forming one new association, and a Clear
 * reads the current associations first to learn which child ids to break.
 */
namespace ElroLia  
{   
	
	/// ------------------------ COMPONENTMETA ------------------------ 
	/// <COMPONENTMETA>
	/// <NAME>ResourceService</NAME>
	/// <ISINHERITED>N</ISINHERITED>
	/// <SERVICENAMESPACENAME>ElroLia</SERVICENAMESPACENAME>
	/// <ISTRANSACTIONAL>N</ISTRANSACTIONAL>
	/// </COMPONENTMETA>
	/// --------------------------------------------------------------- 
	
	
	/// <summary>
	/// Defines the ResourceService Service.
	/// </summary>
	
	public  partial class  ResourceService
	{ 
		
		#region Service Helper
		
		
		/// ---------------------------------------------------------------
		/// --------- Start Service Data ---------
		/// ---------------------------------------------------------------
		
		
		public  void SetTaxDepreciationForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			// This handle is used only for FormAssociation below; the clear call gets nsName and
			// token rather than this handle.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// clear out the association collection prior to formation
			ClearTaxDepreciationForRackById( parentId, nsName, token );
			
			
			// The child id is wrapped in a one-element array because FormAssociation takes a list
			// of child ids, so each Set call forms exactly one child.
			resourceService.FormAssociation( EnumHelper.GetGuidForEnum("TaxDepreciationForRack"), parentId, new global::System.Guid[] {childId} );
			
		}
		
		
		
		/// ---------------------------------------------------------------
		
		
		public  CostCenter[] GetCostCenterForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			// Reads only rack.Id, so a null rack throws NullReferenceException before any service
			// call is made.
			return GetCostCenterForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// This is a multi-valued lookup. The untyped result of GetAssociatedResourcesForParent is
		/// cast straight to CostCenter[], so it must be an array of that runtime type or null, or
		/// the cast throws InvalidCastException.
		/// </summary>
		public  CostCenter[] GetCostCenterForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			// The association name used for this read must match the name passed to
			// EnumHelper.GetGuidForEnum in the Clear, Remove and Set methods below. Reads go by
			// name and writes go by the GUID derived from it, so changing one string alone splits
			// them.
			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent( rackId, "CostCenterForRack", global::System.Type.GetType("ElroLia."+"Rack"), global::System.Type.GetType("ElroLia."+"CostCenter"), nsName, token );
		}
		
		
		/// <summary>
		/// Breaks every cost center association that the lookup finds for the rack.
		/// </summary>
		public  void ClearCostCenterForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			ClearCostCenterForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Reads first and then breaks exactly the ids it read, so an association formed between
		/// the read and the break stays in place.
		/// </summary>
		public  void ClearCostCenterForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// The whole array is used here, unlike the single-valued Clear methods further down,
			// which act on one looked-up item.
			CostCenter[] associations = GetCostCenterForRackById( rackId, nsName, token );

			// Skips the service call when the lookup gives null or an empty array, so clearing a
			// rack that has no cost centers does nothing.
			if( associations != null && associations.Length > 0 )
			{
				// BuildGuidsFromResources turns the looked-up resources into the child id list
				// that BreakAssociation takes.
				resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("CostCenterForRack"), rackId, ServiceHelper.BuildGuidsFromResources( associations ) );
			}
		}
		
		
		/// <summary>
		/// Breaks only the listed cost centers and leaves any others associated with the rack. The
		/// costCenter array is handed to BuildGuidsFromResources as it is.
		/// </summary>
		public  void RemoveCostCenterForRack(CostCenter[] costCenter, Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			RemoveCostCenterForRackById( ServiceHelper.BuildGuidsFromResources(costCenter), rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Works from ids alone, so nothing is read first, and ids that are not currently
		/// associated are still passed on to BreakAssociation.
		/// </summary>
		public  void RemoveCostCenterForRackById(global::System.Guid[] costCenterIds, global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// if no resources specified, don't break anything
			if( costCenterIds != null && costCenterIds.Length > 0 )
			{
				// Reached only with a non-empty id list, so a null or empty costCenterIds makes
				// the call do nothing.
				resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("CostCenterForRack"), rackId, costCenterIds );
			}
		}
		
		
		/// <summary>
		/// Both arguments are dereferenced for their ids, so a null rack or a null costCenter
		/// throws before anything is cleared.
		/// </summary>
		public  void SetCostCenterForRack(Rack rack, CostCenter costCenter, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			SetCostCenterForRackById( rack.Id, costCenter.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Example: for a rack with cost centers A and B and child C, the clear breaks A and B and
		/// then C is formed. Unless something else changes the rack at the same time, C is then the
		/// only cost center that the lookup returns.
		/// </summary>
		public  void SetCostCenterForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			// Serves only FormAssociation; ClearCostCenterForRackById fetches its own handle with
			// the same nsName and token.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// clear out the association collection prior to formation
			ClearCostCenterForRackById( parentId, nsName, token );
			
			
			// Runs after the clear has finished; if the clear throws, no new association is
			// formed.
			resourceService.FormAssociation( EnumHelper.GetGuidForEnum("CostCenterForRack"), parentId, new global::System.Guid[] {childId} );
			
		}
		
		
		/// <summary>
		/// Single-valued accessor that forwards rack.Id and returns the first associated catalog
		/// item, or null.
		/// </summary>
		public  FixedAssetCatalogItem GetAssociatedCatalogItemForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			return GetAssociatedCatalogItemForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Returns null when nothing is associated. When several items are associated, only the
		/// first in the order the helper returns is given back.
		/// </summary>
		public  FixedAssetCatalogItem GetAssociatedCatalogItemForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			// Type.GetType with a name that is not assembly-qualified resolves only types in the
			// calling assembly or mscorlib, so these ElroLia types must sit in this assembly.
			FixedAssetCatalogItem[] returnVal = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent( rackId, "AssociatedCatalogItemForRack", global::System.Type.GetType("ElroLia."+"Rack"), global::System.Type.GetType("ElroLia."+"FixedAssetCatalogItem"), nsName, token );
			
			// Example: an array of length 2 returns element 0 and drops element 1, and an empty
			// array falls through to the null branch.
			if( returnVal.Length > 0 ) 
			{
				return returnVal[0];
			}
			else
			{
				return null;
			}
		}
		
		
		/// <summary>
		/// Forwards rack.Id; a null rack throws.
		/// </summary>
		public  void ClearAssociatedCatalogItemForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			ClearAssociatedCatalogItemForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// The lookup yields at most one item, so each call breaks at most one association. If
		/// several catalog items are associated, the rest remain after this call.
		/// </summary>
		public  void ClearAssociatedCatalogItemForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			FixedAssetCatalogItem association = GetAssociatedCatalogItemForRackById( rackId, nsName, token );
			
			// Null means the lookup found nothing, and then BreakAssociation is not called at all.
			if( association != null )
			{
				// The single id is wrapped in an array because BreakAssociation takes a list of
				// child ids.
				resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("AssociatedCatalogItemForRack"), rackId, new global::System.Guid[] {association.Id} );
			}
		}
		
		
		/// <summary>
		/// Both rack and associatedCatalogItem are dereferenced for their ids, so either being null
		/// throws before any service call.
		/// </summary>
		public  void SetAssociatedCatalogItemForRack(Rack rack, FixedAssetCatalogItem associatedCatalogItem, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			SetAssociatedCatalogItemForRackById( rack.Id, associatedCatalogItem.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Clears first, so that the getter afterwards finds the catalog item formed here instead
		/// of one that was already present.
		/// </summary>
		public  void SetAssociatedCatalogItemForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// clear out the association collection prior to formation
			ClearAssociatedCatalogItemForRackById( parentId, nsName, token );
			
			
			// Forms the one given child under the AssociatedCatalogItemForRack association GUID.
			resourceService.FormAssociation( EnumHelper.GetGuidForEnum("AssociatedCatalogItemForRack"), parentId, new global::System.Guid[] {childId} );
			
		}
		
		
		/// <summary>
		/// Same single-valued pattern as the catalog item accessors, but over the StatusForRack
		/// association with FixedAssetStatusResourceType children.
		/// </summary>
		public  FixedAssetStatusResourceType GetStatusForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			return GetStatusForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Returns element 0 of the associated statuses, or null for an empty result.
		/// </summary>
		public  FixedAssetStatusResourceType GetStatusForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			FixedAssetStatusResourceType[] returnVal = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent( rackId, "StatusForRack", global::System.Type.GetType("ElroLia."+"Rack"), global::System.Type.GetType("ElroLia."+"FixedAssetStatusResourceType"), nsName, token );
			
			if( returnVal.Length > 0 ) 
			{
				return returnVal[0];
			}
			else
			{
				return null;
			}
		}
		
		
		public  void ClearStatusForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			ClearStatusForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Breaks only the status that the getter returns, which is the first one found.
		/// </summary>
		public  void ClearStatusForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			FixedAssetStatusResourceType association = GetStatusForRackById( rackId, nsName, token );
			
			if( association != null )
			{
				resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("StatusForRack"), rackId, new global::System.Guid[] {association.Id} );
			}
		}
		
		
		/// <summary>
		/// A null rack or a null status throws before the replace begins.
		/// </summary>
		public  void SetStatusForRack(Rack rack, FixedAssetStatusResourceType status, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			SetStatusForRackById( rack.Id, status.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Replaces the rack's status by clearing the current one and then forming the given child.
		/// </summary>
		public  void SetStatusForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// clear out the association collection prior to formation
			ClearStatusForRackById( parentId, nsName, token );
			
			
			resourceService.FormAssociation( EnumHelper.GetGuidForEnum("StatusForRack"), parentId, new global::System.Guid[] {childId} );
			
		}
		
		
		/// <summary>
		/// IsInstalledForRack and IsApplicableForRack both have InventoryRule children, and only
		/// the association name tells them apart. Swapping the strings would read and write the
		/// other association without any type error.
		/// </summary>
		public  InventoryRule GetIsInstalledForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			return GetIsInstalledForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Returns the first InventoryRule under IsInstalledForRack, or null when none is
		/// associated.
		/// </summary>
		public  InventoryRule GetIsInstalledForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			InventoryRule[] returnVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( rackId, "IsInstalledForRack", global::System.Type.GetType("ElroLia."+"Rack"), global::System.Type.GetType("ElroLia."+"InventoryRule"), nsName, token );
			
			if( returnVal.Length > 0 ) 
			{
				return returnVal[0];
			}
			else
			{
				return null;
			}
		}
		
		
		public  void ClearIsInstalledForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			ClearIsInstalledForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Looks up the current rule first and breaks only that one id; a rack with no rule makes
		/// no service call.
		/// </summary>
		public  void ClearIsInstalledForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			InventoryRule association = GetIsInstalledForRackById( rackId, nsName, token );
			
			if( association != null )
			{
				resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("IsInstalledForRack"), rackId, new global::System.Guid[] {association.Id} );
			}
		}
		
		
		public  void SetIsInstalledForRack(Rack rack, InventoryRule isInstalled, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			SetIsInstalledForRackById( rack.Id, isInstalled.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Clear and then form, so the given rule takes the place of the one the getter would have
		/// returned.
		/// </summary>
		public  void SetIsInstalledForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// clear out the association collection prior to formation
			ClearIsInstalledForRackById( parentId, nsName, token );
			
			
			resourceService.FormAssociation( EnumHelper.GetGuidForEnum("IsInstalledForRack"), parentId, new global::System.Guid[] {childId} );
			
		}
		
		
		public  InventoryRule GetIsApplicableForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			return GetIsApplicableForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Returns the first InventoryRule under IsApplicableForRack, or null when none is
		/// associated.
		/// </summary>
		public  InventoryRule GetIsApplicableForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			InventoryRule[] returnVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( rackId, "IsApplicableForRack", global::System.Type.GetType("ElroLia."+"Rack"), global::System.Type.GetType("ElroLia."+"InventoryRule"), nsName, token );
			
			if( returnVal.Length > 0 ) 
			{
				return returnVal[0];
			}
			else
			{
				return null;
			}
		}
		
		
		public  void ClearIsApplicableForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			ClearIsApplicableForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Breaks the single rule that the getter returns; null means there is nothing to break.
		/// </summary>
		public  void ClearIsApplicableForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			InventoryRule association = GetIsApplicableForRackById( rackId, nsName, token );
			
			if( association != null )
			{
				resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("IsApplicableForRack"), rackId, new global::System.Guid[] {association.Id} );
			}
		}
		
		
		public  void SetIsApplicableForRack(Rack rack, InventoryRule isApplicable, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			SetIsApplicableForRackById( rack.Id, isApplicable.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Replaces the applicable rule with the given child through a clear followed by a
		/// one-element form.
		/// </summary>
		public  void SetIsApplicableForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// clear out the association collection prior to formation
			ClearIsApplicableForRackById( parentId, nsName, token );
			
			
			resourceService.FormAssociation( EnumHelper.GetGuidForEnum("IsApplicableForRack"), parentId, new global::System.Guid[] {childId} );
			
		}
		
		
		/// <summary>
		/// Unlike IsInstalled and IsApplicable, DefaultPackageRuleForRack is read as a whole array,
		/// like the cost center association.
		/// </summary>
		public  InventoryRule[] GetDefaultPackageRuleForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			return GetDefaultPackageRuleForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Casts the helper's result to InventoryRule[] without further checks, so callers may
		/// receive null or an empty array.
		/// </summary>
		public  InventoryRule[] GetDefaultPackageRuleForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( rackId, "DefaultPackageRuleForRack", global::System.Type.GetType("ElroLia."+"Rack"), global::System.Type.GetType("ElroLia."+"InventoryRule"), nsName, token );
		}
		
		
		public  void ClearDefaultPackageRuleForRack(Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			ClearDefaultPackageRuleForRackById( rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Breaks every default package rule that was read, so, unlike the single-valued clears,
		/// nothing found by the lookup is left behind.
		/// </summary>
		public  void ClearDefaultPackageRuleForRackById(global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			InventoryRule[] associations = GetDefaultPackageRuleForRackById(rackId, nsName, token);
			
			// Null and empty results both skip the service call.
			if( associations != null && associations.Length > 0 )
			{
				resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackageRuleForRack"), rackId, ServiceHelper.BuildGuidsFromResources( associations ) );
			}
		}
		
		
		/// <summary>
		/// Breaks only the given rules and keeps any others; a null rack throws.
		/// </summary>
		public  void RemoveDefaultPackageRuleForRack(InventoryRule[] defaultPackageRule, Rack rack, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			RemoveDefaultPackageRuleForRackById( ServiceHelper.BuildGuidsFromResources(defaultPackageRule), rack.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Uses the given ids directly, with no lookup first.
		/// </summary>
		public  void RemoveDefaultPackageRuleForRackById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid rackId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// if no resources specified, don't break anything
			if( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
			{
				resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackageRuleForRack"), rackId, defaultPackageRuleIds );
			}
		}
		
		
		public  void SetDefaultPackageRuleForRack(Rack rack, InventoryRule defaultPackageRule, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			SetDefaultPackageRuleForRackById( rack.Id, defaultPackageRule.Id, nsName, token );
		}
		
		
		/// <summary>
		/// Even though the association is multi-valued, Set clears all current rules and forms just
		/// one. Use Remove and a separate form if existing rules must be kept.
		/// </summary>
		public  void SetDefaultPackageRuleForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// clear out the association collection prior to formation
			ClearDefaultPackageRuleForRackById( parentId, nsName, token );
			
			
			resourceService.FormAssociation( EnumHelper.GetGuidForEnum("DefaultPackageRuleForRack"), parentId, new global::System.Guid[] {childId} );
			
		}
		
		
		/// <summary>
		/// Loads the resources with the given ids. fetchDataWith is passed through, together with
		/// the ReceiveItemsPageParameters type, to ServiceHelper.GetResourcesById, and the result
		/// is cast to the typed array.
		/// </summary>
		public  ReceiveItemsPageParameters[] GetReceiveItemsPageParametersByIds(global::System.Guid[] ids, ReceiveItemsPageParametersDataClasses[] fetchDataWith, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			return (ReceiveItemsPageParameters[])ServiceHelper.GetResourcesById( ids, fetchDataWith, global::System.Type.GetType("ElroLia."+"ReceiveItemsPageParameters"), nsName, token );; 
		}
		
		
		/// <summary>
		/// Returns every resource of the ReceiveItemsPageParameters type that GetAllResourcesOfType
		/// yields, with fetchDataWith passed through.
		/// </summary>
		public  ReceiveItemsPageParameters[] GetAllReceiveItemsPageParameters(ReceiveItemsPageParametersDataClasses[] fetchDataWith, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			return (ReceiveItemsPageParameters[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia."+"ReceiveItemsPageParameters"), fetchDataWith, nsName, token);; 
		}
		
		
		/// <summary>
		/// Creates the resource on its first save, then writes its data classes and returns the
		/// resource GUID. Example: an object whose Id is Guid.Empty gets a new id, owner, create
		/// date and creator from the created resource, and every non-null data class is sent
		/// whatever its dirty flag. A later save of the same object sends only the data classes
		/// that are marked dirty.
		/// </summary>
		public  global::System.Guid SaveReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
		{
			// If SaveResource throws after a new resource was created, the object already holds
			// the new id, so a retry updates that resource instead of creating another.
			// ClearDirtyAttributes is reached only after SaveResource returns, so a failed save
			// leaves the dirty flags set.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
			
			// isNew makes every non-null data class be written on the first save, because
			// CreateResource is called without any data classes.
			bool isNew = false;
			
			// If Id is empty then create a new resource
			if( receiveItemsPageParameters.Id == global::System.Guid.Empty )
			{
				isNew = true;
				
				// Create the resource, no need to set Data Classes on this call
				ReceiveItemsPageParameters newResource = (ReceiveItemsPageParameters)ServiceHelper.CreateResource( 
					receiveItemsPageParameters.Name,
					receiveItemsPageParameters.Description,
					receiveItemsPageParameters.ParentFolderGUID,
					global::System.Type.GetType("ElroLia."+"ReceiveItemsPageParameters"),
					nsName, token );
					
					// Set the newly created Ids back onto the current object
					receiveItemsPageParameters.SetProtectedInfo("_id", newResource.Id);
					
					// Set any other items we need
					receiveItemsPageParameters.OwnerNSGUID = newResource.OwnerNSGUID;
					// The caller's object is updated in place with values from the created
					// resource, so it carries them after Save returns.
					receiveItemsPageParameters.CreateDate = newResource.CreateDate;
					receiveItemsPageParameters.CreatedBy = newResource.CreatedBy;
				}
				
				// Create the ResourceData object with the current resource
				Alvovio.Workflow.Core.ResourceModelService.ResourceData resource = 
					ServiceHelper.CreateResourceDataFromResource( receiveItemsPageParameters );
					
					// If this is a new item or fields in these DataClasses are dirty, add them
					global::System.Collections.ArrayList ddcsList = new global::System.Collections.ArrayList();
					// ddcsRows is reused for each data class that has many rows, while ddcsList
					// collects one DataClassData per data class being sent.
					global::System.Collections.ArrayList ddcsRows = new global::System.Collections.ArrayList();
					// Audit is sent only when its array is non-null and the resource is either new
					// or has Audit marked dirty. A null Audit is never sent, even on the first
					// save.
					if( receiveItemsPageParameters.Audit != null && (isNew || receiveItemsPageParameters.IsDirty("Audit")) )
					{
						ElroLia.Audit[] ddcAudit = receiveItemsPageParameters.Audit;
						
						// Both the name and the GUID from EnumHelper are set, so the service
						// receives the data class in both forms.
						Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
						dataClassData.DataClassName = "Audit";
						dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
						
						// Clearing before the loop keeps rows left over from an earlier data class
						// out of this one.
						ddcsRows.Clear();
						foreach( ElroLia.Audit ddcItemAudit in ddcAudit )
						{
							// Null entries are skipped, so an Audit array of three items with one
							// null sends two rows.
							if( ddcItemAudit != null )
								ddcsRows.Add( ddcItemAudit.MyDataRow );
						}
						// ToArray with the element type produces the typed DataClassRowData[] that
						// DataRows holds. An Audit array made only of nulls still sends an empty
						// row array.
						dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])ddcsRows.ToArray( typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData) );
						
						ddcsList.Add( dataClassData );
					}
					// Manufacturer is a single object, so it is sent as a one-element row array,
					// gated by the same null and new-or-dirty test as Audit.
					if( receiveItemsPageParameters.Manufacturer != null && (isNew || receiveItemsPageParameters.IsDirty("Manufacturer")) )
					{
						ElroLia.Manufacturer ddcManufacturer = receiveItemsPageParameters.Manufacturer;
						
						Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
						dataClassData.DataClassName = "Manufacturer";
						dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
						
						dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{ddcManufacturer.MyDataRow};
						
						// When neither data class qualifies, ddcsList stays empty and the save
						// goes out with an empty ClassData array.
						ddcsList.Add( dataClassData );
					}
					
					// Set all of the data classes for this call
					resource.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])ddcsList.ToArray( typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData) );
					
					// Save the resource
					resourceService.SaveResource(resource);
					
					// If any fields are dirty, reset the dirty flag
					receiveItemsPageParameters.ClearDirtyAttributes();
					
					// Return This Id
					return resource.ResourceGUID;
				}
				
				
				/// <summary>
				/// Deletes by the object's id; a null argument throws before the service is
				/// reached.
				/// </summary>
				public  void DeleteReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					DeleteReceiveItemsPageParametersById( receiveItemsPageParameters.Id, nsName, token );
				}
				
				
				/// <summary>
				/// Calls DeleteResource directly, without reading or breaking the resource's
				/// associations first.
				/// </summary>
				public  void DeleteReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
					
					resourceService.DeleteResource( receiveItemsPageParametersId );
				}
				
				
				/// <summary>
				/// Same single-valued pattern as the rack accessors, with
				/// ReceiveItemsPageParameters as the parent and the
				/// IsInstalledForReceiveItemsPageParameters association.
				/// </summary>
				public  InventoryRule GetIsInstalledForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					return GetIsInstalledForReceiveItemsPageParametersById( receiveItemsPageParameters.Id, nsName, token );
				}
				
				
				/// <summary>
				/// Returns element 0 of the associated rules, or null for an empty result.
				/// </summary>
				public  InventoryRule GetIsInstalledForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					InventoryRule[] returnVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( receiveItemsPageParametersId, "IsInstalledForReceiveItemsPageParameters", global::System.Type.GetType("ElroLia."+"ReceiveItemsPageParameters"), global::System.Type.GetType("ElroLia."+"InventoryRule"), nsName, token );
					
					if( returnVal.Length > 0 ) 
					{
						return returnVal[0];
					}
					else
					{
						return null;
					}
				}
				
				
				public  void ClearIsInstalledForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					ClearIsInstalledForReceiveItemsPageParametersById( receiveItemsPageParameters.Id, nsName, token );
				}
				
				
				/// <summary>
				/// Breaks only the first rule that the getter returns; when nothing is associated,
				/// no service call is made.
				/// </summary>
				public  void ClearIsInstalledForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
					
					InventoryRule association = GetIsInstalledForReceiveItemsPageParametersById( receiveItemsPageParametersId, nsName, token );
					
					if( association != null )
					{
						resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("IsInstalledForReceiveItemsPageParameters"), receiveItemsPageParametersId, new global::System.Guid[] {association.Id} );
					}
				}
				
				
				/// <summary>
				/// Both arguments are dereferenced for their ids, so either being null throws.
				/// </summary>
				public  void SetIsInstalledForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, InventoryRule isInstalled, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					SetIsInstalledForReceiveItemsPageParametersById( receiveItemsPageParameters.Id, isInstalled.Id, nsName, token );
				}
				
				
				/// <summary>
				/// Clears the current rule and then forms the given child, so the getter afterwards
				/// returns this rule.
				/// </summary>
				public  void SetIsInstalledForReceiveItemsPageParametersById(global::System.Guid parentId, global::System.Guid childId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
					
					// clear out the association collection prior to formation
					ClearIsInstalledForReceiveItemsPageParametersById( parentId, nsName, token );
					
					
					resourceService.FormAssociation( EnumHelper.GetGuidForEnum("IsInstalledForReceiveItemsPageParameters"), parentId, new global::System.Guid[] {childId} );
					
				}
				
				
				public  InventoryRule GetIsApplicableForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					return GetIsApplicableForReceiveItemsPageParametersById( receiveItemsPageParameters.Id, nsName, token );
				}
				
				
				/// <summary>
				/// Returns the first InventoryRule under IsApplicableForReceiveItemsPageParameters,
				/// or null when none is associated.
				/// </summary>
				public  InventoryRule GetIsApplicableForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					InventoryRule[] returnVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( receiveItemsPageParametersId, "IsApplicableForReceiveItemsPageParameters", global::System.Type.GetType("ElroLia."+"ReceiveItemsPageParameters"), global::System.Type.GetType("ElroLia."+"InventoryRule"), nsName, token );
					
					if( returnVal.Length > 0 ) 
					{
						return returnVal[0];
					}
					else
					{
						return null;
					}
				}
				
				
				public  void ClearIsApplicableForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					ClearIsApplicableForReceiveItemsPageParametersById( receiveItemsPageParameters.Id, nsName, token );
				}
				
				
				/// <summary>
				/// Looks up the current rule and breaks that single id, if there is one.
				/// </summary>
				public  void ClearIsApplicableForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
					
					InventoryRule association = GetIsApplicableForReceiveItemsPageParametersById( receiveItemsPageParametersId, nsName, token );
					
					if( association != null )
					{
						resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("IsApplicableForReceiveItemsPageParameters"), receiveItemsPageParametersId, new global::System.Guid[] {association.Id} );
					}
				}
				
				
				public  void SetIsApplicableForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, InventoryRule isApplicable, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					SetIsApplicableForReceiveItemsPageParametersById( receiveItemsPageParameters.Id, isApplicable.Id, nsName, token );
				}
				
				
				/// <summary>
				/// Replaces the applicable rule by clearing first and then forming one child.
				/// </summary>
				public  void SetIsApplicableForReceiveItemsPageParametersById(global::System.Guid parentId, global::System.Guid childId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
					
					// clear out the association collection prior to formation
					ClearIsApplicableForReceiveItemsPageParametersById( parentId, nsName, token );
					
					
					resourceService.FormAssociation( EnumHelper.GetGuidForEnum("IsApplicableForReceiveItemsPageParameters"), parentId, new global::System.Guid[] {childId} );
					
				}
				
				
				/// <summary>
				/// Multi-valued read that forwards the parent's id and returns the whole
				/// InventoryRule array.
				/// </summary>
				public  InventoryRule[] GetDefaultPackageRuleForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					return GetDefaultPackageRuleForReceiveItemsPageParametersById( receiveItemsPageParameters.Id, nsName, token );
				}
				
				
				/// <summary>
				/// Casts the helper's result directly, so the caller may get null or an empty
				/// array.
				/// </summary>
				public  InventoryRule[] GetDefaultPackageRuleForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( receiveItemsPageParametersId, "DefaultPackageRuleForReceiveItemsPageParameters", global::System.Type.GetType("ElroLia."+"ReceiveItemsPageParameters"), global::System.Type.GetType("ElroLia."+"InventoryRule"), nsName, token );
				}
				
				
				public  void ClearDefaultPackageRuleForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					ClearDefaultPackageRuleForReceiveItemsPageParametersById( receiveItemsPageParameters.Id, nsName, token );
				}
				
				
				/// <summary>
				/// Breaks every default package rule that was read, the same way
				/// ClearDefaultPackageRuleForRackById does for racks.
				/// </summary>
				public  void ClearDefaultPackageRuleForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token) 
				{
					Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService( nsName, token );
					
					InventoryRule[] associations = GetDefaultPackageRuleForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token);
					
					// Null and empty results both skip the BreakAssociation call.
					if( associations != null && associations.Length > 0 )
					{
						resourceService.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceiveItemsPageParameters"), receiveItemsPageParametersId, ServiceHelper.BuildGuidsFromResources( associations ) );
					}
				}
				
				
				/// ---------------------------------------------------------------
				/// --------- End Service Data ---------
				/// ---------------------------------------------------------------
				#endregion
				#region User Written Code
				/// ----------------------- Start Service User Written Code ----------------------- 
				/// Place your written code within the Start/end tags to ensure it will not be 
				/// overwritten by code regeneration
				#endregion
				
			}
		} 
