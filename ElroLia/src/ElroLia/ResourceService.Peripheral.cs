using System;
using System.Collections;
using System.ComponentModel;
using System.Web.Services;

namespace ElroLia
{
    using LogicBase.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;
	
	/// <summary>
    /// This class is responsible for providing access to Peripheral objects.
    /// </summary>
	
	public partial class ResourceService 
	{

        /// <summary>
        /// Create/Update a Peripheral resource.
        /// </summary>
        /// <param name="peripheral">The Peripheral to create or update.</param>
        /// <param name="nsName">The Data Service that will hold the Peripheral.</param>
        /// <param name="token">The security token for this call.</param>
        /// <returns>The ID for the created/updated Peripheral.</returns>

		public Guid SavePeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
		{
			// The service is resolved before the create branch, so a bad namespace or token fails
			// before any resource is created.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // isNew forces every non-null detail section to be sent on the first save, whether or
            // not it is marked dirty, because none of them exist in the store yet.
            bool isNew = false;
            // An empty Id is the only marker of an unsaved Peripheral. Any other Id, even one the
            // store has never seen, is treated as an update and goes straight to SaveResource.
            if (peripheral.Id.Equals(Guid.Empty))
            {
                isNew = true;
				// A new Peripheral is first created as an empty resource so that the store assigns
				// its Id, owner data service, create date and creator; the detail sections are
				// then sent by the save below as a second call. If that save fails, the bare
				// resource created here remains in the store.
				Peripheral newPeripheral = (Peripheral)ServiceHelper.CreateResource(peripheral.Name, peripheral.Description, peripheral.ParentFolderGUID, Type.GetType("ElroLia.Peripheral"), nsName, token);

                // set the GUID, ownerNS, createDate and createdBy for the resource
                peripheral.SetProtectedInfo("_id", newPeripheral.Id);
                // Copying the stored owner and creation values back onto the caller's object keeps
                // the resource data built below consistent with what the store recorded at
                // creation.
                peripheral.OwnerNSGUID = newPeripheral.OwnerNSGUID;
                peripheral.CreateDate = newPeripheral.CreateDate;
                peripheral.CreatedBy = newPeripheral.CreatedBy;
            }

            // create the resource data from the Peripheral object
			ResourceData outRes = ServiceHelper.CreateResourceDataFromResource(peripheral);
            // Only sections that are new or changed are added here. A section left out of the list
            // is not sent, so an unchanged section costs nothing on update.
            ArrayList classDataList = new ArrayList();
            // One scratch list is shared by every multi-row section. It must be cleared before
            // each section fills it, or rows from an earlier section would leak into a later one.
            ArrayList dataRowList = new ArrayList();
            // A null section is skipped even when dirty, so setting a section to null never
            // removes its stored rows through this method.
            if (peripheral.Comment != null && (isNew || peripheral.IsDirty("Comment")))
            {
                Comment comment = peripheral.Comment;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Comment";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                // Single-row sections send exactly one row, taken as it stands from MyDataRow.
                classData.DataRows = new DataClassRowData[] { comment.MyDataRow };
                classDataList.Add(classData);
            }
            // Multi-row sections follow the same rule as single-row ones: sent only when non-null
            // and either new or dirty.
            if (peripheral.Audit != null && (isNew || peripheral.IsDirty("Audit")))
            {
                Audit[] auditArray = peripheral.Audit;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Audit";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Clearing here keeps Audit rows separate from any rows gathered earlier.
                dataRowList.Clear();
                foreach (Audit audit in auditArray)
                {
                    // Null entries in the array are dropped. An array of only nulls, or an empty
                    // array, still sends the section with zero rows.
                    if (audit != null)
                        dataRowList.Add(audit.MyDataRow);
                }
                // ToArray with an explicit element type gives a typed DataClassRowData array; the
                // untyped ToArray would return object[], and that cast would fail.
                classData.DataRows = (DataClassRowData[])dataRowList.ToArray(typeof(DataClassRowData));
                classDataList.Add(classData);
            }
            if (peripheral.OwnershipDetails != null && (isNew || peripheral.IsDirty("OwnershipDetails")))
            {
                OwnershipDetails[] ownershipDetailsArray = peripheral.OwnershipDetails;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "OwnershipDetails";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                // Cleared so that Audit rows gathered above are not sent again under
                // OwnershipDetails.
                dataRowList.Clear();
                foreach (OwnershipDetails ownershipDetails in ownershipDetailsArray)
                {
                    // Null entries are dropped; an empty result still sends the section with no
                    // rows.
                    if (ownershipDetails != null)
                        dataRowList.Add(ownershipDetails.MyDataRow);
                }
                classData.DataRows = (DataClassRowData[])dataRowList.ToArray(typeof(DataClassRowData));
                classDataList.Add(classData);
            }
            if (peripheral.AccountingInformation != null && (isNew || peripheral.IsDirty("AccountingInformation")))
            {
                AccountingInformation accountingInformation = peripheral.AccountingInformation;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "AccountingInformation";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                classData.DataRows = new DataClassRowData[] { accountingInformation.MyDataRow };
                classDataList.Add(classData);
            }
            if (peripheral.CostCenterOwnership != null && (isNew || peripheral.IsDirty("CostCenterOwnership")))
            {
                CostCenterOwnership[] costCenterOwnershipArray = peripheral.CostCenterOwnership;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "CostCenterOwnership";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                // Cleared so that rows from earlier multi-row sections are not sent under
                // CostCenterOwnership.
                dataRowList.Clear();
                foreach (CostCenterOwnership costCenterOwnership in costCenterOwnershipArray)
                {
                    // Null entries are dropped; an empty result still sends the section with no
                    // rows.
                    if (costCenterOwnership != null)
                        dataRowList.Add(costCenterOwnership.MyDataRow);
                }
                classData.DataRows = (DataClassRowData[])dataRowList.ToArray(typeof(DataClassRowData));
                classDataList.Add(classData);
            }
            if (peripheral.Identity != null && (isNew || peripheral.IsDirty("Identity")))
            {
                Identity identity = peripheral.Identity;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Identity";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                classData.DataRows = new DataClassRowData[] { identity.MyDataRow };
                classDataList.Add(classData);
            }
            if (peripheral.SerialNumber != null && (isNew || peripheral.IsDirty("SerialNumber")))
            {
                SerialNumber serialNumber = peripheral.SerialNumber;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "SerialNumber";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                classData.DataRows = new DataClassRowData[] { serialNumber.MyDataRow };
                classDataList.Add(classData);
            }
            if (peripheral.CostItems != null && (isNew || peripheral.IsDirty("CostItems")))
            {
                CostItems[] costItemsArray = peripheral.CostItems;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "CostItems";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                // Cleared so that rows from earlier multi-row sections are not sent under
                // CostItems.
                dataRowList.Clear();
                foreach (CostItems costItems in costItemsArray)
                {
                    // Null entries are dropped; an empty result still sends the section with no
                    // rows.
                    if (costItems != null)
                        dataRowList.Add(costItems.MyDataRow);
                }
                classData.DataRows = (DataClassRowData[])dataRowList.ToArray(typeof(DataClassRowData));
                classDataList.Add(classData);
            }
            if (peripheral.Manufacturer != null && (isNew || peripheral.IsDirty("Manufacturer")))
            {
                Manufacturer manufacturer = peripheral.Manufacturer;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Manufacturer";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                classData.DataRows = new DataClassRowData[] { manufacturer.MyDataRow };
                classDataList.Add(classData);
            }
            // If nothing is new or dirty, this is an empty array and the save sends only the base
            // resource data.
            outRes.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));

