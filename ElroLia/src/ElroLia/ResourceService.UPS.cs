/*
 * Reads, saves and deletes UPS resources and manages their named associations, getting a
 * ResourceModelService on each call from nsName and token. Most association kinds have Get, Clear
 * and Set methods, and some also have Remove. Each has an object overload that only passes the
 * instance's Id to a ById overload. Each Set calls Clear before FormAssociation, so the old link
 * is broken before the new one is formed. SaveUPS first creates the resource when its Id is empty,
 * then sends only the data classes that are new or dirty, and resets the dirty flags last.
 */
using System;
using System.Collections;
using System.Linq;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;
using ElroLia;

namespace ElroLia
{
    public partial class ResourceService
    {
        /// <summary>
        /// Remove the default package rule associations for a UnixLicense.
        /// </summary>
        public void RemoveDefaultPackageRuleForUnixLicenseById(Guid[] defaultPackageRuleIds, Guid unixLicenseId, string nsName, ProxySecurityToken token)
        {
            // The service is fetched even when the id array is empty and no call follows.
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // A null or empty array leaves everything as it is instead of calling BreakAssociation
            // with nothing. Only the listed rule ids are unlinked, and other links of the license
            // stay.
            if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
            { svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUnixLicense"), unixLicenseId, defaultPackageRuleIds); }
        }
        /// <summary>
        /// Creates a single association between an instance of UnixLicense and an instance of InventoryRule.
        /// The instance of UnixLicense will have all other associations with DefaultPackageRuleForUnixLicense removed.
        /// If the object instances are null then the method will raise an exception.
        /// </summary>
        public void SetDefaultPackageRuleForUnixLicense(UnixLicense unixLicense, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
            // Both arguments are dereferenced for their Id, so a null instance throws here before
            // any service call, as the summary states.
            SetDefaultPackageRuleForUnixLicenseById(unixLicense.Id, defaultPackageRule.Id, nsName, token);
        }
        /// <summary>
        /// Creates a single association between an instance of UnixLicense and an instance of InventoryRule.
        /// The instance of UnixLicense will have all other associations with DefaultPackageRuleForUnixLicense removed.
        /// </summary>
        public void SetDefaultPackageRuleForUnixLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Existing links are cleared before the new one is formed; this is how the summary's
            // promise of removing other associations is kept.
            ClearDefaultPackageRuleForUnixLicenseById(parentId, nsName, token);
            // The association kind is looked up by name, and a one-element array carries the
            // single child id.
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUnixLicense"), parentId, new Guid[1]{childId});
        }

