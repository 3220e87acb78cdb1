/*
 * Saves, deletes and links a NetworkPrinter resource through a ResourceModelService, which each
 * public method obtains from ServiceHelper using the caller's nsName and token. SaveNetworkPrinter
 * first creates the resource if the object has no Id yet and copies the new Id and metadata back
 * into it. It then packs every non-null data class that is new or dirty into one ResourceData,
 * saves it in a single call and clears the object's dirty flags. Every association has an object
 * overload that only forwards the Id to a ById overload. For single-valued links, Set calls Clear,
 * and Clear calls Get, so each Set does a lookup, a break and then a form in that order.
 */
using System;
using System.Collections;
using System.Web.Services;

namespace ElroLia
{
    using Alvovio.Workflow.Core.ResourceModelService;
    using LogicBase.Components.Default.Security;


    public partial class ResourceService
    {
        /// <summary>
        /// Returns the GUID of the saved resource. The steps must stay in this order: create the
        /// resource if needed, convert the object, collect the changed data classes, save, then
        /// clear the dirty flags. Clearing the flags earlier would mean the next save skips classes
        /// that were never stored.
        /// </summary>
        public global::System.Guid SaveNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            
            // One service instance per call, bound to the given nsName and token. It is used only
            // for the final SaveResource here.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            bool isNew = false;
            // An empty Guid marks an object that has never been stored. In that case isNew makes
            // every non-null data class go out below, whatever its dirty flag says, so a new
            // resource gets all its data in the first save.
            if(networkPrinter.Id == global::System.Guid.Empty)
            {
                isNew = true;
                // The resource is created from only the name, description and parent folder. The
                // typed class data is written later by SaveResource. The type is resolved from its
                // full name string and passed so the created resource is returned as a
                // NetworkPrinter.
                NetworkPrinter tmpResource = (NetworkPrinter)ServiceHelper.CreateResource(networkPrinter.Name, networkPrinter.Description, networkPrinter.ParentFolderGUID, Type.GetType("ElroLia.NetworkPrinter"), nsName, token); 
                // The new Id is written into the caller's object before the conversion step, so
                // that the ResourceData built from it carries the created Id rather than
                // Guid.Empty.
                networkPrinter.SetProtectedInfo("_id", tmpResource.Id);
                // Transfer the resource info back to the calling object, in order to keep state synchronized.
                networkPrinter.OwnerNSGUID = tmpResource.OwnerNSGUID;
                // The creation date and creator also come from the freshly created resource. A
                // caller that keeps using networkPrinter after the save then sees the same values
                // the store holds.
                networkPrinter.CreateDate = tmpResource.CreateDate;
                networkPrinter.CreatedBy = tmpResource.CreatedBy;
            }	
            // The ResourceData is built from the object as it stands now, including the Id
            // assigned above. Its ClassData is filled in only after all the blocks below have run.
            ResourceData myResource = ServiceHelper.CreateResourceDataFromResource(networkPrinter);

            // classDataList gets one DataClassData per class that passes its check. The blocks run
            // in a fixed order, so ClassData always follows that order.
            ArrayList classDataList = new ArrayList(); 
            // A single scratch list is shared by all the multi-row classes (Audit,
            // OwnershipDetails, CostCenterOwnership, CostItems). Each of those blocks clears it
            // before use.
            ArrayList rowsList = new ArrayList();
            // Reassigned in each block. Every block creates a fresh DataClassData, so the entries
            // already added to classDataList are never overwritten.
            DataClassData dataClass;

            // A class is sent only when it is non-null and either the resource is new or the class
            // is marked dirty. For example, an existing printer where only Comment changed passes
            // just the Comment check, so ClassData ends up with one entry. A null class is skipped
            // in every case.
            if(networkPrinter.NetworkResourceDetails != null && (isNew || networkPrinter.IsDirty("NetworkResourceDetails")))
            {
                NetworkResourceDetails theNetworkResourceDetails = networkPrinter.NetworkResourceDetails;
                dataClass = new DataClassData();
                dataClass.DataClassName = "NetworkResourceDetails";
                // The class GUID is looked up by the same string used as DataClassName. Changing
                // one string without the other would give mismatched name and GUID.
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                // A single-valued class sends exactly one row: its own MyDataRow wrapped in a
                // one-element array.
                dataClass.DataRows = new DataClassRowData[]{theNetworkResourceDetails.MyDataRow};
                classDataList.Add(dataClass);
            }