            // call the web service to save the resource.
			service.SaveResource(outRes);

            // Dirty flags are cleared only after SaveResource returns. If the save throws, they
            // stay set, so a retry sends the same sections again.
            peripheral.ClearDirtyAttributes();

            // The returned ID comes from the resource data built from the Peripheral. For a new
            // Peripheral this is the Id copied from the created resource.
            return outRes.ResourceGUID;
		}

        /// <summary>
        /// Deletes the specified resource.
        /// </summary>
        /// <param name="peripheral">The Peripheral to delete.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void DeletePeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            // Deleting by object uses only its Id; no other field of the Peripheral is read.
            DeletePeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Deletes the specified resource.
        /// </summary>
        /// <param name="peripheralId">The Peripheral ID to delete.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void DeletePeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The association helpers in this class never call DeleteResource, so every removal
            // from the store goes through this call.
            service.DeleteResource(peripheralId);
		}

        /// <summary>
        /// Gets the UserOwners for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The User that is associated to this resource.</returns>

        public User GetUserOwnersForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            return GetUserOwnersForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Gets the UserOwners for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The User that is associated to this resource.</returns>

        public User GetUserOwnersForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
            // Single-valued associations are read as an array and reduced to its first element.
            User[] retVal;
            retVal = (User[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "UserOwnersForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.User"), nsName, token);
            // Only the first associated User is returned. Any further ones are ignored here,
            // although the Clear method below also breaks only this first one.
            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                // Null means no owner is associated; callers must check for it.
                return null;
            }
        }

        /// <summary>
        /// Removes the UserOwners for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearUserOwnersForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            ClearUserOwnersForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Removes the UserOwners for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearUserOwnersForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The current owner is looked up first, because BreakAssociation needs the Id of the
            // associated child.
            User childResource = GetUserOwnersForPeripheralById(peripheralId, nsName, token);
            // If there is no owner, nothing is sent, so clearing an unowned Peripheral is a no-op.
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForPeripheral"), peripheralId, new Guid[] { childResource.Id });
            }
        }

        /// <summary>
        /// Sets the UserOwners for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="userOwners">The User to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetUserOwnersForPeripheral(Peripheral peripheral, User userOwners, String nsName, ProxySecurityToken token)
        {
            // Both arguments are dereferenced, so a null Peripheral or User throws before any
            // service call.
            SetUserOwnersForPeripheralById(peripheral.Id, userOwners.Id, nsName, token);
        }



        /// <summary>
        /// Sets the UserOwners for the specified Peripheral
        /// </summary>
        /// <param name="parentId">The ID of the Peripheral to operate on.</param>
        /// <param name="childId">The ID of the User to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetUserOwnersForPeripheralById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clearing before forming keeps the association single-valued. Without it, a second
            // Set would leave two owners, and the Get method would return only one of them. The
            // two steps are separate calls, so a failure between them leaves the Peripheral with
            // no owner.
            ClearUserOwnersForPeripheralById(parentId, nsName, token);
		    service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForPeripheral"), parentId, new Guid[] { childId });
		}

        /// <summary>
        /// Gets the AssociatedAssets for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The Asset that are associated to this resource.</returns>

        public Asset[] GetAssociatedAssetsForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            return GetAssociatedAssetsForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Gets the AssociatedAssets for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The Asset that are associated to this resource.</returns>

        public Asset[] GetAssociatedAssetsForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
            // Unlike the single-valued getters, this one returns every associated Asset, and the
            // array is passed back without a null check.
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "AssociatedAssetsForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.Asset"), nsName, token);
        }

        /// <summary>
        /// Removes the AssociatedAssets for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearAssociatedAssetsForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            ClearAssociatedAssetsForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Removes the AssociatedAssets for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearAssociatedAssetsForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            Asset[] children = GetAssociatedAssetsForPeripheralById(peripheralId, nsName, token);
            // Null and empty results are both treated as nothing to clear, so no call with an
            // empty Id list is made.
            if ((children != null) && (children.Length > 0))
            {
			    // All associated assets are detached in one BreakAssociation call.
			    service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPeripheral"), peripheralId, ServiceHelper.BuildGuidsFromResources(children));
            }
		}

        /// <summary>
        /// Removes the specified AssociatedAssets for the specified Peripheral
        /// </summary>
        /// <param name="associatedAssets">An array of Asset that is assoicated to the Peripheral.</param>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void RemoveAssociatedAssetsForPeripheral(Asset[] associatedAssets, Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            // Only the given assets are detached; other associated assets stay linked.
            RemoveAssociatedAssetsForPeripheralById(ServiceHelper.BuildGuidsFromResources(associatedAssets), peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Removes the AssociatedAssets for the specified Peripheral
        /// </summary>
        /// <param name="associatedAssetsIds">An array of Asset ID's that is assoicated to the Peripheral.</param>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void RemoveAssociatedAssetsForPeripheralById(Guid[] associatedAssetsIds, Guid peripheralId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // A null or empty Id array is ignored rather than sent.
            if ((associatedAssetsIds != null) && (associatedAssetsIds.Length > 0))
            {
			    service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPeripheral"), peripheralId, associatedAssetsIds);
            }
		}

        /// <summary>
        /// Sets the AssociatedAssets for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="associatedAssets">The Asset to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetAssociatedAssetsForPeripheral(Peripheral peripheral, Asset associatedAssets, String nsName, ProxySecurityToken token)
        {
            // Despite the plural name, this takes one Asset, and the ById form below replaces
            // every existing asset link with that one asset.
            SetAssociatedAssetsForPeripheralById(peripheral.Id, associatedAssets.Id, nsName, token);
        }



        /// <summary>
        /// Sets the AssociatedAssets for the specified Peripheral
        /// </summary>
        /// <param name="parentId">The ID of the Peripheral to operate on.</param>
        /// <param name="childId">The ID of the Asset to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetAssociatedAssetsForPeripheralById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // All current asset links are broken before the new one is formed, so after this call
            // exactly one Asset is linked, not one more than before.
            ClearAssociatedAssetsForPeripheralById(parentId, nsName, token);
		    service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPeripheral"), parentId, new Guid[] { childId });
		}

        /// <summary>
        /// Gets the BookDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The DepreciationSchedule that is associated to this resource.</returns>

        public DepreciationSchedule GetBookDepreciationForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            return GetBookDepreciationForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Gets the BookDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The DepreciationSchedule that is associated to this resource.</returns>

        public DepreciationSchedule GetBookDepreciationForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
            // The book, custom and tax depreciation links are three distinct associations that all
            // point to DepreciationSchedule, so setting one never changes the others.
            DepreciationSchedule[] retVal;
            retVal = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "BookDepreciationForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            // Only the first schedule is returned; null means none is linked.
            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the BookDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearBookDepreciationForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            ClearBookDepreciationForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Removes the BookDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearBookDepreciationForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The current schedule is read first to get the Id that BreakAssociation needs.
            DepreciationSchedule childResource = GetBookDepreciationForPeripheralById(peripheralId, nsName, token);
            // If no schedule is linked, no call is made.
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForPeripheral"), peripheralId, new Guid[] { childResource.Id });
            }
        }

        /// <summary>
        /// Sets the BookDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="bookDepreciation">The DepreciationSchedule to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetBookDepreciationForPeripheral(Peripheral peripheral, DepreciationSchedule bookDepreciation, String nsName, ProxySecurityToken token)
        {
            SetBookDepreciationForPeripheralById(peripheral.Id, bookDepreciation.Id, nsName, token);
        }



        /// <summary>
        /// Sets the BookDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="parentId">The ID of the Peripheral to operate on.</param>
        /// <param name="childId">The ID of the DepreciationSchedule to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetBookDepreciationForPeripheralById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clearing first keeps at most one book schedule linked. The clear and the form are
            // separate calls, so a failure between them leaves none linked.
            ClearBookDepreciationForPeripheralById(parentId, nsName, token);
		    service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForPeripheral"), parentId, new Guid[] { childId });
		}

        /// <summary>
        /// Gets the DepartmentOwners for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The Department that is associated to this resource.</returns>

        public Department GetDepartmentOwnersForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            return GetDepartmentOwnersForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Gets the DepartmentOwners for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The Department that is associated to this resource.</returns>

        public Department GetDepartmentOwnersForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
            // DepartmentOwners and Department are separate associations to the same Department
            // type. This getter reads only DepartmentOwnersForPeripheral.
            Department[] retVal;
            retVal = (Department[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "DepartmentOwnersForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.Department"), nsName, token);
            // Only the first department owner is returned; null means there is none.
            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the DepartmentOwners for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearDepartmentOwnersForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            ClearDepartmentOwnersForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Removes the DepartmentOwners for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearDepartmentOwnersForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The current department owner is read first to get its Id for BreakAssociation.
            Department childResource = GetDepartmentOwnersForPeripheralById(peripheralId, nsName, token);
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForPeripheral"), peripheralId, new Guid[] { childResource.Id });
            }
        }

        /// <summary>
        /// Sets the DepartmentOwners for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="departmentOwners">The Department to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetDepartmentOwnersForPeripheral(Peripheral peripheral, Department departmentOwners, String nsName, ProxySecurityToken token)
        {
            SetDepartmentOwnersForPeripheralById(peripheral.Id, departmentOwners.Id, nsName, token);
        }



        /// <summary>
        /// Sets the DepartmentOwners for the specified Peripheral
        /// </summary>
        /// <param name="parentId">The ID of the Peripheral to operate on.</param>
        /// <param name="childId">The ID of the Department to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetDepartmentOwnersForPeripheralById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clearing first keeps exactly one department owner linked after the form call
            // succeeds.
            ClearDepartmentOwnersForPeripheralById(parentId, nsName, token);
		    service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForPeripheral"), parentId, new Guid[] { childId });
		}

        /// <summary>
        /// Gets the CustomDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The DepreciationSchedule that is associated to this resource.</returns>

        public DepreciationSchedule GetCustomDepreciationForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            return GetCustomDepreciationForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Gets the CustomDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The DepreciationSchedule that is associated to this resource.</returns>

        public DepreciationSchedule GetCustomDepreciationForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
            // This reads only the custom schedule link; the book and tax links are read by their
            // own methods.
            DepreciationSchedule[] retVal;
            retVal = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "CustomDepreciationForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the CustomDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearCustomDepreciationForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            ClearCustomDepreciationForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Removes the CustomDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearCustomDepreciationForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule childResource = GetCustomDepreciationForPeripheralById(peripheralId, nsName, token);
            // If no custom schedule is linked, no call is made.
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForPeripheral"), peripheralId, new Guid[] { childResource.Id });
            }
        }

        /// <summary>
        /// Sets the CustomDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="customDepreciation">The DepreciationSchedule to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetCustomDepreciationForPeripheral(Peripheral peripheral, DepreciationSchedule customDepreciation, String nsName, ProxySecurityToken token)
        {
            SetCustomDepreciationForPeripheralById(peripheral.Id, customDepreciation.Id, nsName, token);
        }



        /// <summary>
        /// Sets the CustomDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="parentId">The ID of the Peripheral to operate on.</param>
        /// <param name="childId">The ID of the DepreciationSchedule to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetCustomDepreciationForPeripheralById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clearing first replaces any existing custom schedule instead of adding a second one.
            ClearCustomDepreciationForPeripheralById(parentId, nsName, token);
		    service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForPeripheral"), parentId, new Guid[] { childId });
		}

        /// <summary>
        /// Gets the Department for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The Department that is associated to this resource.</returns>

        public Department GetDepartmentForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            return GetDepartmentForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Gets the Department for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The Department that is associated to this resource.</returns>

        public Department GetDepartmentForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
            // This reads DepartmentForPeripheral, which is separate from
            // DepartmentOwnersForPeripheral. The two can point to different departments.
            Department[] retVal;
            retVal = (Department[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "DepartmentForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.Department"), nsName, token);
            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the Department for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearDepartmentForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            ClearDepartmentForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Removes the Department for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearDepartmentForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The current department is looked up to get the Id to detach; if there is none,
            // nothing is sent.
            Department childResource = GetDepartmentForPeripheralById(peripheralId, nsName, token);
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForPeripheral"), peripheralId, new Guid[] { childResource.Id });
            }
        }

        /// <summary>
        /// Sets the Department for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="department">The Department to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetDepartmentForPeripheral(Peripheral peripheral, Department department, String nsName, ProxySecurityToken token)
        {
            SetDepartmentForPeripheralById(peripheral.Id, department.Id, nsName, token);
        }



        /// <summary>
        /// Sets the Department for the specified Peripheral
        /// </summary>
        /// <param name="parentId">The ID of the Peripheral to operate on.</param>
        /// <param name="childId">The ID of the Department to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetDepartmentForPeripheralById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clearing first keeps a single Department linked; without it the getter could return
            // an older link.
            ClearDepartmentForPeripheralById(parentId, nsName, token);
		    service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForPeripheral"), parentId, new Guid[] { childId });
		}

        /// <summary>
        /// Gets the Location for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The Location that is associated to this resource.</returns>

        public Location GetLocationForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            return GetLocationForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Gets the Location for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The Location that is associated to this resource.</returns>

        public Location GetLocationForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
            Location[] retVal;
            // Only the first Location is returned; null means no location is linked.
            retVal = (Location[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "LocationForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.Location"), nsName, token);
            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the Location for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearLocationForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            ClearLocationForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Removes the Location for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearLocationForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The current location is read first to get its Id for BreakAssociation.
            Location childResource = GetLocationForPeripheralById(peripheralId, nsName, token);
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForPeripheral"), peripheralId, new Guid[] { childResource.Id });
            }
        }

        /// <summary>
        /// Sets the Location for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="location">The Location to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetLocationForPeripheral(Peripheral peripheral, Location location, String nsName, ProxySecurityToken token)
        {
            SetLocationForPeripheralById(peripheral.Id, location.Id, nsName, token);
        }



        /// <summary>
        /// Sets the Location for the specified Peripheral
        /// </summary>
        /// <param name="parentId">The ID of the Peripheral to operate on.</param>
        /// <param name="childId">The ID of the Location to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetLocationForPeripheralById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clearing before forming moves the Peripheral: the old location link is removed, then
            // the new one is added.
            ClearLocationForPeripheralById(parentId, nsName, token);
		    service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForPeripheral"), parentId, new Guid[] { childId });
		}

        /// <summary>
        /// Gets the TaxDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The DepreciationSchedule that is associated to this resource.</returns>

        public DepreciationSchedule GetTaxDepreciationForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            return GetTaxDepreciationForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Gets the TaxDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>
        /// <returns>The DepreciationSchedule that is associated to this resource.</returns>

        public DepreciationSchedule GetTaxDepreciationForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
            // This reads only the tax schedule link; the book and custom links are read by their
            // own methods.
            DepreciationSchedule[] retVal;
            retVal = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "TaxDepreciationForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            // Only the first tax schedule is returned; null means none is linked.
            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the TaxDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearTaxDepreciationForPeripheral(Peripheral peripheral, String nsName, ProxySecurityToken token)
        {
            ClearTaxDepreciationForPeripheralById(peripheral.Id, nsName, token);
        }



        /// <summary>
        /// Removes the TaxDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheralId">The ID of the Peripheral to operate on.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void ClearTaxDepreciationForPeripheralById(Guid peripheralId, String nsName, ProxySecurityToken token)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The current tax schedule is read first to get its Id for BreakAssociation.
            DepreciationSchedule childResource = GetTaxDepreciationForPeripheralById(peripheralId, nsName, token);
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPeripheral"), peripheralId, new Guid[] { childResource.Id });
            }
        }

        /// <summary>
        /// Sets the TaxDepreciation for the specified Peripheral
        /// </summary>
        /// <param name="peripheral">The Peripheral to operate on.</param>
        /// <param name="taxDepreciation">The DepreciationSchedule to set.</param>
        /// <param name="nsName">The namespace for this resource.</param>
        /// <param name="token">The security token for this operation.</param>

        public void SetTaxDepreciationForPeripheral(Peripheral peripheral, DepreciationSchedule taxDepreciation, String nsName, ProxySecurityToken token)
        {
            // Both arguments are dereferenced, so a null Peripheral or schedule throws before any
            // service call.
            SetTaxDepreciationForPeripheralById(peripheral.Id, taxDepreciation.Id, nsName, token);
        }

	}
}