        /// <summary>
        /// Returns type UPS given an array of id values.
        /// </summary>
        public UPS[] GetUPSByIds(Guid[] ids, UPSDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            // The helper's result is cast to UPS[]; fetchDataWith is passed through with the id
            // list and the UPS type.
            return (UPS[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(UPS), nsName, token);
        }
		
        /// <summary>
        /// Returns all instances of UPS.
        /// </summary>
        public UPS[] GetAllUPSs(UPSDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            // Uses the same cast as GetUPSByIds, but over every resource of type UPS rather than a
            // given id list.
            return (UPS[])ServiceHelper.GetAllResourcesOfType(typeof(UPS), fetchDataWith, nsName, token);
        }

        /// <summary>
        /// Saves the instance and any related objects to the Resource Model. 
        /// </summary>
        public Guid SaveUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // isNew decides whether every non-null data class is sent or only the dirty ones.
            bool isNew = false;
            // An empty Guid marks an instance that has never been stored. Such an instance is
            // first created as a bare resource from its name, description and parent folder.
            if (uPS.Id.Equals(Guid.Empty))
            {
                isNew = true;
                UPS resource = (UPS)ServiceHelper.CreateResource(uPS.Name, uPS.Description, uPS.ParentFolderGUID, typeof(UPS), nsName, token);
                // The created id is written into the protected _id field, because Id is only read
                // in this code. From here on the instance refers to the created resource.
                uPS.SetProtectedInfo("_id", resource.Id);
                // Owner, creation date and creator are copied from the created resource, so the
                // instance matches what was recorded at creation.
                uPS.OwnerNSGUID = resource.OwnerNSGUID;
                uPS.CreateDate = resource.CreateDate;
                uPS.CreatedBy = resource.CreatedBy;
            }
            // Built after the copy-back above, so a new instance already carries its assigned id
            // and creation fields when its data is built.
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(uPS);
            // Collects one DataClassData for each data class to be sent. A class that is null, or
            // not dirty on an existing resource, is left out entirely.
            ArrayList classDataArray = new ArrayList();
            // A scratch list shared by every multi-row class. It is cleared before each one, and
            // ToArray copies its content, so earlier classes keep their own rows.
            ArrayList classDataRowArray = new ArrayList();

            // Example: for an existing UPS whose Comment has not changed, IsDirty returns false
            // and no Comment data is sent, so the stored comment stays as it is.
            if ((uPS.Comment != null) && (isNew || uPS.IsDirty("Comment")))
            {
                Comment _cmmnt = uPS.Comment;
                DataClassData _data = new DataClassData();
                _data.DataClassName = "Comment";
                _data.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                // A single-row class wraps its one row in a one-element array, with no null check
                // on the row itself.
                _data.DataRows = new DataClassRowData[] { _cmmnt.MyDataRow };
                classDataArray.Add(_data);
            }

            // A multi-row class such as Audit turns each non-null element of its array into one
            // row.
            if ((uPS.Audit != null) && (isNew || uPS.IsDirty("Audit")))
            {
                Audit[] _auditArray = uPS.Audit;
                DataClassData _dataAudit = new DataClassData();
                _dataAudit.DataClassName = "Audit";
                _dataAudit.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Clearing removes rows left over from an earlier multi-row class in this same
                // call.
                classDataRowArray.Clear();
                foreach (Audit _auditItem in _auditArray)
                {
                    // Null elements are skipped. An array of three with one null gives two rows,
                    // and an empty or all-null array gives an empty DataRows array that is still
                    // sent.
                    if (_auditItem != null) classDataRowArray.Add(_auditItem.MyDataRow);
                }
                // ArrayList.ToArray(Type) returns Array, so the cast gives a typed
                // DataClassRowData[] copy.
                _dataAudit.DataRows = (DataClassRowData[])classDataRowArray.ToArray(typeof(DataClassRowData));
                classDataArray.Add(_dataAudit);
            }

            // Follows the same pattern as Audit; the scratch list is cleared first, so no audit
            // rows carry over.
            if ((uPS.OwnershipDetails != null) && (isNew || uPS.IsDirty("OwnershipDetails")))
            {
                OwnershipDetails[] _ownershipdetailsArray = uPS.OwnershipDetails;
                DataClassData _dataOwnershipdetails = new DataClassData();
                _dataOwnershipdetails.DataClassName = "OwnershipDetails";
                _dataOwnershipdetails.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                classDataRowArray.Clear();
                foreach (OwnershipDetails _ownershipdetailsItem in _ownershipdetailsArray)
                {
                    if (_ownershipdetailsItem != null) classDataRowArray.Add(_ownershipdetailsItem.MyDataRow);
                }
                _dataOwnershipdetails.DataRows = (DataClassRowData[])classDataRowArray.ToArray(typeof(DataClassRowData));
                classDataArray.Add(_dataOwnershipdetails);
            }

            // A single-row class, built the same way as Comment.
            if ((uPS.AccountingInformation != null) && (isNew || uPS.IsDirty("AccountingInformation")))
            {
                AccountingInformation _accountinginformation = uPS.AccountingInformation;
                DataClassData _data = new DataClassData();
                _data.DataClassName = "AccountingInformation";
                _data.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                _data.DataRows = new DataClassRowData[] { _accountinginformation.MyDataRow };
                classDataArray.Add(_data);
            }

            // A multi-row class, built like Audit, with null items skipped.
            if ((uPS.CostCenterOwnership != null) && (isNew || uPS.IsDirty("CostCenterOwnership")))
            {
                CostCenterOwnership[] _costcenterownershipArray = uPS.CostCenterOwnership;
                DataClassData _dataCostcenterownership = new DataClassData();
                _dataCostcenterownership.DataClassName = "CostCenterOwnership";
                _dataCostcenterownership.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                classDataRowArray.Clear();
                foreach (CostCenterOwnership _costcenterownershipItem in _costcenterownershipArray)
                {
                    if (_costcenterownershipItem != null) classDataRowArray.Add(_costcenterownershipItem.MyDataRow);
                }
                _dataCostcenterownership.DataRows = (DataClassRowData[])classDataRowArray.ToArray(typeof(DataClassRowData));
                classDataArray.Add(_dataCostcenterownership);
            }

            // A single-row class; it is sent only when new or dirty, like the others.
            if ((uPS.UPSDetails != null) && (isNew || uPS.IsDirty("UPSDetails")))
            {
                UPSDetails _upsdetails = uPS.UPSDetails;
                DataClassData _data = new DataClassData();
                _data.DataClassName = "UPSDetails";
                _data.DataClassGUID = EnumHelper.GetGuidForEnum("UPSDetails");
                _data.DataRows = new DataClassRowData[] { _upsdetails.MyDataRow };
                classDataArray.Add(_data);
            }

            if ((uPS.Identity != null) && (isNew || uPS.IsDirty("Identity")))
            {
                Identity _identity = uPS.Identity;
                DataClassData _data = new DataClassData();
                _data.DataClassName = "Identity";
                _data.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                _data.DataRows = new DataClassRowData[] { _identity.MyDataRow };
                classDataArray.Add(_data);
            }

            if ((uPS.SerialNumber != null) && (isNew || uPS.IsDirty("SerialNumber")))
            {
                SerialNumber _serialnumber = uPS.SerialNumber;
                DataClassData _data = new DataClassData();
                _data.DataClassName = "SerialNumber";
                _data.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                _data.DataRows = new DataClassRowData[] { _serialnumber.MyDataRow };
                classDataArray.Add(_data);
            }

            // A multi-row class; its items are collected into the cleared scratch list like Audit.
            if ((uPS.CostItems != null) && (isNew || uPS.IsDirty("CostItems")))
            {
                CostItems[] _costitemsArray = uPS.CostItems;
                DataClassData _dataCostitems = new DataClassData();
                _dataCostitems.DataClassName = "CostItems";
                _dataCostitems.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                classDataRowArray.Clear();
                foreach (CostItems _costitemsItem in _costitemsArray)
                {
                    if (_costitemsItem != null) classDataRowArray.Add(_costitemsItem.MyDataRow);
                }
                _dataCostitems.DataRows = (DataClassRowData[])classDataRowArray.ToArray(typeof(DataClassRowData));
                classDataArray.Add(_dataCostitems);
            }

            if ((uPS.Manufacturer != null) && (isNew || uPS.IsDirty("Manufacturer")))
            {
                Manufacturer _manufacturer = uPS.Manufacturer;
                DataClassData _data = new DataClassData();
                _data.DataClassName = "Manufacturer";
                _data.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                _data.DataRows = new DataClassRowData[] { _manufacturer.MyDataRow };
                classDataArray.Add(_data);
            }
			
            // Entries follow the order of the checks above. If no class qualifies, ClassData is an
            // empty array and only the resource data itself goes to SaveResource.
            data.ClassData = (DataClassData[])classDataArray.ToArray(typeof(DataClassData));
            // One SaveResource call sends the resource together with all the collected classes.
            svc.SaveResource(data);
            // Dirty flags are reset only after the save returns. If SaveResource throws, they stay
            // set, and the next save sends the same classes again.
            uPS.ClearDirtyAttributes();
            // The id is read from the built data, which was made from the instance after any new
            // id was assigned.
            return data.ResourceGUID;
        }