            // Same single-row rule as NetworkResourceDetails, applied to the Comment class and its
            // "Comment" dirty key.
            if(networkPrinter.Comment != null && (isNew || networkPrinter.IsDirty("Comment")))
            {
                Comment theComment = networkPrinter.Comment;
                dataClass = new DataClassData();
                dataClass.DataClassName = "Comment";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dataClass.DataRows = new DataClassRowData[]{theComment.MyDataRow};
                classDataList.Add(dataClass);
            }

            // Audit holds an array of entries, so it can contribute several rows.
            if(networkPrinter.Audit != null && (isNew || networkPrinter.IsDirty("Audit")))
            {
                Audit[] tmpArray = networkPrinter.Audit;
                dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                
                // This Clear is needed because rowsList is shared. Without it, rows left from an
                // earlier block would be sent under this class.
                rowsList.Clear(); 
                foreach(Audit val in tmpArray)
                {
                    // Null entries are skipped, so the row count can be lower than the array
                    // length. An array of 3 with one null gives 2 rows. An empty array still adds
                    // the class, with an empty DataRows array.
                    if (val != null)
                        rowsList.Add(val.MyDataRow);
                }
                // ToArray with the element type produces a real DataClassRowData[], which is what
                // makes the cast valid. A plain ToArray() would give object[] and the cast would
                // fail.
                dataClass.DataRows = (DataClassRowData[])rowsList.ToArray(typeof(DataClassRowData)); 
                classDataList.Add(dataClass);
            }

