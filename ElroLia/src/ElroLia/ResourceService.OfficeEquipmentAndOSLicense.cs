/*
 * Reads and rewrites the links between an office equipment resource and its related resources
 * through a resource-model service, and offers two lookups of OS license resources. Each link kind
 * is named by one string key that goes both to the ServiceHelper lookup and to
 * EnumHelper.GetGuidForEnum, so the key text in both places must match. Links read back as one
 * item (tax depreciation, catalog item, status, installed rule, applicable rule) get Get, Clear
 * and Set, while links read back as an array (cost center, default package rule) also get Remove.
 * Every Set first clears the current link or links and then forms one new link.
 */
namespace ElroLia {
    public partial class ResourceService {
        /// <summary>
        /// Asks ServiceHelper for the DepreciationSchedule resources linked to the equipment under
        /// the TaxDepreciationForOfficeEquipment key. The parent and child types are resolved by
        /// name through Type.GetType, which returns null when the name is not found in the calling
        /// assembly or mscorlib. The result is cast to the typed array, so the helper must hand
        /// back an array of that element type, or the cast throws InvalidCastException.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "TaxDepreciationForOfficeEquipment", global::System.Type.GetType("ElroLia.OfficeEquipment"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            // An empty result means there is no link, and null is returned. With two or more
            // linked schedules, only the first one the helper returns is handed back; for example,
            // results [A, B] give A.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Only the Id is taken from the object, so a null officeEquipment throws
        /// NullReferenceException before any service call is made.
        /// </summary>
        public void ClearTaxDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearTaxDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Reads the current link through the Get method above, so the lookup and the break use the
        /// same parent. When the lookup finds no schedule, nothing is sent to the service, although
        /// the service is still fetched first.
        /// </summary>
        public void ClearTaxDepreciationForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule current = this.GetTaxDepreciationForOfficeEquipmentById(officeEquipmentId, nsName, token);
            if ((current != null)) {
                Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
                // This key must be the same text as the one the Get uses; otherwise the break
                // would target a different association type from the one that was read.
                global::System.Guid associationType = EnumHelper.GetGuidForEnum("TaxDepreciationForOfficeEquipment");
                global::System.Guid parent = officeEquipmentId;
                // Only the single child found by the Get is sent. If the helper returned more than
                // one schedule, the links to the others stay in place.
                global::System.Guid[] childIds = new global::System.Guid[1];
                childIds[0] = current.Id;
                modelService.BreakAssociation(associationType, parent, childIds);
            }
        }
        
