/*
 * Reads and changes Location links (subnet, manager, parent location) and handles MacLicense
 * resources: fetch, save, delete, and links to software purchases, a location, an assigned user
 * and an inventory rule. Each call gets a ResourceModelService from ServiceHelper using the
 * namespace name and token passed in, so these methods keep no state between calls. Single-valued
 * links share one pattern: Get returns the first associated resource or null, Clear looks up that
 * resource and breaks its link, and Set clears before it forms the new link. Overloads that take
 * objects only read their Id and call the ById version. SaveMacLicense creates the resource on
 * first save, then sends only data classes that are new or dirty.
 */
using System;
using System.Collections;

namespace ElroLia
{
    using LogicBase.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;

    public partial class ResourceService
    {
        /// <summary>
        /// Breaks only the links to the listed subnets. A null or empty array sends nothing,
        /// although the service is still fetched first.
        /// </summary>
        public void RemoveSubnetForLocationById(Guid[] subnetIds, Guid locationId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            if ((subnetIds != null) && (subnetIds.Length > 0))
            {
                // The link type is the GUID that EnumHelper maps from the name
                // "SubnetForLocation". SetSubnetForLocationById uses the same name, so both work
                // on the same link type.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForLocation"), locationId, subnetIds);
            }
        }

        /// <summary>
        /// Both arguments are only read for their Id, so neither may be null.
        /// </summary>
        public void SetSubnetForLocation(Location location, Subnet subnet, string nsName, ProxySecurityToken token)
        {
            SetSubnetForLocationById(location.Id, subnet.Id, nsName, token);
        }

