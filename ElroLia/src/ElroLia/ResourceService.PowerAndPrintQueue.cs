/*
 * Reads, saves, deletes and links Power and PrintQueue resources through a resource model service.
 * It also manages the named associations that tie these resources, and Pocket PC inventory
 * packages, to child resources. The methods share no fields: each call gets its service from
 * ServiceHelper.GetService using the given namespace name and token, and resolves association and
 * data-class ids from their names through EnumHelper. The Set methods call the matching Clear
 * method first, then form one new link, so a Set replaces whatever was linked before. The Save
 * methods create the resource when it has no id, send only new or dirty nested data classes, and
 * then clear the dirty flags.
 */
using System;
using System.Collections;

namespace ElroLia {
    using LogicBase.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;
    
    
    public partial class ResourceService {
        
        /// <summary>
        /// Fetches every rule currently linked under this association and breaks all of those links
        /// in one call. If the fetch returns null or an empty array, no break call is made, so
        /// clearing a package that has no rules only costs the read. The service is obtained before
        /// the read, but it is used only when there is something to break.
        /// </summary>
        public void ClearDefaultPackageRuleForPocketPCInventoryPackageById(global::System.Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            InventoryRule[] resourcesToBreak = this.GetDefaultPackageRuleForPocketPCInventoryPackageById(pocketPCInventoryPackageId, nsName, token);
            if (((resourcesToBreak != null) 
                        && (0 < resourcesToBreak.Length))) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPocketPCInventoryPackage"), pocketPCInventoryPackageId, ServiceHelper.BuildGuidsFromResources(resourcesToBreak));
            }
        }
        