            // Multi-row class, handled the same way as Audit: the shared list is cleared, nulls
            // are skipped and the remaining rows are sent.
            if(networkPrinter.OwnershipDetails != null && (isNew || networkPrinter.IsDirty("OwnershipDetails")))
            {
                OwnershipDetails[] tmpArray = networkPrinter.OwnershipDetails;
                dataClass = new DataClassData();
                dataClass.DataClassName = "OwnershipDetails";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                
                rowsList.Clear(); 
                foreach(OwnershipDetails val in tmpArray)
                {
                    if (val != null)
                        rowsList.Add(val.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[])rowsList.ToArray(typeof(DataClassRowData)); 
                classDataList.Add(dataClass);
            }

            // Single-row class: sent when non-null and new or dirty under the
            // "AccountingInformation" key.
            if(networkPrinter.AccountingInformation != null && (isNew || networkPrinter.IsDirty("AccountingInformation")))
            {
                AccountingInformation theAccountingInformation = networkPrinter.AccountingInformation;
                dataClass = new DataClassData();
                dataClass.DataClassName = "AccountingInformation";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                dataClass.DataRows = new DataClassRowData[]{theAccountingInformation.MyDataRow};
                classDataList.Add(dataClass);
            }

            // Single-row class keyed "RackUnits", following the same inclusion rule as above.
            if(networkPrinter.RackUnits != null && (isNew || networkPrinter.IsDirty("RackUnits")))
            {
                RackUnits theRackUnits = networkPrinter.RackUnits;
                dataClass = new DataClassData();
                dataClass.DataClassName = "RackUnits";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                dataClass.DataRows = new DataClassRowData[]{theRackUnits.MyDataRow};
                classDataList.Add(dataClass);
            }

            // Multi-row class. The rowsList.Clear below keeps OwnershipDetails rows from carrying
            // over into this class.
            if(networkPrinter.CostCenterOwnership != null && (isNew || networkPrinter.IsDirty("CostCenterOwnership")))
            {
                CostCenterOwnership[] tmpArray = networkPrinter.CostCenterOwnership;
                dataClass = new DataClassData();
                dataClass.DataClassName = "CostCenterOwnership";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                
                rowsList.Clear(); 
                foreach(CostCenterOwnership val in tmpArray)
                {
                    if (val != null)
                        rowsList.Add(val.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[])rowsList.ToArray(typeof(DataClassRowData)); 
                classDataList.Add(dataClass);
            }

            // Single-row class; its name string is used for the dirty check, the DataClassName and
            // the GUID lookup alike.
            if(networkPrinter.IDNetworkPrinter != null && (isNew || networkPrinter.IsDirty("IDNetworkPrinter")))
            {
                IDNetworkPrinter theIDNetworkPrinter = networkPrinter.IDNetworkPrinter;
                dataClass = new DataClassData();
                dataClass.DataClassName = "IDNetworkPrinter";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("IDNetworkPrinter");
                dataClass.DataRows = new DataClassRowData[]{theIDNetworkPrinter.MyDataRow};
                classDataList.Add(dataClass);
            }

            // Single-row class keyed "Identity".
            if(networkPrinter.Identity != null && (isNew || networkPrinter.IsDirty("Identity")))
            {
                Identity theIdentity = networkPrinter.Identity;
                dataClass = new DataClassData();
                dataClass.DataClassName = "Identity";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                dataClass.DataRows = new DataClassRowData[]{theIdentity.MyDataRow};
                classDataList.Add(dataClass);
            }

            // Single-row class keyed "SerialNumber".
            if(networkPrinter.SerialNumber != null && (isNew || networkPrinter.IsDirty("SerialNumber")))
            {
                SerialNumber theSerialNumber = networkPrinter.SerialNumber;
                dataClass = new DataClassData();
                dataClass.DataClassName = "SerialNumber";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                dataClass.DataRows = new DataClassRowData[]{theSerialNumber.MyDataRow};
                classDataList.Add(dataClass);
            }

            // Last multi-row class; rowsList is cleared again before its rows are gathered.
            if(networkPrinter.CostItems != null && (isNew || networkPrinter.IsDirty("CostItems")))
            {
                CostItems[] tmpArray = networkPrinter.CostItems;
                dataClass = new DataClassData();
                dataClass.DataClassName = "CostItems";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                
                rowsList.Clear(); 
                foreach(CostItems val in tmpArray)
                {
                    if (val != null)
                        rowsList.Add(val.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[])rowsList.ToArray(typeof(DataClassRowData)); 
                classDataList.Add(dataClass);
            }

            // Single-row class keyed "Manufacturer".
            if(networkPrinter.Manufacturer != null && (isNew || networkPrinter.IsDirty("Manufacturer")))
            {
                Manufacturer theManufacturer = networkPrinter.Manufacturer;
                dataClass = new DataClassData();
                dataClass.DataClassName = "Manufacturer";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                dataClass.DataRows = new DataClassRowData[]{theManufacturer.MyDataRow};
                classDataList.Add(dataClass);
            }

            // Last class checked. Anything added here appears last in ClassData.
            if(networkPrinter.PowerConsumption != null && (isNew || networkPrinter.IsDirty("PowerConsumption")))
            {
                PowerConsumption thePowerConsumption = networkPrinter.PowerConsumption;
                dataClass = new DataClassData();
                dataClass.DataClassName = "PowerConsumption";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                dataClass.DataRows = new DataClassRowData[]{thePowerConsumption.MyDataRow};
                classDataList.Add(dataClass);
            }

            // If no class passed its check, ClassData is an empty array and only the resource data
            // itself is saved.
            myResource.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));
            // All selected classes go to the store in this one call.
            resourceModelService.SaveResource(myResource);
            // There is no catch here, so if SaveResource throws, this line is not reached. The
            // dirty flags then stay set, and a later save resends the same classes.
            networkPrinter.ClearDirtyAttributes();
            // The value returned is the GUID held by the ResourceData built above. It is not read
            // again from networkPrinter.Id.
            return myResource.ResourceGUID;
        }

        public void DeleteNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // Only the Id of the object is used. The other fields of the object play no part in
            // the delete.
            DeleteNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public void DeleteNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The delete works by Id alone. No check is made here for Guid.Empty.
            resourceModelService.DeleteResource(networkPrinterId);
        }

