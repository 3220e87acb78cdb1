/*
 * Adds create-or-update, delete and association handling for cost types, CPUs and CPU families to
 * the partial ResourceService. Each call goes through a ResourceModelService that ServiceHelper
 * returns for the given nsName and token. Save methods give an object whose Id is Guid.Empty a new
 * identity through ServiceHelper.CreateResource, pack its new or dirty data classes into a
 * ResourceData, save it and then clear the dirty flags. Associations come in two shapes:
 * single-valued ones, whose Get returns the first linked resource or null and whose Set breaks
 * that link before forming the new one, and multi-valued DefaultPackageRule ones, which can be
 * listed, cleared or trimmed several links at a time. Most object-taking overloads reduce their
 * arguments to ids and forward to their ById twin.
 */
namespace ElroLia
{
    public partial class ResourceService
    {
        #region CostType Methods
        /// <summary>
        /// Inserts or updates a cost type and returns its resource GUID. An unsaved object gets an
        /// identity from CreateResource first, and all its attached data classes are sent; an
        /// existing object sends only the classes it has marked dirty. The caller's object is
        /// changed in place: its id and creation fields are filled in, and its dirty flags are
        /// cleared after the save.
        /// </summary>
        public global::System.Guid SaveCostType(CostType costType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // Fetched before the branch, but CreateResource receives nsName and token on its own,
            // so this service is used only for the final SaveResource call.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);

            bool isNew = false;

            // new Guid() is Guid.Empty, so any object whose Id was never assigned takes this path.
            if (costType.Id.Equals(new global::System.Guid())) // New cost type, call CreateResource to get new guid
            {
                // Remembered so the data-class checks below send every non-null class for a
                // brand-new resource, even if its dirty flags were never set.
                isNew = true;

                // The returned object is only a source for the server-assigned values copied
                // below; it is not used after that.
                CostType newCostType = (CostType)ServiceHelper.CreateResource(costType.Name, costType.Description,
                    costType.ParentFolderGUID,
                    global::System.Type.GetType("ElroLia.CostType"),
                    nsName, token);

                // The id is written through SetProtectedInfo with the field name "_id" rather than
                // a property setter. These four assignments run before
                // CreateResourceDataFromResource, so the ResourceData is built from an object that
                // already holds the new identity.
                costType.SetProtectedInfo("_id", newCostType.Id);
                costType.OwnerNSGUID = newCostType.OwnerNSGUID;
                costType.CreateDate = newCostType.CreateDate;
                costType.CreatedBy = newCostType.CreatedBy;
            }

            // Built from the updated costType; its ResourceGUID is the value this method returns.
            Alvovio.Workflow.Core.ResourceModelService.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(costType);

            // classList gathers one DataClassData per data class being saved; rowList is scratch
            // space for Audit rows and is cleared before use.
            global::System.Collections.ArrayList classList = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList rowList = new global::System.Collections.ArrayList();
            Alvovio.Workflow.Core.ResourceModelService.DataClassData entry;

            // A null Audit is skipped even for a new resource, and a clean Audit on an existing
            // resource is left out of the save entirely.
            if (costType.Audit != null && (isNew || costType.IsDirty("Audit")))
            {
                Audit[] children = costType.Audit;

                entry = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                entry.DataClassName = "Audit";
                entry.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                rowList.Clear();
                // Null entries are skipped, so an array of three with one null yields two rows; an
                // array of only nulls still produces an Audit entry with zero rows.
                foreach (Audit pc in children)
                {
                    if (pc != null) rowList.Add(pc.MyDataRow);
                }
                // ArrayList.ToArray(Type) creates a typed DataClassRowData array; the cast only
                // converts the returned Array reference.
                entry.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classList.Add(entry);
            }

            // CostTypeDetails is a single object, so its entry carries exactly one row, the one
            // that object holds; the same null and new-or-dirty rule as Audit decides whether it
            // is sent.
            if (costType.CostTypeDetails != null && (isNew || costType.IsDirty("CostTypeDetails")))
            {
                CostTypeDetails parent = costType.CostTypeDetails;

                entry = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                entry.DataClassName = "CostTypeDetails";
                entry.DataClassGUID = EnumHelper.GetGuidForEnum("CostTypeDetails");
                entry.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { parent.MyDataRow };
                classList.Add(entry);
            }

            // If no data class qualified, ClassData is an empty array and SaveResource receives
            // only the base resource data.
            resData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])classList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            // If SaveResource throws, the dirty flags below stay set, so a retry still sends the
            // changed classes. A new resource already has its id from CreateResource at that
            // point, so a retry takes the update path.
            rms.SaveResource(resData);

