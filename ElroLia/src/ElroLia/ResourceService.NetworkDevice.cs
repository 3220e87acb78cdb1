/*
 * Saves a NetworkDevice resource and reads, sets and breaks its links to other resources, working
 * through a ResourceModelService fetched from ServiceHelper on each call for the given namespace
 * name and token. Saving creates the resource first when its Id is empty, packs every data class
 * that is new or dirty into one ResourceData, sends it in a single SaveResource call and then
 * clears the object's dirty flags. Each method that takes a NetworkDevice or child object only
 * forwards its Id to the matching ById method, which does the work. For each association, Set
 * calls Clear and then forms the new link, and Clear uses Get to find what to break. No state is
 * kept between calls: everything comes from the arguments and the service.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;

namespace ElroLia {
    public partial class ResourceService {
        /// <summary>
        /// Returns the resource GUID taken from the ResourceData after saving, so a new device gets
        /// its server-made Id while an existing one keeps its own. The caller's networkDevice is
        /// changed in place: a new device gets its Id, owner, create date and creator, and its
        /// dirty flags are reset. If SaveResource throws, ClearDirtyAttributes is not reached, so
        /// the flags stay set and a later call sends the same classes again.
        /// </summary>
        public Guid SaveNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token) {
            // The service is fetched here but is used only for the final SaveResource; creating a
            // new resource goes through ServiceHelper.CreateResource with the same namespace and
            // token.
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);

            //Assume resource is NOT new until we prove to be otherwise.
            bool isNewResource = false;

            //Check to see if the Id of the resource is valid
            Guid networkDeviceId = networkDevice.Id;
            // An empty Guid marks an object that has never been stored, for example a freshly
            // built NetworkDevice whose Id is still the default; any other value is taken as an
            // existing resource and goes straight to the dirty-class path.
            if (networkDeviceId.Equals(Guid.Empty))   {
                //We have a new object, thus, must create it.
                isNewResource = true;

                //First Provision the new Business Object
                NetworkDevice objCreated = (NetworkDevice)ServiceHelper.CreateResource(networkDevice.Name, networkDevice.Description, networkDevice.ParentFolderGUID, Type.GetType("ElroLia.NetworkDevice"), nsName, token);

                //Update networkDevice with generated GUID, Owner GUID, create date and creator
                networkDevice.SetProtectedInfo("_id", objCreated.Id);
                // These server-made values are copied onto the caller's object, so the
                // ResourceData built below, and the caller after return, carry the Id and creation
                // details of the resource that was just provisioned.
                networkDevice.OwnerNSGUID = objCreated.OwnerNSGUID;
                networkDevice.CreateDate = objCreated.CreateDate;
                networkDevice.CreatedBy = objCreated.CreatedBy;
            }

            //Create the ResourceData object from the resource
            ResourceData rsrcData = ServiceHelper.CreateResourceDataFromResource(networkDevice);

            //Add the data classes that are new or have changed
            ArrayList classDataList = new ArrayList();
            // One list serves every multi-row class; each of those blocks clears it before filling
            // it, or rows from an earlier class would be sent again. ArrayList.ToArray returns a
            // new array, so a later Clear does not empty an array already stored in a
            // DataClassData.
            ArrayList rowList = new ArrayList();
            // Reused by each block, but every block assigns a new DataClassData before adding it,
            // so no two entries in classDataList share an instance.
            DataClassData classData;

            // A class is sent only when its property is non-null and the resource is new or that
            // class is dirty. For example, an existing device where only Comment changed sends
            // just the Comment class, while a new device sends every non-null class; a null
            // property is never sent, even for a new device.
            if (networkDevice.NetworkResourceDetails != null && (isNewResource || networkDevice.IsDirty("NetworkResourceDetails"))) {
                classData = new DataClassData();
                classData.DataClassName = "NetworkResourceDetails";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                // A single-row class is wrapped in a one-element array because DataRows always
                // takes an array.
                classData.DataRows = new DataClassRowData[] { networkDevice.NetworkResourceDetails.MyDataRow };
                classDataList.Add(classData);
            }

            // Same rule as above: skipped when null, sent when the device is new or Comment is
            // marked dirty.
            if (networkDevice.Comment != null && (isNewResource || networkDevice.IsDirty("Comment"))) {
                classData = new DataClassData();
                classData.DataClassName = "Comment";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                classData.DataRows = new DataClassRowData[] { networkDevice.Comment.MyDataRow };
                classDataList.Add(classData);
            }

            // Audit is enumerated, so it is a multi-row class; the whole set of rows is sent again
            // whenever it qualifies, not only the changed entries.
            if (networkDevice.Audit != null && (isNewResource || networkDevice.IsDirty("Audit"))) {
                classData = new DataClassData();
                classData.DataClassName = "Audit";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                rowList.Clear();
                foreach (Audit audit in networkDevice.Audit) {
                    // Null entries are dropped rather than sent as rows. For example, three audits
                    // with one null give a two-row array; an empty collection still adds the class
                    // with a zero-length DataRows.
                    if (audit != null) rowList.Add(audit.MyDataRow);
                }
                // ToArray with a type builds a DataClassRowData[] instead of object[], which the
                // cast and the DataRows property need.
                classData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                classDataList.Add(classData);
            }

            // Same multi-row pattern as Audit, with rowList cleared first so no audit rows carry
            // over.
            if (networkDevice.OwnershipDetails != null && (isNewResource || networkDevice.IsDirty("OwnershipDetails"))) {
                classData = new DataClassData();
                classData.DataClassName = "OwnershipDetails";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                rowList.Clear();
                // Null entries are skipped, so the sent row count can be smaller than the
                // collection's count.
                foreach (OwnershipDetails ownershipDetails in networkDevice.OwnershipDetails) {
                    if (ownershipDetails != null) rowList.Add(ownershipDetails.MyDataRow);
                }
                classData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                classDataList.Add(classData);
            }

            // Single-row class, included under the same null and new-or-dirty rule.
            if (networkDevice.AccountingInformation != null && (isNewResource || networkDevice.IsDirty("AccountingInformation"))) {
                classData = new DataClassData();
                classData.DataClassName = "AccountingInformation";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                classData.DataRows = new DataClassRowData[] { networkDevice.AccountingInformation.MyDataRow };
                classDataList.Add(classData);
            }

            // Single-row class; the dirty key passed to IsDirty matches the class name used for
            // the GUID lookup below.
            if (networkDevice.RackUnits != null && (isNewResource || networkDevice.IsDirty("RackUnits"))) {
                classData = new DataClassData();
                classData.DataClassName = "RackUnits";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                classData.DataRows = new DataClassRowData[] { networkDevice.RackUnits.MyDataRow };
                classDataList.Add(classData);
            }

            // Multi-row class; the rowList reuse and the null-entry skipping are the same as for
            // Audit and OwnershipDetails.
            if (networkDevice.CostCenterOwnership != null && (isNewResource || networkDevice.IsDirty("CostCenterOwnership"))) {
                classData = new DataClassData();
                classData.DataClassName = "CostCenterOwnership";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                rowList.Clear();
                foreach (CostCenterOwnership costCenterOwnership in networkDevice.CostCenterOwnership) {
                    if (costCenterOwnership != null) rowList.Add(costCenterOwnership.MyDataRow);
                }
                classData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                classDataList.Add(classData);
            }

            // Single-row class under the same rule as the other single-row blocks.
            if (networkDevice.Identity != null && (isNewResource || networkDevice.IsDirty("Identity"))) {
                classData = new DataClassData();
                classData.DataClassName = "Identity";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                classData.DataRows = new DataClassRowData[] { networkDevice.Identity.MyDataRow };
                classDataList.Add(classData);
            }

            // Single-row class; its row comes from the property's MyDataRow, like the other
            // single-row classes.
            if (networkDevice.SerialNumber != null && (isNewResource || networkDevice.IsDirty("SerialNumber"))) {
                classData = new DataClassData();
                classData.DataClassName = "SerialNumber";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                classData.DataRows = new DataClassRowData[] { networkDevice.SerialNumber.MyDataRow };
                classDataList.Add(classData);
            }

            // Multi-row class, the last one that uses the shared rowList.
            if (networkDevice.CostItems != null && (isNewResource || networkDevice.IsDirty("CostItems"))) {
                classData = new DataClassData();
                classData.DataClassName = "CostItems";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                rowList.Clear();
                // Each non-null cost item adds one row; nulls are left out of the array.
                foreach (CostItems costItem in networkDevice.CostItems) {
                    if (costItem != null) rowList.Add(costItem.MyDataRow);
                }
                classData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                classDataList.Add(classData);
            }

            // Single-row class under the same null and new-or-dirty rule.
            if (networkDevice.Manufacturer != null && (isNewResource || networkDevice.IsDirty("Manufacturer"))) {
                classData = new DataClassData();
                classData.DataClassName = "Manufacturer";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                classData.DataRows = new DataClassRowData[] { networkDevice.Manufacturer.MyDataRow };
                classDataList.Add(classData);
            }

            // The last class checked; classes appear in classDataList in the order of these
            // checks.
            if (networkDevice.PowerConsumption != null && (isNewResource || networkDevice.IsDirty("PowerConsumption"))) {
                classData = new DataClassData();
                classData.DataClassName = "PowerConsumption";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                classData.DataRows = new DataClassRowData[] { networkDevice.PowerConsumption.MyDataRow };
                classDataList.Add(classData);
            }

            // If no class qualifies, ClassData is a zero-length array and SaveResource is still
            // called, so the resource's base data from CreateResourceDataFromResource is saved
            // anyway.
            rsrcData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));

            //Save the resource data
            resModelSvc.SaveResource(rsrcData);

            //Reset the object's dirty toggles to false
            networkDevice.ClearDirtyAttributes();

            //return the resource GUID
            return rsrcData.ResourceGUID;
        }

        /// <summary>Delete a NetworkDevice from a namespace</summary>
        public void DeleteNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)    {
            //Pass objects Id along as GUID param to the ById method
            DeleteNetworkDeviceById(networkDevice.Id, nsName, token);
        }

        /// <summary>Delete a NetworkDevice by ID from a specified namespace</summary>
        public void DeleteNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)       {
            // The Id goes straight to DeleteResource with no lookup first; anything this does to
            // the resource's associations is left to the service.
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            resModelSvc.DeleteResource(networkDeviceId);
        }

        //UserOwnersForNetworkDevice relationships (Parent NetworkDevice, Child User)
        public User GetUserOwnersForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
           // Only the Id is read, so a null networkDevice throws before any service call.
           return GetUserOwnersForNetworkDeviceById(networkDevice.Id, nsName, token);
        }

        public User GetUserOwnersForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)  {
            // The association is looked up by name, with the parent and child types resolved
            // through Type.GetType from their namespace-qualified names, and the result is cast to
            // User[].
            User[] list = (User[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "UserOwnersForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.User"), nsName, token);
		    // This association is read as single-valued: only the first returned User is used, and
		    // null means no owner is linked.
		    if (list.Length > 0) {
                 return list[0];
		    }
		    else {
                 return null;
		    }
        }

        /// <summary>
        /// Forwards the Id; the object's other fields are not used.
        /// </summary>
        public void ClearUserOwnersForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
            ClearUserOwnersForNetworkDeviceById(networkDevice.Id, nsName, token);

        }
        /// <summary>
        /// Breaks only the link found by Get, so if more than one User is linked, only the first
        /// returned is unlinked.
        /// </summary>
        public void ClearUserOwnersForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)   {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            // Doing the lookup first lets the method skip the break call when nothing is linked.
            User UsertoNetworkDevice = GetUserOwnersForNetworkDeviceById(networkDeviceId, nsName, token);
            if (UsertoNetworkDevice != null) {
                // BreakAssociation takes the association's GUID from EnumHelper, the parent Id and
                // an array of child Ids; here the array holds one Id.
                resModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkDevice"), networkDeviceId, new Guid[] { UsertoNetworkDevice.Id });
            }
        }

        public void SetUserOwnersForNetworkDevice(NetworkDevice networkDevice, User userOwners, string nsName, ProxySecurityToken token)  {
            // Only the two Ids are passed on; a null userOwners throws here before the service is
            // reached.
            SetUserOwnersForNetworkDeviceById(networkDevice.Id, userOwners.Id, nsName, token);
        }

        /// <summary>Sets the UserOwnersForNetworkDevice association for the specified NetworkDevice and User, clear any existing associations first</summary>
        public void SetUserOwnersForNetworkDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)    {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            //clear associations first
            ClearUserOwnersForNetworkDeviceById(parentId, nsName, token);
            // This runs after the clear on purpose: if it ran first, the clear's Get could return
            // the new User and unlink it again.
            resModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkDevice"), parentId, new Guid[] { childId });
        }

        //AssociatedAssetsForNetworkDevice relationships (Parent NetworkDevice, Child Asset)
        public Asset[] GetAssociatedAssetsForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
           // Forwards to the ById form, which returns the full array rather than one element.
           return GetAssociatedAssetsForNetworkDeviceById(networkDevice.Id, nsName, token);
        }

        /// <summary>
        /// Multi-valued association: every linked Asset is returned, in the order the helper gives.
        /// </summary>
        public Asset[] GetAssociatedAssetsForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)  {
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "AssociatedAssetsForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.Asset"), nsName, token);
        }

        /// <summary>
        /// Forwards the Id; every linked asset is unlinked, not only the first.
        /// </summary>
        public void ClearAssociatedAssetsForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
            ClearAssociatedAssetsForNetworkDeviceById(networkDevice.Id, nsName, token);

        }
        public void ClearAssociatedAssetsForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)   {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            // The whole current set is fetched so that all of it can be broken in one call.
            Asset[] AssettoNetworkDevice = GetAssociatedAssetsForNetworkDeviceById(networkDeviceId, nsName, token);
            // A null or empty result skips BreakAssociation, so clearing a device with no assets
            // makes no service write.
            if (AssettoNetworkDevice != null && AssettoNetworkDevice.Length > 0) {
                resModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkDevice"), networkDeviceId, ServiceHelper.BuildGuidsFromResources(AssettoNetworkDevice));
            }
        }

        /// <summary>
        /// Converts the given assets to their Ids with BuildGuidsFromResources, then forwards them
        /// with the device Id.
        /// </summary>
        public void RemoveAssociatedAssetsForNetworkDevice(Asset[] associatedAssets, NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
            RemoveAssociatedAssetsForNetworkDeviceById(ServiceHelper.BuildGuidsFromResources(associatedAssets), networkDevice.Id, nsName, token);
        }

        /// <summary>Removes the specified Assets from the AssociatedAssetsForNetworkDevice association of the specified NetworkDevice</summary>
        public void RemoveAssociatedAssetsForNetworkDeviceById(Guid[] associatedAssetsIds, Guid networkDeviceId, string nsName, ProxySecurityToken token)   {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            // A null or empty array makes no service call; otherwise only the given Ids are
            // unlinked and other linked assets stay.
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0) {
                resModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkDevice"), networkDeviceId, associatedAssetsIds);
            }
        }

        /// <summary>
        /// Unlike Remove, this replaces the set: after it returns, the asset linked through these
        /// calls is only the one passed in.
        /// </summary>
        public void SetAssociatedAssetsForNetworkDevice(NetworkDevice networkDevice, Asset associatedAssets, string nsName, ProxySecurityToken token)  {
            SetAssociatedAssetsForNetworkDeviceById(networkDevice.Id, associatedAssets.Id, nsName, token);
        }

        /// <summary>Sets the AssociatedAssetsForNetworkDevice association for the specified NetworkDevice and Asset, clear any existing associations first</summary>
        public void SetAssociatedAssetsForNetworkDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)    {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            //clear associations first
            ClearAssociatedAssetsForNetworkDeviceById(parentId, nsName, token);
            // Forms a link to the single child after the clear has broken all existing asset links
            // for this parent.
            resModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkDevice"), parentId, new Guid[] { childId });
        }

        //BookDepreciationForNetworkDevice relationships (Parent NetworkDevice, Child DepreciationSchedule)
        public DepreciationSchedule GetBookDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
           // Book and custom depreciation both link a DepreciationSchedule but under different
           // association names, so setting or clearing one does not touch the other.
           return GetBookDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token);
        }

        public DepreciationSchedule GetBookDepreciationForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)  {
            // Looked up under the BookDepreciationForNetworkDevice association only, so a schedule
            // linked as custom depreciation is not returned here.
            DepreciationSchedule[] list = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "BookDepreciationForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
		    // Single-valued reading: the first schedule, or null when none is linked.
		    if (list.Length > 0) {
                 return list[0];
		    }
		    else {
                 return null;
		    }
        }

        public void ClearBookDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
            ClearBookDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token);

        }
        /// <summary>
        /// Breaks at most the one schedule that Get returns.
        /// </summary>
        public void ClearBookDepreciationForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)   {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule DepreciationScheduletoNetworkDevice = GetBookDepreciationForNetworkDeviceById(networkDeviceId, nsName, token);
            if (DepreciationScheduletoNetworkDevice != null) {
                resModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkDevice"), networkDeviceId, new Guid[] { DepreciationScheduletoNetworkDevice.Id });
            }
        }

        /// <summary>
        /// A null bookDepreciation throws on its Id before any service call.
        /// </summary>
        public void SetBookDepreciationForNetworkDevice(NetworkDevice networkDevice, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token)  {
            SetBookDepreciationForNetworkDeviceById(networkDevice.Id, bookDepreciation.Id, nsName, token);
        }

        /// <summary>Sets the BookDepreciationForNetworkDevice association for the specified NetworkDevice and DepreciationSchedule, clear any existing associations first</summary>
        public void SetBookDepreciationForNetworkDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)    {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            //clear associations first
            ClearBookDepreciationForNetworkDeviceById(parentId, nsName, token);
            // Runs after the clear, so the schedule linked before is unlinked before the new one
            // is linked.
            resModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkDevice"), parentId, new Guid[] { childId });
        }

        //DepartmentOwnersForNetworkDevice relationships (Parent NetworkDevice, Child Department)
        public Department GetDepartmentOwnersForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
           // Department owners and the plain department are two separate associations to
           // Department, each with its own Get, Clear and Set.
           return GetDepartmentOwnersForNetworkDeviceById(networkDevice.Id, nsName, token);
        }

        public Department GetDepartmentOwnersForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)  {
            // The association name string is what keeps this lookup apart from
            // DepartmentForNetworkDevice, which has the same parent and child types.
            Department[] list = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "DepartmentOwnersForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.Department"), nsName, token);
		    // Returns the first department owner, or null when none is linked.
		    if (list.Length > 0) {
                 return list[0];
		    }
		    else {
                 return null;
		    }
        }

        public void ClearDepartmentOwnersForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
            ClearDepartmentOwnersForNetworkDeviceById(networkDevice.Id, nsName, token);

        }
        /// <summary>
        /// Same lookup-then-break steps as the other single-valued Clear methods.
        /// </summary>
        public void ClearDepartmentOwnersForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)   {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            Department DepartmenttoNetworkDevice = GetDepartmentOwnersForNetworkDeviceById(networkDeviceId, nsName, token);
            if (DepartmenttoNetworkDevice != null) {
                // The GUID from EnumHelper picks the owners association, so the plain department
                // link is left as it is.
                resModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkDevice"), networkDeviceId, new Guid[] { DepartmenttoNetworkDevice.Id });
            }
        }

        /// <summary>
        /// A null departmentOwners throws on its Id before the service is reached.
        /// </summary>
        public void SetDepartmentOwnersForNetworkDevice(NetworkDevice networkDevice, Department departmentOwners, string nsName, ProxySecurityToken token)  {
            SetDepartmentOwnersForNetworkDeviceById(networkDevice.Id, departmentOwners.Id, nsName, token);
        }

        /// <summary>Sets the DepartmentOwnersForNetworkDevice association for the specified NetworkDevice and Department, clear any existing associations first</summary>
        public void SetDepartmentOwnersForNetworkDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)    {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            //clear associations first
            ClearDepartmentOwnersForNetworkDeviceById(parentId, nsName, token);
            // Formed after the clear, so a later Get returns this department rather than the one
            // linked before.
            resModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkDevice"), parentId, new Guid[] { childId });
        }

        //CustomDepreciationForNetworkDevice relationships (Parent NetworkDevice, Child DepreciationSchedule)
        public DepreciationSchedule GetCustomDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
           // Forwards to the ById form; returns null when no custom schedule is linked.
           return GetCustomDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token);
        }

        public DepreciationSchedule GetCustomDepreciationForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)  {
            // Looked up under CustomDepreciationForNetworkDevice, independent of the book
            // depreciation link.
            DepreciationSchedule[] list = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "CustomDepreciationForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
		    if (list.Length > 0) {
                 return list[0];
		    }
		    else {
                 return null;
		    }
        }

        public void ClearCustomDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
            ClearCustomDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token);

        }
        /// <summary>
        /// Unlinks only the first custom schedule that Get returns.
        /// </summary>
        public void ClearCustomDepreciationForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)   {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule DepreciationScheduletoNetworkDevice = GetCustomDepreciationForNetworkDeviceById(networkDeviceId, nsName, token);
            if (DepreciationScheduletoNetworkDevice != null) {
                resModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkDevice"), networkDeviceId, new Guid[] { DepreciationScheduletoNetworkDevice.Id });
            }
        }

        /// <summary>
        /// Only the two Ids are used; the schedule object is not otherwise read.
        /// </summary>
        public void SetCustomDepreciationForNetworkDevice(NetworkDevice networkDevice, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token)  {
            SetCustomDepreciationForNetworkDeviceById(networkDevice.Id, customDepreciation.Id, nsName, token);
        }

        /// <summary>Sets the CustomDepreciationForNetworkDevice association for the specified NetworkDevice and DepreciationSchedule, clear any existing associations first</summary>
        public void SetCustomDepreciationForNetworkDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)    {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            //clear associations first
            ClearCustomDepreciationForNetworkDeviceById(parentId, nsName, token);
            // The clear above runs first, so the schedule Get found before is unlinked before this
            // link is made.
            resModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkDevice"), parentId, new Guid[] { childId });
        }

        //DepartmentForNetworkDevice relationships (Parent NetworkDevice, Child Department)
        public Department GetDepartmentForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
           // Reads the plain department link, not the department owners link.
           return GetDepartmentForNetworkDeviceById(networkDevice.Id, nsName, token);
        }

        public Department GetDepartmentForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)  {
            // Same types as the owners lookup but a different association name, so the two return
            // links made separately.
            Department[] list = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "DepartmentForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.Department"), nsName, token);
		    if (list.Length > 0) {
                 return list[0];
		    }
		    else {
                 return null;
		    }
        }

        /// <summary>
        /// Forwards the Id to the ById form.
        /// </summary>
        public void ClearDepartmentForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
            ClearDepartmentForNetworkDeviceById(networkDevice.Id, nsName, token);

        }
        public void ClearDepartmentForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)   {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            Department DepartmenttoNetworkDevice = GetDepartmentForNetworkDeviceById(networkDeviceId, nsName, token);
            if (DepartmenttoNetworkDevice != null) {
                // Breaks only the DepartmentForNetworkDevice link; a department linked as an owner
                // stays linked.
                resModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkDevice"), networkDeviceId, new Guid[] { DepartmenttoNetworkDevice.Id });
            }
        }

        /// <summary>
        /// A null department throws on its Id before any service call.
        /// </summary>
        public void SetDepartmentForNetworkDevice(NetworkDevice networkDevice, Department department, string nsName, ProxySecurityToken token)  {
            SetDepartmentForNetworkDeviceById(networkDevice.Id, department.Id, nsName, token);
        }

        /// <summary>Sets the DepartmentForNetworkDevice association for the specified NetworkDevice and Department, clear any existing associations first</summary>
        public void SetDepartmentForNetworkDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)    {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            //clear associations first
            ClearDepartmentForNetworkDeviceById(parentId, nsName, token);
            // Formed after the clear, so the previous department is unlinked first.
            resModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkDevice"), parentId, new Guid[] { childId });
        }

        //LocationForNetworkDevice relationships (Parent NetworkDevice, Child Location)
        public Location GetLocationForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
           // Forwards to the ById form, which returns one Location or null.
           return GetLocationForNetworkDeviceById(networkDevice.Id, nsName, token);
        }

        public Location GetLocationForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)  {
            // Cast to Location[]; the association name and the child type Location pick which
            // linked resources come back.
            Location[] list = (Location[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "LocationForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.Location"), nsName, token);
		    // Single-valued reading: only the first Location is returned.
		    if (list.Length > 0) {
                 return list[0];
		    }
		    else {
                 return null;
		    }
        }

        public void ClearLocationForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token)  {
            ClearLocationForNetworkDeviceById(networkDevice.Id, nsName, token);

        }
        /// <summary>
        /// Looks up the current Location first so the break call is skipped when none is linked.
        /// </summary>
        public void ClearLocationForNetworkDeviceById(Guid networkDeviceId, string nsName, ProxySecurityToken token)   {
            //Get a reference to the resourcemodel service
            ResourceModelService resModelSvc = ServiceHelper.GetService(nsName, token);
            Location LocationtoNetworkDevice = GetLocationForNetworkDeviceById(networkDeviceId, nsName, token);
            if (LocationtoNetworkDevice != null) {
                // Unlinks the one Location found; any other Locations returned by the helper stay
                // linked.
                resModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkDevice"), networkDeviceId, new Guid[] { LocationtoNetworkDevice.Id });
            }
        }
    }
}
