/*
 * Wraps a ResourceModelService in typed operations on FixedAssetStatusResourceType and
 * FurnitureAndFixtures resources. A service handle is obtained from ServiceHelper on each call
 * using the caller's nsName and token. The operations read, set, clear and remove named
 * associations, and fetch, save and delete FurnitureAndFixtures objects. Each overload that takes
 * an object only pulls out its Id values and forwards them to the matching ById method, which does
 * the work. An association is found by a name string for lookups, and EnumHelper.GetGuidForEnum
 * turns that same string into the GUID used to form or break links. Saving turns the object's
 * non-null, new or dirty data classes into DataClassData entries and sends them in one
 * SaveResource call.
 */
using LogicBase.Components.Default.Security;
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using LogicBase.Core;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    public partial class ResourceService
    {

        #region IsApplicableFor

        #region InventoryRule service methods
        /// <summary>
        /// <para>Gets IsApplicableForFixedAssetStatusResourceType association target for FixedAssetStatusResourceType.</para>
        /// </summary>
        public InventoryRule GetIsApplicableForFixedAssetStatusResourceTypeById(
            global::System.Guid fixedAssetStatusResourceTypeId,
            string nsName, ProxySecurityToken token)
        {
            // Looks up the targets of the named association, with the FixedAssetStatusResourceType
            // id as parent and InventoryRule as the target type. Both types are resolved from name
            // strings, and Type.GetType gives null for any name that no longer matches a type.
            InventoryRule[] parents = (InventoryRule[])
                ServiceHelper.GetAssociatedResourcesForParent(
                fixedAssetStatusResourceTypeId,
                "IsApplicableForFixedAssetStatusResourceType",
                global::System.Type.GetType("ElroLia.FixedAssetStatusResourceType"), 
                global::System.Type.GetType("ElroLia.InventoryRule"),
                nsName, token);
            // The association is treated as having one target. If two rules A and B come back in
            // that order, only A is returned and B is never seen by callers, including the Clear
            // method below.
            if (parents.Length > 0)
            {
                return parents[0];
            }
            // An empty result means no rule is linked, and the caller gets null.
            return null;
        }

        /// <summary>
        /// <para>Breaks existing association(s) for IsApplicableForFixedAssetStatusResourceType association.</para>
        /// </summary>
        public void ClearIsApplicableForFixedAssetStatusResourceType(
            FixedAssetStatusResourceType fixedAssetStatusResourceType,
            string nsName, ProxySecurityToken token)
        {
            // Only the Id is taken from the object. A null argument throws here, before any
            // service call is made.
            ClearIsApplicableForFixedAssetStatusResourceTypeById(
                fixedAssetStatusResourceType.Id,
                nsName, token);
        }

        /// <summary>
        /// <para>Breaks existing association(s) for IsApplicableForFixedAssetStatusResourceType association.</para>
        /// </summary>
        public void ClearIsApplicableForFixedAssetStatusResourceTypeById(
            global::System.Guid fixedAssetStatusResourceTypeId,
            string nsName, ProxySecurityToken token)
        {
            // This handle is used only for BreakAssociation. The lookup below fetches its data
            // through ServiceHelper on its own.
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // The current target is read first because BreakAssociation needs the target ids, and
            // this lookup yields at most one.
            InventoryRule isApplicable = GetIsApplicableForFixedAssetStatusResourceTypeById(
                fixedAssetStatusResourceTypeId, 
                nsName, token);
            // When nothing is linked there is nothing to break, so no service call is made.
            if (isApplicable != null)
            {
                // The association GUID comes from the same name string used in the lookup. If the
                // two spellings drifted apart, the lookup and the break would address different
                // associations.
                resourceModelService.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetStatusResourceType"),
                    fixedAssetStatusResourceTypeId,
                    new global::System.Guid[] {isApplicable.Id});
            }
        }

        /// <summary>
        /// <para>Creates new IsApplicableForFixedAssetStatusResourceType association.</para>
        /// </summary>
        public void SetIsApplicableForFixedAssetStatusResourceType(
            FixedAssetStatusResourceType fixedAssetStatusResourceType,
            InventoryRule isApplicable,
            string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. Their Ids are forwarded with the status type as
            // parent and the rule as child.
            SetIsApplicableForFixedAssetStatusResourceTypeById(
                fixedAssetStatusResourceType.Id, 
                isApplicable.Id,
                nsName, token);
        }

        /// <summary>
        /// <para>Creates new IsApplicableForFixedAssetStatusResourceType association.</para>
        /// </summary>
        public void SetIsApplicableForFixedAssetStatusResourceTypeById(
            global::System.Guid parentId, global::System.Guid childId, string nsName,
            ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // Clearing before forming keeps the association single-valued from this side. Setting
            // rule R2 on a type already linked to R1 breaks the R1 link, then forms the R2 link.
            // If FormAssociation then throws, the R1 link is already gone and no link remains.
            ClearIsApplicableForFixedAssetStatusResourceTypeById(parentId, nsName, token);
            // childId is wrapped in a one-element array because FormAssociation takes a list of
            // target ids.
            resourceModelService.FormAssociation(
                EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetStatusResourceType"),
                parentId,
                new global::System.Guid[] {childId});
        }
    
        #endregion
        #endregion

        #region DefaultPackageRuleFor

        #region InventoryRule service methods
        /// <summary>
        /// <para>Gets DefaultPackageRuleForFixedAssetStatusResourceType association targets for FixedAssetStatusResourceType.</para>
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForFixedAssetStatusResourceType(
            FixedAssetStatusResourceType fixedAssetStatusResourceType,
            string nsName, ProxySecurityToken token)
        {
            // Forwards the Id only. Unlike the IsApplicableFor getter above, the result may hold
            // any number of rules.
            return GetDefaultPackageRuleForFixedAssetStatusResourceTypeById(
                fixedAssetStatusResourceType.Id, 
                nsName, token);
        }

        /// <summary>
        /// <para>Gets DefaultPackageRuleForFixedAssetStatusResourceType association targets for FixedAssetStatusResourceType.</para>
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForFixedAssetStatusResourceTypeById(
            global::System.Guid fixedAssetStatusResourceTypeId,
            string nsName, ProxySecurityToken token)
        {
            // The helper's result is cast to InventoryRule[] and returned as is, with no filtering
            // or reordering. Callers such as the Clear method below allow for it being null or
            // empty.
            return (InventoryRule[])
                ServiceHelper.GetAssociatedResourcesForParent(
                fixedAssetStatusResourceTypeId,
                "DefaultPackageRuleForFixedAssetStatusResourceType",
                global::System.Type.GetType("ElroLia.FixedAssetStatusResourceType"), 
                global::System.Type.GetType("ElroLia.InventoryRule"),
                nsName, token);
        }

        /// <summary>
        /// <para>Breaks existing association(s) for DefaultPackageRuleForFixedAssetStatusResourceType association.</para>
        /// </summary>
        public void ClearDefaultPackageRuleForFixedAssetStatusResourceType(
            FixedAssetStatusResourceType fixedAssetStatusResourceType,
            string nsName, ProxySecurityToken token)
        {
            // Only the Id is used, so a null argument throws before the service is reached.
            ClearDefaultPackageRuleForFixedAssetStatusResourceTypeById(
                fixedAssetStatusResourceType.Id,
                nsName, token);
        }

        /// <summary>
        /// <para>Breaks existing association(s) for DefaultPackageRuleForFixedAssetStatusResourceType association.</para>
        /// </summary>
        public void ClearDefaultPackageRuleForFixedAssetStatusResourceTypeById(
            global::System.Guid fixedAssetStatusResourceTypeId,
            string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // Every current target is fetched so that all existing links of this association can
            // be broken in one call.
            InventoryRule[] defaultPackageRule = 
                GetDefaultPackageRuleForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, 
                   nsName, token);
            // A null or empty result skips the service call entirely.
            if (defaultPackageRule != null && defaultPackageRule.Length > 0)
            {
                // BuildGuidsFromResources turns the rule objects back into ids. With three linked
                // rules, one BreakAssociation call carries three GUIDs.
                resourceModelService.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, 
                    ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            }
        }

        /// <summary>
        /// <para>Removes DefaultPackageRuleForFixedAssetStatusResourceType association to the specified InventoryRule resources.</para>
        /// </summary>
        public void RemoveDefaultPackageRuleForFixedAssetStatusResourceType(
            InventoryRule[] defaultPackageRule, 
            FixedAssetStatusResourceType fixedAssetStatusResourceType, string nsName, 
            ProxySecurityToken token)
        {
            // Converts the given rule objects to ids and delegates. Only these links are targeted,
            // unlike Clear, which targets every current one.
            RemoveDefaultPackageRuleForFixedAssetStatusResourceTypeById(
                ServiceHelper.BuildGuidsFromResources(defaultPackageRule),
                fixedAssetStatusResourceType.Id,  nsName, token);
        }

        /// <summary>
        /// <para>Removes DefaultPackageRuleForFixedAssetStatusResourceType association to the specified InventoryRule resources.</para>
        /// </summary>
        public void RemoveDefaultPackageRuleForFixedAssetStatusResourceTypeById(
            global::System.Guid[] defaultPackageRuleIds, 
            global::System.Guid fixedAssetStatusResourceTypeId, string nsName, 
            ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // A null or empty id list returns without calling BreakAssociation, so removing
            // nothing has no effect.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                // The ids are passed to the service exactly as given. They are not checked against
                // the current targets first.
                resourceModelService.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetStatusResourceType"),
                    fixedAssetStatusResourceTypeId,
                    defaultPackageRuleIds);
            }
        }

        /// <summary>
        /// <para>Creates new DefaultPackageRuleForFixedAssetStatusResourceType association.</para>
        /// </summary>
        public void SetDefaultPackageRuleForFixedAssetStatusResourceType(
            FixedAssetStatusResourceType fixedAssetStatusResourceType,
            InventoryRule defaultPackageRule,
            string nsName, ProxySecurityToken token)
        {
            // Forwards both Ids, with the status type as parent. Both arguments must be non-null.
            SetDefaultPackageRuleForFixedAssetStatusResourceTypeById(
                fixedAssetStatusResourceType.Id, 
                defaultPackageRule.Id,
                nsName, token);
        }

        /// <summary>
        /// <para>Creates new DefaultPackageRuleForFixedAssetStatusResourceType association.</para>
        /// </summary>
        public void SetDefaultPackageRuleForFixedAssetStatusResourceTypeById(
            global::System.Guid parentId, global::System.Guid childId, string nsName,
            ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // Although this association can hold many rules, Set first clears all of them. A type
            // linked to R1 and R2 ends up linked only to R3 after setting R3. If FormAssociation
            // throws, the type is left with no rules linked.
            ClearDefaultPackageRuleForFixedAssetStatusResourceTypeById(parentId, nsName, 
                token);
            // Forms a link only to the single given child.
            resourceModelService.FormAssociation(
                EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetStatusResourceType"),
                parentId,
                new global::System.Guid[] {childId});
        }
    
        #endregion
        #endregion



        #region  FurnitureAndFixtures CRUD service methods
        /// <summary>
        /// <para>Gets instances of FurnitureAndFixtures resource objects by id.</para>
        /// </summary>
        /// <remarks>
        /// The GetFurnitureAndFixturesByIds method is used to retrieve FurnitureAndFixtures resource objects from the 
        /// Management Server database.
        /// 
        /// The caller must pass an array of guids for the resources to retrieve.
        /// 
        /// The fetchDataWith array paramater specifies which fields to populate in each retrieved
        /// FurnitureAndFixtures resource object.  The client can pass one or more enums of 
        /// type FurnitureAndFixturesDataClasses identifying the fields to fetch.
        /// 
        /// An array of FurnitureAndFixtures resource objects is returned.
        /// </remarks>
        public FurnitureAndFixtures[] GetFurnitureAndFixturesByIds(global::System.Guid[] ids, 
                FurnitureAndFixturesDataClasses[] fetchDataWith, string nsName, 
                ProxySecurityToken token)
        {
            // The type is resolved by name at run time. If ElroLia.FurnitureAndFixtures is
            // renamed or moved without updating this string, GetType returns null. The
            // fetchDataWith list decides which data classes are filled. Classes not listed stay
            // unpopulated on the returned objects.
            return (FurnitureAndFixtures[])
                ServiceHelper.GetResourcesById(
                ids,
                fetchDataWith,
                global::System.Type.GetType("ElroLia.FurnitureAndFixtures"), nsName, token);        }

        /// <summary>
        /// <para>Gets instances of FurnitureAndFixtures resource objects.</para>
        /// </summary>
        /// <remarks>
        /// The GetAllFurnitureAndFixtures method is used to retrieve FurnitureAndFixtures resource objects from the 
        /// Management Server database.
        /// 
        /// The fetchDataWith array paramater specifies which fields to populate in each retrieved
        /// FurnitureAndFixtures resource object.  The client can pass one or more enums of 
        /// type FurnitureAndFixturesDataClasses identifying the fields to fetch.
        /// 
        /// An array of FurnitureAndFixtures resource objects is returned.
        /// </remarks>
        public FurnitureAndFixtures[] GetAllFurnitureAndFixtures(
                FurnitureAndFixturesDataClasses[] fetchDataWith, string nsName, 
                ProxySecurityToken token)
        {
            // Fetches all resources of the FurnitureAndFixtures type through the helper. Each is
            // filled only with the data classes named in fetchDataWith. No limit on the number of
            // results is applied here.
            return (FurnitureAndFixtures[])
                ServiceHelper.GetAllResourcesOfType(
                    global::System.Type.GetType("ElroLia.FurnitureAndFixtures"), fetchDataWith,
                    nsName, token);
        }

        /// <summary>
        /// <para>Creates new or saves existing FurnitureAndFixtures resource object.</para>
        /// </summary>
        /// <returns>
        /// Returns System.Guid of saved FurnitureAndFixtures.
        /// </returns>
        /// <remarks>
        /// The SaveFurnitureAndFixtures method is used to create or update FurnitureAndFixtures resources 
        /// in the Management Server database.
        /// 
        /// When the passed FurnitureAndFixtures object has no Id 
        /// (Guid.Empty) a new resource will be created before updating its field 
        /// properties.
        /// 
        /// After the save, isDirty flags on the passed FurnitureAndFixtures object are cleared.
        /// </remarks>
        public global::System.Guid SaveFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, 
                string nsName, ProxySecurityToken token)
        {
            // This handle is used only for the final SaveResource call. Creating a new resource
            // goes through ServiceHelper instead.
            ResourceModelService rs = ServiceHelper.GetService(nsName, token);
            // Decides later which data classes are sent. For a new resource every non-null class
            // is sent; otherwise only those marked dirty.
            bool isNew = false;

            // If we're creating a new resource, let CreateResource populate our required field guids
            if (furnitureAndFixtures.Id.Equals(global::System.Guid.Empty))
            {
                isNew = true;
                // Only Name, Description and ParentFolderGUID are passed at creation. Every data
                // class is written afterward by the single SaveResource call.
                FurnitureAndFixtures furnitureAndFixturesOut = 
                    (FurnitureAndFixtures)ServiceHelper.CreateResource(
                    furnitureAndFixtures.Name, 
                    furnitureAndFixtures.Description, 
                    furnitureAndFixtures.ParentFolderGUID, 
                    global::System.Type.GetType("ElroLia.FurnitureAndFixtures"), 
                    nsName, token);
                // Update in-memory rep with DB generated Id and creation info.
                furnitureAndFixtures.SetProtectedInfo("_id", furnitureAndFixturesOut.Id);
                // The owner, creation date and creator are copied from the created resource, so
                // the caller's object matches the stored record without a reload.
                furnitureAndFixtures.OwnerNSGUID = furnitureAndFixturesOut.OwnerNSGUID;
                furnitureAndFixtures.CreateDate = furnitureAndFixturesOut.CreateDate;
                furnitureAndFixtures.CreatedBy = furnitureAndFixturesOut.CreatedBy;
            }

            // rd is built only after the Id update. For a new object, anything it reads from the
            // object therefore sees the created resource's Id rather than Guid.Empty.
            ResourceData rd = ServiceHelper.CreateResourceDataFromResource(furnitureAndFixtures);
            // Holds one DataClassData for each data class that will be written, in the order of
            // the blocks below.
            ArrayList dcdList = new ArrayList();
            // Shared by every one-to-many block and cleared before each use. ToArray copies its
            // contents, so clearing it later does not change rows already assigned to an entry.
            ArrayList dataRowsList = new ArrayList(); // Holder for build up of any 1-to-many data rows
            DataClassData dcd; // Holder for data class data object being built up

            // 1-to-1 DataClass Comment
            if (furnitureAndFixtures.Comment != null && 
                (isNew || furnitureAndFixtures.IsDirty("Comment")))
            {
                // This block runs only when Comment is non-null and the resource is new or Comment
                // is dirty. A Comment set to null is never sent, because the null test fails
                // first.
                Comment comment = furnitureAndFixtures.Comment;
                // A new DataClassData is made for each class. Reusing the dcd variable is harmless
                // because each block assigns a fresh instance before adding it.
                dcd = new DataClassData();
                dcd.DataClassName = "Comment";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                // A one-to-one class goes out as a single row: the object's own MyDataRow.
                dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {comment.MyDataRow};
                dcdList.Add(dcd);
            }
            // 1-to-many DataClass Audit
            if (furnitureAndFixtures.Audit != null && 
                (isNew || furnitureAndFixtures.IsDirty("Audit")))
            {
                // Worked example: a new object whose Audit holds [a, null, b] yields one Audit
                // entry with two rows, a's and b's. An empty array still yields an Audit entry,
                // with zero rows.
                Audit[] audits = furnitureAndFixtures.Audit;
                dcd = new DataClassData();
                dcd.DataClassName = "Audit";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Emptied so rows from one class never end up in another class's entry.
                dataRowsList.Clear();
                foreach (Audit audit in audits)
                {
                    // Null array elements are skipped rather than sent as rows.
                    if (audit != null)
                        dataRowsList.Add(audit.MyDataRow);
                }
                // ToArray with the element type gives a DataClassRowData[]. Without the type
                // argument it would return object[], and the cast would throw.
                dcd.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(dataRowsList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData)));
                dcdList.Add(dcd);
            }
            // 1-to-many DataClass OwnershipDetails
            if (furnitureAndFixtures.OwnershipDetails != null && 
                (isNew || furnitureAndFixtures.IsDirty("OwnershipDetails")))
            {
                // Same row collection as Audit, here for OwnershipDetails.
                OwnershipDetails[] ownershipDetails = furnitureAndFixtures.OwnershipDetails;
                dcd = new DataClassData();
                dcd.DataClassName = "OwnershipDetails";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                // Discards the Audit rows left from the previous block. Without this, the
                // OwnershipDetails entry would carry them too.
                dataRowsList.Clear();
                foreach (OwnershipDetails ownershipDetail in ownershipDetails)
                {
                    if (ownershipDetail != null)
                        dataRowsList.Add(ownershipDetail.MyDataRow);
                }
                dcd.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(dataRowsList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData)));
                dcdList.Add(dcd);
            }
            // 1-to-1 DataClass AccountingInformation
            if (furnitureAndFixtures.AccountingInformation != null && 
                (isNew || furnitureAndFixtures.IsDirty("AccountingInformation")))
            {
                // Same single-row pattern as Comment. The name string and the GUID looked up from
                // it must refer to the same data class.
                AccountingInformation accountingInformation = furnitureAndFixtures.AccountingInformation;
                dcd = new DataClassData();
                dcd.DataClassName = "AccountingInformation";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {accountingInformation.MyDataRow};
                dcdList.Add(dcd);
            }
            // 1-to-many DataClass CostCenterOwnership
            if (furnitureAndFixtures.CostCenterOwnership != null && 
                (isNew || furnitureAndFixtures.IsDirty("CostCenterOwnership")))
            {
                // Rows are collected from each non-null CostCenterOwnership element.
                CostCenterOwnership[] costCenterOwnerships = furnitureAndFixtures.CostCenterOwnership;
                dcd = new DataClassData();
                dcd.DataClassName = "CostCenterOwnership";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                // Drops the OwnershipDetails rows so they are not sent again as
                // CostCenterOwnership rows.
                dataRowsList.Clear();
                foreach (CostCenterOwnership costCenterOwnership in costCenterOwnerships)
                {
                    if (costCenterOwnership != null)
                        dataRowsList.Add(costCenterOwnership.MyDataRow);
                }
                dcd.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(dataRowsList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData)));
                dcdList.Add(dcd);
            }
            // 1-to-1 DataClass Identity
            if (furnitureAndFixtures.Identity != null && 
                (isNew || furnitureAndFixtures.IsDirty("Identity")))
            {
                // A single row taken from the Identity object, sent only when it is new or dirty.
                Identity identity = furnitureAndFixtures.Identity;
                dcd = new DataClassData();
                dcd.DataClassName = "Identity";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {identity.MyDataRow};
                dcdList.Add(dcd);
            }
            // 1-to-1 DataClass SerialNumber
            if (furnitureAndFixtures.SerialNumber != null && 
                (isNew || furnitureAndFixtures.IsDirty("SerialNumber")))
            {
                // A single row taken from the SerialNumber object, under the same new-or-dirty
                // rule.
                SerialNumber serialNumber = furnitureAndFixtures.SerialNumber;
                dcd = new DataClassData();
                dcd.DataClassName = "SerialNumber";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {serialNumber.MyDataRow};
                dcdList.Add(dcd);
            }
            // 1-to-many DataClass CostItems
            if (furnitureAndFixtures.CostItems != null && 
                (isNew || furnitureAndFixtures.IsDirty("CostItems")))
            {
                // Every non-null CostItems element contributes one row.
                CostItems[] costItemss = furnitureAndFixtures.CostItems;
                dcd = new DataClassData();
                dcd.DataClassName = "CostItems";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                // Clears the rows from the CostCenterOwnership block.
                dataRowsList.Clear();
                foreach (CostItems costItems in costItemss)
                {
                    if (costItems != null)
                        dataRowsList.Add(costItems.MyDataRow);
                }
                dcd.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(dataRowsList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData)));
                dcdList.Add(dcd);
            }
            // 1-to-1 DataClass Manufacturer
            if (furnitureAndFixtures.Manufacturer != null && 
                (isNew || furnitureAndFixtures.IsDirty("Manufacturer")))
            {
                // Example for an existing resource where only Manufacturer is dirty: every earlier
                // block is skipped, so ClassData ends up holding just this entry.
                Manufacturer manufacturer = furnitureAndFixtures.Manufacturer;
                dcd = new DataClassData();
                dcd.DataClassName = "Manufacturer";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {manufacturer.MyDataRow};
                dcdList.Add(dcd);
            }
            // All collected entries go out in one ClassData array. For an existing object with
            // nothing dirty, the array is empty and SaveResource still runs.
            rd.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])(dcdList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData)));
            // A single SaveResource call writes the resource and every collected data class
            // together.
            rs.SaveResource(rd);

            // Runs only after SaveResource returns. If SaveResource throws, the dirty flags
            // survive. For a new object the assigned Id stays in place even then, so a repeat call
            // takes the update path and sends only the dirty classes.
            furnitureAndFixtures.ClearDirtyAttributes();

            // Returns rd's ResourceGUID rather than reading the object's Id again.
            return rd.ResourceGUID;
        }

        /// <summary>
        /// <para>Deletes existing FurnitureAndFixtures resource object.</para>
        /// </summary>
        /// <remarks>
        /// The DeleteFurnitureAndFixtures method is used to delete FurnitureAndFixtures resources 
        /// in the Management Server database.
        /// </remarks>
        public void DeleteFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, 
                string nsName, ProxySecurityToken token)
        {
            // Only the Id is used, and a null argument throws here.
            DeleteFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token);
        }

        /// <summary>
        /// <para>Deletes existing FurnitureAndFixtures resource object.</para>
        /// </summary>
        /// <remarks>
        /// The DeleteFurnitureAndFixturesById method is used to delete FurnitureAndFixtures resources 
        /// in the Management Server database.
        /// </remarks>
        public void DeleteFurnitureAndFixturesById(
                global::System.Guid furnitureAndFixturesId, string nsName, 
                ProxySecurityToken token)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token);
            // Receives the bare id. This method does not break any of the associations handled in
            // this class before deleting.
            rs.DeleteResource(furnitureAndFixturesId);
        }	
	
        #endregion

        #region UserOwnersFor


        #region User service methods

        #region 1-to-1 associated UserOwnersFor resources
        /// <summary>
        /// <para>Gets UserOwners association target for UserOwnersFor.</para>
        /// </summary>
        public User GetUserOwnersForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            string nsName, ProxySecurityToken token)
        {
            // Forwards the Id only, so a null argument throws before any lookup.
            return GetUserOwnersForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                nsName, token);
        }

        /// <summary>
        /// <para>Gets UserOwners association target for UserOwnersFor.</para>
        /// </summary>
        public User GetUserOwnersForFurnitureAndFixturesById(
            global::System.Guid furnitureAndFixturesId,
            string nsName, ProxySecurityToken token)
        {
            // Looks up User targets with the furniture item as parent, by association name.
            User[] parents = (User[])
                ServiceHelper.GetAssociatedResourcesForParent(
                furnitureAndFixturesId,
                "UserOwnersForFurnitureAndFixtures",
                global::System.Type.GetType("ElroLia.FurnitureAndFixtures"), 
                global::System.Type.GetType("ElroLia.User"),
                nsName, token);
            // Only the first user is returned, and an empty result gives null. The Clear method
            // relies on this single result.
            if (parents.Length > 0)
            {
                return parents[0];
            }
            return null;
        }

        /// <summary>
        /// <para>Breaks existing association(s) for UserOwnersFurnitureAndFixtures association.</para>
        /// </summary>
        public void ClearUserOwnersForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            string nsName, ProxySecurityToken token)
        {
            ClearUserOwnersForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                nsName, token);
        }

        /// <summary>
        /// <para>Breaks existing association(s) for UserOwnersFurnitureAndFixtures association.</para>
        /// </summary>
        public void ClearUserOwnersForFurnitureAndFixturesById(
            global::System.Guid furnitureAndFixturesId,
            string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // The current owner is read only to get its id for BreakAssociation.
            User userOwners = GetUserOwnersForFurnitureAndFixturesById(
                furnitureAndFixturesId, 
                nsName, token);
            // With no owner linked, nothing is broken and no service call is made.
            if (userOwners != null)
            {
                // Breaks only the link to the owner found above.
                resourceModelService.BreakAssociation(
                    EnumHelper.GetGuidForEnum("UserOwnersForFurnitureAndFixtures"),
                    furnitureAndFixturesId,
                    new global::System.Guid[] {userOwners.Id});
            }
        }

        /// <summary>
        /// <para>Creates new UserOwnersFor association.</para>
        /// </summary>
        public void SetUserOwnersForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            User userOwners,
            string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. The item is the parent and the user the child.
            SetUserOwnersForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                userOwners.Id,
                nsName, token);
        }

        /// <summary>
        /// <para>Creates new UserOwnersFor association.</para>
        /// </summary>
        public void SetUserOwnersForFurnitureAndFixturesById(
            global::System.Guid parentId, global::System.Guid childId, string nsName,
            ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // Replaces the owner: the current owner link is broken before the new one is formed.
            // If FormAssociation throws, the item is left without an owner.
            ClearUserOwnersForFurnitureAndFixturesById(parentId, nsName, token);
            // Forms the link to the single given user.
            resourceModelService.FormAssociation(
                EnumHelper.GetGuidForEnum("UserOwnersForFurnitureAndFixtures"),
                parentId,
                new global::System.Guid[] {childId});
        }
    
        #endregion
        #endregion


        #region Asset service methods

        #region 1-to-many associated UserOwnersFor resources
        /// <summary>
        /// <para>Gets AssociatedAssets association targets for UserOwnersFor.</para>
        /// </summary>
        public Asset[] GetAssociatedAssetsForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            string nsName, ProxySecurityToken token)
        {
            // Forwards the Id only, and the result may hold any number of assets.
            return GetAssociatedAssetsForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                nsName, token);
        }

        /// <summary>
        /// <para>Gets AssociatedAssets association targets for UserOwnersFor.</para>
        /// </summary>
        public Asset[] GetAssociatedAssetsForFurnitureAndFixturesById(
            global::System.Guid furnitureAndFixturesId,
            string nsName, ProxySecurityToken token)
        {
            // Unlike the owner getters, every linked asset is returned, cast to Asset[].
            return (Asset[])
                ServiceHelper.GetAssociatedResourcesForParent(
                furnitureAndFixturesId,
                "AssociatedAssetsForFurnitureAndFixtures",
                global::System.Type.GetType("ElroLia.FurnitureAndFixtures"), 
                global::System.Type.GetType("ElroLia.Asset"),
                nsName, token);
        }

        /// <summary>
        /// <para>Breaks existing association(s) for AssociatedAssetsFurnitureAndFixtures association.</para>
        /// </summary>
        public void ClearAssociatedAssetsForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            string nsName, ProxySecurityToken token)
        {
            ClearAssociatedAssetsForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                nsName, token);
        }

        /// <summary>
        /// <para>Breaks existing association(s) for AssociatedAssetsFurnitureAndFixtures association.</para>
        /// </summary>
        public void ClearAssociatedAssetsForFurnitureAndFixturesById(
            global::System.Guid furnitureAndFixturesId,
            string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // Fetches every linked asset so that all links can be broken in one call.
            Asset[] associatedAssets = 
                GetAssociatedAssetsForFurnitureAndFixturesById(furnitureAndFixturesId, 
                   nsName, token);
            // A null or empty result skips the service call.
            if (associatedAssets != null && associatedAssets.Length > 0)
            {
                // With assets A, B and C linked, one BreakAssociation call carries their three
                // ids.
                resourceModelService.BreakAssociation(
                    EnumHelper.GetGuidForEnum("AssociatedAssetsForFurnitureAndFixtures"), furnitureAndFixturesId, 
                    ServiceHelper.BuildGuidsFromResources(associatedAssets));
            }
        }

        /// <summary>
        /// <para>Removes AssociatedAssetsFurnitureAndFixtures association to the specified Asset resources.</para>
        /// </summary>
        public void RemoveAssociatedAssetsForFurnitureAndFixtures(
            Asset[] associatedAssets, 
            FurnitureAndFixtures furnitureAndFixtures, string nsName, 
            ProxySecurityToken token)
        {
            // Only the listed assets are unlinked. Other linked assets stay as they are.
            RemoveAssociatedAssetsForFurnitureAndFixturesById(
                ServiceHelper.BuildGuidsFromResources(associatedAssets),
                furnitureAndFixtures.Id,  nsName, token);
        }

        /// <summary>
        /// <para>Removes AssociatedAssetsFurnitureAndFixtures association to the specified Asset resources.</para>
        /// </summary>
        public void RemoveAssociatedAssetsForFurnitureAndFixturesById(
            global::System.Guid[] associatedAssetsIds, 
            global::System.Guid furnitureAndFixturesId, string nsName, 
            ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // Nothing to remove returns without a service call.
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                // The ids are passed exactly as given, with no check against the current links.
                resourceModelService.BreakAssociation(
                    EnumHelper.GetGuidForEnum("AssociatedAssetsForFurnitureAndFixtures"),
                    furnitureAndFixturesId,
                    associatedAssetsIds);
            }
        }

        /// <summary>
        /// <para>Creates new AssociatedAssetsFurnitureAndFixtures association.</para>
        /// </summary>
        public void SetAssociatedAssetsForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            Asset associatedAssets,
            string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. The item is the parent and the asset the child.
            SetAssociatedAssetsForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                associatedAssets.Id,
                nsName, token);
        }

        /// <summary>
        /// <para>Creates new AssociatedAssetsFurnitureAndFixtures association.</para>
        /// </summary>
        public void SetAssociatedAssetsForFurnitureAndFixturesById(
            global::System.Guid parentId, global::System.Guid childId, string nsName,
            ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // Set on this one-to-many association clears every existing asset link first. An item
            // linked to assets A and B is linked only to C after setting C.
            ClearAssociatedAssetsForFurnitureAndFixturesById(parentId, nsName, 
                token);
            // Forms the single link to the given asset.
            resourceModelService.FormAssociation(
                EnumHelper.GetGuidForEnum("AssociatedAssetsForFurnitureAndFixtures"),
                parentId,
                new global::System.Guid[] {childId});
        }
    
        #endregion
        #endregion


        #region DepreciationSchedule service methods

        #region 1-to-1 associated UserOwnersFor resources
        /// <summary>
        /// <para>Gets BookDepreciation association target for UserOwnersFor.</para>
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            string nsName, ProxySecurityToken token)
        {
            // Forwards the Id only.
            return GetBookDepreciationForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                nsName, token);
        }

        /// <summary>
        /// <para>Gets BookDepreciation association target for UserOwnersFor.</para>
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForFurnitureAndFixturesById(
            global::System.Guid furnitureAndFixturesId,
            string nsName, ProxySecurityToken token)
        {
            // Looks up DepreciationSchedule targets with the furniture item as parent.
            DepreciationSchedule[] parents = (DepreciationSchedule[])
                ServiceHelper.GetAssociatedResourcesForParent(
                furnitureAndFixturesId,
                "BookDepreciationForFurnitureAndFixtures",
                global::System.Type.GetType("ElroLia.FurnitureAndFixtures"), 
                global::System.Type.GetType("ElroLia.DepreciationSchedule"),
                nsName, token);
            // As with the other single-target getters, only the first schedule is returned, and an
            // empty result gives null.
            if (parents.Length > 0)
            {
                return parents[0];
            }
            return null;
        }

        /// <summary>
        /// <para>Breaks existing association(s) for BookDepreciationFurnitureAndFixtures association.</para>
        /// </summary>
        public void ClearBookDepreciationForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            string nsName, ProxySecurityToken token)
        {
            ClearBookDepreciationForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                nsName, token);
        }

        /// <summary>
        /// <para>Breaks existing association(s) for BookDepreciationFurnitureAndFixtures association.</para>
        /// </summary>
        public void ClearBookDepreciationForFurnitureAndFixturesById(
            global::System.Guid furnitureAndFixturesId,
            string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // The current schedule is read to obtain its id for breaking the link.
            DepreciationSchedule bookDepreciation = 
                GetBookDepreciationForFurnitureAndFixturesById(furnitureAndFixturesId, 
                   nsName, token);
            // No linked schedule means no service call.
            if (bookDepreciation != null)
            {
                // Breaks the link to that one schedule only.
                resourceModelService.BreakAssociation(
                    EnumHelper.GetGuidForEnum("BookDepreciationForFurnitureAndFixtures"),
                    furnitureAndFixturesId,
                    new global::System.Guid[] {bookDepreciation.Id});
            }
        }

        /// <summary>
        /// <para>Creates new BookDepreciationFurnitureAndFixtures association.</para>
        /// </summary>
        public void SetBookDepreciationForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            DepreciationSchedule bookDepreciation,
            string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. Only their Ids are forwarded.
            SetBookDepreciationForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                bookDepreciation.Id,
                nsName, token);
        }

        /// <summary>
        /// <para>Creates new BookDepreciationFurnitureAndFixtures association.</para>
        /// </summary>
        public void SetBookDepreciationForFurnitureAndFixturesById(
            global::System.Guid parentId, global::System.Guid childId, string nsName,
            ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // Any current schedule link is broken before the new one is formed. If forming fails,
            // no schedule remains linked.
            ClearBookDepreciationForFurnitureAndFixturesById(parentId, nsName, 
                token);
            // Links the given schedule as the single child.
            resourceModelService.FormAssociation(
                EnumHelper.GetGuidForEnum("BookDepreciationForFurnitureAndFixtures"),
                parentId,
                new global::System.Guid[] {childId});
        }
    
        #endregion
        #endregion


        #region Department service methods

        #region 1-to-1 associated UserOwnersFor resources
        /// <summary>
        /// <para>Gets DepartmentOwners association target for UserOwnersFor.</para>
        /// </summary>
        public Department GetDepartmentOwnersForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            string nsName, ProxySecurityToken token)
        {
            // Forwards the Id only.
            return GetDepartmentOwnersForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                nsName, token);
        }

        /// <summary>
        /// <para>Gets DepartmentOwners association target for UserOwnersFor.</para>
        /// </summary>
        public Department GetDepartmentOwnersForFurnitureAndFixturesById(
            global::System.Guid furnitureAndFixturesId,
            string nsName, ProxySecurityToken token)
        {
            // Looks up Department targets with the furniture item as parent.
            Department[] parents = (Department[])
                ServiceHelper.GetAssociatedResourcesForParent(
                furnitureAndFixturesId,
                "DepartmentOwnersForFurnitureAndFixtures",
                global::System.Type.GetType("ElroLia.FurnitureAndFixtures"), 
                global::System.Type.GetType("ElroLia.Department"),
                nsName, token);
            // Only the first department is returned, and an empty result gives null.
            if (parents.Length > 0)
            {
                return parents[0];
            }
            return null;
        }

        /// <summary>
        /// <para>Breaks existing association(s) for DepartmentOwnersFurnitureAndFixtures association.</para>
        /// </summary>
        public void ClearDepartmentOwnersForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            string nsName, ProxySecurityToken token)
        {
            ClearDepartmentOwnersForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                nsName, token);
        }

        /// <summary>
        /// <para>Breaks existing association(s) for DepartmentOwnersFurnitureAndFixtures association.</para>
        /// </summary>
        public void ClearDepartmentOwnersForFurnitureAndFixturesById(
            global::System.Guid furnitureAndFixturesId,
            string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = 
                ServiceHelper.GetService(nsName, token);
            // The current department is read to obtain its id for BreakAssociation.
            Department departmentOwners = 
                GetDepartmentOwnersForFurnitureAndFixturesById(furnitureAndFixturesId, 
                   nsName, token);
            // No linked department means nothing is broken.
            if (departmentOwners != null)
            {
                // Breaks only the link to the department found above.
                resourceModelService.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DepartmentOwnersForFurnitureAndFixtures"),
                    furnitureAndFixturesId,
                    new global::System.Guid[] {departmentOwners.Id});
            }
        }

        /// <summary>
        /// <para>Creates new DepartmentOwnersFurnitureAndFixtures association.</para>
        /// </summary>
        public void SetDepartmentOwnersForFurnitureAndFixtures(
            FurnitureAndFixtures furnitureAndFixtures,
            Department departmentOwners,
            string nsName, ProxySecurityToken token)
        {
            // Only the two Ids are passed on, with the item as parent and the department as child.
            // Both arguments must be non-null.
            SetDepartmentOwnersForFurnitureAndFixturesById(
                furnitureAndFixtures.Id, 
                departmentOwners.Id,
                nsName, token);
        }

        #endregion
        #endregion

        #endregion

    }
}