            // Cleared only after a successful save, so a later call on an unchanged existing
            // object sends no data classes.
            costType.ClearDirtyAttributes();

            return resData.ResourceGUID;
        }

        /// <summary>
        /// Only costType.Id is read; the rest of the object is ignored.
        /// </summary>
        public void DeleteCostType(CostType costType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.DeleteCostTypeById(costType.Id, nsName, token);
        }

        /// <summary>
        /// Obtains a service for nsName and token and deletes the resource with that id; no
        /// existence check is made first.
        /// </summary>
        public void DeleteCostTypeById(global::System.Guid costTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            rms.DeleteResource(costTypeId);
        }
        #endregion

        #region IsInstalledForCostType Methods
        public InventoryRule GetIsInstalledForCostType(CostType costType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return this.GetIsInstalledForCostTypeById(costType.Id, nsName, token);
        }

        /// <summary>
        /// Reads the IsInstalledForCostType link from cost type to inventory rule as single-valued.
        /// With several linked rules only the first element is returned, and with none the result
        /// is null.
        /// </summary>
        public InventoryRule GetIsInstalledForCostTypeById(global::System.Guid costTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // Type.GetType with a namespace-qualified name and no assembly searches the calling
            // assembly and mscorlib, so these names resolve while CostType and InventoryRule live
            // in this assembly.
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "IsInstalledForCostType", global::System.Type.GetType("ElroLia.CostType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);

            if (children.Length > 0)
            {
                return children[0];
            }

            return null;
        }

        public void ClearIsInstalledForCostType(CostType costType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.ClearIsInstalledForCostTypeById(costType.Id, nsName, token);
        }

        /// <summary>
        /// Breaks just the link Get returns, identified by the association GUID, the cost type as
        /// parent and the rule id as child. With no link nothing is sent; with several, only the
        /// first one found is removed.
        /// </summary>
        public void ClearIsInstalledForCostTypeById(global::System.Guid costTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            InventoryRule child = this.GetIsInstalledForCostTypeById(costTypeId, nsName, token);

            if (child != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostType"), costTypeId, new global::System.Guid[] { child.Id });
            }
        }

        public void SetIsInstalledForCostType(CostType costType, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.SetIsInstalledForCostTypeById(costType.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the link: the existing one is broken before the new one is formed. The clear
        /// step obtains its own service and runs a Get, so one Set costs one read and up to two
        /// writes. Setting the rule that is already linked breaks and re-forms the same link.
        /// </summary>
        public void SetIsInstalledForCostTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearIsInstalledForCostTypeById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostType"), parentId, new global::System.Guid[] { childId });
        }
        #endregion

        #region IsApplicableForCostType Methods
        public InventoryRule GetIsApplicableForCostType(CostType costType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return this.GetIsApplicableForCostTypeById(costType.Id, nsName, token);
        }

        /// <summary>
        /// Same single-valued read for the IsApplicableForCostType association: the first linked
        /// rule, or null.
        /// </summary>
        public InventoryRule GetIsApplicableForCostTypeById(global::System.Guid costTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "IsApplicableForCostType", global::System.Type.GetType("ElroLia.CostType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);

            if (children.Length > 0)
            {
                return children[0];
            }

            return null;
        }

        public void ClearIsApplicableForCostType(CostType costType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.ClearIsApplicableForCostTypeById(costType.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the first IsApplicableForCostType link found, or does nothing when there is
        /// none.
        /// </summary>
        public void ClearIsApplicableForCostTypeById(global::System.Guid costTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            InventoryRule child = this.GetIsApplicableForCostTypeById(costTypeId, nsName, token);

            if (child != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostType"), costTypeId, new global::System.Guid[] { child.Id });
            }
        }

        public void SetIsApplicableForCostType(CostType costType, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.SetIsApplicableForCostTypeById(costType.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Clear-then-form leaves childId as the one linked rule when the association held at most
        /// one rule before.
        /// </summary>
        public void SetIsApplicableForCostTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearIsApplicableForCostTypeById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostType"), parentId, new global::System.Guid[] { childId });
        }
        #endregion

        #region DefaultPackageRuleForCostType Methods
        public InventoryRule[] GetDefaultPackageRuleForCostType(CostType costType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return this.GetDefaultPackageRuleForCostTypeById(costType.Id, nsName, token);
        }

        /// <summary>
        /// DefaultPackageRuleForCostType is multi-valued. The full array from ServiceHelper is
        /// returned unfiltered, so callers get every linked rule.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCostTypeById(global::System.Guid costTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "DefaultPackageRuleForCostType", global::System.Type.GetType("ElroLia.CostType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);

            return children;
        }

        public void ClearDefaultPackageRuleForCostType(CostType costType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.ClearDefaultPackageRuleForCostTypeById(costType.Id, nsName, token);
        }

        /// <summary>
        /// Breaks every current default package rule link in one BreakAssociation call, passing the
        /// ids of all fetched rules. The null and empty checks skip the call when there is nothing
        /// to break.
        /// </summary>
        public void ClearDefaultPackageRuleForCostTypeById(global::System.Guid costTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            InventoryRule[] children = this.GetDefaultPackageRuleForCostTypeById(costTypeId, nsName, token);

            if (children != null && children.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostType"), costTypeId, ServiceHelper.BuildGuidsFromResources(children));
            }
        }

        /// <summary>
        /// Converts the given rules to their ids and forwards. Only the listed links are broken;
        /// any others stay.
        /// </summary>
        public void RemoveDefaultPackageRuleForCostType(InventoryRule[] defaultPackageRule, CostType costType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.RemoveDefaultPackageRuleForCostTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), costType.Id, nsName, token);
        }

        /// <summary>
        /// A null or empty id array does nothing beyond obtaining the service. Ids that are not
        /// currently linked are passed to BreakAssociation without a check.
        /// </summary>
        public void RemoveDefaultPackageRuleForCostTypeById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid costTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);

            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostType"), costTypeId, defaultPackageRuleIds);
            }
        }

        public void SetDefaultPackageRuleForCostType(CostType costType, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.SetDefaultPackageRuleForCostTypeById(costType.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Although the association is multi-valued, this clears all existing default package rules
        /// first, so childId ends as the only linked rule. For example, a cost type linked to rules
        /// A and B that is set to C ends with just C.
        /// </summary>
        public void SetDefaultPackageRuleForCostTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForCostTypeById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostType"), parentId, new global::System.Guid[] { childId });
        }
        #endregion

        #region CPU Methods
        /// <summary>
        /// Loads CPUs by id with the data classes listed in fetchDataWith; the untyped result from
        /// ServiceHelper is cast to CPU[].
        /// </summary>
        public CPU[] GetCPUByIds(global::System.Guid[] ids, CPUDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (CPU[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.CPU"), nsName, token);
        }

        /// <summary>
        /// Returns every CPU resource, with fetchDataWith used as in GetCPUByIds.
        /// </summary>
        public CPU[] GetAllCPUs(CPUDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (CPU[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.CPU"), fetchDataWith, nsName, token);
        }

        /// <summary>
        /// Same insert-or-update flow as SaveCostType, but a CPU carries only the Audit data class,
        /// so at most one DataClassData entry is sent.
        /// </summary>
        public global::System.Guid SaveCPU(CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);

            bool isNew = false;

            // Guid.Empty again marks an unsaved CPU; its new identity comes from CreateResource
            // before any data is packed.
            if (cPU.Id.Equals(new global::System.Guid())) // New cPU, call CreateResource to get new guid
            {
                isNew = true;

                CPU newCPU = (CPU)ServiceHelper.CreateResource(cPU.Name, cPU.Description,
                    cPU.ParentFolderGUID,
                    global::System.Type.GetType("ElroLia.CPU"),
                    nsName, token);

                // Copied before CreateResourceDataFromResource, so the saved data and the returned
                // GUID refer to the new resource rather than the empty id.
                cPU.SetProtectedInfo("_id", newCPU.Id);
                cPU.OwnerNSGUID = newCPU.OwnerNSGUID;
                cPU.CreateDate = newCPU.CreateDate;
                cPU.CreatedBy = newCPU.CreatedBy;
            }

            Alvovio.Workflow.Core.ResourceModelService.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(cPU);

            global::System.Collections.ArrayList classList = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList rowList = new global::System.Collections.ArrayList();
            Alvovio.Workflow.Core.ResourceModelService.DataClassData entry;

            // For a new CPU a non-null Audit array is always sent; for an existing one, only when
            // IsDirty reports it changed.
            if (cPU.Audit != null && (isNew || cPU.IsDirty("Audit")))
            {
                Audit[] children = cPU.Audit;

                entry = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                entry.DataClassName = "Audit";
                entry.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                rowList.Clear();
                // Null Audit entries are dropped, and each remaining entry adds its MyDataRow.
                foreach (Audit pc in children)
                {
                    if (pc != null) rowList.Add(pc.MyDataRow);
                }
                entry.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classList.Add(entry);
            }

            resData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])classList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            // Dirty flags are cleared only if this call returns normally.
            rms.SaveResource(resData);

            cPU.ClearDirtyAttributes();

            // Taken from resData, which was built from the CPU after any new id was copied in.
            return resData.ResourceGUID;
        }

        public void DeleteCPU(CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.DeleteCPUById(cPU.Id, nsName, token);
        }

        /// <summary>
        /// Deletes the CPU resource by id through a newly obtained service.
        /// </summary>
        public void DeleteCPUById(global::System.Guid cPUId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            rms.DeleteResource(cPUId);
        }
        #endregion

        #region ManufacturerForCPU Methods
        public Company GetManufacturerForCPU(CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return this.GetManufacturerForCPUById(cPU.Id, nsName, token);
        }

        /// <summary>
        /// ManufacturerForCPU links a CPU to a Company and is read as single-valued: the first
        /// linked company, or null when none is linked.
        /// </summary>
        public Company GetManufacturerForCPUById(global::System.Guid cPUId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Company[] children = (Company[])ServiceHelper.GetAssociatedResourcesForParent(cPUId, "ManufacturerForCPU", global::System.Type.GetType("ElroLia.CPU"), global::System.Type.GetType("ElroLia.Company"), nsName, token);

            if (children.Length > 0)
            {
                return children[0];
            }

            return null;
        }

        public void ClearManufacturerForCPU(CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.ClearManufacturerForCPUById(cPU.Id, nsName, token);
        }

        /// <summary>
        /// Breaks the link to the company Get returns; with several linked companies, only that
        /// first one is unlinked.
        /// </summary>
        public void ClearManufacturerForCPUById(global::System.Guid cPUId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            Company child = this.GetManufacturerForCPUById(cPUId, nsName, token);

            if (child != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ManufacturerForCPU"), cPUId, new global::System.Guid[] { child.Id });
            }
        }

        public void SetManufacturerForCPU(CPU cPU, Company manufacturer, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.SetManufacturerForCPUById(cPU.Id, manufacturer.Id, nsName, token);
        }

        /// <summary>
        /// Swaps the manufacturer by breaking the old company link before linking childId. A CPU
        /// linked to company X that is set to Y ends linked to Y alone.
        /// </summary>
        public void SetManufacturerForCPUById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearManufacturerForCPUById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ManufacturerForCPU"), parentId, new global::System.Guid[] { childId });
        }
        #endregion

        #region IsInstalledForCPU Methods
        public InventoryRule GetIsInstalledForCPU(CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return this.GetIsInstalledForCPUById(cPU.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first linked IsInstalledForCPU rule, or null; any further links are ignored.
        /// </summary>
        public InventoryRule GetIsInstalledForCPUById(global::System.Guid cPUId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cPUId, "IsInstalledForCPU", global::System.Type.GetType("ElroLia.CPU"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);

            if (children.Length > 0)
            {
                return children[0];
            }

            return null;
        }

        public void ClearIsInstalledForCPU(CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.ClearIsInstalledForCPUById(cPU.Id, nsName, token);
        }

        /// <summary>
        /// Does nothing when Get returns null; otherwise it breaks exactly one link.
        /// </summary>
        public void ClearIsInstalledForCPUById(global::System.Guid cPUId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            InventoryRule child = this.GetIsInstalledForCPUById(cPUId, nsName, token);

            if (child != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCPU"), cPUId, new global::System.Guid[] { child.Id });
            }
        }

        public void SetIsInstalledForCPU(CPU cPU, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.SetIsInstalledForCPUById(cPU.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Clear-then-form, as in SetManufacturerForCPUById, using the IsInstalledForCPU
        /// association GUID.
        /// </summary>
        public void SetIsInstalledForCPUById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearIsInstalledForCPUById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCPU"), parentId, new global::System.Guid[] { childId });
        }
        #endregion

        #region IsApplicableForCPU Methods
        public InventoryRule GetIsApplicableForCPU(CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return this.GetIsApplicableForCPUById(cPU.Id, nsName, token);
        }

        /// <summary>
        /// Reads IsApplicableForCPU as single-valued: the first linked rule, or null.
        /// </summary>
        public InventoryRule GetIsApplicableForCPUById(global::System.Guid cPUId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cPUId, "IsApplicableForCPU", global::System.Type.GetType("ElroLia.CPU"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);

            if (children.Length > 0)
            {
                return children[0];
            }

            return null;
        }

        public void ClearIsApplicableForCPU(CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.ClearIsApplicableForCPUById(cPU.Id, nsName, token);
        }

        public void ClearIsApplicableForCPUById(global::System.Guid cPUId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            InventoryRule child = this.GetIsApplicableForCPUById(cPUId, nsName, token);

            if (child != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCPU"), cPUId, new global::System.Guid[] { child.Id });
            }
        }

        public void SetIsApplicableForCPU(CPU cPU, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.SetIsApplicableForCPUById(cPU.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Breaks the current applicable rule link, if there is one, then forms the link to
        /// childId.
        /// </summary>
        public void SetIsApplicableForCPUById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearIsApplicableForCPUById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCPU"), parentId, new global::System.Guid[] { childId });
        }
        #endregion

        #region DefaultPackageRuleForCPU Methods
        public InventoryRule[] GetDefaultPackageRuleForCPU(CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return this.GetDefaultPackageRuleForCPUById(cPU.Id, nsName, token);
        }

        /// <summary>
        /// Returns every DefaultPackageRuleForCPU rule unfiltered.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCPUById(global::System.Guid cPUId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cPUId, "DefaultPackageRuleForCPU", global::System.Type.GetType("ElroLia.CPU"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);

            return children;
        }

        public void ClearDefaultPackageRuleForCPU(CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.ClearDefaultPackageRuleForCPUById(cPU.Id, nsName, token);
        }

        /// <summary>
        /// Unlinks every default package rule of the CPU in a single BreakAssociation call; skipped
        /// when none are linked.
        /// </summary>
        public void ClearDefaultPackageRuleForCPUById(global::System.Guid cPUId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            InventoryRule[] children = this.GetDefaultPackageRuleForCPUById(cPUId, nsName, token);

            if (children != null && children.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPU"), cPUId, ServiceHelper.BuildGuidsFromResources(children));
            }
        }

        public void RemoveDefaultPackageRuleForCPU(InventoryRule[] defaultPackageRule, CPU cPU, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.RemoveDefaultPackageRuleForCPUById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), cPU.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the listed links; null or empty input sends nothing.
        /// </summary>
        public void RemoveDefaultPackageRuleForCPUById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid cPUId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);

            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPU"), cPUId, defaultPackageRuleIds);
            }
        }

        public void SetDefaultPackageRuleForCPU(CPU cPU, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.SetDefaultPackageRuleForCPUById(cPU.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Clears every existing default package rule before linking childId, so the CPU ends with
        /// exactly this one rule.
        /// </summary>
        public void SetDefaultPackageRuleForCPUById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForCPUById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPU"), parentId, new global::System.Guid[] { childId });
        }
        #endregion

        #region CPUFamily Methods
        /// <summary>
        /// Loads CPU families by id with the requested CPUFamilyDataClasses; the result is cast to
        /// CPUFamily[].
        /// </summary>
        public CPUFamily[] GetCPUFamilyByIds(global::System.Guid[] ids, CPUFamilyDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (CPUFamily[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.CPUFamily"), nsName, token);
        }

        /// <summary>
        /// Returns all CPU family resources, loaded with the data classes in fetchDataWith.
        /// </summary>
        public CPUFamily[] GetAllCPUFamilies(CPUFamilyDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (CPUFamily[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.CPUFamily"), fetchDataWith, nsName, token);
        }

        /// <summary>
        /// Same flow as SaveCPU: a new family gets its id from CreateResource, and only Audit, when
        /// non-null and new or dirty, is sent as a data class.
        /// </summary>
        public global::System.Guid SaveCPUFamily(CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);

            bool isNew = false;

            if (cPUFamily.Id.Equals(new global::System.Guid())) // New cPUFamily, call CreateResource to get new guid
            {
                isNew = true;

                CPUFamily newCPUFamily = (CPUFamily)ServiceHelper.CreateResource(cPUFamily.Name, cPUFamily.Description,
                    cPUFamily.ParentFolderGUID,
                    global::System.Type.GetType("ElroLia.CPUFamily"),
                    nsName, token);

                cPUFamily.SetProtectedInfo("_id", newCPUFamily.Id);
                cPUFamily.OwnerNSGUID = newCPUFamily.OwnerNSGUID;
                cPUFamily.CreateDate = newCPUFamily.CreateDate;
                cPUFamily.CreatedBy = newCPUFamily.CreatedBy;
            }

            Alvovio.Workflow.Core.ResourceModelService.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(cPUFamily);

            global::System.Collections.ArrayList classList = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList rowList = new global::System.Collections.ArrayList();
            Alvovio.Workflow.Core.ResourceModelService.DataClassData entry;

            if (cPUFamily.Audit != null && (isNew || cPUFamily.IsDirty("Audit")))
            {
                Audit[] children = cPUFamily.Audit;

                entry = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                entry.DataClassName = "Audit";
                entry.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                rowList.Clear();
                foreach (Audit pc in children)
                {
                    if (pc != null) rowList.Add(pc.MyDataRow);
                }
                entry.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classList.Add(entry);
            }

            resData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])classList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            rms.SaveResource(resData);

            // Clearing after the save means a failed SaveResource leaves the flags set for a
            // retry.
            cPUFamily.ClearDirtyAttributes();

            return resData.ResourceGUID;
        }

        public void DeleteCPUFamily(CPUFamily cPUFamily, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            this.DeleteCPUFamilyById(cPUFamily.Id, nsName, token);
        }

        /// <summary>
        /// Deletes the family by id; DeleteCPUFamily reduces its object argument to this Id first.
        /// </summary>
        public void DeleteCPUFamilyById(global::System.Guid cPUFamilyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            rms.DeleteResource(cPUFamilyId);
        }
        #endregion
    }
}
