/*
 * Reads and rewrites links between resources held by a ResourceModelService, and saves or deletes
 * computer resources. Each method gets its own service from ServiceHelper using the namespace name
 * and token it is given, so no state is shared between calls. Getters ask
 * ServiceHelper.GetAssociatedResourcesForParent for the children under a named association. Clear
 * methods call the matching getter and break whatever it returned, Set methods run the Clear first
 * and then form one new link, and Remove methods break only the ids passed in. SaveComputer
 * creates the resource when the id is empty, then sends only the data classes that are new or
 * dirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    public partial class ResourceService
    {
        /// <summary>
        /// Unlinks the inventory rule that GetIsInstalledForCompanyById reports for the company.
        /// The lookup runs first so that BreakAssociation receives a concrete child id.
        /// </summary>
        public void ClearIsInstalledForCompanyById(Guid companyId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule inventoryRule = GetIsInstalledForCompanyById(companyId, nsName, token);

            // A null result means no rule is linked, so the method returns without calling the
            // service.
            if (inventoryRule != null)
            {
                // The association type is resolved from its name through
                // EnumHelper.GetGuidForEnum. The name has to match the one the setter uses, or the
                // link formed there would not be the one broken here.
                service.BreakAssociation(
                    ElroLia.EnumHelper.GetGuidForEnum("IsInstalledForCompany"),
                    companyId,
                    new Guid[]{inventoryRule.Id});
            }
        }

        /// <summary>
        /// Passes only the two ids on. company and isInstalled must be non-null because their Id is
        /// read directly.
        /// </summary>
        public void SetIsInstalledForCompany(Company company, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
            SetIsInstalledForCompanyById(company.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Makes childId the installed rule for the company by clearing the current link and then
        /// forming a new one. Calling it twice with rules A and then B leaves B linked in place of
        /// A, not both.
        /// </summary>
        public void SetIsInstalledForCompanyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Without this call each Set would add another link under the same association. The
            // single-result getter would then return whichever rule the service lists first.
            ClearIsInstalledForCompanyById(parentId, nsName, token);
            service.FormAssociation(
                ElroLia.EnumHelper.GetGuidForEnum("IsInstalledForCompany"),
                parentId,
                new Guid[]{childId});
        }

        /// <summary>
        /// Delegates to the id overload with company.Id, so company must not be null.
        /// </summary>
        public InventoryRule GetIsApplicableForCompany(Company company, string nsName, ProxySecurityToken token)
        {
	        return GetIsApplicableForCompanyById(company.Id, nsName, token);
        }

        /// <summary>
        /// Fetches every rule linked through IsApplicableForCompany and reduces the result to one.
        /// If several rules are linked, only the first is returned and the rest are ignored by this
        /// method.
        /// </summary>
        public InventoryRule GetIsApplicableForCompanyById(Guid companyId, string nsName, ProxySecurityToken token)
        {
            // Type.GetType resolves the parent and child types by their full names for the helper.
            // The cast to InventoryRule[] relies on the helper returning an array of that element
            // type.
            InventoryRule[] rules =
                (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                                                       companyId,
                                                       "IsApplicableForCompany",
                                                       Type.GetType("ElroLia.Company"),
                                                       Type.GetType("ElroLia.InventoryRule"),
                                                       nsName,
                                                       token);
            // For example, two linked rules return rules[0], and an empty array returns null.
            if (rules.Length > 0)
            {
                return rules[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Delegates to the id overload with company.Id.
        /// </summary>
        public void ClearIsApplicableForCompany(Company company, string nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForCompanyById(company.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the link to the rule the getter returns, which is the first one listed. Any
        /// further rules under IsApplicableForCompany stay linked.
        /// </summary>
        public void ClearIsApplicableForCompanyById(Guid companyId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule inventoryRule = GetIsApplicableForCompanyById(companyId, nsName, token);

            // No linked rule means there is nothing to break, and the service is not called.
            if (inventoryRule != null)
            {
                service.BreakAssociation(
                    ElroLia.EnumHelper.GetGuidForEnum("IsApplicableForCompany"),
                    companyId,
                    new Guid[]{inventoryRule.Id});
            }
        }

        /// <summary>
        /// Reads both Id values, so company and isApplicable must be non-null.
        /// </summary>
        public void SetIsApplicableForCompany(Company company, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
            SetIsApplicableForCompanyById(company.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Uses the same clear-then-form order as the installed-rule setter, under the
        /// IsApplicableForCompany association.
        /// </summary>
        public void SetIsApplicableForCompanyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearIsApplicableForCompanyById(parentId, nsName, token);
            service.FormAssociation(
                ElroLia.EnumHelper.GetGuidForEnum("IsApplicableForCompany"),
                parentId,
                new Guid[]{childId});
        }

        /// <summary>
        /// Delegates to the id overload with company.Id.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCompany(Company company, string nsName, ProxySecurityToken token)
        {
	        return GetDefaultPackageRuleForCompanyById(company.Id, nsName, token);
        }

        /// <summary>
        /// Unlike the single-rule getters, this returns the whole array from the helper. Callers
        /// see every rule under DefaultPackageRuleForCompany, and may get an empty array.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCompanyById(Guid companyId, string nsName, ProxySecurityToken token)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                                                       companyId,
                                                       "DefaultPackageRuleForCompany",
                                                       Type.GetType("ElroLia.Company"),
                                                       Type.GetType("ElroLia.InventoryRule"),
                                                       nsName,
                                                       token);
        }

        /// <summary>
        /// Delegates to the id overload with company.Id.
        /// </summary>
        public void ClearDefaultPackageRuleForCompany(Company company, string nsName, ProxySecurityToken token)
        {
            ClearDefaultPackageRuleForCompanyById(company.Id, nsName, token);
        }

        /// <summary>
        /// Removes every current default package rule link in one BreakAssociation call, using the
        /// ids collected from the children the getter returns.
        /// </summary>
        public void ClearDefaultPackageRuleForCompanyById(Guid companyId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule[] children = GetDefaultPackageRuleForCompanyById(companyId, nsName, token);

            // A null array and an empty array both skip the service call, so clearing a company
            // with no default rules does nothing.
            if (children != null && children.Length > 0)
            {
                service.BreakAssociation(
				    ElroLia.EnumHelper.GetGuidForEnum("DefaultPackageRuleForCompany"),
                    companyId,
                    ServiceHelper.BuildGuidsFromResources(children));
            }
        }

        /// <summary>
        /// Turns the given rule objects into ids and hands them to the id overload. Only these
        /// rules are unlinked and any others stay in place.
        /// </summary>
        public void RemoveDefaultPackageRuleForCompany(InventoryRule[] defaultPackageRule, Company company, string nsName, ProxySecurityToken token)
        {
	        RemoveDefaultPackageRuleForCompanyById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule),
                                                company.Id, nsName, token);
        }

        /// <summary>
        /// Breaks links only for the ids supplied. Passing two ids when five rules are linked
        /// leaves three in place, and null or empty input makes no call.
        /// </summary>
        public void RemoveDefaultPackageRuleForCompanyById(Guid[] defaultPackageRuleIds, Guid companyId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                service.BreakAssociation(
				    ElroLia.EnumHelper.GetGuidForEnum("DefaultPackageRuleForCompany"),
                    companyId,
                    defaultPackageRuleIds);
            }
        }

        /// <summary>
        /// Reads both Id values, so company and defaultPackageRule must be non-null.
        /// </summary>
        public void SetDefaultPackageRuleForCompany(Company company, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
            SetDefaultPackageRuleForCompanyById(company.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Replaces every default package rule with the single childId. The Clear call removes all
        /// current links and then one new link is formed, so this does not add a rule alongside
        /// existing ones.
        /// </summary>
        public void SetDefaultPackageRuleForCompanyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearDefaultPackageRuleForCompanyById(parentId, nsName, token);
            service.FormAssociation(
				ElroLia.EnumHelper.GetGuidForEnum("DefaultPackageRuleForCompany"),
                parentId,
                new Guid[]{childId});
        }

        /// <summary>
        /// Loads computers by id through ServiceHelper.GetResourcesById, with fetchDataWith
        /// choosing which extended data classes come back. The result is cast to Computer[].
        /// </summary>
        public Computer[] GetComputerByIds(Guid[] ids, ComputerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return (Computer[])ServiceHelper.GetResourcesById(ids,
                                 fetchDataWith,
                                 Type.GetType("ElroLia.Computer"),
                                 nsName,
                                 token);
        }

        /// <summary>
        /// Returns all computers.
        /// </summary>
        /// <param name="fetchDataWith">The extended data you want with the call.</param>
        /// <returns>The list of computers.</returns>
        public Computer[] GetAllComputers(ComputerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            // No id filter is passed, so every resource of the Computer type is requested with the
            // chosen data classes.
            return (Computer[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Computer"),
                                         fetchDataWith,
                                         nsName,
                                         token);
        }

        /// <summary>
        /// Saves a computer and returns its resource id. A computer with an empty Id is first
        /// created as a bare resource from its name, description and parent folder so that it gets
        /// an id. In both cases a ResourceData is then built, the selected data classes are
        /// attached, and SaveResource is called. Dirty flags are cleared only after the save
        /// returns.
        /// </summary>
        public Guid SaveComputer(Computer computer, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // forceSave is true only for a computer created in this call. It makes every non-null
            // data class go out, because a new resource has no stored data classes yet.
            bool forceSave = false;
            // Guid.Empty marks a computer that has not yet been created through the service.
            if (computer.Id == Guid.Empty)
            {
                forceSave = true;
                // Creates the resource with only its basic fields. The data classes are sent later
                // by the single SaveResource call below.
                Computer computerToSave = (Computer)ServiceHelper.CreateResource(computer.Name, computer.Description,
                    computer.ParentFolderGUID,
                    Type.GetType("ElroLia.Computer"),
                    nsName,
                    token);

                // Copies the created resource's id, owner and creation fields onto the caller's
                // object, so the object carries them before its ResourceData is built from it.
                computer.SetProtectedInfo("_id", computerToSave.Id);
                computer.OwnerNSGUID = computerToSave.OwnerNSGUID;
                computer.CreateDate = computerToSave.CreateDate;
                computer.CreatedBy = computerToSave.CreatedBy;
            }

            // The ResourceData is built from the computer after the copy above, so for a new
            // computer it already has the new id.
            ResourceData saveData = ServiceHelper.CreateResourceDataFromResource(computer);
            // dataClassDataList collects one DataClassData for each data class to send.
            // dataClassRows is a scratch list reused by each multi-row class and cleared before
            // each use.
            ArrayList dataClassDataList = new ArrayList();
            ArrayList dataClassRows = new ArrayList();

            //NetworkResourceDetails
            if (!(computer.NetworkResourceDetails == null || (!(forceSave) && !(computer.IsDirty("NetworkResourceDetails")))))
            {
                // The condition above reduces to: the data is present, and the computer is either
                // new or has this field dirty. For an existing computer where only Comment
                // changed, this block is skipped and NetworkResourceDetails is not sent.
                NetworkResourceDetails currentNetworkResourceDetails = computer.NetworkResourceDetails;
                DataClassData NetworkResourceDetailsDataClass = new DataClassData();
                NetworkResourceDetailsDataClass.DataClassName = "NetworkResourceDetails";
                NetworkResourceDetailsDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("NetworkResourceDetails"); ;
                // A single-valued data class sends exactly one row, which is the object's
                // MyDataRow.
                NetworkResourceDetailsDataClass.DataRows = new DataClassRowData[]{currentNetworkResourceDetails.MyDataRow};
                dataClassDataList.Add(NetworkResourceDetailsDataClass);
            }

            //Comment
            if (!(computer.Comment == null || (!(forceSave) && !(computer.IsDirty("Comment")))))
            {
                // Follows the same rule: an unchanged Comment on an existing computer is left out
                // of ClassData, and a null Comment is never sent.
                Comment currentComment = computer.Comment;
                DataClassData CommentDataClass = new DataClassData();
                CommentDataClass.DataClassName = "Comment";
                CommentDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("Comment"); ;
                CommentDataClass.DataRows = new DataClassRowData[]{currentComment.MyDataRow};
                dataClassDataList.Add(CommentDataClass);
            }

            //Audit
            if (!(computer.Audit == null || (!(forceSave) && !(computer.IsDirty("Audit")))))
            {
                // Audit is an array, so its rows are gathered in the shared dataClassRows list.
                // Null entries are skipped, so an array of three entries with one null sends two
                // rows.
                Audit[] currentAudits = computer.Audit;
                DataClassData AuditDataClass = new DataClassData();
                AuditDataClass.DataClassName = "Audit";
                AuditDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("Audit");
                // The list is shared, so clearing it here keeps rows from an earlier multi-row
                // class out of this one.
                dataClassRows.Clear();
                foreach(Audit currentAudit in currentAudits)
                {
                    if (currentAudit != null) dataClassRows.Add(currentAudit.MyDataRow);
                }
                // ToArray copies the rows into a new typed array. Later Clear calls on
                // dataClassRows therefore do not change the rows already assigned here.
                AuditDataClass.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));
                dataClassDataList.Add(AuditDataClass);
            }

            //WorkflowLicenseAssignment
            if (!(computer.WorkflowLicenseAssignment == null || (!(forceSave) && !(computer.IsDirty("WorkflowLicenseAssignment")))))
            {
                // Multi-row, like Audit. An empty or all-null array still produces a data class
                // with zero rows, and that data class is sent.
                WorkflowLicenseAssignment[] currentWorkflowLicenseAssignments = computer.WorkflowLicenseAssignment;
                DataClassData WorkflowLicenseAssignmentDataClass = new DataClassData();
                WorkflowLicenseAssignmentDataClass.DataClassName = "WorkflowLicenseAssignment";
                WorkflowLicenseAssignmentDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("WorkflowLicenseAssignment");
                // Without this Clear, the Audit rows gathered above would be sent again under
                // WorkflowLicenseAssignment.
                dataClassRows.Clear();
                foreach(WorkflowLicenseAssignment currentWorkflowLicenseAssignment in currentWorkflowLicenseAssignments)
                {
                    if (currentWorkflowLicenseAssignment != null) dataClassRows.Add(currentWorkflowLicenseAssignment.MyDataRow);
                }
                WorkflowLicenseAssignmentDataClass.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));
                dataClassDataList.Add(WorkflowLicenseAssignmentDataClass);
            }

            //OwnershipDetails
            if (!(computer.OwnershipDetails == null || (!(forceSave) && !(computer.IsDirty("OwnershipDetails")))))
            {
                // Multi-row data class. It goes through the same clear, skip-null and copy steps
                // as Audit, using the shared row list.
                OwnershipDetails[] currentOwnershipDetailss = computer.OwnershipDetails;
                DataClassData OwnershipDetailsDataClass = new DataClassData();
                OwnershipDetailsDataClass.DataClassName = "OwnershipDetails";
                OwnershipDetailsDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("OwnershipDetails");
                dataClassRows.Clear();
                foreach(OwnershipDetails currentOwnershipDetails in currentOwnershipDetailss)
                {
                    if (currentOwnershipDetails != null) dataClassRows.Add(currentOwnershipDetails.MyDataRow);
                }
                OwnershipDetailsDataClass.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));
                dataClassDataList.Add(OwnershipDetailsDataClass);
            }

            //AccountingInformation
            if (!(computer.AccountingInformation == null || (!(forceSave) && !(computer.IsDirty("AccountingInformation")))))
            {
                // Single-valued data class, sent as one row when present and either new or dirty.
                AccountingInformation currentAccountingInformation = computer.AccountingInformation;
                DataClassData AccountingInformationDataClass = new DataClassData();
                AccountingInformationDataClass.DataClassName = "AccountingInformation";
                AccountingInformationDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("AccountingInformation"); ;
                AccountingInformationDataClass.DataRows = new DataClassRowData[]{currentAccountingInformation.MyDataRow};
                dataClassDataList.Add(AccountingInformationDataClass);
            }

            //RackUnits
            if (!(computer.RackUnits == null || (!(forceSave) && !(computer.IsDirty("RackUnits")))))
            {
                // Single-valued data class. It is left out when RackUnits is null, even for a new
                // computer.
                RackUnits currentRackUnits = computer.RackUnits;
                DataClassData RackUnitsDataClass = new DataClassData();
                RackUnitsDataClass.DataClassName = "RackUnits";
                RackUnitsDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("RackUnits"); ;
                RackUnitsDataClass.DataRows = new DataClassRowData[]{currentRackUnits.MyDataRow};
                dataClassDataList.Add(RackUnitsDataClass);
            }

            //CostCenterOwnership
            if (!(computer.CostCenterOwnership == null || (!(forceSave) && !(computer.IsDirty("CostCenterOwnership")))))
            {
                // Multi-row data class. Its rows are copied out before the next block reuses
                // dataClassRows.
                CostCenterOwnership[] currentCostCenterOwnerships = computer.CostCenterOwnership;
                DataClassData CostCenterOwnershipDataClass = new DataClassData();
                CostCenterOwnershipDataClass.DataClassName = "CostCenterOwnership";
                CostCenterOwnershipDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("CostCenterOwnership");
                dataClassRows.Clear();
                foreach(CostCenterOwnership currentCostCenterOwnership in currentCostCenterOwnerships)
                {
                    if (currentCostCenterOwnership != null) dataClassRows.Add(currentCostCenterOwnership.MyDataRow);
                }
                CostCenterOwnershipDataClass.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));
                dataClassDataList.Add(CostCenterOwnershipDataClass);
            }

            //Identity
            if (!(computer.Identity == null || (!(forceSave) && !(computer.IsDirty("Identity")))))
            {
                // Single-valued data class, selected by the same present-and-(new-or-dirty) rule.
                Identity currentIdentity = computer.Identity;
                DataClassData IdentityDataClass = new DataClassData();
                IdentityDataClass.DataClassName = "Identity";
                IdentityDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("Identity"); ;
                IdentityDataClass.DataRows = new DataClassRowData[]{currentIdentity.MyDataRow};
                dataClassDataList.Add(IdentityDataClass);
            }

            //SerialNumber
            if (!(computer.SerialNumber == null || (!(forceSave) && !(computer.IsDirty("SerialNumber")))))
            {
                // Single-valued data class. A null SerialNumber is never sent, so this method
                // cannot send it as an empty value.
                SerialNumber currentSerialNumber = computer.SerialNumber;
                DataClassData SerialNumberDataClass = new DataClassData();
                SerialNumberDataClass.DataClassName = "SerialNumber";
                SerialNumberDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("SerialNumber"); ;
                SerialNumberDataClass.DataRows = new DataClassRowData[]{currentSerialNumber.MyDataRow};
                dataClassDataList.Add(SerialNumberDataClass);
            }

            //CostItems
            if (!(computer.CostItems == null || (!(forceSave) && !(computer.IsDirty("CostItems")))))
            {
                // Multi-row data class. The shared list is cleared again here so that the earlier
                // CostCenterOwnership rows do not leak into CostItems.
                CostItems[] currentCostItemss = computer.CostItems;
                DataClassData CostItemsDataClass = new DataClassData();
                CostItemsDataClass.DataClassName = "CostItems";
                CostItemsDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("CostItems");
                dataClassRows.Clear();
                foreach(CostItems currentCostItems in currentCostItemss)
                {
                    if (currentCostItems != null) dataClassRows.Add(currentCostItems.MyDataRow);
                }
                CostItemsDataClass.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));
                dataClassDataList.Add(CostItemsDataClass);
            }

            //Manufacturer
            if (!(computer.Manufacturer == null || (!(forceSave) && !(computer.IsDirty("Manufacturer")))))
            {
                // Single-valued data class, sent as one row.
                Manufacturer currentManufacturer = computer.Manufacturer;
                DataClassData ManufacturerDataClass = new DataClassData();
                ManufacturerDataClass.DataClassName = "Manufacturer";
                ManufacturerDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("Manufacturer"); ;
                ManufacturerDataClass.DataRows = new DataClassRowData[]{currentManufacturer.MyDataRow};
                dataClassDataList.Add(ManufacturerDataClass);
            }

            //PowerConsumption
            if (!(computer.PowerConsumption == null || (!(forceSave) && !(computer.IsDirty("PowerConsumption")))))
            {
                // The last data class checked. ClassData keeps the order in which these blocks
                // ran.
                PowerConsumption currentPowerConsumption = computer.PowerConsumption;
                DataClassData PowerConsumptionDataClass = new DataClassData();
                PowerConsumptionDataClass.DataClassName = "PowerConsumption";
                PowerConsumptionDataClass.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("PowerConsumption"); ;
                PowerConsumptionDataClass.DataRows = new DataClassRowData[]{currentPowerConsumption.MyDataRow};
                dataClassDataList.Add(PowerConsumptionDataClass);
            }

            // ClassData holds only the blocks selected above. For an existing computer with
            // nothing dirty it is an empty array, and SaveResource is still called with the base
            // resource data.
            saveData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));
            service.SaveResource(saveData);
            // Dirty flags are reset only after SaveResource returns. If the save throws, they stay
            // set and a retry sends the same data classes again.
            computer.ClearDirtyAttributes();
            return saveData.ResourceGUID;
        }

        /// <summary>
        /// Delegates to the id overload with computer.Id, so computer must not be null.
        /// </summary>
        public void DeleteComputer(Computer computer, string nsName, ProxySecurityToken token)
        {
            DeleteComputerById(computer.Id, nsName, token);
        }

        /// <summary>
        /// Deletes by id only. Links formed through the Set methods here are not broken by this
        /// code before the delete call.
        /// </summary>
        public void DeleteComputerById(Guid computerId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            service.DeleteResource(computerId);
        }

        /// <summary>
        /// Delegates to the id overload with computer.Id.
        /// </summary>
        public User GetUserOwnersForComputer(Computer computer, string nsName, ProxySecurityToken token)
        {
	        return GetUserOwnersForComputerById(computer.Id, nsName, token);
        }

        /// <summary>
        /// Returns a single user: the first one linked under UserOwnersForComputer, or null when
        /// none is linked.
        /// </summary>
        public User GetUserOwnersForComputerById(Guid computerId, string nsName, ProxySecurityToken token)
        {
            User[] users =
                (User[])ServiceHelper.GetAssociatedResourcesForParent(
                                                       computerId,
                                                       "UserOwnersForComputer",
                                                       Type.GetType("ElroLia.Computer"),
                                                       Type.GetType("ElroLia.User"),
                                                       nsName,
                                                       token);
            // For example, one linked user returns users[0] and an empty result returns null.
            if (users.Length > 0)
            {
                return users[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearUserOwnersForComputer(Computer computer, string nsName, ProxySecurityToken token)
        {
            ClearUserOwnersForComputerById(computer.Id, nsName, token);
        }

        /// <summary>
        /// Unlinks only the user the getter returns. Any further users under UserOwnersForComputer
        /// remain linked.
        /// </summary>
        public void ClearUserOwnersForComputerById(Guid computerId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            User user = GetUserOwnersForComputerById(computerId, nsName, token);

            if (user != null)
            {
                service.BreakAssociation(
                    ElroLia.EnumHelper.GetGuidForEnum("UserOwnersForComputer"),
                    computerId,
                    new Guid[]{user.Id});
            }
        }

        /// <summary>
        /// Reads both Id values, so computer and userOwners must be non-null.
        /// </summary>
        public void SetUserOwnersForComputer(Computer computer, User userOwners, string nsName, ProxySecurityToken token)
        {
            SetUserOwnersForComputerById(computer.Id, userOwners.Id, nsName, token);
        }

        /// <summary>
        /// Clears first and then forms the link, so the given user replaces the one the getter
        /// would have returned.
        /// </summary>
        public void SetUserOwnersForComputerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearUserOwnersForComputerById(parentId, nsName, token);
            service.FormAssociation(
                ElroLia.EnumHelper.GetGuidForEnum("UserOwnersForComputer"),
                parentId,
                new Guid[]{childId});
        }

        /// <summary>
        /// Delegates to the id overload with computer.Id.
        /// </summary>
        public Asset[] GetAssociatedAssetsForComputer(Computer computer, string nsName, ProxySecurityToken token)
        {
	        return GetAssociatedAssetsForComputerById(computer.Id, nsName, token);
        }

        /// <summary>
        /// Returns every linked asset, not just the first, and possibly an empty array.
        /// </summary>
        public Asset[] GetAssociatedAssetsForComputerById(Guid computerId, string nsName, ProxySecurityToken token)
        {
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(
                                                       computerId,
                                                       "AssociatedAssetsForComputer",
                                                       Type.GetType("ElroLia.Computer"),
                                                       Type.GetType("ElroLia.Asset"),
                                                       nsName,
                                                       token);
        }

        public void ClearAssociatedAssetsForComputer(Computer computer, string nsName, ProxySecurityToken token)
        {
            ClearAssociatedAssetsForComputerById(computer.Id, nsName, token);
        }

        /// <summary>
        /// Breaks all current asset links in one call, and makes no call when the getter finds
        /// none.
        /// </summary>
        public void ClearAssociatedAssetsForComputerById(Guid computerId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            Asset[] children = GetAssociatedAssetsForComputerById(computerId, nsName, token);

            if (children != null && children.Length > 0)
            {
                service.BreakAssociation(
				    ElroLia.EnumHelper.GetGuidForEnum("AssociatedAssetsForComputer"),
                    computerId,
                    ServiceHelper.BuildGuidsFromResources(children));
            }
        }

        /// <summary>
        /// Turns the given assets into ids and unlinks only those. Other linked assets are kept.
        /// </summary>
        public void RemoveAssociatedAssetsForComputer(Asset[] associatedAssets, Computer computer, string nsName, ProxySecurityToken token)
        {
	        RemoveAssociatedAssetsForComputerById(ServiceHelper.BuildGuidsFromResources(associatedAssets),
                                                computer.Id, nsName, token);
        }

        /// <summary>
        /// Only the listed asset ids are unlinked. Null or empty input skips the service call.
        /// </summary>
        public void RemoveAssociatedAssetsForComputerById(Guid[] associatedAssetsIds, Guid computerId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                service.BreakAssociation(
				    ElroLia.EnumHelper.GetGuidForEnum("AssociatedAssetsForComputer"),
                    computerId,
                    associatedAssetsIds);
            }
        }

        /// <summary>
        /// Reads both Id values, so computer and associatedAssets must be non-null.
        /// </summary>
        public void SetAssociatedAssetsForComputer(Computer computer, Asset associatedAssets, string nsName, ProxySecurityToken token)
        {
            SetAssociatedAssetsForComputerById(computer.Id, associatedAssets.Id, nsName, token);
        }

        /// <summary>
        /// The Clear removes every asset link the getter returns. This therefore replaces the whole
        /// set of linked assets with childId rather than adding childId to it.
        /// </summary>
        public void SetAssociatedAssetsForComputerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearAssociatedAssetsForComputerById(parentId, nsName, token);
            service.FormAssociation(
				ElroLia.EnumHelper.GetGuidForEnum("AssociatedAssetsForComputer"),
                parentId,
                new Guid[]{childId});
        }

        /// <summary>
        /// Delegates to the id overload with computer.Id.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForComputer(Computer computer, string nsName, ProxySecurityToken token)
        {
	        return GetBookDepreciationForComputerById(computer.Id, nsName, token);
        }

        /// <summary>
        /// Reduces the result to the first schedule or null, like the other single-valued getters,
        /// using the BookDepreciationForComputer association.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForComputerById(Guid computerId, string nsName, ProxySecurityToken token)
        {
            DepreciationSchedule[] depreciationSchedules =
                (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(
                                                       computerId,
                                                       "BookDepreciationForComputer",
                                                       Type.GetType("ElroLia.Computer"),
                                                       Type.GetType("ElroLia.DepreciationSchedule"),
                                                       nsName,
                                                       token);
            if (depreciationSchedules.Length > 0)
            {
                return depreciationSchedules[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearBookDepreciationForComputer(Computer computer, string nsName, ProxySecurityToken token)
        {
            ClearBookDepreciationForComputerById(computer.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the link to the schedule the getter returns, and makes no call when none is
        /// linked.
        /// </summary>
        public void ClearBookDepreciationForComputerById(Guid computerId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            DepreciationSchedule bookDepreciation = GetBookDepreciationForComputerById(computerId, nsName, token);

            if (bookDepreciation != null)
            {
                service.BreakAssociation(
                    ElroLia.EnumHelper.GetGuidForEnum("BookDepreciationForComputer"),
                    computerId,
                    new Guid[]{bookDepreciation.Id});
            }
        }

        /// <summary>
        /// Reads both Id values, so computer and bookDepreciation must be non-null.
        /// </summary>
        public void SetBookDepreciationForComputer(Computer computer, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token)
        {
            SetBookDepreciationForComputerById(computer.Id, bookDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// Clears first and then forms the link, so the given schedule takes the place of the one
        /// the getter returned.
        /// </summary>
        public void SetBookDepreciationForComputerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearBookDepreciationForComputerById(parentId, nsName, token);
            service.FormAssociation(
                ElroLia.EnumHelper.GetGuidForEnum("BookDepreciationForComputer"),
                parentId,
                new Guid[]{childId});
        }

        /// <summary>
        /// Delegates to the id overload with computer.Id.
        /// </summary>
        public Department GetDepartmentOwnersForComputer(Computer computer, string nsName, ProxySecurityToken token)
        {
	        return GetDepartmentOwnersForComputerById(computer.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first department linked under DepartmentOwnersForComputer, or null when the
        /// result is empty.
        /// </summary>
        public Department GetDepartmentOwnersForComputerById(Guid computerId, string nsName, ProxySecurityToken token)
        {
            Department[] departments =
                (Department[])ServiceHelper.GetAssociatedResourcesForParent(
                                                       computerId,
                                                       "DepartmentOwnersForComputer",
                                                       Type.GetType("ElroLia.Computer"),
                                                       Type.GetType("ElroLia.Department"),
                                                       nsName,
                                                       token);
            if (departments.Length > 0)
            {
                return departments[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearDepartmentOwnersForComputer(Computer computer, string nsName, ProxySecurityToken token)
        {
            ClearDepartmentOwnersForComputerById(computer.Id, nsName, token);
        }

        /// <summary>
        /// Unlinks only the department the getter returns. Any further linked departments remain.
        /// </summary>
        public void ClearDepartmentOwnersForComputerById(Guid computerId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            Department department = GetDepartmentOwnersForComputerById(computerId, nsName, token);

            if (department != null)
            {
                service.BreakAssociation(
                    ElroLia.EnumHelper.GetGuidForEnum("DepartmentOwnersForComputer"),
                    computerId,
                    new Guid[]{department.Id});
            }
        }

        /// <summary>
        /// Reads both Id values, so computer and departmentOwners must be non-null before the
        /// id-based setter is called.
        /// </summary>
        public void SetDepartmentOwnersForComputer(Computer computer, Department departmentOwners, string nsName, ProxySecurityToken token)
        {
            SetDepartmentOwnersForComputerById(computer.Id, departmentOwners.Id, nsName, token);
        }
    }
}