        /// <summary>
        /// ClearSubnetForLocationById runs before FormAssociation, which makes this a replace
        /// rather than an add.
        /// </summary>
        public void SetSubnetForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            ClearSubnetForLocationById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("SubnetForLocation"), parentId, new Guid[] { childId });
        }

        public User GetManagerForLocation(Location location, string nsName, ProxySecurityToken token)
        {
            return GetManagerForLocationById(location.Id, nsName, token);
        }

        public User GetManagerForLocationById(Guid locationId, string nsName, ProxySecurityToken token)
        {
            // The location is the parent and User is the child type, both found by type name. When
            // more than one manager is linked, only the first in the returned array is used. An
            // empty result gives null.
            User[] objArray = (User[]) ServiceHelper.GetAssociatedResourcesForParent(locationId, "ManagerForLocation", Type.GetType("ElroLia.Location"), Type.GetType("ElroLia.User"), nsName, token);
            if (objArray.Length > 0)
            {
                return objArray[0];
            }
            return null;
        }

        public void ClearManagerForLocation(Location location, string nsName, ProxySecurityToken token)
        {
            ClearManagerForLocationById(location.Id, nsName, token);
        }

        /// <summary>
        /// Breaks the link only to the manager that GetManagerForLocationById returns. When no
        /// manager is linked, no call is made to the service.
        /// </summary>
        public void ClearManagerForLocationById(Guid locationId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            User manager = this.GetManagerForLocationById(locationId, nsName, token);
            if (manager != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForLocation"), locationId, new Guid[] { manager.Id });
            }
        }

        public void SetManagerForLocation(Location location, User manager, string nsName, ProxySecurityToken token)
        {
            SetManagerForLocationById(location.Id, manager.Id, nsName, token);
        }

        /// <summary>
        /// The clear step must come first. Clear breaks whatever manager Get returns first, so
        /// forming the link before clearing could let it find and break the new one.
        /// </summary>
        public void SetManagerForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            ClearManagerForLocationById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForLocation"), parentId, new Guid[] { childId });
        }

        public Location GetHierarchyForLocation(Location location, string nsName, ProxySecurityToken token)
        {
            return GetHierarchyForLocationById(location.Id, nsName, token);
        }

        public Location GetHierarchyForLocationById(Guid locationId, string nsName, ProxySecurityToken token)
        {
            // Parent and child are both Location here, so this link joins one location to another.
            // As with the manager, only the first result is returned, and an empty result gives
            // null.
            Location[] objArray = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(locationId, "HierarchyForLocation", Type.GetType("ElroLia.Location"), Type.GetType("ElroLia.Location"), nsName, token);
            if (objArray.Length > 0)
            {
                return objArray[0];
            }
            return null;
        }

        public void ClearHierarchyForLocation(Location location, string nsName, ProxySecurityToken token)
        {
            ClearHierarchyForLocationById(location.Id, nsName, token);
        }

        /// <summary>
        /// Uses the same lookup-then-break steps as ClearManagerForLocationById: only the link
        /// found by GetHierarchyForLocationById is broken, and nothing is sent when none exists.
        /// </summary>
        public void ClearHierarchyForLocationById(Guid locationId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            Location hierarchy = this.GetHierarchyForLocationById(locationId, nsName, token);
            if (hierarchy != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("HierarchyForLocation"), locationId, new Guid[] { hierarchy.Id });
            }
        }

        public void SetHierarchyForLocation(Location location, Location hierarchy, string nsName, ProxySecurityToken token)
        {
            SetHierarchyForLocationById(location.Id, hierarchy.Id, nsName, token);
        }

        /// <summary>
        /// Clears any current parent location first, so the location is then linked to childId
        /// instead of gaining a second link.
        /// </summary>
        public void SetHierarchyForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            ClearHierarchyForLocationById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("HierarchyForLocation"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Passes the ids, the requested data classes and the MacLicense type, found by name, to
        /// ServiceHelper, then casts the result to MacLicense[].
        /// </summary>
        public MacLicense[] GetMacLicenseByIds(Guid[] ids, MacLicenseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return (MacLicense[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.MacLicense"), nsName, token);
        }

        /// <summary>
        /// Same as GetMacLicenseByIds, but it asks for every resource of the MacLicense type
        /// instead of a list of ids.
        /// </summary>
        public MacLicense[] GetAllMacLicenses(MacLicenseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return (MacLicense[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.MacLicense"), fetchDataWith, nsName, token);
        }

        public Guid SaveMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // When true, each data class that is not null is sent whatever its dirty flag says, so
            // a first save writes all data the object holds.
            bool isNewResource = false;
            // A Guid.Empty id means the license has never been saved. The resource is created from
            // its name, description and parent folder. The id, owner namespace GUID, creation date
            // and creator given by the server are then copied back onto the object passed in.
            if (macLicense.Id.Equals(Guid.Empty))
            {
                isNewResource = true;
                MacLicense createdMacLicense = (MacLicense) ServiceHelper.CreateResource(macLicense.Name, macLicense.Description, macLicense.ParentFolderGUID, Type.GetType("ElroLia.MacLicense"), nsName, token);
                // The new id is written through SetProtectedInfo under the key "_id" instead of a
                // plain property set.
                macLicense.SetProtectedInfo("_id", createdMacLicense.Id);
                macLicense.OwnerNSGUID = createdMacLicense.OwnerNSGUID;
                macLicense.CreateDate = createdMacLicense.CreateDate;
                macLicense.CreatedBy = createdMacLicense.CreatedBy;
            }
            // Built only after the create step, so for a new license it is made from the object
            // that already holds the new id.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(macLicense);
            // list gathers one DataClassData for each data class to be sent. relevantDataRows is a
            // scratch list reused by every array-valued class. ArrayList.ToArray copies into a new
            // array, so reusing it does not change rows already stored.
            ArrayList list = new ArrayList();
            ArrayList relevantDataRows = new ArrayList();
            DataClassData classData;
            // A single-row class is sent as a one-element DataRows array holding its MyDataRow.
            // For example, an existing license whose only change is its Comment has
            // IsDirty("Comment") true. If no other class reports dirty, the list then holds only
            // the Comment entry.
            if ((macLicense.SoftwareLicenseDetails != null) && (isNewResource || macLicense.IsDirty("SoftwareLicenseDetails")))
            {
                SoftwareLicenseDetails data = macLicense.SoftwareLicenseDetails;
                classData = new DataClassData();
                classData.DataClassName = "SoftwareLicenseDetails";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails");
                classData.DataRows = new DataClassRowData[] { data.MyDataRow };
                list.Add(classData);
            }
            // Same single-row pattern as SoftwareLicenseDetails. The name given to IsDirty matches
            // DataClassName and the enum name.
            if ((macLicense.Comment != null) && (isNewResource || macLicense.IsDirty("Comment")))
            {
                Comment data = macLicense.Comment;
                classData = new DataClassData();
                classData.DataClassName = "Comment";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                classData.DataRows = new DataClassRowData[] { data.MyDataRow };
                list.Add(classData);
            }
            // An array-valued class skips null entries when it collects rows. For example, an
            // Audit array of three with a null in the middle gives two rows. An empty array still
            // adds a DataClassData with zero rows.
            if ((macLicense.Audit != null) && (isNewResource || macLicense.IsDirty("Audit")))
            {
                Audit[] dataArray = macLicense.Audit;
                classData = new DataClassData();
                classData.DataClassName = "Audit";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Needed because the same scratch list was filled by an earlier class in this
                // method, so this clear keeps rows from mixing between classes.
                relevantDataRows.Clear();
                foreach (Audit tData in dataArray)
                {
                    if (tData != null)
                    {
                        relevantDataRows.Add(tData.MyDataRow);
                    }
                }
                classData.DataRows = (DataClassRowData[]) relevantDataRows.ToArray(typeof(DataClassRowData));
                list.Add(classData);
            }
            // Uses the same collect-non-null-rows steps as Audit, from the
            // SoftwarePurchaseSearchRule array.
            if ((macLicense.SoftwarePurchaseSearchRule != null) && (isNewResource || macLicense.IsDirty("SoftwarePurchaseSearchRule")))
            {
                SoftwarePurchaseSearchRule[] dataArray = macLicense.SoftwarePurchaseSearchRule;
                classData = new DataClassData();
                classData.DataClassName = "SoftwarePurchaseSearchRule";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseSearchRule");
                relevantDataRows.Clear();
                foreach (SoftwarePurchaseSearchRule tData in dataArray)
                {
                    if (tData != null)
                    {
                        relevantDataRows.Add(tData.MyDataRow);
                    }
                }
                classData.DataRows = (DataClassRowData[]) relevantDataRows.ToArray(typeof(DataClassRowData));
                list.Add(classData);
            }
            // Single-row class: its MyDataRow is sent alone when the object is not null and is new
            // or dirty.
            if ((macLicense.InternalReference != null) && (isNewResource || macLicense.IsDirty("InternalReference")))
            {
                InternalReference data = macLicense.InternalReference;
                classData = new DataClassData();
                classData.DataClassName = "InternalReference";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
                classData.DataRows = new DataClassRowData[] { data.MyDataRow };
                list.Add(classData);
            }
            // Single-row class, sent under the same rule as InternalReference.
            if ((macLicense.StandardContractInformation != null) && (isNewResource || macLicense.IsDirty("StandardContractInformation")))
            {
                StandardContractInformation data = macLicense.StandardContractInformation;
                classData = new DataClassData();
                classData.DataClassName = "StandardContractInformation";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
                classData.DataRows = new DataClassRowData[] { data.MyDataRow };
                list.Add(classData);
            }
            // Array-valued class. The scratch list is cleared, then filled with the MyDataRow of
            // each entry that is not null.
            if ((macLicense.SoftwarePurchaseTied != null) && (isNewResource || macLicense.IsDirty("SoftwarePurchaseTied")))
            {
                SoftwarePurchaseTied[] dataArray = macLicense.SoftwarePurchaseTied;
                classData = new DataClassData();
                classData.DataClassName = "SoftwarePurchaseTied";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseTied");
                relevantDataRows.Clear();
                foreach (SoftwarePurchaseTied tData in dataArray)
                {
                    if (tData != null)
                    {
                        relevantDataRows.Add(tData.MyDataRow);
                    }
                }
                classData.DataRows = (DataClassRowData[]) relevantDataRows.ToArray(typeof(DataClassRowData));
                list.Add(classData);
            }
            // Array-valued class, collected the same way as SoftwarePurchaseTied.
            if ((macLicense.AuthorizedCollections != null) && (isNewResource || macLicense.IsDirty("AuthorizedCollections")))
            {
                AuthorizedCollections[] dataArray = macLicense.AuthorizedCollections;
                classData = new DataClassData();
                classData.DataClassName = "AuthorizedCollections";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("AuthorizedCollections");
                relevantDataRows.Clear();
                foreach (AuthorizedCollections tData in dataArray)
                {
                    if (tData != null)
                    {
                        relevantDataRows.Add(tData.MyDataRow);
                    }
                }
                classData.DataRows = (DataClassRowData[]) relevantDataRows.ToArray(typeof(DataClassRowData));
                list.Add(classData);
            }
            // Single-row class. A null ContractDetails is never sent, even on a first save.
            if ((macLicense.ContractDetails != null) && (isNewResource || macLicense.IsDirty("ContractDetails")))
            {
                ContractDetails data = macLicense.ContractDetails;
                classData = new DataClassData();
                classData.DataClassName = "ContractDetails";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
                classData.DataRows = new DataClassRowData[] { data.MyDataRow };
                list.Add(classData);
            }
            // Array-valued class. Null entries are dropped, so the row count can be lower than the
            // array length.
            if ((macLicense.SoftwareLicenseSharing != null) && (isNewResource || macLicense.IsDirty("SoftwareLicenseSharing")))
            {
                SoftwareLicenseSharing[] dataArray = macLicense.SoftwareLicenseSharing;
                classData = new DataClassData();
                classData.DataClassName = "SoftwareLicenseSharing";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseSharing");
                relevantDataRows.Clear();
                foreach (SoftwareLicenseSharing tData in dataArray)
                {
                    if (tData != null)
                    {
                        relevantDataRows.Add(tData.MyDataRow);
                    }
                }
                classData.DataRows = (DataClassRowData[]) relevantDataRows.ToArray(typeof(DataClassRowData));
                list.Add(classData);
            }
            // Array-valued class, collected with the same reused scratch list.
            if ((macLicense.NonInventoriedInstalls != null) && (isNewResource || macLicense.IsDirty("NonInventoriedInstalls")))
            {
                NonInventoriedInstalls[] dataArray = macLicense.NonInventoriedInstalls;
                classData = new DataClassData();
                classData.DataClassName = "NonInventoriedInstalls";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("NonInventoriedInstalls");
                relevantDataRows.Clear();
                foreach (NonInventoriedInstalls tData in dataArray)
                {
                    if (tData != null)
                    {
                        relevantDataRows.Add(tData.MyDataRow);
                    }
                }
                classData.DataRows = (DataClassRowData[]) relevantDataRows.ToArray(typeof(DataClassRowData));
                list.Add(classData);
            }
            // Array-valued class, collected the same way as the ones above.
            if ((macLicense.SoftwareProducts != null) && (isNewResource || macLicense.IsDirty("SoftwareProducts")))
            {
                SoftwareProducts[] dataArray = macLicense.SoftwareProducts;
                classData = new DataClassData();
                classData.DataClassName = "SoftwareProducts";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareProducts");
                relevantDataRows.Clear();
                foreach (SoftwareProducts tData in dataArray)
                {
                    if (tData != null)
                    {
                        relevantDataRows.Add(tData.MyDataRow);
                    }
                }
                classData.DataRows = (DataClassRowData[]) relevantDataRows.ToArray(typeof(DataClassRowData));
                list.Add(classData);
            }
            // The last array-valued class. After this, list holds the entries in the same order as
            // these checks.
            if ((macLicense.AssociatedDocuments != null) && (isNewResource || macLicense.IsDirty("AssociatedDocuments")))
            {
                AssociatedDocuments[] dataArray = macLicense.AssociatedDocuments;
                classData = new DataClassData();
                classData.DataClassName = "AssociatedDocuments";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                relevantDataRows.Clear();
                foreach (AssociatedDocuments tData in dataArray)
                {
                    if (tData != null)
                    {
                        relevantDataRows.Add(tData.MyDataRow);
                    }
                }
                classData.DataRows = (DataClassRowData[]) relevantDataRows.ToArray(typeof(DataClassRowData));
                list.Add(classData);
            }
            // If no class qualified, ClassData is an empty array and SaveResource is still called
            // with the resource-level fields.
            resourceData.ClassData = (DataClassData[]) list.ToArray(typeof(DataClassData));
            svc.SaveResource(resourceData);
            // Reached only after SaveResource returns. If the save throws, the dirty flags stay
            // set, so the next attempt sends the same classes again.
            macLicense.ClearDirtyAttributes();
            // For a new license this is the id given by CreateResource, which was copied onto the
            // object before resourceData was built.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Only the license's Id is read.
        /// </summary>
        public void DeleteMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            DeleteMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// Deletes by id directly, with no lookup before the call.
        /// </summary>
        public void DeleteMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            svc.DeleteResource(macLicenseId);
        }

        public SoftwarePurchase[] GetSoftwarePurchasesForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            return GetSoftwarePurchasesForMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// Many-valued link: the whole array of linked purchases is returned, not just its first
        /// element.
        /// </summary>
        public SoftwarePurchase[] GetSoftwarePurchasesForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            return (SoftwarePurchase[]) ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "SoftwarePurchasesForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.SoftwarePurchase"), nsName, token);
        }

        public void ClearSoftwarePurchasesForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            ClearSoftwarePurchasesForMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// Breaks the links to every purchase currently linked, in one BreakAssociation call.
        /// ServiceHelper turns the resources into their ids. A null or empty result sends nothing.
        /// </summary>
        public void ClearSoftwarePurchasesForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            SoftwarePurchase[] softwarePurchases = this.GetSoftwarePurchasesForMacLicenseById(macLicenseId, nsName, token);
            if ((softwarePurchases != null) && (softwarePurchases.Length > 0))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForMacLicense"), macLicenseId, ServiceHelper.BuildGuidsFromResources(softwarePurchases));
            }
        }

        /// <summary>
        /// Unlike the Clear methods, this breaks only the links to the purchases passed in. Other
        /// links to the license stay in place.
        /// </summary>
        public void RemoveSoftwarePurchasesForMacLicense(SoftwarePurchase[] softwarePurchases, MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            this.RemoveSoftwarePurchasesForMacLicenseById(ServiceHelper.BuildGuidsFromResources(softwarePurchases), macLicense.Id, nsName, token);
        }

        /// <summary>
        /// A null or empty id array sends nothing. The service is still fetched first.
        /// </summary>
        public void RemoveSoftwarePurchasesForMacLicenseById(Guid[] softwarePurchasesIds, Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            if ((softwarePurchasesIds != null) && (softwarePurchasesIds.Length > 0))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForMacLicense"), macLicenseId, softwarePurchasesIds);
            }
        }

        public void SetSoftwarePurchasesForMacLicense(MacLicense macLicense, SoftwarePurchase softwarePurchases, string nsName, ProxySecurityToken token)
        {
            SetSoftwarePurchasesForMacLicenseById(macLicense.Id, softwarePurchases.Id, nsName, token);
        }

        /// <summary>
        /// Despite the plural name, this leaves exactly one purchase linked. For example, with
        /// purchases A and B linked, setting C first breaks A and B through the Clear call, then
        /// links only C.
        /// </summary>
        public void SetSoftwarePurchasesForMacLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            ClearSoftwarePurchasesForMacLicenseById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForMacLicense"), parentId, new Guid[] { childId });
        }

        public Location GetLocationForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            return GetLocationForMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first linked location, or null when the result is empty.
        /// </summary>
        public Location GetLocationForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            Location[] objArray = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "LocationForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.Location"), nsName, token);
            if (objArray.Length > 0)
            {
                return objArray[0];
            }
            return null;
        }

        public void ClearLocationForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            ClearLocationForMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the link to the location that GetLocationForMacLicenseById finds. Nothing is
        /// sent when there is none.
        /// </summary>
        public void ClearLocationForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            Location location = this.GetLocationForMacLicenseById(macLicenseId, nsName, token);
            if (location != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForMacLicense"), macLicenseId, new Guid[] { location.Id });
            }
        }

        public void SetLocationForMacLicense(MacLicense macLicense, Location location, string nsName, ProxySecurityToken token)
        {
            SetLocationForMacLicenseById(macLicense.Id, location.Id, nsName, token);
        }

        /// <summary>
        /// Clears first so the license ends up linked to the new location and not to two locations.
        /// </summary>
        public void SetLocationForMacLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            ClearLocationForMacLicenseById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("LocationForMacLicense"), parentId, new Guid[] { childId });
        }

        public User GetAssignedUserForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            return GetAssignedUserForMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// The license is the parent and User is the child type. Only the first linked user is
        /// returned, and an empty result gives null.
        /// </summary>
        public User GetAssignedUserForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            User[] objArray = (User[]) ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "AssignedUserForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.User"), nsName, token);
            if (objArray.Length > 0)
            {
                return objArray[0];
            }
            return null;
        }

        public void ClearAssignedUserForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            ClearAssignedUserForMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the link to the user found by GetAssignedUserForMacLicenseById. Nothing is
        /// sent when no user is assigned.
        /// </summary>
        public void ClearAssignedUserForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            User assignedUser = this.GetAssignedUserForMacLicenseById(macLicenseId, nsName, token);
            if (assignedUser != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMacLicense"), macLicenseId, new Guid[] { assignedUser.Id });
            }
        }

        public void SetAssignedUserForMacLicense(MacLicense macLicense, User assignedUser, string nsName, ProxySecurityToken token)
        {
            SetAssignedUserForMacLicenseById(macLicense.Id, assignedUser.Id, nsName, token);
        }

        /// <summary>
        /// Clears any assigned user before forming the link to childId, so the new user replaces
        /// the old one.
        /// </summary>
        public void SetAssignedUserForMacLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            ClearAssignedUserForMacLicenseById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMacLicense"), parentId, new Guid[] { childId });
        }

        public InventoryRule GetIsInstalledForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// The child type here is InventoryRule. Only the first result is returned, and an empty
        /// result gives null.
        /// </summary>
        public InventoryRule GetIsInstalledForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] objArray = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "IsInstalledForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
            if (objArray.Length > 0)
            {
                return objArray[0];
            }
            return null;
        }

        /// <summary>
        /// Only the license's Id is read before calling ClearIsInstalledForMacLicenseById.
        /// </summary>
        public void ClearIsInstalledForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForMacLicenseById(macLicense.Id, nsName, token);
        }
    }
}