        /// <summary>
        /// Turns the rule objects into their ids and delegates to the id-based overload. The
        /// package must not be null, because its Id is read here.
        /// </summary>
        public void RemoveDefaultPackageRuleForPocketPCInventoryPackage(InventoryRule[] defaultPackageRule, PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token) {
            this.RemoveDefaultPackageRuleForPocketPCInventoryPackageById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), pocketPCInventoryPackage.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the listed rule ids and leaves any other linked rules in place. A null or
        /// empty id array sends nothing to the service.
        /// </summary>
        public void RemoveDefaultPackageRuleForPocketPCInventoryPackageById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            if (((defaultPackageRuleIds != null) 
                        && (0 < defaultPackageRuleIds.Length))) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPocketPCInventoryPackage"), pocketPCInventoryPackageId, defaultPackageRuleIds);
            }
        }
        
        /// <summary>
        /// Object-based form of the setter below. Both arguments must be non-null, since only their
        /// Id values are passed on.
        /// </summary>
        public void SetDefaultPackageRuleForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) {
            this.SetDefaultPackageRuleForPocketPCInventoryPackageById(pocketPCInventoryPackage.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        /// Replaces the links rather than adding to them. For example, if the package is linked to
        /// rules A and B and C is set, the clear step breaks A and B and then C is linked, leaving
        /// only C. These are separate service calls. If forming the new link throws, the old links
        /// are already gone.
        /// </summary>
        public void SetDefaultPackageRuleForPocketPCInventoryPackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForPocketPCInventoryPackageById(parentId, nsName, token);
            thisService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPocketPCInventoryPackage"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// The resource type is found by its name with Type.GetType. A name without an assembly is
        /// looked up only in the calling assembly and the core library. fetchDataWith is passed
        /// through unchanged. The cast throws InvalidCastException if the helper returns an array
        /// that is not a Power array.
        /// </summary>
        public Power[] GetPowerByIds(global::System.Guid[] ids, PowerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((Power[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.Power"), nsName, token)));
        }
        
        /// <summary>
        /// Same type lookup and cast as GetPowerByIds, but with no id filter: every Power visible
        /// in the named namespace is requested.
        /// </summary>
        public Power[] GetAllPowers(PowerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((Power[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.Power"), fetchDataWith, nsName, token)));
        }
        
        /// <summary>
        /// Saves in two phases. First, an unsaved Power is created to get an id. Then the base data
        /// is sent together with the nested data classes that need writing. The Power object passed
        /// in is changed: it receives its new id and creation details, and its dirty flags are
        /// reset. A second call on the same object therefore takes the update path.
        /// </summary>
        public global::System.Guid SavePower(Power power, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            bool newlyCreated = false;
            // An empty Guid marks a Power that has never been stored. Only that case creates a
            // resource, and only that case forces every non-null nested class to be sent.
            if (power.Id.Equals(global::System.Guid.Empty)) {
                newlyCreated = true;
                Power CreatedPower = ((Power)(ServiceHelper.CreateResource(power.Name, power.Description, power.ParentFolderGUID, global::System.Type.GetType("ElroLia.Power"), nsName, token)));
                // The id is written through SetProtectedInfo, not a property. The owner and
                // creation fields are copied from the created resource so that the caller's object
                // matches what was stored.
                power.SetProtectedInfo("_id", CreatedPower.Id);
                power.OwnerNSGUID = CreatedPower.OwnerNSGUID;
                power.CreateDate = CreatedPower.CreateDate;
                power.CreatedBy = CreatedPower.CreatedBy;
            }
            // The payload is built only after the create step, so it is made from the object that
            // now holds its assigned id.
            ResourceData saveData = ServiceHelper.CreateResourceDataFromResource(power);
            // dataClassData collects one entry per data class that will be written. dataRows is a
            // scratch list reused for the multi-row Audit class.
            ArrayList dataClassData = new ArrayList();
            ArrayList dataRows = new ArrayList();
            // Audit is written when it is non-null and the Power is either new or has Audit marked
            // dirty. An unchanged Audit on an existing Power is left out of the payload.
            if (((power.Audit != null) 
                        && (newlyCreated || power.IsDirty("Audit")))) {
                Audit[] nestedResources = power.Audit;
                DataClassData nestedClassData = new DataClassData();
                nestedClassData.DataClassName = "Audit";
                nestedClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Cleared before filling, so rows gathered for an earlier class can never leak
                // into this one.
                dataRows.Clear();
                foreach (Audit nestedResource in nestedResources) {
                    // Null entries are skipped. For an Audit array of three entries with one null,
                    // two rows are sent.
                    if ((nestedResource != null)) {
                        dataRows.Add(nestedResource.MyDataRow);
                    }
                }
                // ToArray with an element type produces a typed DataClassRowData array, not an
                // object array, which the cast needs.
                nestedClassData.DataRows = ((DataClassRowData[])(dataRows.ToArray(typeof(DataClassRowData))));
                dataClassData.Add(nestedClassData);
            }
            // PowerDetails is a single object, so it always becomes exactly one row. The
            // new-or-dirty rule matches the Audit case.
            if (((power.PowerDetails != null) 
                        && (newlyCreated || power.IsDirty("PowerDetails")))) {
                PowerDetails nestedResource = power.PowerDetails;
                DataClassData nestedClassData = new DataClassData();
                nestedClassData.DataClassName = "PowerDetails";
                nestedClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PowerDetails");
                nestedClassData.DataRows = new DataClassRowData[] {
                        nestedResource.MyDataRow};
                dataClassData.Add(nestedClassData);
            }
            // If neither class qualifies, ClassData is an empty array and only the base resource
            // data is saved.
            saveData.ClassData = ((DataClassData[])(dataClassData.ToArray(typeof(DataClassData))));
            thisService.SaveResource(saveData);
            // The dirty flags are reset only after SaveResource returns. If the save throws, the
            // flags stay set, so a retry resends the same classes.
            power.ClearDirtyAttributes();
            // The returned id is read from the payload, which for a new Power was built after its
            // id was assigned.
            return saveData.ResourceGUID;
        }
        
        public void DeletePower(Power power, string nsName, ProxySecurityToken token) {
            this.DeletePowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// Deletes only by id. No association is cleared here before the delete.
        /// </summary>
        public void DeletePowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            thisService.DeleteResource(powerId);
        }
        
        public NetworkResource[] GetNetworkResourceForPower(Power power, string nsName, ProxySecurityToken token) {
            return this.GetNetworkResourceForPowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// A multi-valued association. The array comes back from the helper as-is, with Power as
        /// the parent type and NetworkResource as the child type.
        /// </summary>
        public NetworkResource[] GetNetworkResourceForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            return ((NetworkResource[])(ServiceHelper.GetAssociatedResourcesForParent(powerId, "NetworkResourceForPower", global::System.Type.GetType("ElroLia.Power"), global::System.Type.GetType("ElroLia.NetworkResource"), nsName, token)));
        }
        
        public void ClearNetworkResourceForPower(Power power, string nsName, ProxySecurityToken token) {
            this.ClearNetworkResourceForPowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// Reads all linked network resources and breaks every one of those links in one call. A
        /// null or empty result skips the break.
        /// </summary>
        public void ClearNetworkResourceForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            NetworkResource[] resourcesToBreak = this.GetNetworkResourceForPowerById(powerId, nsName, token);
            if (((resourcesToBreak != null) 
                        && (0 < resourcesToBreak.Length))) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForPower"), powerId, ServiceHelper.BuildGuidsFromResources(resourcesToBreak));
            }
        }
        
        /// <summary>
        /// Converts the resources to ids and delegates. The power must be non-null, because its Id
        /// is read.
        /// </summary>
        public void RemoveNetworkResourceForPower(NetworkResource[] networkResource, Power power, string nsName, ProxySecurityToken token) {
            this.RemoveNetworkResourceForPowerById(ServiceHelper.BuildGuidsFromResources(networkResource), power.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the given ids. Other linked network resources stay linked. A null or empty
        /// array does nothing.
        /// </summary>
        public void RemoveNetworkResourceForPowerById(global::System.Guid[] networkResourceIds, global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            if (((networkResourceIds != null) 
                        && (0 < networkResourceIds.Length))) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForPower"), powerId, networkResourceIds);
            }
        }
        
        public void SetNetworkResourceForPower(Power power, NetworkResource networkResource, string nsName, ProxySecurityToken token) {
            this.SetNetworkResourceForPowerById(power.Id, networkResource.Id, nsName, token);
        }
        
        /// <summary>
        /// The clear runs first, so after this call the Power is linked to exactly this one network
        /// resource, even though the association can hold several.
        /// </summary>
        public void SetNetworkResourceForPowerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            this.ClearNetworkResourceForPowerById(parentId, nsName, token);
            thisService.FormAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForPower"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public UPS[] GetUPSForPower(Power power, string nsName, ProxySecurityToken token) {
            return this.GetUPSForPowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// Same shape as the network resource getter, with UPS as the child type. It returns every
        /// linked UPS.
        /// </summary>
        public UPS[] GetUPSForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            return ((UPS[])(ServiceHelper.GetAssociatedResourcesForParent(powerId, "UPSForPower", global::System.Type.GetType("ElroLia.Power"), global::System.Type.GetType("ElroLia.UPS"), nsName, token)));
        }
        
        public void ClearUPSForPower(Power power, string nsName, ProxySecurityToken token) {
            this.ClearUPSForPowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks every UPS link the getter finds. Nothing is sent when none are found.
        /// </summary>
        public void ClearUPSForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            UPS[] resourcesToBreak = this.GetUPSForPowerById(powerId, nsName, token);
            if (((resourcesToBreak != null) 
                        && (0 < resourcesToBreak.Length))) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("UPSForPower"), powerId, ServiceHelper.BuildGuidsFromResources(resourcesToBreak));
            }
        }
        
        /// <summary>
        /// Delegates with the UPS ids. Both the array conversion and power.Id are evaluated before
        /// the call.
        /// </summary>
        public void RemoveUPSForPower(UPS[] uPS, Power power, string nsName, ProxySecurityToken token) {
            this.RemoveUPSForPowerById(ServiceHelper.BuildGuidsFromResources(uPS), power.Id, nsName, token);
        }
        
        /// <summary>
        /// Removes only the listed UPS links. Null or empty input is a no-op.
        /// </summary>
        public void RemoveUPSForPowerById(global::System.Guid[] uPSIds, global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            if (((uPSIds != null) 
                        && (0 < uPSIds.Length))) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("UPSForPower"), powerId, uPSIds);
            }
        }
        
        public void SetUPSForPower(Power power, UPS uPS, string nsName, ProxySecurityToken token) {
            this.SetUPSForPowerById(power.Id, uPS.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears all UPS links and then links one. For example, a Power with UPS X and Y set to Z
        /// ends up linked only to Z.
        /// </summary>
        public void SetUPSForPowerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            this.ClearUPSForPowerById(parentId, nsName, token);
            thisService.FormAssociation(EnumHelper.GetGuidForEnum("UPSForPower"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsInstalledForPower(Power power, string nsName, ProxySecurityToken token) {
            return this.GetIsInstalledForPowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// A single-valued read. Only the first element of the returned array is used, and null is
        /// returned when there is none. Length is read without a null check, so the helper must
        /// return an array, possibly an empty one, and never null.
        /// </summary>
        public InventoryRule GetIsInstalledForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            InventoryRule[] returnList = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(powerId, "IsInstalledForPower", global::System.Type.GetType("ElroLia.Power"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if ((returnList.Length > 0)) {
                return returnList[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForPower(Power power, string nsName, ProxySecurityToken token) {
            this.ClearIsInstalledForPowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the one rule the getter returns. If several rules happen to be linked, only
        /// the first of them is unlinked by this call.
        /// </summary>
        public void ClearIsInstalledForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            InventoryRule resource = this.GetIsInstalledForPowerById(powerId, nsName, token);
            if ((resource != null)) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPower"), powerId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        public void SetIsInstalledForPower(Power power, InventoryRule isInstalled, string nsName, ProxySecurityToken token) {
            this.SetIsInstalledForPowerById(power.Id, isInstalled.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears the current rule before linking the new one. The new link is formed even when
        /// nothing was cleared.
        /// </summary>
        public void SetIsInstalledForPowerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            this.ClearIsInstalledForPowerById(parentId, nsName, token);
            thisService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPower"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsApplicableForPower(Power power, string nsName, ProxySecurityToken token) {
            return this.GetIsApplicableForPowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// Same first-or-null pattern as the installed-rule getter, under the applicability
        /// association name.
        /// </summary>
        public InventoryRule GetIsApplicableForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            InventoryRule[] returnList = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(powerId, "IsApplicableForPower", global::System.Type.GetType("ElroLia.Power"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if ((returnList.Length > 0)) {
                return returnList[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsApplicableForPower(Power power, string nsName, ProxySecurityToken token) {
            this.ClearIsApplicableForPowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// Unlinks at most one rule, the one the getter returns. A null result means nothing is
        /// sent.
        /// </summary>
        public void ClearIsApplicableForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            InventoryRule resource = this.GetIsApplicableForPowerById(powerId, nsName, token);
            if ((resource != null)) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPower"), powerId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        public void SetIsApplicableForPower(Power power, InventoryRule isApplicable, string nsName, ProxySecurityToken token) {
            this.SetIsApplicableForPowerById(power.Id, isApplicable.Id, nsName, token);
        }
        
        /// <summary>
        /// Clear-then-form, so the Power ends up linked to this applicability rule, provided the
        /// clear removed the previous one.
        /// </summary>
        public void SetIsApplicableForPowerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            this.ClearIsApplicableForPowerById(parentId, nsName, token);
            thisService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPower"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule[] GetDefaultPackageRuleForPower(Power power, string nsName, ProxySecurityToken token) {
            return this.GetDefaultPackageRuleForPowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// Unlike the two rule getters above, this association is read as a full array, so all
        /// linked default-package rules are returned.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(powerId, "DefaultPackageRuleForPower", global::System.Type.GetType("ElroLia.Power"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
        }
        
        public void ClearDefaultPackageRuleForPower(Power power, string nsName, ProxySecurityToken token) {
            this.ClearDefaultPackageRuleForPowerById(power.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks all default-package rule links found for the Power in a single call.
        /// </summary>
        public void ClearDefaultPackageRuleForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            InventoryRule[] resourcesToBreak = this.GetDefaultPackageRuleForPowerById(powerId, nsName, token);
            if (((resourcesToBreak != null) 
                        && (0 < resourcesToBreak.Length))) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPower"), powerId, ServiceHelper.BuildGuidsFromResources(resourcesToBreak));
            }
        }
        
        /// <summary>
        /// Delegates with the rule ids. Rules that are not in the array keep their links.
        /// </summary>
        public void RemoveDefaultPackageRuleForPower(InventoryRule[] defaultPackageRule, Power power, string nsName, ProxySecurityToken token) {
            this.RemoveDefaultPackageRuleForPowerById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), power.Id, nsName, token);
        }
        
        /// <summary>
        /// Null or empty ids skip the service call entirely.
        /// </summary>
        public void RemoveDefaultPackageRuleForPowerById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid powerId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            if (((defaultPackageRuleIds != null) 
                        && (0 < defaultPackageRuleIds.Length))) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPower"), powerId, defaultPackageRuleIds);
            }
        }
        
        public void SetDefaultPackageRuleForPower(Power power, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) {
            this.SetDefaultPackageRuleForPowerById(power.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        /// Replaces the whole set of default-package rules with the single given rule.
        /// </summary>
        public void SetDefaultPackageRuleForPowerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForPowerById(parentId, nsName, token);
            thisService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPower"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Mirrors GetPowerByIds for PrintQueue. The type is looked up by name, and the cast fails
        /// if the helper returns a different array type.
        /// </summary>
        public PrintQueue[] GetPrintQueueByIds(global::System.Guid[] ids, PrintQueueDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((PrintQueue[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.PrintQueue"), nsName, token)));
        }
        
        /// <summary>
        /// Requests every PrintQueue in the named namespace, with fetchDataWith passed through.
        /// </summary>
        public PrintQueue[] GetAllPrintQueues(PrintQueueDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((PrintQueue[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.PrintQueue"), fetchDataWith, nsName, token)));
        }
        
        /// <summary>
        /// Follows the same two-phase save as SavePower. The nested classes here are Audit and
        /// IDNetworkPrinter, and the caller's object is updated with its id and creation data.
        /// </summary>
        public global::System.Guid SavePrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            bool newlyCreated = false;
            // An empty id triggers creation and makes every non-null nested class count as needing
            // a write.
            if (printQueue.Id.Equals(global::System.Guid.Empty)) {
                newlyCreated = true;
                PrintQueue CreatedPrintQueue = ((PrintQueue)(ServiceHelper.CreateResource(printQueue.Name, printQueue.Description, printQueue.ParentFolderGUID, global::System.Type.GetType("ElroLia.PrintQueue"), nsName, token)));
                printQueue.SetProtectedInfo("_id", CreatedPrintQueue.Id);
                printQueue.OwnerNSGUID = CreatedPrintQueue.OwnerNSGUID;
                printQueue.CreateDate = CreatedPrintQueue.CreateDate;
                printQueue.CreatedBy = CreatedPrintQueue.CreatedBy;
            }
            ResourceData saveData = ServiceHelper.CreateResourceDataFromResource(printQueue);
            ArrayList dataClassData = new ArrayList();
            ArrayList dataRows = new ArrayList();
            // Audit rows go into the payload only for a new queue or when Audit is dirty. Null
            // array entries are dropped.
            if (((printQueue.Audit != null) 
                        && (newlyCreated || printQueue.IsDirty("Audit")))) {
                Audit[] nestedResources = printQueue.Audit;
                DataClassData nestedClassData = new DataClassData();
                nestedClassData.DataClassName = "Audit";
                nestedClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Resets the shared scratch list before collecting Audit rows.
                dataRows.Clear();
                foreach (Audit nestedResource in nestedResources) {
                    if ((nestedResource != null)) {
                        dataRows.Add(nestedResource.MyDataRow);
                    }
                }
                nestedClassData.DataRows = ((DataClassRowData[])(dataRows.ToArray(typeof(DataClassRowData))));
                dataClassData.Add(nestedClassData);
            }
            // IDNetworkPrinter is a single object sent as one row, under the same new-or-dirty
            // rule.
            if (((printQueue.IDNetworkPrinter != null) 
                        && (newlyCreated || printQueue.IsDirty("IDNetworkPrinter")))) {
                IDNetworkPrinter nestedResource = printQueue.IDNetworkPrinter;
                DataClassData nestedClassData = new DataClassData();
                nestedClassData.DataClassName = "IDNetworkPrinter";
                nestedClassData.DataClassGUID = EnumHelper.GetGuidForEnum("IDNetworkPrinter");
                nestedClassData.DataRows = new DataClassRowData[] {
                        nestedResource.MyDataRow};
                dataClassData.Add(nestedClassData);
            }
            // Becomes an empty array when no nested class qualifies.
            saveData.ClassData = ((DataClassData[])(dataClassData.ToArray(typeof(DataClassData))));
            thisService.SaveResource(saveData);
            // Runs only after a successful save, so a failed save keeps the dirty state for a
            // retry.
            printQueue.ClearDirtyAttributes();
            return saveData.ResourceGUID;
        }
        
        public void DeletePrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token) {
            this.DeletePrintQueueById(printQueue.Id, nsName, token);
        }
        
        /// <summary>
        /// Deletes the PrintQueue resource by id only. Its associations are not touched here.
        /// </summary>
        public void DeletePrintQueueById(global::System.Guid printQueueId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            thisService.DeleteResource(printQueueId);
        }
        
        public NetworkPrinter GetPrinterForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token) {
            return this.GetPrinterForPrintQueueById(printQueue.Id, nsName, token);
        }
        
        /// <summary>
        /// A single-valued link: the first linked printer is returned, or null when there is none.
        /// The returned array must not be null.
        /// </summary>
        public NetworkPrinter GetPrinterForPrintQueueById(global::System.Guid printQueueId, string nsName, ProxySecurityToken token) {
            NetworkPrinter[] returnList = ((NetworkPrinter[])(ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "PrinterForPrintQueue", global::System.Type.GetType("ElroLia.PrintQueue"), global::System.Type.GetType("ElroLia.NetworkPrinter"), nsName, token)));
            if ((returnList.Length > 0)) {
                return returnList[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearPrinterForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token) {
            this.ClearPrinterForPrintQueueById(printQueue.Id, nsName, token);
        }
        
        /// <summary>
        /// Unlinks only the printer the getter returns, and does nothing when that is null.
        /// </summary>
        public void ClearPrinterForPrintQueueById(global::System.Guid printQueueId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            NetworkPrinter resource = this.GetPrinterForPrintQueueById(printQueueId, nsName, token);
            if ((resource != null)) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("PrinterForPrintQueue"), printQueueId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        public void SetPrinterForPrintQueue(PrintQueue printQueue, NetworkPrinter printer, string nsName, ProxySecurityToken token) {
            this.SetPrinterForPrintQueueById(printQueue.Id, printer.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears the current printer and links the given one. The two steps are separate service
        /// calls.
        /// </summary>
        public void SetPrinterForPrintQueueById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            this.ClearPrinterForPrintQueueById(parentId, nsName, token);
            thisService.FormAssociation(EnumHelper.GetGuidForEnum("PrinterForPrintQueue"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsInstalledForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token) {
            return this.GetIsInstalledForPrintQueueById(printQueue.Id, nsName, token);
        }
        
        /// <summary>
        /// Returns the first linked installed rule for the queue, or null. This is the same pattern
        /// as the Power version, under the queue's own association name.
        /// </summary>
        public InventoryRule GetIsInstalledForPrintQueueById(global::System.Guid printQueueId, string nsName, ProxySecurityToken token) {
            InventoryRule[] returnList = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "IsInstalledForPrintQueue", global::System.Type.GetType("ElroLia.PrintQueue"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if ((returnList.Length > 0)) {
                return returnList[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token) {
            this.ClearIsInstalledForPrintQueueById(printQueue.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks at most one installed-rule link, the one returned by the getter.
        /// </summary>
        public void ClearIsInstalledForPrintQueueById(global::System.Guid printQueueId, string nsName, ProxySecurityToken token) {
            ResourceModelService thisService = ServiceHelper.GetService(nsName, token);
            InventoryRule resource = this.GetIsInstalledForPrintQueueById(printQueueId, nsName, token);
            if ((resource != null)) {
                thisService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPrintQueue"), printQueueId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        /// <summary>
        /// Reads the Id of both arguments, so neither may be null. It delegates to the id-based
        /// setter.
        /// </summary>
        public void SetIsInstalledForPrintQueue(PrintQueue printQueue, InventoryRule isInstalled, string nsName, ProxySecurityToken token) {
            this.SetIsInstalledForPrintQueueById(printQueue.Id, isInstalled.Id, nsName, token);
        }
    }
}
