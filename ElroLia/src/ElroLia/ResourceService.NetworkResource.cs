/*
 * Saves a network resource's data classes and manages its links to users, assets, depreciation
 * schedules, departments and locations through a ResourceModelService. Each method gets a new
 * service from ServiceHelper using nsName and the token. When saving, a resource whose Id is empty
 * is first created on the server to obtain its id and creation metadata. Then each changed,
 * non-null data class is packed into DataClassData and the whole set is sent in one SaveResource
 * call, after which the dirty flags are reset. Single-valued links follow a Get, Clear, Set chain:
 * Get returns the first linked resource or null, Clear breaks that one link, and Set clears before
 * forming the new link. Methods that take objects pass their Id to the matching ById method.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;

namespace ElroLia
{
    using LogicBase.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;

    public partial class ResourceService
    {

        /// <summary>
        /// Returns the GUID of the saved resource. For an existing resource only the dirty data
        /// classes are sent, so a caller who changed one field pays for one class, not all twelve.
        /// </summary>
        public Guid SaveNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            // The service is fetched before any work, so a bad namespace or token fails before
            // anything is created on the server.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            bool isNewResource = false;

            // An empty Id marks an object that has never been stored. That is the only test this
            // method uses to choose between create-then-save and plain update.
            if (networkResource.Id.Equals(Guid.Empty))
            {
                isNewResource = true;
                // ServiceHelper.CreateResource makes an empty server-side resource of the
                // NetworkResource type and returns it. Type.GetType with a namespace-qualified
                // name only finds the type in the calling assembly or the core library, so this
                // relies on NetworkResource living in this assembly.
                NetworkResource networkResourceEmpty = (NetworkResource)ServiceHelper.CreateResource(networkResource.Name, networkResource.Description, networkResource.ParentFolderGUID, global::System.Type.GetType("ElroLia.NetworkResource"), nsName, token);
                // The server-assigned id is written into the caller's object before ResourceData
                // is built from it. Without this the data classes below would be built from an
                // object still holding Guid.Empty.
                networkResource.SetProtectedInfo("_id", networkResourceEmpty.Id);
                // Owner namespace, creation date and creator come from the server copy, so the
                // caller's object matches what was created and any values the caller set for these
                // are overwritten.
                networkResource.OwnerNSGUID =  networkResourceEmpty.OwnerNSGUID;
                networkResource.CreateDate =  networkResourceEmpty.CreateDate;
                networkResource.CreatedBy = networkResourceEmpty.CreatedBy;
            }
            // The resource's own fields become a ResourceData. The data classes gathered below are
            // attached to it just before the save.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(networkResource);
            // classList collects one DataClassData per data class to send. rowList is a scratch
            // list shared by the four multi-row classes and must be cleared before each one reuses
            // it.
            ArrayList classList = new ArrayList();
            ArrayList rowList = new ArrayList();
            
            // The same rule is used for every class below. A new resource sends every non-null
            // class. An existing one sends only classes flagged dirty. A class set to null is
            // never sent, even when dirty, so nulling a class does not remove its stored data
            // here.
            if ((isNewResource || networkResource.IsDirty("NetworkResourceDetails")) && networkResource.NetworkResourceDetails != null)
            {
                NetworkResourceDetails myNetworkResourceDetails = networkResource.NetworkResourceDetails;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "NetworkResourceDetails";
                // The class GUID is looked up by the same string as DataClassName and the IsDirty
                // key, so renaming one of the three without the others silently breaks that class.
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                // Single-row classes send their one backing row wrapped in a one-element array.
                dataClassData.DataRows = new DataClassRowData[] { myNetworkResourceDetails.MyDataRow };
                classList.Add(dataClassData);
            }


            if ((isNewResource || networkResource.IsDirty("Comment")) && networkResource.Comment != null)
            {
                Comment myComment = networkResource.Comment;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Comment";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dataClassData.DataRows = new DataClassRowData[] { myComment.MyDataRow };
                classList.Add(dataClassData);
            }


            // Audit is an array property, so it may carry many rows. Each non-null entry adds one
            // row.
            if ((isNewResource || networkResource.IsDirty("Audit")) && networkResource.Audit != null)
            {
                Audit[] myAudit = networkResource.Audit;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Audit";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Clearing is needed because rowList is reused by later array classes. Here it is
                // still empty, but keeping the clear makes the block independent of order.
                rowList.Clear();
                foreach (Audit currentAudit in myAudit)
                {
                    // Null entries are skipped. For example, an Audit array of {a, null, b} yields
                    // two rows. An empty array still adds a DataClassData with zero rows.
                    if (currentAudit != null)
                        rowList.Add(currentAudit.MyDataRow);
                }
                // ArrayList.ToArray with an element type builds a DataClassRowData[] rather than
                // object[]. That is what makes the cast valid.
                dataClassData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                classList.Add(dataClassData);
            }


            if ((isNewResource || networkResource.IsDirty("OwnershipDetails")) && networkResource.OwnershipDetails != null)
            {
                OwnershipDetails[] myOwnershipDetails = networkResource.OwnershipDetails;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "OwnershipDetails";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                // Without this clear, the Audit rows gathered above would also be sent as
                // OwnershipDetails rows.
                rowList.Clear();
                foreach (OwnershipDetails currentOwnershipDetails in myOwnershipDetails)
                {
                    if (currentOwnershipDetails != null)
                        rowList.Add(currentOwnershipDetails.MyDataRow);
                }
                dataClassData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                classList.Add(dataClassData);
            }


            if ((isNewResource || networkResource.IsDirty("AccountingInformation")) && networkResource.AccountingInformation != null)
            {
                AccountingInformation myAccountingInformation = networkResource.AccountingInformation;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "AccountingInformation";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                dataClassData.DataRows = new DataClassRowData[] { myAccountingInformation.MyDataRow };
                classList.Add(dataClassData);
            }


            // RackUnits is a single-row class like NetworkResourceDetails, unlike the array
            // classes around it.
            if ((isNewResource || networkResource.IsDirty("RackUnits")) && networkResource.RackUnits != null)
            {
                RackUnits myRackUnits = networkResource.RackUnits;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "RackUnits";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                dataClassData.DataRows = new DataClassRowData[] { myRackUnits.MyDataRow };
                classList.Add(dataClassData);
            }


            if ((isNewResource || networkResource.IsDirty("CostCenterOwnership")) && networkResource.CostCenterOwnership != null)
            {
                CostCenterOwnership[] myCostCenterOwnership = networkResource.CostCenterOwnership;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "CostCenterOwnership";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                // Resets the shared rowList so the rows from Audit or OwnershipDetails are not
                // carried into CostCenterOwnership.
                rowList.Clear();
                foreach (CostCenterOwnership currentCostCenterOwnership in myCostCenterOwnership)
                {
                    if (currentCostCenterOwnership != null)
                        rowList.Add(currentCostCenterOwnership.MyDataRow);
                }
                dataClassData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                classList.Add(dataClassData);
            }


            if ((isNewResource || networkResource.IsDirty("Identity")) && networkResource.Identity != null)
            {
                Identity myIdentity = networkResource.Identity;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Identity";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                dataClassData.DataRows = new DataClassRowData[] { myIdentity.MyDataRow };
                classList.Add(dataClassData);
            }


            if ((isNewResource || networkResource.IsDirty("SerialNumber")) && networkResource.SerialNumber != null)
            {
                SerialNumber mySerialNumber = networkResource.SerialNumber;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "SerialNumber";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                dataClassData.DataRows = new DataClassRowData[] { mySerialNumber.MyDataRow };
                classList.Add(dataClassData);
            }


            if ((isNewResource || networkResource.IsDirty("CostItems")) && networkResource.CostItems != null)
            {
                CostItems[] myCostItems = networkResource.CostItems;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "CostItems";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                // The last array class. The clear keeps earlier blocks' rows out of CostItems.
                rowList.Clear();
                foreach (CostItems currentCostItems in myCostItems)
                {
                    if (currentCostItems != null)
                        rowList.Add(currentCostItems.MyDataRow);
                }
                dataClassData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                classList.Add(dataClassData);
            }


            if ((isNewResource || networkResource.IsDirty("Manufacturer")) && networkResource.Manufacturer != null)
            {
                Manufacturer myManufacturer = networkResource.Manufacturer;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Manufacturer";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                dataClassData.DataRows = new DataClassRowData[] { myManufacturer.MyDataRow };
                classList.Add(dataClassData);
            }


            if ((isNewResource || networkResource.IsDirty("PowerConsumption")) && networkResource.PowerConsumption != null)
            {
                PowerConsumption myPowerConsumption = networkResource.PowerConsumption;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "PowerConsumption";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                dataClassData.DataRows = new DataClassRowData[] { myPowerConsumption.MyDataRow };
                classList.Add(dataClassData);
            }
            // If nothing was dirty, this is an empty array and SaveResource is still called with
            // just the base resource data.
            resData.ClassData = (DataClassData[])classList.ToArray(typeof(DataClassData));
            // All gathered classes are written in a single call, after the create step when the
            // resource is new.
            service.SaveResource(resData);

            // Dirty flags are reset only after SaveResource returns. If the save throws, the flags
            // stay set and a retry resends the same classes.
            networkResource.ClearDirtyAttributes();

            // The GUID comes from the ResourceData, which was built after a new resource's id was
            // copied in. New and existing resources both get their server id back.
            return resData.ResourceGUID;
        }

        /// <summary>
        /// Only the object's Id is used. Its other fields and dirty state play no part in deletion.
        /// </summary>
        public void DeleteNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            DeleteNetworkResourceById(networkResource.Id, nsName, token);
        }
        /// <summary>
        /// Deletes by id through a freshly obtained service. Nothing is done to this resource's
        /// links before the call.
        /// </summary>
        public void DeleteNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            service.DeleteResource(networkResourceId);
        }

        public User GetUserOwnersForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            return GetUserOwnersForNetworkResourceById(networkResource.Id, nsName, token);
        }

        /// <summary>
        /// The association is stored as a list on the server. This getter treats it as
        /// single-valued and returns the first User found, or null if none is linked.
        /// </summary>
        public User GetUserOwnersForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "UserOwnersForNetworkResource",
                    global::System.Type.GetType("ElroLia.NetworkResource"), global::System.Type.GetType("ElroLia.User"), nsName, token);

            // With more than one linked user, only the first in the returned order is exposed. The
            // rest stay hidden from this getter.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearUserOwnersForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            ClearUserOwnersForNetworkResourceById(networkResource.Id, nsName, token);
        }

        public void ClearUserOwnersForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            // The service is fetched up front, while the lookup below fetches its own through
            // ServiceHelper, so two service instances are used per call.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First need to check if the association exists. If it does, then break the association since cannot have multiple
            User oldResource = GetUserOwnersForNetworkResourceById(networkResourceId, nsName, token);
            if (oldResource != null)
            {
                // Only the one user Get returned is unlinked. It is identified by its own Id
                // against this resource as parent.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkResource"), networkResourceId, new Guid[] { oldResource.Id });
            }
        }

        public void SetUserOwnersForNetworkResource(NetworkResource networkResource, User userOwners, String nsName, ProxySecurityToken token)
        {
            SetUserOwnersForNetworkResourceById(networkResource.Id, userOwners.Id, nsName, token);
        }

        /// <summary>
        /// The order is required. Clearing after forming could let the lookup in Clear return and
        /// break the new link itself.
        /// </summary>
        public void SetUserOwnersForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First clear any outstanding associations so we only have one
            ClearUserOwnersForNetworkResourceById(parentId, nsName, token);
            // Now associate the new one
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkResource"), parentId, new Guid[] { childId });
        }

        public Asset[] GetAssociatedAssetsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            return GetAssociatedAssetsForNetworkResourceById(networkResource.Id, nsName, token);
        }

        /// <summary>
        /// Unlike the single-valued getters, this returns the full array of linked assets, possibly
        /// empty.
        /// </summary>
        public Asset[] GetAssociatedAssetsForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "AssociatedAssetsForNetworkResource",
                    global::System.Type.GetType("ElroLia.NetworkResource"), global::System.Type.GetType("ElroLia.Asset"), nsName, token);
        }

        public void ClearAssociatedAssetsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            ClearAssociatedAssetsForNetworkResourceById(networkResource.Id, nsName, token);
        }

        public void ClearAssociatedAssetsForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The current asset links are read first, so the break call names exactly the assets
            // now linked.
            Asset[] resources = GetAssociatedAssetsForNetworkResourceById(networkResourceId, nsName, token);

            // First need to check if any associations exist. If they do, then break the associations
            if (resources != null && resources.Length > 0)
            {
                // BuildGuidsFromResources turns the assets into their ids, so every current asset
                // link is broken in one call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkResource"), networkResourceId,
                        ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        public void RemoveAssociatedAssetsForNetworkResource(Asset[] associatedAssets, NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            // The asset objects are turned into their ids before delegating, so only the listed
            // assets are unlinked and others stay linked.
            RemoveAssociatedAssetsForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(associatedAssets), networkResource.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the given ids, without first checking that they are linked. A null or empty
        /// id array skips the service call entirely.
        /// </summary>
        public void RemoveAssociatedAssetsForNetworkResourceById(Guid[] associatedAssetsIds, Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First need to check if any associations exist. If they do, then break the associations
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkResource"), networkResourceId, associatedAssetsIds);
            }
        }

        public void SetAssociatedAssetsForNetworkResource(NetworkResource networkResource, Asset associatedAssets, String nsName, ProxySecurityToken token)
        {
            SetAssociatedAssetsForNetworkResourceById(networkResource.Id, associatedAssets.Id, nsName, token);
        }

        /// <summary>
        /// Although assets are many-valued, Set clears all current asset links before adding one.
        /// Calling it for asset A and then asset B leaves only B linked; to add without removing, a
        /// different call would be needed.
        /// </summary>
        public void SetAssociatedAssetsForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First clear any outstanding associations so we only have one
            ClearAssociatedAssetsForNetworkResourceById(parentId, nsName, token);
            // Now associate the new one
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkResource"), parentId, new Guid[] { childId });
        }

        public DepreciationSchedule GetBookDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            return GetBookDepreciationForNetworkResourceById(networkResource.Id, nsName, token);
        }

        /// <summary>
        /// Book and custom depreciation both link DepreciationSchedule resources but use different
        /// association names, so each can point to a different schedule without interfering.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "BookDepreciationForNetworkResource",
                    global::System.Type.GetType("ElroLia.NetworkResource"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);

            // An empty result means no book schedule is linked, and null is returned. Otherwise
            // the first schedule wins.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearBookDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            ClearBookDepreciationForNetworkResourceById(networkResource.Id, nsName, token);
        }

        public void ClearBookDepreciationForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First need to check if the association exists. If it does, then break the association since cannot have multiple
            DepreciationSchedule oldResource = GetBookDepreciationForNetworkResourceById(networkResourceId, nsName, token);
            if (oldResource != null)
            {
                // Breaks only the schedule Get found under the book association. A schedule linked
                // as custom depreciation is untouched.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkResource"), networkResourceId, new Guid[] { oldResource.Id });
            }
        }

        public void SetBookDepreciationForNetworkResource(NetworkResource networkResource, DepreciationSchedule bookDepreciation, String nsName, ProxySecurityToken token)
        {
            SetBookDepreciationForNetworkResourceById(networkResource.Id, bookDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// Clear runs before FormAssociation so at most one book schedule stays linked after this
        /// call.
        /// </summary>
        public void SetBookDepreciationForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First clear any outstanding associations so we only have one
            ClearBookDepreciationForNetworkResourceById(parentId, nsName, token);
            // Now associate the new one
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkResource"), parentId, new Guid[] { childId });
        }

        public Department GetDepartmentOwnersForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            return GetDepartmentOwnersForNetworkResourceById(networkResource.Id, nsName, token);
        }

        /// <summary>
        /// DepartmentOwners and Department below are separate associations to the same Department
        /// type, so one resource can have a different owning department and assigned department.
        /// </summary>
        public Department GetDepartmentOwnersForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            Department[] resources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "DepartmentOwnersForNetworkResource",
                    global::System.Type.GetType("ElroLia.NetworkResource"), global::System.Type.GetType("ElroLia.Department"), nsName, token);

            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearDepartmentOwnersForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            ClearDepartmentOwnersForNetworkResourceById(networkResource.Id, nsName, token);
        }

        public void ClearDepartmentOwnersForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First need to check if the association exists. If it does, then break the association since cannot have multiple
            Department oldResource = GetDepartmentOwnersForNetworkResourceById(networkResourceId, nsName, token);
            if (oldResource != null)
            {
                // Unlinks the single owning department that Get returned, using the
                // DepartmentOwners association.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkResource"), networkResourceId, new Guid[] { oldResource.Id });
            }
        }

        public void SetDepartmentOwnersForNetworkResource(NetworkResource networkResource, Department departmentOwners, String nsName, ProxySecurityToken token)
        {
            SetDepartmentOwnersForNetworkResourceById(networkResource.Id, departmentOwners.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the owning department. Clearing first keeps the association single-valued as
        /// Get expects.
        /// </summary>
        public void SetDepartmentOwnersForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First clear any outstanding associations so we only have one
            ClearDepartmentOwnersForNetworkResourceById(parentId, nsName, token);
            // Now associate the new one
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkResource"), parentId, new Guid[] { childId });
        }

        public DepreciationSchedule GetCustomDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            return GetCustomDepreciationForNetworkResourceById(networkResource.Id, nsName, token);
        }

        /// <summary>
        /// Same single-valued read as book depreciation, but under the CustomDepreciation
        /// association name.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "CustomDepreciationForNetworkResource",
                    global::System.Type.GetType("ElroLia.NetworkResource"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);

            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearCustomDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            ClearCustomDepreciationForNetworkResourceById(networkResource.Id, nsName, token);
        }

        public void ClearCustomDepreciationForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First need to check if the association exists. If it does, then break the association since cannot have multiple
            DepreciationSchedule oldResource = GetCustomDepreciationForNetworkResourceById(networkResourceId, nsName, token);
            if (oldResource != null)
            {
                // Only the custom schedule is unlinked. The book depreciation link is left as it
                // was.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkResource"), networkResourceId, new Guid[] { oldResource.Id });
            }
        }

        public void SetCustomDepreciationForNetworkResource(NetworkResource networkResource, DepreciationSchedule customDepreciation, String nsName, ProxySecurityToken token)
        {
            SetCustomDepreciationForNetworkResourceById(networkResource.Id, customDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// Clears the current custom schedule and then links the new one, in that order, so only
        /// one custom schedule remains.
        /// </summary>
        public void SetCustomDepreciationForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First clear any outstanding associations so we only have one
            ClearCustomDepreciationForNetworkResourceById(parentId, nsName, token);
            // Now associate the new one
            service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkResource"), parentId, new Guid[] { childId });
        }

        public Department GetDepartmentForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            return GetDepartmentForNetworkResourceById(networkResource.Id, nsName, token);
        }

        /// <summary>
        /// Reads the assigned department, separate from the owning department above. It returns
        /// null when none is linked.
        /// </summary>
        public Department GetDepartmentForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            Department[] resources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "DepartmentForNetworkResource",
                    global::System.Type.GetType("ElroLia.NetworkResource"), global::System.Type.GetType("ElroLia.Department"), nsName, token);

            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearDepartmentForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            ClearDepartmentForNetworkResourceById(networkResource.Id, nsName, token);
        }

        public void ClearDepartmentForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First need to check if the association exists. If it does, then break the association since cannot have multiple
            Department oldResource = GetDepartmentForNetworkResourceById(networkResourceId, nsName, token);
            if (oldResource != null)
            {
                // Breaks only the first assigned-department link found, leaving the
                // DepartmentOwners link alone.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkResource"), networkResourceId, new Guid[] { oldResource.Id });
            }
        }

        public void SetDepartmentForNetworkResource(NetworkResource networkResource, Department department, String nsName, ProxySecurityToken token)
        {
            SetDepartmentForNetworkResourceById(networkResource.Id, department.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the assigned department using the same clear-then-form order as the other
        /// single-valued setters.
        /// </summary>
        public void SetDepartmentForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First clear any outstanding associations so we only have one
            ClearDepartmentForNetworkResourceById(parentId, nsName, token);
            // Now associate the new one
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkResource"), parentId, new Guid[] { childId });
        }

        public Location GetLocationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            return GetLocationForNetworkResourceById(networkResource.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first linked Location, or null when the association list is empty.
        /// </summary>
        public Location GetLocationForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            Location[] resources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "LocationForNetworkResource",
                    global::System.Type.GetType("ElroLia.NetworkResource"), global::System.Type.GetType("ElroLia.Location"), nsName, token);

            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearLocationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token)
        {
            ClearLocationForNetworkResourceById(networkResource.Id, nsName, token);
        }

        public void ClearLocationForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token)
        {
            // The service is fetched before the lookup, so a failed service lookup stops the call
            // before any read is attempted.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // First need to check if the association exists. If it does, then break the association since cannot have multiple
            Location oldResource = GetLocationForNetworkResourceById(networkResourceId, nsName, token);
            if (oldResource != null)
            {
                // Unlinks the one Location Get returned, so a resource with several stored
                // location links keeps all but the first.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkResource"), networkResourceId, new Guid[] { oldResource.Id });
            }
        }

        /// <summary>
        /// Passes location.Id to the ById setter. A null location fails here before any service
        /// call is made.
        /// </summary>
        public void SetLocationForNetworkResource(NetworkResource networkResource, Location location, String nsName, ProxySecurityToken token)
        {
            SetLocationForNetworkResourceById(networkResource.Id, location.Id, nsName, token);
        }

    }
}
