/*
 * Saves racks and manages the rack's links to owners, departments, locations, assets and
 * depreciation schedules. Every call gets its own ResourceModelService from ServiceHelper using
 * nsName and token, and no state is kept between calls. SaveRack turns a rack into ResourceData,
 * creating the resource first when its Id is Guid.Empty, and sends only the data classes that are
 * non-null and either new or dirty. Each relationship has Get, Clear and Set methods. Each
 * by-object overload passes the object's Id to a ById version. Set always runs Clear before
 * forming the new association, so the link is replaced rather than added to.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;
namespace ElroLia
{
    public partial class ResourceService
    {
        /// <summary>
        /// Returns the resource GUID of the saved rack. The rack passed in is changed in place: a
        /// new rack gets its id and creation fields copied from the created resource, and dirty
        /// flags are cleared once the save returns.
        /// </summary>
        public Guid SaveRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            // The service is used only for the final SaveResource call; a new resource is created
            // through ServiceHelper instead.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);

            // isNewObject makes every non-null data class go out, because a new resource has none
            // stored yet; an existing rack sends only the classes marked dirty.
            bool isNewObject = false;
            Guid resourceId = rack.Id;
            // Guid.Empty marks a rack that has never been saved; any other id is treated as an
            // existing resource and updated.
            if (resourceId.Equals(Guid.Empty))
            {
                isNewObject = true;
                // create a new resource
                Rack newResource = (Rack) ServiceHelper.CreateResource(rack.Name, rack.Description, rack.ParentFolderGUID, Type.GetType("ElroLia.Rack"), nsName, token);
                //use reflection to set the items that were created with the resource
                rack.SetProtectedInfo("_id", newResource.Id );
                // Owner, creation date and creator are taken from the created resource, so the
                // caller's rack matches what was stored instead of keeping blank values.
                rack.OwnerNSGUID = newResource.OwnerNSGUID;
                rack.CreateDate = newResource.CreateDate;
                rack.CreatedBy = newResource.CreatedBy;
            }
            // This runs after the id is copied above, so for a new rack the resource data is built
            // from a rack that already holds its assigned id.
            ResourceData rd = ServiceHelper.CreateResourceDataFromResource(rack);
            // alDataClasses collects one DataClassData for each class that passes its check;
            // alDataRows is a scratch list shared by every collection-valued class.
            ArrayList alDataClasses = new ArrayList();
            ArrayList alDataRows = new ArrayList();
            // Example: for an existing rack where only Comment and CostItems are dirty, only those
            // two blocks run and ClassData ends up with two entries. A null property is skipped
            // even when dirty, so this method never sends an empty class for it.
            if ((rack.RackUsage != null) && (isNewObject || rack.IsDirty("RackUsage")))
            {
                RackUsage[] collection = rack.RackUsage;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "RackUsage";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("RackUsage");
                // The shared scratch list is cleared before each collection, so rows from an
                // earlier class are not sent under this class's GUID.
                alDataRows.Clear();
                foreach (RackUsage item in collection)
                {
                    // Null entries are dropped, so an array of three items with one null gives two
                    // rows; an empty array gives a data class with zero rows.
                    if (item != null)
                        alDataRows.Add( item.MyDataRow);
                }
                // ToArray copies into a new typed array, so alDataRows can be cleared and reused
                // by later blocks without changing these rows.
                dcd.DataRows = (DataClassRowData[])alDataRows.ToArray(typeof(DataClassRowData));
                alDataClasses.Add(dcd);
            }
            // Single-valued classes such as Comment send exactly one row, the item's own
            // MyDataRow, with no null check on the item beyond the property itself.
            if ((rack.Comment != null) && (isNewObject || rack.IsDirty("Comment")))
            {
                Comment item = rack.Comment;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "Comment";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dcd.DataRows = new DataClassRowData[] { item.MyDataRow };
                alDataClasses.Add(dcd);
            }
            // Same collection pattern as RackUsage: clear the scratch list, skip null entries,
            // copy out a typed array.
            if ((rack.Audit != null) && (isNewObject || rack.IsDirty("Audit")))
            {
                Audit[] collection = rack.Audit;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "Audit";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                alDataRows.Clear();
                foreach (Audit item in collection)
                {
                    if (item != null)
                        alDataRows.Add( item.MyDataRow);
                }
                dcd.DataRows = (DataClassRowData[])alDataRows.ToArray(typeof(DataClassRowData));
                alDataClasses.Add(dcd);
            }
            // If every entry in the array is null, the class is still sent, but with an empty row
            // array.
            if ((rack.OwnershipDetails != null) && (isNewObject || rack.IsDirty("OwnershipDetails")))
            {
                OwnershipDetails[] collection = rack.OwnershipDetails;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "OwnershipDetails";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                alDataRows.Clear();
                foreach (OwnershipDetails item in collection)
                {
                    if (item != null)
                        alDataRows.Add( item.MyDataRow);
                }
                dcd.DataRows = (DataClassRowData[])alDataRows.ToArray(typeof(DataClassRowData));
                alDataClasses.Add(dcd);
            }
            // Single-valued, like Comment: one row taken straight from the object.
            if ((rack.AccountingInformation != null) && (isNewObject || rack.IsDirty("AccountingInformation")))
            {
                AccountingInformation item = rack.AccountingInformation;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "AccountingInformation";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                dcd.DataRows = new DataClassRowData[] { item.MyDataRow };
                alDataClasses.Add(dcd);
            }
            // Collection-valued; it reuses the same scratch list, which the Clear below empties
            // first.
            if ((rack.CostCenterOwnership != null) && (isNewObject || rack.IsDirty("CostCenterOwnership")))
            {
                CostCenterOwnership[] collection = rack.CostCenterOwnership;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "CostCenterOwnership";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                alDataRows.Clear();
                foreach (CostCenterOwnership item in collection)
                {
                    if (item != null)
                        alDataRows.Add( item.MyDataRow);
                }
                dcd.DataRows = (DataClassRowData[])alDataRows.ToArray(typeof(DataClassRowData));
                alDataClasses.Add(dcd);
            }
            // Single-valued; sent only when new or marked dirty under the name "Identity".
            if ((rack.Identity != null) && (isNewObject || rack.IsDirty("Identity")))
            {
                Identity item = rack.Identity;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "Identity";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                dcd.DataRows = new DataClassRowData[] { item.MyDataRow };
                alDataClasses.Add(dcd);
            }
            // The name passed to IsDirty must match the property being checked, or changes to
            // SerialNumber would never be sent for an existing rack.
            if ((rack.SerialNumber != null) && (isNewObject || rack.IsDirty("SerialNumber")))
            {
                SerialNumber item = rack.SerialNumber;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "SerialNumber";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                dcd.DataRows = new DataClassRowData[] { item.MyDataRow };
                alDataClasses.Add(dcd);
            }
            // Collection-valued; handled the same way as RackUsage and Audit.
            if ((rack.CostItems != null) && (isNewObject || rack.IsDirty("CostItems")))
            {
                CostItems[] collection = rack.CostItems;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "CostItems";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                alDataRows.Clear();
                foreach (CostItems item in collection)
                {
                    if (item != null)
                        alDataRows.Add( item.MyDataRow);
                }
                dcd.DataRows = (DataClassRowData[])alDataRows.ToArray(typeof(DataClassRowData));
                alDataClasses.Add(dcd);
            }
            // Single-valued; one row from the Manufacturer object.
            if ((rack.Manufacturer != null) && (isNewObject || rack.IsDirty("Manufacturer")))
            {
                Manufacturer item = rack.Manufacturer;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "Manufacturer";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                dcd.DataRows = new DataClassRowData[] { item.MyDataRow };
                alDataClasses.Add(dcd);
            }
            // This is the last check, so RackDetails, when present, is always the final entry in
            // ClassData.
            if ((rack.RackDetails != null) && (isNewObject || rack.IsDirty("RackDetails")))
            {
                RackDetails item = rack.RackDetails;
                DataClassData dcd = new DataClassData();
                dcd.DataClassName = "RackDetails";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("RackDetails");
                dcd.DataRows = new DataClassRowData[] { item.MyDataRow };
                alDataClasses.Add(dcd);
            }
            // ClassData follows the fixed order of the checks above, not the order in which the
            // caller changed the properties.
            rd.ClassData = (DataClassData[])alDataClasses.ToArray(typeof(DataClassData));
            // If SaveResource throws, the next line does not run, so the dirty flags stay set and
            // a retry sends the same classes again.
            rms.SaveResource(rd);
            // Called only after SaveResource returns normally, so saving the same unchanged
            // existing rack again sends no data classes.
            rack.ClearDirtyAttributes();
            return rd.ResourceGUID;
        }

        /// <summary>
        /// Passes rack.Id through unchanged, including Guid.Empty for a rack that was never saved.
        /// </summary>
        public void DeleteRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            this.DeleteRackById( rack.Id, nsName, token);
        }

        /// <summary>
        /// Deletes by id alone; the rack object, if any, is not touched.
        /// </summary>
        public void DeleteRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            rms.DeleteResource(rackId);
        }

        /// <summary>
        /// Reads the single user owner linked to the rack, if any.
        /// </summary>
        public User GetUserOwnersForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            return GetUserOwnersForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Reads the "UserOwnersForRack" association and returns only the first user. Any further
        /// users are ignored, and null is returned when there are none.
        /// </summary>
        public User GetUserOwnersForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            User[] users = (User[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "UserOwnersForRack", Type.GetType("ElroLia.Rack"), Type.GetType("ElroLia.User"), nsName, token);
            if (users.Length > 0)
            {
                return users[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Breaks the user-owner link for the given rack.
        /// </summary>
        public void ClearUserOwnersForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            this.ClearUserOwnersForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Looks up the current owner and breaks only that one link; when there is no owner,
        /// nothing is sent to the service.
        /// </summary>
        public void ClearUserOwnersForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            // Reuses the getter, so only the first associated user is found and removed.
            User u = this.GetUserOwnersForRackById(rackId, nsName, token);
            if (u != null)
            {
                // break the relationship
                rms.BreakAssociation( EnumHelper.GetGuidForEnum("UserOwnersForRack"), rackId, new Guid[] { u.Id });
            }
        }

        /// <summary>
        /// Replaces the rack's user owner with userOwners.
        /// </summary>
        public void SetUserOwnersForRack(Rack rack, User userOwners, string nsName, ProxySecurityToken token)
        {
            this.SetUserOwnersForRackById(rack.Id, userOwners.Id, nsName, token);
        }

        /// <summary>
        /// Links the user with id childId as owner of the rack with id parentId, replacing the
        /// current owner.
        /// </summary>
        public void SetUserOwnersForRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            // Clear runs before FormAssociation, so an existing owner is replaced instead of
            // joined by a second one.
            this.ClearUserOwnersForRackById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForRack"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns every asset linked to the rack.
        /// </summary>
        public Asset[] GetAssociatedAssetsForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            return GetAssociatedAssetsForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Unlike the single-valued getters, this returns the whole array from ServiceHelper, cast
        /// to Asset[].
        /// </summary>
        public Asset[] GetAssociatedAssetsForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "AssociatedAssetsForRack", Type.GetType("ElroLia.Rack"), Type.GetType("ElroLia.Asset"), nsName, token);
        }

        /// <summary>
        /// Removes every asset link from the rack.
        /// </summary>
        public void ClearAssociatedAssetsForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            this.ClearAssociatedAssetsForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Breaks all current asset links in one call.
        /// </summary>
        public void ClearAssociatedAssetsForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            Asset[] arrAssets = this.GetAssociatedAssetsForRackById(rackId, nsName, token);
            // A null or empty result skips the service call, so clearing a rack with no assets
            // does nothing.
            if ((arrAssets != null) && (arrAssets.Length > 0))
            {
                // break the relationship
                rms.BreakAssociation( EnumHelper.GetGuidForEnum("AssociatedAssetsForRack"), rackId, ServiceHelper.BuildGuidsFromResources(arrAssets));
            }
        }
        
        /// <summary>
        /// Removes only the listed assets and leaves other associated assets in place, unlike
        /// ClearAssociatedAssetsForRack.
        /// </summary>
        public void RemoveAssociatedAssetsForRack(Asset[] associatedAssets, Rack rack, string nsName, ProxySecurityToken token)
        {
            this.RemoveAssociatedAssetsForRackById(ServiceHelper.BuildGuidsFromResources(associatedAssets), rack.Id, nsName, token);
        }

        /// <summary>
        /// Breaks the links for the given asset ids only.
        /// </summary>
        public void RemoveAssociatedAssetsForRackById(Guid[] associatedAssetsIds, Guid rackId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            // A null or empty id array makes no service call.
            if ((associatedAssetsIds != null) && (associatedAssetsIds.Length > 0))
            {
                 // break the relationship
                rms.BreakAssociation( EnumHelper.GetGuidForEnum("AssociatedAssetsForRack"),rackId, associatedAssetsIds);
            }
        }
        
        /// <summary>
        /// Passes both ids on; the asset named here becomes the rack's only associated asset.
        /// </summary>
        public void SetAssociatedAssetsForRack(Rack rack, Asset associatedAssets, string nsName, ProxySecurityToken token)
        {
            this.SetAssociatedAssetsForRackById(rack.Id, associatedAssets.Id, nsName, token);
        }

        /// <summary>
        /// Replaces all of the rack's asset links with a single link to childId.
        /// </summary>
        public void SetAssociatedAssetsForRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            // Every associated asset is cleared first. After both calls succeed, the rack is
            // linked to childId only, even though the getter returns an array.
            this.ClearAssociatedAssetsForRackById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForRack"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Book, custom and tax schedules all use DepreciationSchedule but different association
        /// names, so each kind is set and cleared on its own.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            return GetBookDepreciationForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first schedule on "BookDepreciationForRack", or null when there is none.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            DepreciationSchedule[] depreciationSchedules = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "BookDepreciationForRack", Type.GetType("ElroLia.Rack"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            if (depreciationSchedules.Length > 0)
            {
                return depreciationSchedules[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Breaks the book-depreciation link for the given rack.
        /// </summary>
        public void ClearBookDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            this.ClearBookDepreciationForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the schedule the getter returns; custom and tax links are left as they are.
        /// </summary>
        public void ClearBookDepreciationForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule ds = this.GetBookDepreciationForRackById(rackId, nsName, token);
            if (ds != null)
            {
                // break the relationship
                rms.BreakAssociation( EnumHelper.GetGuidForEnum("BookDepreciationForRack"), rackId, new Guid[] { ds.Id });
            }
        }

        /// <summary>
        /// Sets bookDepreciation as the rack's book-depreciation schedule.
        /// </summary>
        public void SetBookDepreciationForRack(Rack rack, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token)
        {
            this.SetBookDepreciationForRackById(rack.Id, bookDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// Clears the current book schedule before linking childId, so the association is replaced
        /// rather than added to.
        /// </summary>
        public void SetBookDepreciationForRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearBookDepreciationForRackById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForRack"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// "DepartmentOwnersForRack" is a separate association from "DepartmentForRack", so
        /// changing one does not change the other.
        /// </summary>
        public Department GetDepartmentOwnersForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            return GetDepartmentOwnersForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first owning department, or null when there is none.
        /// </summary>
        public Department GetDepartmentOwnersForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            Department[] departments = (Department[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "DepartmentOwnersForRack", Type.GetType("ElroLia.Rack"), Type.GetType("ElroLia.Department"), nsName, token);
            if (departments.Length > 0)
            {
                return departments[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Breaks the owning-department link for the given rack.
        /// </summary>
        public void ClearDepartmentOwnersForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            this.ClearDepartmentOwnersForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Removes only the first owning department found; the "DepartmentForRack" link stays.
        /// </summary>
        public void ClearDepartmentOwnersForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            Department d = this.GetDepartmentOwnersForRackById(rackId, nsName, token);
            if (d != null)
            {
                // break the relationship
                rms.BreakAssociation( EnumHelper.GetGuidForEnum("DepartmentOwnersForRack"), rackId, new Guid[] { d.Id });
            }
        }

        /// <summary>
        /// Sets departmentOwners as the rack's owning department.
        /// </summary>
        public void SetDepartmentOwnersForRack(Rack rack, Department departmentOwners, string nsName, ProxySecurityToken token)
        {
            this.SetDepartmentOwnersForRackById(rack.Id, departmentOwners.Id, nsName, token);
        }

        /// <summary>
        /// Clears the current owning department, then links childId under the same association
        /// GUID.
        /// </summary>
        public void SetDepartmentOwnersForRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearDepartmentOwnersForRackById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForRack"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Reads the custom-depreciation schedule linked to the rack, if any.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            return GetCustomDepreciationForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first schedule on "CustomDepreciationForRack", or null when there is none.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            DepreciationSchedule[] depreciationSchedules = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "CustomDepreciationForRack", Type.GetType("ElroLia.Rack"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            if (depreciationSchedules.Length > 0)
            {
                return depreciationSchedules[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Breaks the custom-depreciation link for the given rack.
        /// </summary>
        public void ClearCustomDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            this.ClearCustomDepreciationForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the custom schedule link; book and tax links are not touched.
        /// </summary>
        public void ClearCustomDepreciationForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule ds = this.GetCustomDepreciationForRackById(rackId, nsName, token);
            if (ds != null)
            {
                // break the relationship
                rms.BreakAssociation( EnumHelper.GetGuidForEnum("CustomDepreciationForRack"), rackId, new Guid[] { ds.Id });
            }
        }

        /// <summary>
        /// Sets customDepreciation as the rack's custom schedule.
        /// </summary>
        public void SetCustomDepreciationForRack(Rack rack, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token)
        {
            this.SetCustomDepreciationForRackById(rack.Id, customDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the custom schedule: Clear first, then FormAssociation with the single childId.
        /// </summary>
        public void SetCustomDepreciationForRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearCustomDepreciationForRackById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForRack"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Reads the department assigned to the rack, kept apart from the department owner.
        /// </summary>
        public Department GetDepartmentForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            return GetDepartmentForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first department on "DepartmentForRack", or null when there is none.
        /// </summary>
        public Department GetDepartmentForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            Department[] departments = (Department[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "DepartmentForRack", Type.GetType("ElroLia.Rack"), Type.GetType("ElroLia.Department"), nsName, token);
            if (departments.Length > 0)
            {
                return departments[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Breaks the department link for the given rack.
        /// </summary>
        public void ClearDepartmentForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            this.ClearDepartmentForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Looks up the assigned department and breaks that link only when one exists.
        /// </summary>
        public void ClearDepartmentForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            Department d = this.GetDepartmentForRackById(rackId, nsName, token);
            if (d != null)
            {
                // break the relationship
                rms.BreakAssociation( EnumHelper.GetGuidForEnum("DepartmentForRack"), rackId, new Guid[] { d.Id });
            }
        }

        /// <summary>
        /// Sets department as the rack's assigned department.
        /// </summary>
        public void SetDepartmentForRack(Rack rack, Department department, string nsName, ProxySecurityToken token)
        {
            this.SetDepartmentForRackById(rack.Id, department.Id, nsName, token);
        }

        /// <summary>
        /// Clears the existing department link before linking childId, so the association is
        /// replaced.
        /// </summary>
        public void SetDepartmentForRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearDepartmentForRackById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForRack"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Reads the location linked to the rack, if any.
        /// </summary>
        public Location GetLocationForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            return GetLocationForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first location on "LocationForRack", or null when there is none.
        /// </summary>
        public Location GetLocationForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            Location[] locations = (Location[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "LocationForRack", Type.GetType("ElroLia.Rack"), Type.GetType("ElroLia.Location"), nsName, token);
            if (locations.Length > 0)
            {
                return locations[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Breaks the location link for the given rack.
        /// </summary>
        public void ClearLocationForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            this.ClearLocationForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Removes only the first location the getter finds; no call is made when none is linked.
        /// </summary>
        public void ClearLocationForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            Location l = this.GetLocationForRackById(rackId, nsName, token);
            if (l != null)
            {
                // break the relationship
                rms.BreakAssociation( EnumHelper.GetGuidForEnum("LocationForRack"), rackId, new Guid[] { l.Id });
            }
        }

        /// <summary>
        /// Sets location as the rack's location.
        /// </summary>
        public void SetLocationForRack(Rack rack, Location location, string nsName, ProxySecurityToken token)
        {
            this.SetLocationForRackById(rack.Id, location.Id, nsName, token);
        }

        /// <summary>
        /// Moves the rack to the location childId by clearing the old location link first.
        /// </summary>
        public void SetLocationForRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            this.ClearLocationForRackById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("LocationForRack"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Reads the tax-depreciation schedule linked to the rack, if any.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            return GetTaxDepreciationForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first schedule on "TaxDepreciationForRack", or null when there is none.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            DepreciationSchedule[] depreciationSchedules = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "TaxDepreciationForRack", Type.GetType("ElroLia.Rack"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            if (depreciationSchedules.Length > 0)
            {
                return depreciationSchedules[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Breaks the tax-depreciation link for the given rack.
        /// </summary>
        public void ClearTaxDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token)
        {
            this.ClearTaxDepreciationForRackById(rack.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the tax schedule link; book and custom schedules remain linked.
        /// </summary>
        public void ClearTaxDepreciationForRackById(Guid rackId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule ds = this.GetTaxDepreciationForRackById(rackId, nsName, token);
            if (ds != null)
            {
                // break the relationship
                rms.BreakAssociation( EnumHelper.GetGuidForEnum("TaxDepreciationForRack"), rackId, new Guid[] { ds.Id });
            }
        }

        /// <summary>
        /// Passes the rack id and the schedule id on to SetTaxDepreciationForRackById.
        /// </summary>
        public void SetTaxDepreciationForRack(Rack rack, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token)
        {
            this.SetTaxDepreciationForRackById(rack.Id, taxDepreciation.Id, nsName, token);
        }

    }
}
