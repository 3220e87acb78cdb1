/*
 * Reads and writes computer types and consumable catalog items through a resource model service,
 * which `ServiceHelper` resolves from the namespace name and security token on each call. The two
 * save methods work the same way. A resource with an empty id is first created on the server and
 * its server-assigned fields are copied back onto the object. Data classes that are set, and
 * either new or marked dirty, are then packed into one `SaveResource` call. Each relationship to
 * an `InventoryRule` has get, clear and set methods, and usually also a wrapper that takes the
 * object and forwards its `Id` to the `ById` variant. Every set first clears the existing links of
 * that relationship, so set replaces rather than adds.
 */
using System;
using System.Collections;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	public partial class ResourceService
    {
        #region Methods
        /// <summary>
        /// Saves a computer type and returns its resource GUID. A first save creates the resource,
        /// and later saves send only the data classes that changed. The caller's object is changed
        /// in place: its id and creation fields are filled in, and its dirty flags are reset.
        /// </summary>
        public Guid SaveComputerType(ComputerType computerType, string nsName, ProxySecurityToken token)
        {
            // Resolves the service once for the final `SaveResource` call. The creation step goes
            // through `ServiceHelper` with the same name and token.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            bool isNew = false;
            Guid tempVar = computerType.Id;
            // An empty GUID marks an object that has never been saved. `isNew` then forces every
            // non-null data class into the payload, whether or not it is flagged dirty.
            if (tempVar.Equals(Guid.Empty))
            {
                isNew = true;
                ComputerType newResource = (ComputerType)ServiceHelper.CreateResource(computerType.Name, computerType.Description, computerType.ParentFolderGUID, typeof(ComputerType), nsName, token);
                // The id is written through `SetProtectedInfo` rather than a property. This
                // happens before `CreateResourceDataFromResource` runs, so the resource data is
                // built with the id the server just assigned.
                computerType.SetProtectedInfo("_id", newResource.Id);
                computerType.OwnerNSGUID = newResource.OwnerNSGUID;
                computerType.CreateDate = newResource.CreateDate;
                computerType.CreatedBy = newResource.CreatedBy;
            }
            // `dataClasses` collects one `DataClassData` per data class being sent.
            // `dataClassRows` is scratch space for the array-valued classes and is cleared before
            // each use.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(computerType);
            ArrayList dataClasses = new ArrayList();
            ArrayList dataClassRows = new ArrayList();
            // Includes a class only when it is non-null and either the resource is new or the
            // class is dirty. For example, an existing type with a non-null but unchanged `Audit`
            // evaluates to `!(false || true && true)`, which is false, so it is skipped. A null
            // `Audit` is skipped even for a new type.
            if (!(computerType.Audit == null || !(isNew) && !computerType.IsDirty("Audit")))
            {
                Audit[] auditArray = computerType.Audit;
                DataClassData tempVar2 = new DataClassData();
                tempVar2.DataClassName = "Audit";
                tempVar2.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // The row list is emptied before it is filled. Otherwise rows left from an earlier
                // array-valued class would be sent under this class's name.
                dataClassRows.Clear();
                foreach (Audit item in auditArray)
                {
                    // Null entries in the `Audit` array are dropped. If every entry is null, the
                    // class is still sent, with an empty row array.
                    if (item != null) dataClassRows.Add(item.MyDataRow);
                }
                // `ArrayList.ToArray` copies the rows into a new typed array. A later `Clear` of
                // `dataClassRows` therefore does not empty rows already attached to this class.
                tempVar2.DataRows = ((DataClassRowData[])(dataClassRows.ToArray(typeof(DataClassRowData))));
                dataClasses.Add(tempVar2);
            }

            // `ComputerTypeDetails` is single-valued, so its one row is wrapped in a one-element
            // array instead of going through the row list.
            if (!(computerType.ComputerTypeDetails == null || !(isNew) && !computerType.IsDirty("ComputerTypeDetails")))
            {
                ComputerTypeDetails computerTypeDetailValues = computerType.ComputerTypeDetails;
                DataClassData tempVar6 = new DataClassData();
                tempVar6.DataClassName = "ComputerTypeDetails";
                tempVar6.DataClassGUID = EnumHelper.GetGuidForEnum("ComputerTypeDetails");
                tempVar6.DataRows = (new DataClassRowData[] {
					computerTypeDetailValues.MyDataRow
				});
                dataClasses.Add(tempVar6);
            }

            // When nothing is new or dirty, `ClassData` is an empty array, and the save sends only
            // the resource data built from the object.
            resData.ClassData = ((DataClassData[])(dataClasses.ToArray(typeof(DataClassData))));
            service.SaveResource(resData);
            // Dirty flags are reset only after `SaveResource` returns. If the save throws, the
            // flags stay set and a retry sends the same classes again.
            computerType.ClearDirtyAttributes();
            // For a new resource this is the GUID assigned during creation, because that id was
            // copied onto the object before `resData` was built.
            return ((ResourceDataInfo)resData).ResourceGUID;
        }

        /// <summary>
        /// Deletes by the object's `Id`. For an unsaved object that id is `Guid.Empty`.
        /// </summary>
        public void DeleteComputerType(ComputerType computerType, string nsName, ProxySecurityToken token)
        {
            DeleteComputerTypeById(computerType.Id, nsName, token);
        }

        /// <summary>
        /// Deletes the resource by GUID through the resolved service, with no check on the id.
        /// </summary>
        public void DeleteComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            service.DeleteResource(computerTypeId);
        }

        public InventoryRule GetIsInstalledForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForComputerTypeById(computerType.Id, nsName, token);
        }

        /// <summary>
        /// Treats "is installed" as a single-valued link. The first associated rule is returned and
        /// any further ones are ignored. When there are none, the method returns null.
        /// </summary>
        public InventoryRule GetIsInstalledForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] associatedResources = (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, "IsInstalledForComputerType", typeof(ComputerType), typeof(InventoryRule), nsName, token));
            // Only the first element is read when several rules are linked. An empty array makes
            // the method return null.
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsInstalledForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForComputerTypeById(computerType.Id, nsName, token);
        }

        /// <summary>
        /// Breaks the link only when a rule is currently associated. When none is, the call does
        /// nothing and makes no service request.
        /// </summary>
        public void ClearIsInstalledForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The current rule is looked up first because `BreakAssociation` is given the child id
            // to unlink, not just the parent.
            InventoryRule currentValue = GetIsInstalledForComputerTypeById(computerTypeId, nsName, token);
            if (currentValue != null)
            {
                // Only the one rule returned by the getter is unlinked. Any other rule under the
                // same relationship stays linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerType"), computerTypeId, new Guid[] { 
					currentValue.Id
				});
            }
        }

        public void SetIsInstalledForComputerType(ComputerType computerType, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
            SetIsInstalledForComputerTypeById(computerType.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the current rule with `childId`. The clear has to come first: without it,
        /// repeated sets would pile up links, and the getter would go on returning whichever one
        /// comes first.
        /// </summary>
        public void SetIsInstalledForComputerTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // This step resolves the service and queries the current rule again, so each set makes
            // a lookup, an optional break and then a form call.
            ClearIsInstalledForComputerTypeById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerType"), parentId, new Guid[] { 
				childId
			});
        }

        public InventoryRule GetIsApplicableForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForComputerTypeById(computerType.Id, nsName, token);
        }

        /// <summary>
        /// Same pattern as the "is installed" getter, under the "is applicable" relationship. The
        /// method returns the first linked rule, or null when there is none.
        /// </summary>
        public InventoryRule GetIsApplicableForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] associatedResources = (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, "IsApplicableForComputerType", typeof(ComputerType), typeof(InventoryRule), nsName, token));
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsApplicableForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForComputerTypeById(computerType.Id, nsName, token);
        }

        /// <summary>
        /// Unlinks the single current "is applicable" rule, if one exists. Otherwise it makes no
        /// service call.
        /// </summary>
        public void ClearIsApplicableForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule currentValue = GetIsApplicableForComputerTypeById(computerTypeId, nsName, token);
            if (currentValue != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerType"), computerTypeId, new Guid[] { 
					currentValue.Id
				});
            }
        }

        public void SetIsApplicableForComputerType(ComputerType computerType, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
            SetIsApplicableForComputerTypeById(computerType.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Clears and then forms the link, so at most the one new child remains linked under this
        /// relationship, apart from any extra links beyond the first.
        /// </summary>
        public void SetIsApplicableForComputerTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearIsApplicableForComputerTypeById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerType"), parentId, new Guid[] { 
				childId
			});
        }

        public InventoryRule[] GetDefaultPackageRuleForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token)
        {
            return GetDefaultPackageRuleForComputerTypeById(computerType.Id, nsName, token);
        }

        /// <summary>
        /// Unlike the single-valued getters, this returns every associated rule as an array and
        /// does no null or empty handling of its own.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token)
        {
            return (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, "DefaultPackageRuleForComputerType", typeof(ComputerType), typeof(InventoryRule), nsName, token));
        }

        public void ClearDefaultPackageRuleForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token)
        {
            ClearDefaultPackageRuleForComputerTypeById(computerType.Id, nsName, token);
        }

        /// <summary>
        /// Removes all default package rules of the type in one `BreakAssociation` call. The rule
        /// ids are built from the resources the getter returned.
        /// </summary>
        public void ClearDefaultPackageRuleForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule[] currentValues = GetDefaultPackageRuleForComputerTypeById(computerTypeId, nsName, token);
            // A null or empty result skips the call, so clearing a type that has no rules makes no
            // break request.
            if (!(currentValues == null || currentValues.Length <= 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerType"), computerTypeId, ServiceHelper.BuildGuidsFromResources(currentValues));
            }
        }

        /// <summary>
        /// Converts the given rules to their ids and unlinks only those, leaving any other default
        /// package rules linked.
        /// </summary>
        public void RemoveDefaultPackageRuleForComputerType(InventoryRule[] defaultPackageRule, ComputerType computerType, string nsName, ProxySecurityToken token)
        {
            RemoveDefaultPackageRuleForComputerTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), computerType.Id, nsName, token);
        }

        /// <summary>
        /// Unlinks the listed rule ids from the type. A null or empty array makes the method return
        /// without a service call.
        /// </summary>
        public void RemoveDefaultPackageRuleForComputerTypeById(Guid[] defaultPackageRuleIds, Guid computerTypeId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerType"), computerTypeId, defaultPackageRuleIds);
            }
        }

        public void SetDefaultPackageRuleForComputerType(ComputerType computerType, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
            SetDefaultPackageRuleForComputerTypeById(computerType.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Despite the multi-valued getter, setting replaces the whole set. All current default
        /// package rules are unlinked before `childId` is linked, so afterwards exactly one rule is
        /// associated through this path.
        /// </summary>
        public void SetDefaultPackageRuleForComputerTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Removing this clear would make the method append a rule instead of replacing the
            // set.
            ClearDefaultPackageRuleForComputerTypeById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerType"), parentId, new Guid[] { 
				childId
			});
        }

        /// <summary>
        /// Loads catalog items by id. `fetchDataWith` names the data classes to load alongside each
        /// resource.
        /// </summary>
        public ConsumableCatalogItem[] GetConsumableCatalogItemByIds(Guid[] ids, ConsumableCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return (ConsumableCatalogItem[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ConsumableCatalogItem), nsName, token));
        }

        /// <summary>
        /// Loads every resource of the consumable catalog item type, with the data classes named in
        /// `fetchDataWith`.
        /// </summary>
        public ConsumableCatalogItem[] GetAllConsumableCatalogItems(ConsumableCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return (ConsumableCatalogItem[])(ServiceHelper.GetAllResourcesOfType(typeof(ConsumableCatalogItem), fetchDataWith, nsName, token));
        }

        /// <summary>
        /// Saves a consumable catalog item in the same way as the computer type save. It creates
        /// the item on first save, sends only new or dirty data classes, resets the dirty flags and
        /// returns the resource GUID.
        /// </summary>
        public Guid SaveConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            bool isNew = false;
            Guid tempVar = consumableCatalogItem.Id;
            // An empty id means the item has not been created yet. The item is created here, and
            // `isNew` makes every non-null class part of the payload.
            if (tempVar.Equals(Guid.Empty))
            {
                isNew = true;
                ConsumableCatalogItem newResource = (ConsumableCatalogItem)ServiceHelper.CreateResource(consumableCatalogItem.Name, consumableCatalogItem.Description, consumableCatalogItem.ParentFolderGUID, typeof(ConsumableCatalogItem), nsName, token);
                consumableCatalogItem.SetProtectedInfo("_id", newResource.Id);
                consumableCatalogItem.OwnerNSGUID = newResource.OwnerNSGUID;
                consumableCatalogItem.CreateDate = newResource.CreateDate;
                consumableCatalogItem.CreatedBy = newResource.CreatedBy;
            }
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(consumableCatalogItem);
            ArrayList dataClasses = new ArrayList();
            ArrayList dataClassRows = new ArrayList();
            // `Comment`, `CatalogItemInformation` and `Manufacturer` are single-valued and each go
            // as one row. `Audit` and `AssociatedDocuments` are arrays and go through the shared
            // row list.
            if (!(consumableCatalogItem.Comment == null || !(isNew) && !consumableCatalogItem.IsDirty("Comment")))
            {
                Comment commentValues = consumableCatalogItem.Comment;
                DataClassData tempVar3 = new DataClassData();
                tempVar3.DataClassName = "Comment";
                tempVar3.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                tempVar3.DataRows = (new DataClassRowData[] {
					commentValues.MyDataRow
				});
                dataClasses.Add(tempVar3);
            }

            if (!(consumableCatalogItem.Audit == null || !(isNew) && !consumableCatalogItem.IsDirty("Audit")))
            {
                Audit[] auditArray = consumableCatalogItem.Audit;
                DataClassData tempVar7 = new DataClassData();
                tempVar7.DataClassName = "Audit";
                tempVar7.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // The list is cleared here so the `Audit` rows are not mixed with rows from any
                // class built earlier in this save.
                dataClassRows.Clear();
                foreach (Audit item in auditArray)
                {
                    if (item != null) dataClassRows.Add(item.MyDataRow);
                }
                tempVar7.DataRows = ((DataClassRowData[])(dataClassRows.ToArray(typeof(DataClassRowData))));
                dataClasses.Add(tempVar7);
            }

            if (!(consumableCatalogItem.CatalogItemInformation == null || !(isNew) && !consumableCatalogItem.IsDirty("CatalogItemInformation")))
            {
                CatalogItemInformation catalogItemInformationValues = consumableCatalogItem.CatalogItemInformation;
                DataClassData tempVar11 = new DataClassData();
                tempVar11.DataClassName = "CatalogItemInformation";
                tempVar11.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");
                tempVar11.DataRows = (new DataClassRowData[] {
					catalogItemInformationValues.MyDataRow
				});
                dataClasses.Add(tempVar11);
            }

            if (!(consumableCatalogItem.Manufacturer == null || !(isNew) && !consumableCatalogItem.IsDirty("Manufacturer")))
            {
                Manufacturer manufacturerValues = consumableCatalogItem.Manufacturer;
                DataClassData tempVar13 = new DataClassData();
                tempVar13.DataClassName = "Manufacturer";
                tempVar13.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                tempVar13.DataRows = (new DataClassRowData[] {
					manufacturerValues.MyDataRow
				});
                dataClasses.Add(tempVar13);
            }

            // For an existing item with a dirty `AssociatedDocuments`, the condition evaluates to
            // `!(false || true && false)`, which is true, so the documents are sent even when no
            // other class changed.
            if (!(consumableCatalogItem.AssociatedDocuments == null || !(isNew) && !consumableCatalogItem.IsDirty("AssociatedDocuments")))
            {
                AssociatedDocuments[] associatedDocumentsArray = consumableCatalogItem.AssociatedDocuments;
                DataClassData tempVar16 = new DataClassData();
                tempVar16.DataClassName = "AssociatedDocuments";
                tempVar16.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                // The second reuse of the row list in this method. Clearing it removes the `Audit`
                // rows, which were already copied into that class's own array.
                dataClassRows.Clear();
                foreach (AssociatedDocuments item in associatedDocumentsArray)
                {
                    // Null document entries are skipped. An array holding only nulls still sends
                    // the class, with zero rows.
                    if (item != null) dataClassRows.Add(item.MyDataRow);
                }
                tempVar16.DataRows = ((DataClassRowData[])(dataClassRows.ToArray(typeof(DataClassRowData))));
                dataClasses.Add(tempVar16);
            }

            // The classes are sent in the order added: `Comment`, `Audit`,
            // `CatalogItemInformation`, `Manufacturer`, `AssociatedDocuments`.
            resData.ClassData = ((DataClassData[])(dataClasses.ToArray(typeof(DataClassData))));
            service.SaveResource(resData);
            // Reached only if `SaveResource` did not throw, so a failed save leaves the dirty
            // state in place for a retry.
            consumableCatalogItem.ClearDirtyAttributes();
            return ((ResourceDataInfo)resData).ResourceGUID;
        }

        /// <summary>
        /// Forwards the item's `Id` to the by-id delete.
        /// </summary>
        public void DeleteConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
        {
            DeleteConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token);
        }

        public void DeleteConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            service.DeleteResource(consumableCatalogItemId);
        }

        public InventoryRule GetIsInstalledForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first rule linked under "is installed" for the catalog item, or null when
        /// there is none.
        /// </summary>
        public InventoryRule GetIsInstalledForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] associatedResources = (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "IsInstalledForConsumableCatalogItem", typeof(ConsumableCatalogItem), typeof(InventoryRule), nsName, token));
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsInstalledForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Unlinks the current "is installed" rule when one exists. With no rule linked, the call
        /// does nothing.
        /// </summary>
        public void ClearIsInstalledForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule currentValue = GetIsInstalledForConsumableCatalogItemById(consumableCatalogItemId, nsName, token);
            if (currentValue != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForConsumableCatalogItem"), consumableCatalogItemId, new Guid[] { 
					currentValue.Id
				});
            }
        }

        public void SetIsInstalledForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
            SetIsInstalledForConsumableCatalogItemById(consumableCatalogItem.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Clears and then forms the link, so setting a new rule replaces the previous first linked
        /// rule instead of adding a second.
        /// </summary>
        public void SetIsInstalledForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearIsInstalledForConsumableCatalogItemById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForConsumableCatalogItem"), parentId, new Guid[] { 
				childId
			});
        }

        public InventoryRule GetIsApplicableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first rule linked under "is applicable" for the catalog item, or null when
        /// none is linked.
        /// </summary>
        public InventoryRule GetIsApplicableForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] associatedResources = (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "IsApplicableForConsumableCatalogItem", typeof(ConsumableCatalogItem), typeof(InventoryRule), nsName, token));
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsApplicableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the currently returned "is applicable" link, and only when it exists.
        /// </summary>
        public void ClearIsApplicableForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule currentValue = GetIsApplicableForConsumableCatalogItemById(consumableCatalogItemId, nsName, token);
            if (currentValue != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForConsumableCatalogItem"), consumableCatalogItemId, new Guid[] { 
					currentValue.Id
				});
            }
        }

        public void SetIsApplicableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
            SetIsApplicableForConsumableCatalogItemById(consumableCatalogItem.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the "is applicable" rule. The clear must run before the form call to keep a
        /// single current link.
        /// </summary>
        public void SetIsApplicableForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearIsApplicableForConsumableCatalogItemById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForConsumableCatalogItem"), parentId, new Guid[] { 
				childId
			});
        }

        public InventoryRule[] GetDefaultPackageRuleForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
        {
            return GetDefaultPackageRuleForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Returns all default package rules linked to the catalog item, possibly several.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token)
        {
            return (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "DefaultPackageRuleForConsumableCatalogItem", typeof(ConsumableCatalogItem), typeof(InventoryRule), nsName, token));
        }

        public void ClearDefaultPackageRuleForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
        {
            ClearDefaultPackageRuleForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Unlinks every current default package rule in one call. When there are none, no service
        /// call is made.
        /// </summary>
        public void ClearDefaultPackageRuleForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule[] currentValues = GetDefaultPackageRuleForConsumableCatalogItemById(consumableCatalogItemId, nsName, token);
            if (!(currentValues == null || currentValues.Length <= 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForConsumableCatalogItem"), consumableCatalogItemId, ServiceHelper.BuildGuidsFromResources(currentValues));
            }
        }

        /// <summary>
        /// Converts the given rules to ids and unlinks just those from the catalog item.
        /// </summary>
        public void RemoveDefaultPackageRuleForConsumableCatalogItem(InventoryRule[] defaultPackageRule, ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
        {
            RemoveDefaultPackageRuleForConsumableCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), consumableCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Does nothing for a null or empty id array. Otherwise it unlinks only the listed rules.
        /// </summary>
        public void RemoveDefaultPackageRuleForConsumableCatalogItemById(Guid[] defaultPackageRuleIds, Guid consumableCatalogItemId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForConsumableCatalogItem"), consumableCatalogItemId, defaultPackageRuleIds);
            }
        }

        public void SetDefaultPackageRuleForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
            SetDefaultPackageRuleForConsumableCatalogItemById(consumableCatalogItem.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the entire set of default package rules with the single `childId`, because all
        /// existing links are cleared first.
        /// </summary>
        public void SetDefaultPackageRuleForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearDefaultPackageRuleForConsumableCatalogItemById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForConsumableCatalogItem"), parentId, new Guid[] { 
				childId
			});
        }

        /// <summary>
        /// Forwards the catalog item's `Id` to the by-id lookup of its catalog.
        /// </summary>
        public Catalog GetCatalogforCatalogItemForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
        {
            return GetCatalogforCatalogItemForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token);
        }

        #endregion

    }
}
