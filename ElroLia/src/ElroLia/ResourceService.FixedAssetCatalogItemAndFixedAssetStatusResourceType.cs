/*
 * Creates, updates, deletes and links two kinds of resource, fixed asset catalog items and fixed
 * asset status resource types, through a ResourceModelService looked up from a namespace name and
 * security token on every call. Saving has two steps. A record whose Id is Guid.Empty is first
 * created as an empty resource, and the id and creation metadata it gets are copied back. Then
 * only the data sections that are non-null, and either new or marked dirty, are sent in one
 * SaveResource call, after which the dirty marks are cleared. The association regions follow a
 * Get/Clear/Set pattern in which Set clears the current link before forming the new one. Each
 * overload taking an object passes its Id on to the matching ById method.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using LogicBase.Components.Default.Security;
using LogicBase.Framework;
using LogicBase.Framework.Utilities;
using Alvovio.Workflow.Core.ResourceModelService;
using ElroLia;

namespace ElroLia
{
    public partial class ResourceService
    {
        /// <summary>
        /// Saves the catalog item and returns its resource GUID. On create it returns the newly
        /// assigned id; on update it returns the existing one. The item is changed in place: on
        /// create its id and creation metadata are filled in, and on success its dirty marks are
        /// cleared.
        /// </summary>
        public Guid SaveFixedAssetCatalogItem(ElroLia.FixedAssetCatalogItem fixedAssetCatalogItem,string nsName,  ProxySecurityToken token)
        {
            // Each method fetches its own service for the given namespace and token; no service
            // instance is kept between calls.
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            bool create = false;
            // An empty Guid marks an item that has not been stored yet, and it also sets create so
            // every non-null section is written below, dirty or not.
            if (fixedAssetCatalogItem.Id.Equals(Guid.Empty))
            {
                create = true;
                // Creates only the bare resource (name, description and parent folder); the data
                // sections are written afterwards by the same SaveResource call that updates
                // existing items.
                FixedAssetCatalogItem record = (FixedAssetCatalogItem) ServiceHelper.CreateResource(fixedAssetCatalogItem.Name, fixedAssetCatalogItem.Description, fixedAssetCatalogItem.ParentFolderGUID, typeof(ElroLia.FixedAssetCatalogItem), nsName, token );

                // The new id goes in through SetProtectedInfo, which suggests Id has no public
                // setter. It has to be in place before the item is turned into ResourceData below,
                // so the save targets the record just created.
                fixedAssetCatalogItem.SetProtectedInfo("_id", record.Id);
                fixedAssetCatalogItem.OwnerNSGUID = record.OwnerNSGUID;
                fixedAssetCatalogItem.CreateDate = record.CreateDate;
                fixedAssetCatalogItem.CreatedBy = record.CreatedBy;
            }

            // Built after the create branch, so it is taken from the item with any newly copied id
            // and metadata already set.
            ResourceData toSave = ServiceHelper.CreateResourceDataFromResource(fixedAssetCatalogItem);
            ArrayList dataClasses = new ArrayList();
            // One list is reused by both array sections (Audit and AssociatedDocuments); each
            // section clears it first, and ArrayList.ToArray copies the rows out into a new array.
            ArrayList dataRows = new ArrayList();
            DataClassData dataClass;

            // A section is included only when it is non-null and this is a create or the section
            // is dirty. For example, an update where only Audit was changed sends a ClassData
            // array holding just the Audit entry. A null section is never sent, even when it is
            // dirty.
            if (fixedAssetCatalogItem.Comment != null && ( create || fixedAssetCatalogItem.IsDirty("Comment")))
            {
                Comment comment  = fixedAssetCatalogItem.Comment;
                dataClass = new DataClassData();
                dataClass.DataClassName = "Comment";
                // The data class GUID is resolved from the same name string set on the line above,
                // so the two must match.
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                // Single-valued sections are sent as a one-row array holding the object's own data
                // row.
                dataClass.DataRows = new DataClassRowData[] { comment.MyDataRow };

                dataClasses.Add(dataClass);
            }

            // Audit is a multi-row section: every non-null entry in the array becomes one row of
            // the same data class.
            if (fixedAssetCatalogItem.Audit != null && ( create || fixedAssetCatalogItem.IsDirty("Audit")))
            {
                Audit[] records = fixedAssetCatalogItem.Audit;

                dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Clearing matters because dataRows is shared; without it AssociatedDocuments rows
                // would be appended after the Audit rows, or the other way round.
                dataRows.Clear();

                foreach (Audit record in records)
                {
                    // Null entries are dropped. For example [a, null, b] yields two rows, while an
                    // empty or all-null array still adds the Audit class, with zero rows.
                    if (record != null)
                        dataRows.Add(record.MyDataRow);
                }

                dataClass.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }

            // Same single-row pattern as Comment, for the details section.
            if (fixedAssetCatalogItem.FixedAssetCatalogItemDetails != null && ( create || fixedAssetCatalogItem.IsDirty("FixedAssetCatalogItemDetails")))
            {
                FixedAssetCatalogItemDetails fixedAssetCatalogItemDetails  = fixedAssetCatalogItem.FixedAssetCatalogItemDetails;
                dataClass = new DataClassData();
                dataClass.DataClassName = "FixedAssetCatalogItemDetails";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("FixedAssetCatalogItemDetails");
                dataClass.DataRows = new DataClassRowData[] { fixedAssetCatalogItemDetails.MyDataRow };

                dataClasses.Add(dataClass);
            }

            // Same single-row pattern, for the catalog item information section.
            if (fixedAssetCatalogItem.CatalogItemInformation != null && ( create || fixedAssetCatalogItem.IsDirty("CatalogItemInformation")))
            {
                CatalogItemInformation catalogItemInformation  = fixedAssetCatalogItem.CatalogItemInformation;
                dataClass = new DataClassData();
                dataClass.DataClassName = "CatalogItemInformation";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");
                dataClass.DataRows = new DataClassRowData[] { catalogItemInformation.MyDataRow };

                dataClasses.Add(dataClass);
            }

            // Same single-row pattern, for the manufacturer section.
            if (fixedAssetCatalogItem.Manufacturer != null && ( create || fixedAssetCatalogItem.IsDirty("Manufacturer")))
            {
                Manufacturer manufacturer  = fixedAssetCatalogItem.Manufacturer;
                dataClass = new DataClassData();
                dataClass.DataClassName = "Manufacturer";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                dataClass.DataRows = new DataClassRowData[] { manufacturer.MyDataRow };

                dataClasses.Add(dataClass);
            }

            // Multi-row section handled like Audit, but with its own clear of the shared row list.
            if (fixedAssetCatalogItem.AssociatedDocuments != null && ( create || fixedAssetCatalogItem.IsDirty("AssociatedDocuments")))
            {
                AssociatedDocuments[] records = fixedAssetCatalogItem.AssociatedDocuments;

                dataClass = new DataClassData();
                dataClass.DataClassName = "AssociatedDocuments";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                // Removes any Audit rows collected above so they are not saved under this class.
                dataRows.Clear();

                foreach (AssociatedDocuments record in records)
                {
                    if (record != null)
                        dataRows.Add(record.MyDataRow);
                }

                dataClass.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }

            // Last single-row section; the order sections are added in fixes their order in
            // ClassData.
            if (fixedAssetCatalogItem.CreatableCatalogItemDetails != null && ( create || fixedAssetCatalogItem.IsDirty("CreatableCatalogItemDetails")))
            {
                CreatableCatalogItemDetails creatableCatalogItemDetails  = fixedAssetCatalogItem.CreatableCatalogItemDetails;
                dataClass = new DataClassData();
                dataClass.DataClassName = "CreatableCatalogItemDetails";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CreatableCatalogItemDetails");
                dataClass.DataRows = new DataClassRowData[] { creatableCatalogItemDetails.MyDataRow };

                dataClasses.Add(dataClass);
            }

            // When nothing qualifies, as on an update with no dirty sections, ClassData is an
            // empty array and SaveResource is still called with the base resource data.
            toSave.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
            LBService.SaveResource(toSave);
            // Reached only if SaveResource returns normally. If it throws, the dirty marks stay
            // set, so a later retry sends the same sections again.
            fixedAssetCatalogItem.ClearDirtyAttributes();
            // Read from the ResourceData rather than the item, though on create both carry the id
            // copied back above.
            return toSave.ResourceGUID;
        }

        public void DeleteFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, ProxySecurityToken token)
        {
            // Only the item's Id is used; the rest of the object is ignored.
            DeleteFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token);
        }

        public void DeleteFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, string nsName, ProxySecurityToken token)
        {
            // Deletes by id alone; associations and sections are left to the service.
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            LBService.DeleteResource(fixedAssetCatalogItemId);
        }
        #region IsInstalledForFixedAssetCatalogItem(InventoryRule)
        public InventoryRule GetIsInstalledForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Treats the association as single-valued. When several rules are linked, only the first
        /// element the helper returns is given back; when none are linked, the result is null.
        /// </summary>
        public InventoryRule GetIsInstalledForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token)
        {
            // The association is looked up by its name string, while Clear and Set resolve the
            // same name to a GUID through EnumHelper; all three must use the same name.
            InventoryRule[] possibleResults = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "IsInstalledForFixedAssetCatalogItem", typeof(ElroLia.FixedAssetCatalogItem), typeof(ElroLia.InventoryRule), nsName, token);

            if (possibleResults.Length > 0)
            {
                return possibleResults[0] as ElroLia.InventoryRule;
            }
            else
            {
                return null;
            }
        }

        public void ClearIsInstalledForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the link the getter reports, that is the first one, and does nothing when
        /// there is none.
        /// </summary>
        public void ClearIsInstalledForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            InventoryRule currentIsInstalled = GetIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token);
            if (currentIsInstalled != null)
                LBService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetCatalogItem"), fixedAssetCatalogItemId, new Guid[] { currentIsInstalled.Id} );
        }

        public void SetIsInstalledForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, InventoryRule isInstalled, String nsName, ProxySecurityToken token)
        {
            SetIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Clearing before FormAssociation is what makes Set replace the current rule instead of
        /// adding a second link. Both ids are used as given, with no existence check.
        /// </summary>
        public void SetIsInstalledForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            ClearIsInstalledForFixedAssetCatalogItemById(parentId, nsName, token);
            LBService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetCatalogItem"), parentId, new Guid[] {childId} );
        }
        #endregion

        #region IsApplicableForFixedAssetCatalogItem(InventoryRule)
        public InventoryRule GetIsApplicableForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Same first-or-null lookup as the installed rule, under the applicability association
        /// name.
        /// </summary>
        public InventoryRule GetIsApplicableForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token)
        {
            InventoryRule[] possibleResults = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "IsApplicableForFixedAssetCatalogItem", typeof(ElroLia.FixedAssetCatalogItem), typeof(ElroLia.InventoryRule), nsName, token);

            if (possibleResults.Length > 0)
            {
                return possibleResults[0] as ElroLia.InventoryRule;
            }
            else
            {
                return null;
            }
        }

        public void ClearIsApplicableForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Finds the current applicable rule and breaks just that one link; no-op when none is
        /// linked.
        /// </summary>
        public void ClearIsApplicableForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            InventoryRule currentIsApplicable = GetIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token);
            if (currentIsApplicable != null)
                LBService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetCatalogItem"), fixedAssetCatalogItemId, new Guid[] { currentIsApplicable.Id} );
        }

        public void SetIsApplicableForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, InventoryRule isApplicable, String nsName, ProxySecurityToken token)
        {
            SetIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the applicable rule: clear the current link, then link the given child.
        /// </summary>
        public void SetIsApplicableForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            ClearIsApplicableForFixedAssetCatalogItemById(parentId, nsName, token);
            LBService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetCatalogItem"), parentId, new Guid[] {childId} );
        }
        #endregion

        #region DefaultPackageRuleForFixedAssetCatalogItem(InventoryRule)
        public InventoryRule[] GetDefaultPackageRuleForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token)
        {
            return GetDefaultPackageRuleForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Multi-valued association: returns every linked rule as an array instead of picking the
        /// first.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token)
        {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "DefaultPackageRuleForFixedAssetCatalogItem", typeof(ElroLia.FixedAssetCatalogItem), typeof(ElroLia.InventoryRule), nsName, token);
        }

        public void ClearDefaultPackageRuleForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token)
        {
            ClearDefaultPackageRuleForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Breaks all current links in one call, passing the ids collected from the rules. A null
        /// or empty result is skipped, so BreakAssociation is never called with no ids.
        /// </summary>
        public void ClearDefaultPackageRuleForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            InventoryRule[] currentDefaultPackageRule = GetDefaultPackageRuleForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token);
            if (currentDefaultPackageRule != null && currentDefaultPackageRule.Length > 0)
                LBService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetCatalogItem"), fixedAssetCatalogItemId, ServiceHelper.BuildGuidsFromResources(currentDefaultPackageRule));
        }

        /// <summary>
        /// Converts the given rules to ids and removes only those links, unlike Clear, which
        /// removes them all.
        /// </summary>
        public void RemoveDefaultPackageRuleForFixedAssetCatalogItem(InventoryRule[] defaultPackageRule, FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token)
        {
            RemoveDefaultPackageRuleForFixedAssetCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), fixedAssetCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// A null or empty id array makes this a no-op. Ids that are not currently linked are
        /// passed on to BreakAssociation unchanged.
        /// </summary>
        public void RemoveDefaultPackageRuleForFixedAssetCatalogItemById(Guid[] defaultPackageRuleIds, Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
                LBService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetCatalogItem"), fixedAssetCatalogItemId, defaultPackageRuleIds);
        }

        public void SetDefaultPackageRuleForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token)
        {
            SetDefaultPackageRuleForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Even though the association holds many rules, Set clears all of them first, so after the
        /// call the single given child is the only default package rule linked by this code.
        /// </summary>
        public void SetDefaultPackageRuleForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            ClearDefaultPackageRuleForFixedAssetCatalogItemById(parentId, nsName, token);
            LBService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetCatalogItem"), parentId, new Guid[] {childId} );
        }
        #endregion

        #region CatalogforCatalogItemForFixedAssetCatalogItem(Catalog)
        public Catalog GetCatalogforCatalogItemForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token)
        {
            return GetCatalogforCatalogItemForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Single-valued catalog lookup: the first linked catalog, or null when the item belongs to
        /// none.
        /// </summary>
        public Catalog GetCatalogforCatalogItemForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token)
        {
            // The result is cast directly to a Catalog array, so the helper is relied on to return
            // an array of that element type.
            Catalog[] possibleResults = (Catalog[]) ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "CatalogforCatalogItemForFixedAssetCatalogItem", typeof(ElroLia.FixedAssetCatalogItem), typeof(ElroLia.Catalog), nsName, token);

            if (possibleResults.Length > 0)
            {
                return possibleResults[0] as ElroLia.Catalog;
            }
            else
            {
                return null;
            }
        }

        public void ClearCatalogforCatalogItemForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token)
        {
            ClearCatalogforCatalogItemForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Unlinks the item from its current catalog, if any, by breaking the one link the getter
        /// found.
        /// </summary>
        public void ClearCatalogforCatalogItemForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            Catalog currentCatalogforCatalogItem = GetCatalogforCatalogItemForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token);
            if (currentCatalogforCatalogItem != null)
                LBService.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForFixedAssetCatalogItem"), fixedAssetCatalogItemId, new Guid[] { currentCatalogforCatalogItem.Id} );
        }

        public void SetCatalogforCatalogItemForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, Catalog catalogforCatalogItem, String nsName, ProxySecurityToken token)
        {
            SetCatalogforCatalogItemForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, catalogforCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// Moves the item to another catalog: the existing catalog link is cleared before the new
        /// one is formed.
        /// </summary>
        public void SetCatalogforCatalogItemForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            ClearCatalogforCatalogItemForFixedAssetCatalogItemById(parentId, nsName, token);
            LBService.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForFixedAssetCatalogItem"), parentId, new Guid[] {childId} );
        }
        #endregion
        /// <summary>
        /// fetchDataWith chooses which data classes are loaded with each resource. The ids are
        /// passed through to the helper unchanged.
        /// </summary>
        public FixedAssetStatusResourceType[] GetFixedAssetStatusResourceTypeByIds(Guid[] ids, FixedAssetStatusResourceTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return (FixedAssetStatusResourceType[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.FixedAssetStatusResourceType), nsName, token);
        }

        /// <summary>
        /// Loads every resource of the status type, with the data classes named in fetchDataWith.
        /// </summary>
        public FixedAssetStatusResourceType[] GetAllFixedAssetStatusResourceTypes(FixedAssetStatusResourceTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return (FixedAssetStatusResourceType[]) ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.FixedAssetStatusResourceType), fetchDataWith, nsName, token);
        }

        /// <summary>
        /// Same create-then-save flow as the catalog item save, but only the Audit section is
        /// collected, so ClassData holds at most one entry.
        /// </summary>
        public Guid SaveFixedAssetStatusResourceType(ElroLia.FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,  ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            bool create = false;
            // An empty id triggers creation and forces the Audit section to be written if it is
            // non-null.
            if (fixedAssetStatusResourceType.Id.Equals(Guid.Empty))
            {
                create = true;
                FixedAssetStatusResourceType record = (FixedAssetStatusResourceType) ServiceHelper.CreateResource(fixedAssetStatusResourceType.Name, fixedAssetStatusResourceType.Description, fixedAssetStatusResourceType.ParentFolderGUID, typeof(ElroLia.FixedAssetStatusResourceType), nsName, token );

                // The id must be set before the ResourceData is built, just as in the catalog item
                // save.
                fixedAssetStatusResourceType.SetProtectedInfo("_id", record.Id);
                fixedAssetStatusResourceType.OwnerNSGUID = record.OwnerNSGUID;
                fixedAssetStatusResourceType.CreateDate = record.CreateDate;
                fixedAssetStatusResourceType.CreatedBy = record.CreatedBy;
            }

            ResourceData toSave = ServiceHelper.CreateResourceDataFromResource(fixedAssetStatusResourceType);
            ArrayList dataClasses = new ArrayList();
            ArrayList dataRows = new ArrayList();
            DataClassData dataClass;

            // Audit is written on create or when dirty; a null Audit array is never sent.
            if (fixedAssetStatusResourceType.Audit != null && ( create || fixedAssetStatusResourceType.IsDirty("Audit")))
            {
                Audit[] records = fixedAssetStatusResourceType.Audit;

                dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Kept for symmetry with the multi-section save; here the list is always empty at
                // this point.
                dataRows.Clear();

                foreach (Audit record in records)
                {
                    // Null audit entries are skipped, so an all-null array saves the Audit class
                    // with no rows.
                    if (record != null)
                        dataRows.Add(record.MyDataRow);
                }

                dataClass.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }

            // With no qualifying Audit, an empty ClassData array is saved along with the base
            // resource data.
            toSave.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
            LBService.SaveResource(toSave);
            // Dirty marks are cleared only after a successful save, so a failed save can be
            // retried with the same changes.
            fixedAssetStatusResourceType.ClearDirtyAttributes();
            return toSave.ResourceGUID;
        }

        public void DeleteFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, string nsName, ProxySecurityToken token)
        {
            DeleteFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token);
        }

        /// <summary>
        /// Deletes the status resource by id through the service for the given namespace.
        /// </summary>
        public void DeleteFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            LBService.DeleteResource(fixedAssetStatusResourceTypeId);
        }
        #region IsInstalledForFixedAssetStatusResourceType(InventoryRule)
        public InventoryRule GetIsInstalledForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, String nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first installed rule linked to the status resource, or null when none is
        /// linked.
        /// </summary>
        public InventoryRule GetIsInstalledForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId, String nsName, ProxySecurityToken token)
        {
            InventoryRule[] possibleResults = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "IsInstalledForFixedAssetStatusResourceType", typeof(ElroLia.FixedAssetStatusResourceType), typeof(ElroLia.InventoryRule), nsName, token);

            if (possibleResults.Length > 0)
            {
                return possibleResults[0] as ElroLia.InventoryRule;
            }
            else
            {
                return null;
            }
        }

        public void ClearIsInstalledForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, String nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the first installed-rule link the getter reports; does nothing when none
        /// exists.
        /// </summary>
        public void ClearIsInstalledForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            InventoryRule currentIsInstalled = GetIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token);
            if (currentIsInstalled != null)
                LBService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, new Guid[] { currentIsInstalled.Id} );
        }

        public void SetIsInstalledForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, InventoryRule isInstalled, String nsName, ProxySecurityToken token)
        {
            SetIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Clear then form: replaces the installed rule of the status resource with the given child
        /// id.
        /// </summary>
        public void SetIsInstalledForFixedAssetStatusResourceTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService LBService = ServiceHelper.GetService(nsName, token);
            ClearIsInstalledForFixedAssetStatusResourceTypeById(parentId, nsName, token);
            LBService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetStatusResourceType"), parentId, new Guid[] {childId} );
        }
        #endregion

        /// <summary>
        /// Delegates to the ById lookup using only the status resource's Id.
        /// </summary>
        public InventoryRule GetIsApplicableForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, String nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token);
        }
    }
}