                            public User GetUserOwnersForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return GetUserOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public User GetUserOwnersForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // The link is found by its association name together with the parent and child types.
            // The untyped result is cast to User[].
            User[] tempResources = (User[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "UserOwnersForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.User"), nsName, token);
            // Only the first associated user is returned and any others are ignored. With no link
            // at all, the method returns null.
            if (tempResources.Length > 0)
            {
                return tempResources[0];
            }
            return null;
        }

        public void ClearUserOwnersForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearUserOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public void ClearUserOwnersForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Two service round trips happen: this lookup, then the break. Only the single link
            // found by Get is broken.
            User currentAssociation = GetUserOwnersForNetworkPrinterById(networkPrinterId, nsName, token);
            // With no current owner nothing is broken, so clearing an already-clear printer does
            // nothing.
            if (currentAssociation != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkPrinter"), networkPrinterId, new global::System.Guid[]{currentAssociation.Id});
            }
            return;
        }

        public void SetUserOwnersForNetworkPrinter(NetworkPrinter networkPrinter, User userOwners, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetUserOwnersForNetworkPrinterById(networkPrinter.Id, userOwners.Id, nsName, token);
        }

        public void SetUserOwnersForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Clearing first keeps at most one owner. If the printer is linked to user A and Set
            // is called with B, Clear finds A and breaks it, then B is formed.
            ClearUserOwnersForNetworkPrinterById(parentId, nsName, token);
            // The association GUID comes from the same name string that Get uses for its lookup.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkPrinter"), parentId, new global::System.Guid[]{childId});
            return;
        }

                            public Asset[] GetAssociatedAssetsForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return GetAssociatedAssetsForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public Asset[] GetAssociatedAssetsForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // Unlike the single-valued links, the whole array is returned, with no reduction to
            // its first element.
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "AssociatedAssetsForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.Asset"), nsName, token);
        }

        public void ClearAssociatedAssetsForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearAssociatedAssetsForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public void ClearAssociatedAssetsForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // All currently linked assets are fetched so that every one of them can be unlinked in
            // a single BreakAssociation call.
            Asset[] currentAssociations = GetAssociatedAssetsForNetworkPrinterById(networkPrinterId, nsName, token);
            // Nothing is broken for a null or empty result, so no empty GUID array is sent.
            if (currentAssociations != null && currentAssociations.Length > 0)
            {
                // The asset objects are turned into their GUIDs for the break call.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(currentAssociations));
            }
            return;
        }

        public void RemoveAssociatedAssetsForNetworkPrinter(Asset[] associatedAssets, NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // The given assets are converted to GUIDs first. Only those links are broken; other
            // linked assets stay.
            RemoveAssociatedAssetsForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(associatedAssets), networkPrinter.Id, nsName, token);
        }

        public void RemoveAssociatedAssetsForNetworkPrinterById(global::System.Guid[] associatedAssetsIds, global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // A null or empty id array leads to no service call at all.
            if(associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkPrinter"), networkPrinterId, associatedAssetsIds);
            }
            return;
        }

        public void SetAssociatedAssetsForNetworkPrinter(NetworkPrinter networkPrinter, Asset associatedAssets, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetAssociatedAssetsForNetworkPrinterById(networkPrinter.Id, associatedAssets.Id, nsName, token);
        }

        public void SetAssociatedAssetsForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Every existing asset link is removed before the new one is formed. A printer with 3
            // linked assets ends with only childId, so this Set replaces the links rather than
            // adding one.
            ClearAssociatedAssetsForNetworkPrinterById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkPrinter"), parentId, new global::System.Guid[]{childId});
            return;
        }

                            public DepreciationSchedule GetBookDepreciationForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return GetBookDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public DepreciationSchedule GetBookDepreciationForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // Book and custom depreciation both return DepreciationSchedule and use the same
            // types. They differ only by the association name, which alone decides which link is
            // read.
            DepreciationSchedule[] tempResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "BookDepreciationForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            // As with the user owner, only the first schedule found is returned; with none, the
            // result is null.
            if (tempResources.Length > 0)
            {
                return tempResources[0];
            }
            return null;
        }

        public void ClearBookDepreciationForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearBookDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public void ClearBookDepreciationForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The lookup runs through the ById getter, so it uses the same association name as
            // Get.
            DepreciationSchedule currentAssociation = GetBookDepreciationForNetworkPrinterById(networkPrinterId, nsName, token);
            if (currentAssociation != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkPrinter"), networkPrinterId, new global::System.Guid[]{currentAssociation.Id});
            }
            return;
        }

        public void SetBookDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, DepreciationSchedule bookDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetBookDepreciationForNetworkPrinterById(networkPrinter.Id, bookDepreciation.Id, nsName, token);
        }

        public void SetBookDepreciationForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Replacing, not adding: any existing book depreciation link is broken before childId
            // is linked.
            ClearBookDepreciationForNetworkPrinterById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkPrinter"), parentId, new global::System.Guid[]{childId});
            return;
        }

                            public Department GetDepartmentOwnersForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return GetDepartmentOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public Department GetDepartmentOwnersForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // "DepartmentOwnersForNetworkPrinter" is a separate association from
            // "DepartmentForNetworkPrinter" below. Setting one leaves the other as it is.
            Department[] tempResources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "DepartmentOwnersForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.Department"), nsName, token);
            if (tempResources.Length > 0)
            {
                return tempResources[0];
            }
            return null;
        }

        public void ClearDepartmentOwnersForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearDepartmentOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public void ClearDepartmentOwnersForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            Department currentAssociation = GetDepartmentOwnersForNetworkPrinterById(networkPrinterId, nsName, token);
            if (currentAssociation != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkPrinter"), networkPrinterId, new global::System.Guid[]{currentAssociation.Id});
            }
            return;
        }

        public void SetDepartmentOwnersForNetworkPrinter(NetworkPrinter networkPrinter, Department departmentOwners, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetDepartmentOwnersForNetworkPrinterById(networkPrinter.Id, departmentOwners.Id, nsName, token);
        }

        public void SetDepartmentOwnersForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Same clear-then-form order, so at most one department owner stays linked.
            ClearDepartmentOwnersForNetworkPrinterById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkPrinter"), parentId, new global::System.Guid[]{childId});
            return;
        }

                            public DepreciationSchedule GetCustomDepreciationForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return GetCustomDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public DepreciationSchedule GetCustomDepreciationForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // The same DepreciationSchedule types as book depreciation, read under the custom
            // association name.
            DepreciationSchedule[] tempResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "CustomDepreciationForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
            if (tempResources.Length > 0)
            {
                return tempResources[0];
            }
            return null;
        }

        public void ClearCustomDepreciationForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearCustomDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public void ClearCustomDepreciationForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule currentAssociation = GetCustomDepreciationForNetworkPrinterById(networkPrinterId, nsName, token);
            if (currentAssociation != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkPrinter"), networkPrinterId, new global::System.Guid[]{currentAssociation.Id});
            }
            return;
        }

        public void SetCustomDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, DepreciationSchedule customDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetCustomDepreciationForNetworkPrinterById(networkPrinter.Id, customDepreciation.Id, nsName, token);
        }

        public void SetCustomDepreciationForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Only the custom depreciation link is cleared; the book depreciation link is
            // untouched.
            ClearCustomDepreciationForNetworkPrinterById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkPrinter"), parentId, new global::System.Guid[]{childId});
            return;
        }

                            public Department GetDepartmentForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return GetDepartmentForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public Department GetDepartmentForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // The first department found under "DepartmentForNetworkPrinter" is returned, or null
            // if there is none.
            Department[] tempResources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "DepartmentForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.Department"), nsName, token);
            if (tempResources.Length > 0)
            {
                return tempResources[0];
            }
            return null;
        }

        public void ClearDepartmentForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ClearDepartmentForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public void ClearDepartmentForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            Department currentAssociation = GetDepartmentForNetworkPrinterById(networkPrinterId, nsName, token);
            if (currentAssociation != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkPrinter"), networkPrinterId, new global::System.Guid[]{currentAssociation.Id});
            }
            return;
        }

        public void SetDepartmentForNetworkPrinter(NetworkPrinter networkPrinter, Department department, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            SetDepartmentForNetworkPrinterById(networkPrinter.Id, department.Id, nsName, token);
        }

        public void SetDepartmentForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The existing department link is broken before the new one is formed; department
            // owners are not affected.
            ClearDepartmentForNetworkPrinterById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkPrinter"), parentId, new global::System.Guid[]{childId});
            return;
        }

                            public Location GetLocationForNetworkPrinter( NetworkPrinter networkPrinter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            return GetLocationForNetworkPrinterById(networkPrinter.Id, nsName, token);
        }

        public Location GetLocationForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
        {
            // Location uses the same first-element lookup: the first linked Location, or null when
            // there is none.
            Location[] tempResources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "LocationForNetworkPrinter", Type.GetType("ElroLia.NetworkPrinter"), Type.GetType("ElroLia.Location"), nsName, token);
            if (tempResources.Length > 0)
            {
                return tempResources[0];
            }
            return null;
        }

    }
}