        public void DeleteUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            // Only the Id is passed on, so a null uPS throws here.
            DeleteUPSById(uPS.Id, nsName, token);
        }
        public void DeleteUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Deletes by id alone; this method clears no association first.
            svc.DeleteResource(uPSId);
        }
        public User GetUserOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            return GetUserOwnersForUPSById(uPS.Id, nsName, token);
        }

        public User GetUserOwnersForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            // The association is looked up by its name together with the parent and child types,
            // and the helper's result is cast to User[].
            User[] associatedResources = (User[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "UserOwnersForUPS", typeof(UPS), typeof(User), nsName, token);
            // Only the first associated user is returned, and an empty result gives null, so
            // callers must handle null. Any further users are not returned.
            if (associatedResources.Length > 0) { return associatedResources[0]; }
            else { return null; }
        }

        public void ClearUserOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            ClearUserOwnersForUPSById(uPS.Id, nsName, token);
        }

        public void ClearUserOwnersForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Clear reads the current owner through the Get method, so only the first associated
            // user is unlinked.
            User resource = GetUserOwnersForUPSById(uPSId, nsName, token);
            // When no owner is associated, BreakAssociation is not called.
            if (resource != null) { svc.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForUPS"), uPSId, new Guid[1] { resource.Id }); }
        }

        public void SetUserOwnersForUPS(UPS uPS, User userOwners, string nsName, ProxySecurityToken token)
        {
            SetUserOwnersForUPSById(uPS.Id, userOwners.Id, nsName, token);
        }

        public void SetUserOwnersForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // The current owner is unlinked before childId is linked, so the old owner is not left
            // linked alongside the new one.
            ClearUserOwnersForUPSById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForUPS"), parentId, new Guid[1]{childId});
        }

        public Asset[] GetAssociatedAssetsForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            return GetAssociatedAssetsForUPSById(uPS.Id, nsName, token);
        }

        public Asset[] GetAssociatedAssetsForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            // Unlike the single-valued Get methods, this returns the whole array of associated
            // assets.
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "AssociatedAssetsForUPS", typeof(UPS), typeof(Asset), nsName, token);
        }

        public void ClearAssociatedAssetsForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            ClearAssociatedAssetsForUPSById(uPS.Id, nsName, token);
        }

        public void ClearAssociatedAssetsForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // All currently associated assets are fetched so that every one of them can be
            // unlinked in one call.
            Asset[] resources = GetAssociatedAssetsForUPSById(uPSId, nsName, token);
            // A null or empty result skips the call; otherwise BuildGuidsFromResources turns the
            // assets into the id array passed to BreakAssociation.
            if (!(resources == null || resources.Length <= 0))
            { svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(resources)); }
        }

        public void RemoveAssociatedAssetsForUPS(Asset[] associatedAssets, UPS uPS, string nsName, ProxySecurityToken token)
        {
            // The given assets are turned into ids first. Only those assets are unlinked, and
            // other associated assets stay.
            RemoveAssociatedAssetsForUPSById(ServiceHelper.BuildGuidsFromResources(associatedAssets), uPS.Id, nsName, token);
        }

        public void RemoveAssociatedAssetsForUPSById(Guid[] associatedAssetsIds, Guid uPSId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // A null or empty id array leads to no service call.
            if (!(associatedAssetsIds == null || associatedAssetsIds.Length <= 0))
            { svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForUPS"), uPSId, associatedAssetsIds); }
        }

        public void SetAssociatedAssetsForUPS(UPS uPS, Asset associatedAssets, string nsName, ProxySecurityToken token)
        {
            SetAssociatedAssetsForUPSById(uPS.Id, associatedAssets.Id, nsName, token);
        }

        public void SetAssociatedAssetsForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // This Clear breaks all currently associated assets, not just one, before childId is
            // linked alone. So Set replaces the whole set of assets rather than adding to it.
            ClearAssociatedAssetsForUPSById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForUPS"), parentId, new Guid[1]{childId});
        }

        public DepreciationSchedule GetBookDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            return GetBookDepreciationForUPSById(uPS.Id, nsName, token);
        }

        public DepreciationSchedule GetBookDepreciationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            // Book depreciation works like the user owner: the first associated schedule, or null
            // when there is none.
            DepreciationSchedule[] associatedResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "BookDepreciationForUPS", typeof(UPS), typeof(DepreciationSchedule), nsName, token);
            if (associatedResources.Length > 0) { return associatedResources[0]; }
            else { return null; }
        }

        public void ClearBookDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            ClearBookDepreciationForUPSById(uPS.Id, nsName, token);
        }

        public void ClearBookDepreciationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Only the schedule returned by the Get method is unlinked.
            DepreciationSchedule resource = GetBookDepreciationForUPSById(uPSId, nsName, token);
            if (resource != null) { svc.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForUPS"), uPSId, new Guid[1] { resource.Id }); }
        }

        public void SetBookDepreciationForUPS(UPS uPS, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token)
        {
            SetBookDepreciationForUPSById(uPS.Id, bookDepreciation.Id, nsName, token);
        }

        public void SetBookDepreciationForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Clears, then forms, in the same order as the user owner.
            ClearBookDepreciationForUPSById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForUPS"), parentId, new Guid[1]{childId});
        }

        public Department GetDepartmentOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            return GetDepartmentOwnersForUPSById(uPS.Id, nsName, token);
        }

        public Department GetDepartmentOwnersForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            // DepartmentOwnersForUPS and DepartmentForUPS are separate association kinds over the
            // same Department type. Changing one leaves the other as it is.
            Department[] associatedResources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "DepartmentOwnersForUPS", typeof(UPS), typeof(Department), nsName, token);
            if (associatedResources.Length > 0) { return associatedResources[0]; }
            else { return null; }
        }

        public void ClearDepartmentOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            ClearDepartmentOwnersForUPSById(uPS.Id, nsName, token);
        }

        public void ClearDepartmentOwnersForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Unlinks only the first department owner, and only when one exists.
            Department resource = GetDepartmentOwnersForUPSById(uPSId, nsName, token);
            if (resource != null) { svc.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForUPS"), uPSId, new Guid[1] { resource.Id }); }
        }

        public void SetDepartmentOwnersForUPS(UPS uPS, Department departmentOwners, string nsName, ProxySecurityToken token)
        {
            SetDepartmentOwnersForUPSById(uPS.Id, departmentOwners.Id, nsName, token);
        }

        public void SetDepartmentOwnersForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Clearing first keeps the former department owner from staying linked next to
            // childId.
            ClearDepartmentOwnersForUPSById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForUPS"), parentId, new Guid[1]{childId});
        }

        public DepreciationSchedule GetCustomDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            return GetCustomDepreciationForUPSById(uPS.Id, nsName, token);
        }

        public DepreciationSchedule GetCustomDepreciationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            // CustomDepreciationForUPS is a separate association from BookDepreciationForUPS,
            // though both link DepreciationSchedule resources, so one schedule type can be held
            // under either name.
            DepreciationSchedule[] associatedResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "CustomDepreciationForUPS", typeof(UPS), typeof(DepreciationSchedule), nsName, token);
            if (associatedResources.Length > 0) { return associatedResources[0]; }
            else { return null; }
        }

        public void ClearCustomDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            ClearCustomDepreciationForUPSById(uPS.Id, nsName, token);
        }

        public void ClearCustomDepreciationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Breaks only the custom link found by the Get method; the book depreciation link
            // stays.
            DepreciationSchedule resource = GetCustomDepreciationForUPSById(uPSId, nsName, token);
            if (resource != null) { svc.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForUPS"), uPSId, new Guid[1] { resource.Id }); }
        }

        public void SetCustomDepreciationForUPS(UPS uPS, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token)
        {
            SetCustomDepreciationForUPSById(uPS.Id, customDepreciation.Id, nsName, token);
        }

        public void SetCustomDepreciationForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // The old custom schedule is unlinked before the new one is formed.
            ClearCustomDepreciationForUPSById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForUPS"), parentId, new Guid[1]{childId});
        }

        public Department GetDepartmentForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            return GetDepartmentForUPSById(uPS.Id, nsName, token);
        }

        public Department GetDepartmentForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            // Returns the first associated department or null, looked up under the
            // DepartmentForUPS name rather than the owner association.
            Department[] associatedResources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "DepartmentForUPS", typeof(UPS), typeof(Department), nsName, token);
            if (associatedResources.Length > 0) { return associatedResources[0]; }
            else { return null; }
        }

        public void ClearDepartmentForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            ClearDepartmentForUPSById(uPS.Id, nsName, token);
        }

        public void ClearDepartmentForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // When no department is associated, nothing is broken.
            Department resource = GetDepartmentForUPSById(uPSId, nsName, token);
            if (resource != null) { svc.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForUPS"), uPSId, new Guid[1] { resource.Id }); }
        }

        public void SetDepartmentForUPS(UPS uPS, Department department, string nsName, ProxySecurityToken token)
        {
            SetDepartmentForUPSById(uPS.Id, department.Id, nsName, token);
        }

        public void SetDepartmentForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // The department is cleared before the new link is formed, so only the new department
            // is linked by this call.
            ClearDepartmentForUPSById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForUPS"), parentId, new Guid[1]{childId});
        }

        public Location GetLocationForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            return GetLocationForUPSById(uPS.Id, nsName, token);
        }

        public Location GetLocationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            // Returns the first associated location or null, and ignores any further locations.
            Location[] associatedResources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "LocationForUPS", typeof(UPS), typeof(Location), nsName, token);
            if (associatedResources.Length > 0) { return associatedResources[0]; }
            else { return null; }
        }

        public void ClearLocationForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            ClearLocationForUPSById(uPS.Id, nsName, token);
        }

        public void ClearLocationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Unlinks the location returned by the Get method, if there is one.
            Location resource = GetLocationForUPSById(uPSId, nsName, token);
            if (resource != null) { svc.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForUPS"), uPSId, new Guid[1] { resource.Id }); }
        }

        public void SetLocationForUPS(UPS uPS, Location location, string nsName, ProxySecurityToken token)
        {
            SetLocationForUPSById(uPS.Id, location.Id, nsName, token);
        }

        public void SetLocationForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // The old location is unlinked first, so setting a location replaces it rather than
            // adding to it.
            ClearLocationForUPSById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("LocationForUPS"), parentId, new Guid[1]{childId});
        }

        public DepreciationSchedule GetTaxDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token)
        {
            // Passes the instance's Id to the ById overload, so a null uPS throws before the
            // lookup.
            return GetTaxDepreciationForUPSById(uPS.Id, nsName, token);
        }
    }
}