        /// <summary>
        /// Both objects are reduced to their Ids, so a null officeEquipment or taxDepreciation
        /// throws before the service is reached.
        /// </summary>
        public void SetTaxDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, DepreciationSchedule taxDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetTaxDepreciationForOfficeEquipmentById(officeEquipment.Id, taxDepreciation.Id, nsName, token);
        }
        
        /// <summary>
        /// Replaces the link in two steps: the Clear breaks whatever schedule is linked now, and
        /// FormAssociation then links childId. Because Clear runs before FormAssociation, the new
        /// link is never a candidate for the break. If FormAssociation fails after the Clear has
        /// succeeded, the equipment is left with no schedule.
        /// </summary>
        public void SetTaxDepreciationForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // This service instance is the one that forms the new link; the Clear call fetches its
            // own instance.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearTaxDepreciationForOfficeEquipmentById(parentId, nsName, token);
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
            global::System.Guid associationType = EnumHelper.GetGuidForEnum("TaxDepreciationForOfficeEquipment");
            global::System.Guid parent = parentId;
            global::System.Guid[] childIds = new global::System.Guid[1];
            childIds[0] = childId;
            modelService.FormAssociation(associationType, parent, childIds);
        }
        
        /// <summary>
        /// Thin overload that passes only officeEquipment.Id to the ById version and returns its
        /// array unchanged.
        /// </summary>
        public CostCenter[] GetCostCenterForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetCostCenterForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Unlike the single-item lookups, this returns the whole array as the helper gives it,
        /// with no first-item pick and no null for an empty result.
        /// </summary>
        public CostCenter[] GetCostCenterForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "CostCenterForOfficeEquipment", global::System.Type.GetType("ElroLia.OfficeEquipment"), global::System.Type.GetType("ElroLia.CostCenter"), nsName, token);
        }
        
        public void ClearCostCenterForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearCostCenterForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks every cost center link the lookup finds in one BreakAssociation call, passing all
        /// their Ids together.
        /// </summary>
        public void ClearCostCenterForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            CostCenter[] current = this.GetCostCenterForOfficeEquipmentById(officeEquipmentId, nsName, token);
            // The test means "not null and not empty". For current = [], it gives (false || true)
            // == false, which is false, so no call is made. For current = [X, Y], it gives true,
            // and both Ids go to BreakAssociation.
            if ((((current == null) 
                        || (current.Length <= 0)) 
                        == false)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(current));
            }
        }
        
        /// <summary>
        /// Turns the given cost centers into Ids with BuildGuidsFromResources; the equipment is
        /// used only for its Id.
        /// </summary>
        public void RemoveCostCenterForOfficeEquipment(CostCenter[] costCenter, OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.RemoveCostCenterForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(costCenter), officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the given ids, without first reading which cost centers are linked, so the
        /// ids are passed to the service exactly as given. A null or empty array leads to no
        /// service call, though the service is still fetched.
        /// </summary>
        public void RemoveCostCenterForOfficeEquipmentById(global::System.Guid[] costCenterIds, global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            if ((((costCenterIds == null) 
                        || (costCenterIds.Length <= 0)) 
                        == false)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForOfficeEquipment"), officeEquipmentId, costCenterIds);
            }
        }
        
        public void SetCostCenterForOfficeEquipment(OfficeEquipment officeEquipment, CostCenter costCenter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetCostCenterForOfficeEquipmentById(officeEquipment.Id, costCenter.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears all current cost center links before forming one, so after a successful call the
        /// equipment has only childId under this key; for example, [A, B] becomes [C]. This method
        /// cannot add a cost center alongside the existing ones.
        /// </summary>
        public void SetCostCenterForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearCostCenterForOfficeEquipmentById(parentId, nsName, token);
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
            global::System.Guid associationType = EnumHelper.GetGuidForEnum("CostCenterForOfficeEquipment");
            global::System.Guid parent = parentId;
            global::System.Guid[] childIds = new global::System.Guid[1];
            childIds[0] = childId;
            modelService.FormAssociation(associationType, parent, childIds);
        }
        
        /// <summary>
        /// Thin overload that takes only officeEquipment.Id and returns the ById result.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetAssociatedCatalogItemForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Follows the same first-or-null rule as the tax depreciation lookup, applied to
        /// FixedAssetCatalogItem under the AssociatedCatalogItemForOfficeEquipment key.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            FixedAssetCatalogItem[] resources = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "AssociatedCatalogItemForOfficeEquipment", global::System.Type.GetType("ElroLia.OfficeEquipment"), global::System.Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token);
            // An empty array returns null; if several items are returned, only resources[0] is
            // used.
            if ((resources.Length > 0)) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearAssociatedCatalogItemForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearAssociatedCatalogItemForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the link to the catalog item that the Get above returns, and makes no call
        /// when the Get returns null.
        /// </summary>
        public void ClearAssociatedCatalogItemForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            FixedAssetCatalogItem current = this.GetAssociatedCatalogItemForOfficeEquipmentById(officeEquipmentId, nsName, token);
            if ((current != null)) {
                Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
                global::System.Guid associationType = EnumHelper.GetGuidForEnum("AssociatedCatalogItemForOfficeEquipment");
                global::System.Guid parent = officeEquipmentId;
                global::System.Guid[] childIds = new global::System.Guid[1];
                childIds[0] = current.Id;
                modelService.BreakAssociation(associationType, parent, childIds);
            }
        }
        
        /// <summary>
        /// Reduces both objects to their Ids, so a null on either side throws before any service
        /// work is done.
        /// </summary>
        public void SetAssociatedCatalogItemForOfficeEquipment(OfficeEquipment officeEquipment, FixedAssetCatalogItem associatedCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetAssociatedCatalogItemForOfficeEquipmentById(officeEquipment.Id, associatedCatalogItem.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears first and then forms, as in the tax depreciation Set: the old catalog item link
        /// goes first, and childId is linked after. A failure in FormAssociation leaves no catalog
        /// item linked.
        /// </summary>
        public void SetAssociatedCatalogItemForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearAssociatedCatalogItemForOfficeEquipmentById(parentId, nsName, token);
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
            global::System.Guid associationType = EnumHelper.GetGuidForEnum("AssociatedCatalogItemForOfficeEquipment");
            global::System.Guid parent = parentId;
            global::System.Guid[] childIds = new global::System.Guid[1];
            childIds[0] = childId;
            modelService.FormAssociation(associationType, parent, childIds);
        }
        
        /// <summary>
        /// Thin overload over the ById lookup; a null officeEquipment throws on the Id access.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetStatusForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// First-or-null lookup of a FixedAssetStatusResourceType under the
        /// StatusForOfficeEquipment key.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            FixedAssetStatusResourceType[] resources = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "StatusForOfficeEquipment", global::System.Type.GetType("ElroLia.OfficeEquipment"), global::System.Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token);
            if ((resources.Length > 0)) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearStatusForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearStatusForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks the link to the status that the Get returns, sending exactly one child Id. No
        /// call is made when no status is linked.
        /// </summary>
        public void ClearStatusForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            FixedAssetStatusResourceType current = this.GetStatusForOfficeEquipmentById(officeEquipmentId, nsName, token);
            if ((current != null)) {
                Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
                global::System.Guid associationType = EnumHelper.GetGuidForEnum("StatusForOfficeEquipment");
                global::System.Guid parent = officeEquipmentId;
                global::System.Guid[] childIds = new global::System.Guid[1];
                childIds[0] = current.Id;
                modelService.BreakAssociation(associationType, parent, childIds);
            }
        }
        
        /// <summary>
        /// Reduces the equipment and the status to their Ids and delegates to the ById Set.
        /// </summary>
        public void SetStatusForOfficeEquipment(OfficeEquipment officeEquipment, FixedAssetStatusResourceType status, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetStatusForOfficeEquipmentById(officeEquipment.Id, status.Id, nsName, token);
        }
        
        /// <summary>
        /// Replaces the status by clearing the current one and then linking childId. Calling Set
        /// with the status that is already linked breaks the link and forms it again.
        /// </summary>
        public void SetStatusForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearStatusForOfficeEquipmentById(parentId, nsName, token);
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
            global::System.Guid associationType = EnumHelper.GetGuidForEnum("StatusForOfficeEquipment");
            global::System.Guid parent = parentId;
            global::System.Guid[] childIds = new global::System.Guid[1];
            childIds[0] = childId;
            modelService.FormAssociation(associationType, parent, childIds);
        }
        
        /// <summary>
        /// Thin overload that reads the installed rule by the equipment's Id.
        /// </summary>
        public InventoryRule GetIsInstalledForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetIsInstalledForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Reads InventoryRule resources under the IsInstalledForOfficeEquipment key. The
        /// IsApplicable and DefaultPackageRule methods read the same child type under other keys,
        /// so only the key tells these links apart.
        /// </summary>
        public InventoryRule GetIsInstalledForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "IsInstalledForOfficeEquipment", global::System.Type.GetType("ElroLia.OfficeEquipment"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
            // Returns the first rule found, or null when none is linked.
            if ((resources.Length > 0)) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearIsInstalledForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the installed-rule link that the Get returns; any rule linked under the
        /// other InventoryRule keys is untouched.
        /// </summary>
        public void ClearIsInstalledForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule current = this.GetIsInstalledForOfficeEquipmentById(officeEquipmentId, nsName, token);
            if ((current != null)) {
                Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
                global::System.Guid associationType = EnumHelper.GetGuidForEnum("IsInstalledForOfficeEquipment");
                global::System.Guid parent = officeEquipmentId;
                global::System.Guid[] childIds = new global::System.Guid[1];
                childIds[0] = current.Id;
                modelService.BreakAssociation(associationType, parent, childIds);
            }
        }
        
        /// <summary>
        /// Reduces both objects to their Ids and delegates to the ById Set.
        /// </summary>
        public void SetIsInstalledForOfficeEquipment(OfficeEquipment officeEquipment, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsInstalledForOfficeEquipmentById(officeEquipment.Id, isInstalled.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears the current installed rule and then links childId, using the same key in both
        /// steps.
        /// </summary>
        public void SetIsInstalledForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearIsInstalledForOfficeEquipmentById(parentId, nsName, token);
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
            global::System.Guid associationType = EnumHelper.GetGuidForEnum("IsInstalledForOfficeEquipment");
            global::System.Guid parent = parentId;
            global::System.Guid[] childIds = new global::System.Guid[1];
            childIds[0] = childId;
            modelService.FormAssociation(associationType, parent, childIds);
        }
        
        /// <summary>
        /// Thin overload that reads the applicable rule by the equipment's Id.
        /// </summary>
        public InventoryRule GetIsApplicableForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetIsApplicableForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Uses the same InventoryRule type as the installed-rule lookup but a separate key, so
        /// setting or clearing one of these links leaves the other in place.
        /// </summary>
        public InventoryRule GetIsApplicableForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "IsApplicableForOfficeEquipment", global::System.Type.GetType("ElroLia.OfficeEquipment"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
            // Returns the first rule the helper gives, or null for an empty result.
            if ((resources.Length > 0)) {
                return resources[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsApplicableForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearIsApplicableForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks the link to the single rule that the Get returns; when nothing is linked, no
        /// service call is made.
        /// </summary>
        public void ClearIsApplicableForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule current = this.GetIsApplicableForOfficeEquipmentById(officeEquipmentId, nsName, token);
            if ((current != null)) {
                Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
                global::System.Guid associationType = EnumHelper.GetGuidForEnum("IsApplicableForOfficeEquipment");
                global::System.Guid parent = officeEquipmentId;
                global::System.Guid[] childIds = new global::System.Guid[1];
                childIds[0] = current.Id;
                modelService.BreakAssociation(associationType, parent, childIds);
            }
        }
        
        /// <summary>
        /// Reduces both objects to their Ids and delegates to the ById Set.
        /// </summary>
        public void SetIsApplicableForOfficeEquipment(OfficeEquipment officeEquipment, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsApplicableForOfficeEquipmentById(officeEquipment.Id, isApplicable.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears the current applicable rule and then forms the link to childId; the two steps are
        /// separate service calls.
        /// </summary>
        public void SetIsApplicableForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearIsApplicableForOfficeEquipmentById(parentId, nsName, token);
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
            global::System.Guid associationType = EnumHelper.GetGuidForEnum("IsApplicableForOfficeEquipment");
            global::System.Guid parent = parentId;
            global::System.Guid[] childIds = new global::System.Guid[1];
            childIds[0] = childId;
            modelService.FormAssociation(associationType, parent, childIds);
        }
        
        /// <summary>
        /// Thin overload that returns every default package rule linked to the equipment.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetDefaultPackageRuleForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Array lookup under the DefaultPackageRuleForOfficeEquipment key, returned as the helper
        /// gives it, including when it is empty.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "DefaultPackageRuleForOfficeEquipment", global::System.Type.GetType("ElroLia.OfficeEquipment"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
        }
        
        public void ClearDefaultPackageRuleForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearDefaultPackageRuleForOfficeEquipmentById(officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks every default package rule link in one call, using the Ids built from the lookup
        /// result. A null or empty result makes no call.
        /// </summary>
        public void ClearDefaultPackageRuleForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule[] current = this.GetDefaultPackageRuleForOfficeEquipmentById(officeEquipmentId, nsName, token);
            // Same not-null-and-not-empty test as in the cost center Clear; for example, [R1]
            // passes and sends one Id.
            if ((((current == null) 
                        || (current.Length <= 0)) 
                        == false)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(current));
            }
        }
        
        /// <summary>
        /// Turns the given rules into Ids with BuildGuidsFromResources and delegates to the ById
        /// Remove.
        /// </summary>
        public void RemoveDefaultPackageRuleForOfficeEquipment(InventoryRule[] defaultPackageRule, OfficeEquipment officeEquipment, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.RemoveDefaultPackageRuleForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), officeEquipment.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the listed rule ids, without reading the current links first. A null or
        /// empty array sends nothing.
        /// </summary>
        public void RemoveDefaultPackageRuleForOfficeEquipmentById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid officeEquipmentId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            if ((((defaultPackageRuleIds == null) 
                        || (defaultPackageRuleIds.Length <= 0)) 
                        == false)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOfficeEquipment"), officeEquipmentId, defaultPackageRuleIds);
            }
        }
        
        /// <summary>
        /// Reduces the equipment and the one rule to their Ids and delegates to the ById Set.
        /// </summary>
        public void SetDefaultPackageRuleForOfficeEquipment(OfficeEquipment officeEquipment, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetDefaultPackageRuleForOfficeEquipmentById(officeEquipment.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears all default package rules first, so this leaves the equipment's list as exactly
        /// the one rule given; for example, [R1, R2] becomes [R3]. Use the Remove methods to drop
        /// some rules and keep others.
        /// </summary>
        public void SetDefaultPackageRuleForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForOfficeEquipmentById(parentId, nsName, token);
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService modelService = service;
            global::System.Guid associationType = EnumHelper.GetGuidForEnum("DefaultPackageRuleForOfficeEquipment");
            global::System.Guid parent = parentId;
            global::System.Guid[] childIds = new global::System.Guid[1];
            childIds[0] = childId;
            modelService.FormAssociation(associationType, parent, childIds);
        }
        
        /// <summary>
        /// Fetches OSLicense resources for the given ids through ServiceHelper.GetResourcesById,
        /// passing fetchDataWith through unchanged. The result is cast to OSLicense[], so the
        /// helper must return that array type.
        /// </summary>
        public OSLicense[] GetOSLicenseByIds(global::System.Guid[] ids, OSLicenseDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return (OSLicense[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.OSLicense"), nsName, token);
        }
        
        /// <summary>
        /// Asks ServiceHelper for all resources of the OSLicense type, with fetchDataWith and
        /// nsName passed through, and casts the result to OSLicense[].
        /// </summary>
        public OSLicense[] GetAllOSLicenses(OSLicenseDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return (OSLicense[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.OSLicense"), fetchDataWith, nsName, token);
        }
    }
}
