/*
 * Saves an Asset resource and manages its links to other resources, working through a resource
 * model service that ServiceHelper returns for a namespace name and security token. SaveAsset
 * first creates the resource when the asset has no id yet. It then packs each non-null data class
 * that is new or marked dirty into one ResourceData and sends it in a single SaveResource call.
 * The other methods come in pairs: the one taking objects reads only their Id and forwards to a
 * ById variant that does the work. Single-valued links are read as the first associated resource,
 * cleared by breaking that one link, and set by clearing before forming the new link. Associated
 * assets and cost centers are read as whole arrays, and no state is kept between calls in this
 * part of the class.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;
using LogicBase.Core;
using LogicBase.Framework;
using System.Web.Services.Protocols;

namespace ElroLia
{    
    public partial class ResourceService
    {        
          /// <summary>
          /// Returns the asset's resource GUID, which for a new asset is the id assigned during
          /// creation. The asset object itself is updated along the way: a new asset gets its id
          /// and creation fields filled in, and every asset has its dirty flags cleared once the
          /// save call returns.
          /// </summary>
          public Guid SaveAsset(Asset asset, string nsName, ProxySecurityToken token)
        {            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            // Set only when the asset is created here; it makes every non-null data class count as
            // changed, because a fresh resource has no stored class data to keep.
            bool isNewResource = false;

            Guid idPropValue = asset.Id;

            // Guid.Empty is the marker for an asset that does not exist yet. Any other id is taken
            // as an existing resource and goes straight to the update path with no check that it
            // exists.
            if (idPropValue.Equals(Guid.Empty))
            {
                isNewResource = true;
                // The resource is created from name, description and parent folder only; the type
                // is resolved by its namespace-qualified name, so renaming the Asset class would
                // break this lookup without a compile error.
                Asset newAsset = (Asset) ServiceHelper.CreateResource(asset.Name, asset.Description, asset.ParentFolderGUID, Type.GetType("ElroLia.Asset"), nsName, token);
                // Id is written through SetProtectedInfo rather than a setter; the copied owner
                // and creation fields keep the caller's object in step with what the server
                // created.
                asset.SetProtectedInfo("_id", newAsset.Id);
                asset.OwnerNSGUID = newAsset.OwnerNSGUID;
                asset.CreateDate = newAsset.CreateDate;
                asset.CreatedBy = newAsset.CreatedBy;
            }

            // Built only after the id and creation fields are copied onto the asset, so whatever
            // this reads from the asset already includes them, and ResourceGUID returned at the
            // end refers to the new resource.
            ResourceData resourceInfo = ServiceHelper.CreateResourceDataFromResource(asset);
            // Collects one DataClassData per class to send; classes that are not added are left
            // out of ClassData entirely.
            ArrayList dataClassList = new ArrayList();
            // Shared scratch list for the array-valued classes; ArrayList.ToArray copies into a
            // new array, so clearing it for the next class does not disturb rows already assigned.
            ArrayList rowList = new ArrayList();
            // Each block follows the same rule: a null class is never sent, even when flagged
            // dirty, and a non-null class is sent when the asset is new or that class name is
            // dirty. For example, an existing asset where only Manufacturer changed produces
            // ClassData with a single entry.
            if (asset.Comment != null && (isNewResource || asset.IsDirty("Comment")))
            {
                Comment comment = asset.Comment;
                DataClassData dataClassInfo = new DataClassData();
                dataClassInfo.DataClassName = "Comment";
                // The class GUID is looked up from the same string as DataClassName, so the two
                // must stay spelled alike.
                dataClassInfo.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                // Single-valued classes send exactly one row taken from the object's MyDataRow.
                dataClassInfo.DataRows = new DataClassRowData[] { comment.MyDataRow };
                dataClassList.Add(dataClassInfo);
            }
            if (asset.Audit != null && (isNewResource || asset.IsDirty("Audit")))
            {
                Audit[] audit = asset.Audit;
                DataClassData dataClassInfo = new DataClassData();
                dataClassInfo.DataClassName = "Audit";
                dataClassInfo.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Cleared here because an earlier array-valued class may have left rows in the
                // shared list.
                rowList.Clear();
                foreach (Audit audits in audit)
                {
                    // Null elements are skipped, so an Audit array of [a, null, b] yields two
                    // rows; an empty array still adds a class entry with zero rows.
                    if (audits != null)
                        rowList.Add(audits.MyDataRow);
                }
                dataClassInfo.DataRows = (DataClassRowData[]) rowList.ToArray(typeof(DataClassRowData));
                dataClassList.Add(dataClassInfo);
            }
            // Array-valued like Audit: rows are gathered from non-null elements only.
            if (asset.OwnershipDetails != null && (isNewResource || asset.IsDirty("OwnershipDetails")))
            {
                OwnershipDetails[] ownershipDetails = asset.OwnershipDetails;
                DataClassData dataClassInfo = new DataClassData();
                dataClassInfo.DataClassName = "OwnershipDetails";
                dataClassInfo.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                rowList.Clear();
                foreach (OwnershipDetails ownershipDetail in ownershipDetails)
                {
                    if (ownershipDetail != null)
                        rowList.Add(ownershipDetail.MyDataRow);
                }
                dataClassInfo.DataRows = (DataClassRowData[]) rowList.ToArray(typeof(DataClassRowData));
                dataClassList.Add(dataClassInfo);
            }
            // Single-valued class, sent as one row when present and new or dirty.
            if (asset.AccountingInformation != null && (isNewResource || asset.IsDirty("AccountingInformation")))
            {
                AccountingInformation accountingInformation = asset.AccountingInformation;
                DataClassData dataClassInfo = new DataClassData();
                dataClassInfo.DataClassName = "AccountingInformation";
                dataClassInfo.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                dataClassInfo.DataRows = new DataClassRowData[] { accountingInformation.MyDataRow };
                dataClassList.Add(dataClassInfo);
            }
            // Array-valued; the shared row list is cleared again before use.
            if (asset.CostCenterOwnership != null && (isNewResource || asset.IsDirty("CostCenterOwnership")))
            {
                CostCenterOwnership[] costCenterOwnership = asset.CostCenterOwnership;
                DataClassData dataClassInfo = new DataClassData();
                dataClassInfo.DataClassName = "CostCenterOwnership";
                dataClassInfo.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                rowList.Clear();
                foreach (CostCenterOwnership costCenterOwnerShip in costCenterOwnership)
                {
                    if (costCenterOwnerShip != null)
                        rowList.Add(costCenterOwnerShip.MyDataRow);
                }
                dataClassInfo.DataRows = (DataClassRowData[]) rowList.ToArray(typeof(DataClassRowData));
                dataClassList.Add(dataClassInfo);
            }
            // Single-valued class handled like Comment.
            if (asset.Identity != null && (isNewResource || asset.IsDirty("Identity")))
            {
                Identity identity = asset.Identity;
                DataClassData dataClassInfo = new DataClassData();
                dataClassInfo.DataClassName = "Identity";
                dataClassInfo.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                dataClassInfo.DataRows = new DataClassRowData[] { identity.MyDataRow };
                dataClassList.Add(dataClassInfo);
            }
            // Single-valued class handled like Comment.
            if (asset.SerialNumber != null && (isNewResource || asset.IsDirty("SerialNumber")))
            {
                SerialNumber serialNumber = asset.SerialNumber;
                DataClassData dataClassInfo = new DataClassData();
                dataClassInfo.DataClassName = "SerialNumber";
                dataClassInfo.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                dataClassInfo.DataRows = new DataClassRowData[] { serialNumber.MyDataRow };
                dataClassList.Add(dataClassInfo);
            }
            // Array-valued; null entries are dropped, so the stored row count can be smaller than
            // the array length.
            if (asset.CostItems != null && (isNewResource || asset.IsDirty("CostItems")))
            {
                CostItems[] costItems = asset.CostItems;
                DataClassData dataClassInfo = new DataClassData();
                dataClassInfo.DataClassName = "CostItems";
                dataClassInfo.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                rowList.Clear();
                foreach (CostItems costItem in costItems)
                {
                    if (costItem != null)
                        rowList.Add(costItem.MyDataRow);
                }
                dataClassInfo.DataRows = (DataClassRowData[]) rowList.ToArray(typeof(DataClassRowData));
                dataClassList.Add(dataClassInfo);
            }
            // Last class checked; the order of the checks sets the order of entries in ClassData.
            if (asset.Manufacturer != null && (isNewResource || asset.IsDirty("Manufacturer")))
            {
                Manufacturer manufacturer = asset.Manufacturer;
                DataClassData dataClassInfo = new DataClassData();
                dataClassInfo.DataClassName = "Manufacturer";
                dataClassInfo.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                dataClassInfo.DataRows = new DataClassRowData[] { manufacturer.MyDataRow };
                dataClassList.Add(dataClassInfo);
            }
            
            // If nothing qualified, ClassData is an empty array and the save carries only the
            // resource data built above.
            resourceInfo.ClassData = (DataClassData[]) dataClassList.ToArray(typeof(DataClassData));
            rService.SaveResource(resourceInfo);
            // Runs only after SaveResource returns; if the save throws, the dirty flags stay set
            // so a later call sends the same classes again.
            asset.ClearDirtyAttributes();
            return resourceInfo.ResourceGUID;                
        }

        /// <summary>
        /// Deletes by the asset's Id; an unsaved asset still carries Guid.Empty here.
        /// </summary>
        public void DeleteAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            DeleteAssetById(asset.Id, nsName, token);
        }

        public void DeleteAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {         
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            rService.DeleteResource(assetId);
        }

        /// <summary>
        /// Returns one User, or null when the asset has no owner link.
        /// </summary>
        public User GetUserOwnersForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (GetUserOwnersForAssetById(asset.Id, nsName, token));
        }

        /// <summary>
        /// The relationship name must match the one used in the Clear and Set variants below, since
        /// they look up the association GUID from the same string.
        /// </summary>
        public User GetUserOwnersForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            User[] associatedResources =
                (User[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "UserOwnersForAsset", Type.GetType("ElroLia.Asset"), Type.GetType("ElroLia.User"), nsName, token);
            // When several users are linked, only the first returned is used; with none, the
            // result is null rather than an exception.
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            return null; 
        }

        public void ClearUserOwnersForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearUserOwnersForAssetById(asset.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the link to the user the getter returns; when there is none, no service call
        /// is made.
        /// </summary>
        public void ClearUserOwnersForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {      
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            User associatedResource = GetUserOwnersForAssetById(assetId, nsName, token);
            if (associatedResource != null)
            {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForAsset"), assetId, new Guid[] { associatedResource.Id });
            }
        }

        /// <summary>
        /// Reads Ids only, so both objects must be non-null.
        /// </summary>
        public void SetUserOwnersForAsset(Asset asset, User userOwners, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetUserOwnersForAssetById(asset.Id, userOwners.Id, nsName, token);
        }

        /// <summary>
        /// Makes childId the owner of parentId by clearing any existing owner link first, so after
        /// a successful call one link from this relationship remains.
        /// </summary>
        public void SetUserOwnersForAssetById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {   
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            // Must precede FormAssociation; in the other order the clear would find and break the
            // link just formed.
            ClearUserOwnersForAssetById(parentId, nsName, token);
            rService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForAsset"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns every asset linked to this one under AssociatedAssetsForAsset.
        /// </summary>
        public Asset[] GetAssociatedAssetsForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (GetAssociatedAssetsForAssetById(asset.Id, nsName, token));
        }

        /// <summary>
        /// Parent and child types are both Asset, so the relationship links assets to assets.
        /// </summary>
        public Asset[] GetAssociatedAssetsForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (Asset[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "AssociatedAssetsForAsset", Type.GetType("ElroLia.Asset"), Type.GetType("ElroLia.Asset"), nsName, token);
        }

        public void ClearAssociatedAssetsForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearAssociatedAssetsForAssetById(asset.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks all current associated-asset links in one call, using the GUIDs built from the
        /// fetched resources.
        /// </summary>
        public void ClearAssociatedAssetsForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {      
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            Asset[] associatedResources = GetAssociatedAssetsForAssetById(assetId, nsName, token);
            // A null or empty result skips the service call, so clearing an asset with no links
            // does nothing.
            if (associatedResources != null && associatedResources.Length > 0)
            {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        /// <summary>
        /// Removes only the listed assets' links, leaving other associated assets in place.
        /// </summary>
        public void RemoveAssociatedAssetsForAsset(Asset[] associatedAssets, Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            RemoveAssociatedAssetsForAssetById(ServiceHelper.BuildGuidsFromResources(associatedAssets), asset.Id, nsName, token);
        }

        public void RemoveAssociatedAssetsForAssetById(Guid[] associatedAssetsIds, Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {  
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            // Null or empty id arrays are ignored without calling the service.
            if ((associatedAssetsIds != null) && (associatedAssetsIds.Length > 0))
            {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForAsset"), assetId, associatedAssetsIds);
            }
        }

        /// <summary>
        /// Despite taking one asset, this replaces the whole set of associated assets with that
        /// single one.
        /// </summary>
        public void SetAssociatedAssetsForAsset(Asset asset, Asset associatedAssets, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetAssociatedAssetsForAssetById(asset.Id, associatedAssets.Id, nsName, token);
        }

        /// <summary>
        /// Clears every existing associated-asset link, then links only childId; for example, an
        /// asset linked to A and B and then set to C ends up linked only to C.
        /// </summary>
        public void SetAssociatedAssetsForAssetById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {   
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            ClearAssociatedAssetsForAssetById(parentId, nsName, token);
            rService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForAsset"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns the schedule linked as book depreciation, or null.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (GetBookDepreciationForAssetById(asset.Id, nsName, token));
        }

        /// <summary>
        /// Book, custom and tax depreciation all resolve to DepreciationSchedule and differ only by
        /// relationship name.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            DepreciationSchedule[] associatedResources =
                (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "BookDepreciationForAsset", Type.GetType("ElroLia.Asset"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            return null; 
        }

        public void ClearBookDepreciationForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearBookDepreciationForAssetById(asset.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks the book depreciation link only if the getter finds one.
        /// </summary>
        public void ClearBookDepreciationForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {      
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule associatedResource = GetBookDepreciationForAssetById(assetId, nsName, token);
            if (associatedResource != null)
            {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForAsset"), assetId, new Guid[] { associatedResource.Id });
            }
        }

        public void SetBookDepreciationForAsset(Asset asset, DepreciationSchedule bookDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetBookDepreciationForAssetById(asset.Id, bookDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// Clear-then-form keeps a single book depreciation schedule on the asset.
        /// </summary>
        public void SetBookDepreciationForAssetById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {   
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            ClearBookDepreciationForAssetById(parentId, nsName, token);
            rService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForAsset"), parentId, new Guid[] { childId });
        }
        /// <summary>
        /// Separate from DepartmentForAsset below: the two relationships use different names and
        /// are stored independently.
        /// </summary>
        public Department GetDepartmentOwnersForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (GetDepartmentOwnersForAssetById(asset.Id, nsName, token));
        }

        /// <summary>
        /// First linked department under the owners relationship, or null when none.
        /// </summary>
        public Department GetDepartmentOwnersForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Department[] associatedResources =
                (Department[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "DepartmentOwnersForAsset", Type.GetType("ElroLia.Asset"), Type.GetType("ElroLia.Department"), nsName, token);
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            return null; 
        }

        public void ClearDepartmentOwnersForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearDepartmentOwnersForAssetById(asset.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the department-owner link the getter returns.
        /// </summary>
        public void ClearDepartmentOwnersForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {      
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            Department associatedResource = GetDepartmentOwnersForAssetById(assetId, nsName, token);
            if (associatedResource != null)
            {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForAsset"), assetId, new Guid[] { associatedResource.Id });
            }
        }

        public void SetDepartmentOwnersForAsset(Asset asset, Department departmentOwners, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetDepartmentOwnersForAssetById(asset.Id, departmentOwners.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the department owner by clearing before forming the new link.
        /// </summary>
        public void SetDepartmentOwnersForAssetById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {   
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            ClearDepartmentOwnersForAssetById(parentId, nsName, token);
            rService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForAsset"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns the schedule linked as custom depreciation, or null.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (GetCustomDepreciationForAssetById(asset.Id, nsName, token));
        }

        /// <summary>
        /// Same pattern as book depreciation, under CustomDepreciationForAsset.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            DepreciationSchedule[] associatedResources =
                (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "CustomDepreciationForAsset", Type.GetType("ElroLia.Asset"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            return null; 
        }

        public void ClearCustomDepreciationForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearCustomDepreciationForAssetById(asset.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks the custom depreciation link only when one is found.
        /// </summary>
        public void ClearCustomDepreciationForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {      
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule associatedResource = GetCustomDepreciationForAssetById(assetId, nsName, token);
            if (associatedResource != null)
            {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForAsset"), assetId, new Guid[] { associatedResource.Id });
            }
        }

        public void SetCustomDepreciationForAsset(Asset asset, DepreciationSchedule customDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetCustomDepreciationForAssetById(asset.Id, customDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// Clear-then-form keeps a single custom depreciation schedule.
        /// </summary>
        public void SetCustomDepreciationForAssetById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {   
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            ClearCustomDepreciationForAssetById(parentId, nsName, token);
            rService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForAsset"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns the department linked to the asset, or null.
        /// </summary>
        public Department GetDepartmentForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (GetDepartmentForAssetById(asset.Id, nsName, token));
        }

        /// <summary>
        /// Uses DepartmentForAsset, distinct from the DepartmentOwnersForAsset relationship above.
        /// </summary>
        public Department GetDepartmentForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Department[] associatedResources =
                (Department[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "DepartmentForAsset", Type.GetType("ElroLia.Asset"), Type.GetType("ElroLia.Department"), nsName, token);
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            return null; 
        }

        public void ClearDepartmentForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearDepartmentForAssetById(asset.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the department link the getter returns.
        /// </summary>
        public void ClearDepartmentForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {      
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            Department associatedResource = GetDepartmentForAssetById(assetId, nsName, token);
            if (associatedResource != null)
            {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForAsset"), assetId, new Guid[] { associatedResource.Id });
            }
        }

        public void SetDepartmentForAsset(Asset asset, Department department, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetDepartmentForAssetById(asset.Id, department.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the asset's department by clearing before forming the new link.
        /// </summary>
        public void SetDepartmentForAssetById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {   
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            ClearDepartmentForAssetById(parentId, nsName, token);
            rService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForAsset"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns the asset's location, or null when none is linked.
        /// </summary>
        public Location GetLocationForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (GetLocationForAssetById(asset.Id, nsName, token));
        }

        /// <summary>
        /// First linked location is used when several exist.
        /// </summary>
        public Location GetLocationForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            Location[] associatedResources =
                (Location[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "LocationForAsset", Type.GetType("ElroLia.Asset"), Type.GetType("ElroLia.Location"), nsName, token);
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            return null; 
        }

        public void ClearLocationForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearLocationForAssetById(asset.Id, nsName, token);
        }
        
        /// <summary>
        /// No service call is made when no location is linked.
        /// </summary>
        public void ClearLocationForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {      
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            Location associatedResource = GetLocationForAssetById(assetId, nsName, token);
            if (associatedResource != null)
            {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForAsset"), assetId, new Guid[] { associatedResource.Id });
            }
        }

        public void SetLocationForAsset(Asset asset, Location location, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetLocationForAssetById(asset.Id, location.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the location by clearing before forming the new link.
        /// </summary>
        public void SetLocationForAssetById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {   
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            ClearLocationForAssetById(parentId, nsName, token);
            rService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForAsset"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns the schedule linked as tax depreciation, or null.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (GetTaxDepreciationForAssetById(asset.Id, nsName, token));
        }

        /// <summary>
        /// Same pattern as book and custom depreciation, under TaxDepreciationForAsset.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            DepreciationSchedule[] associatedResources =
                (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "TaxDepreciationForAsset", Type.GetType("ElroLia.Asset"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            return null; 
        }

        public void ClearTaxDepreciationForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearTaxDepreciationForAssetById(asset.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks the tax depreciation link only when one is found.
        /// </summary>
        public void ClearTaxDepreciationForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {      
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule associatedResource = GetTaxDepreciationForAssetById(assetId, nsName, token);
            if (associatedResource != null)
            {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForAsset"), assetId, new Guid[] { associatedResource.Id });
            }
        }

        public void SetTaxDepreciationForAsset(Asset asset, DepreciationSchedule taxDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetTaxDepreciationForAssetById(asset.Id, taxDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// Clear-then-form keeps a single tax depreciation schedule.
        /// </summary>
        public void SetTaxDepreciationForAssetById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {   
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rService = ServiceHelper.GetService(nsName, token);
            ClearTaxDepreciationForAssetById(parentId, nsName, token);
            rService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForAsset"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Cost centers are multi-valued, so the full array is returned rather than the first
        /// element.
        /// </summary>
        public CostCenter[] GetCostCenterForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (GetCostCenterForAssetById(asset.Id, nsName, token));
        }

        /// <summary>
        /// Returns the cast array from ServiceHelper as is, with no reduction to one element.
        /// </summary>
        public CostCenter[] GetCostCenterForAssetById(Guid assetId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return (CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "CostCenterForAsset", Type.GetType("ElroLia.Asset"), Type.GetType("ElroLia.CostCenter"), nsName, token);
        }

        /// <summary>
        /// Clears cost center links by forwarding the asset's Id to the ById variant.
        /// </summary>
        public void ClearCostCenterForAsset(Asset asset, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearCostCenterForAssetById(asset.Id, nsName, token);
        }
    }
}
