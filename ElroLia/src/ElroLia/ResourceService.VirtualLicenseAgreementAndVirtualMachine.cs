/*
 * Reads, saves, deletes and relinks virtual machine resources through a resource model service
 * that each method obtains per call from ServiceHelper.GetService for the given nsName and token.
 * Methods that take an object only forward its Id to the matching ById method. Saving creates the
 * resource first when it has no id yet, then sends one payload holding every data class that is
 * new or dirty. Each association has a getter that asks ServiceHelper for the associated
 * resources, and a Clear that reads the current links and breaks them. Set calls Clear and then
 * forms the new link, so Set replaces the old link instead of adding to it.
 */
using System;
using System.Collections;

using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	public partial class ResourceService
	{
		public void SetDefaultPackageRuleForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) {
			SetDefaultPackageRuleForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, defaultPackageRule.Id, nsName, token);
		}
		/// <summary>
		/// Calls ClearDefaultPackageRuleForVirtualLicenseAgreementById for the same parent before
		/// FormAssociation, so the new child is linked only after that clear has run. The
		/// association is named by the GUID that EnumHelper maps from the string key.
		/// </summary>
		public void SetDefaultPackageRuleForVirtualLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
			// This service instance is used only for FormAssociation. The clear call fetches its
			// own service for the same nsName and token.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			ClearDefaultPackageRuleForVirtualLicenseAgreementById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualLicenseAgreement"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// Type.GetType with a namespace-qualified name that has no assembly part searches only the
		/// calling assembly and mscorlib, and returns null if the type is not found there. The cast
		/// to VirtualMachine[] succeeds only if the helper returns an array of that exact element
		/// type.
		/// </summary>
		public VirtualMachine[] GetVirtualMachineByIds(Guid[] ids, VirtualMachineDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
			return (VirtualMachine[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.VirtualMachine"), nsName, token);
		}
		/// <summary>
		/// Uses the same type lookup and array cast as GetVirtualMachineByIds, but without an id
		/// filter. fetchDataWith is passed through to say which data classes are loaded with each
		/// machine.
		/// </summary>
		public VirtualMachine[] GetAllVirtualMachines(VirtualMachineDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
			return (VirtualMachine[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.VirtualMachine"), fetchDataWith, nsName, token);
		}
		/// <summary>
		/// Returns the GUID of the saved resource. A machine whose Id is Guid.Empty is created on
		/// the server before its data is sent. For example, a new machine with only Comment and
		/// Identity set sends two data classes, while an existing machine where only Comment is
		/// dirty sends one.
		/// </summary>
		public Guid SaveVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			bool isNew = false;
            // Guid.Empty is the marker for an object that has never been saved. Any other id takes
            // the update path, where only dirty data classes are included.
            if (virtualMachine.Id.Equals(Guid.Empty)) {
                isNew = true;
				VirtualMachine newRes = (VirtualMachine) ServiceHelper.CreateResource(virtualMachine.Name, virtualMachine.Description, virtualMachine.ParentFolderGUID, Type.GetType("ElroLia.VirtualMachine"), nsName, token);
				// The server-assigned id and creation metadata are copied onto the caller's object
				// before the payload is built. This way, the payload below and the returned GUID
				// refer to the resource that was just created.
				virtualMachine.SetProtectedInfo("_id", newRes.Id);
				virtualMachine.OwnerNSGUID = newRes.OwnerNSGUID;
				virtualMachine.CreateDate = newRes.CreateDate;
				virtualMachine.CreatedBy = newRes.CreatedBy;
			}
			// Built after the create step so the resource data is taken from the object that now
			// carries the real id.
			ResourceData rd = ServiceHelper.CreateResourceDataFromResource(virtualMachine);
            // dataClasses collects one DataClassData per included class. dataRows is a scratch
            // list shared by all the multi-row classes.
            ArrayList dataClasses = new ArrayList();
            ArrayList dataRows = new ArrayList();
			// Single-row pattern: a non-null class is sent as one row from MyDataRow when the
			// machine is new or that class is dirty. A null class is left out of the payload
			// entirely, even for a new machine.
			if ((virtualMachine.NetworkResourceDetails != null) && ((isNew) || (virtualMachine.IsDirty("NetworkResourceDetails")))) {
				NetworkResourceDetails dataClass = virtualMachine.NetworkResourceDetails;
				DataClassData dc = new DataClassData();
                dc.DataClassName = "NetworkResourceDetails";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                dc.DataRows = new DataClassRowData[] {dataClass.MyDataRow};
				dataClasses.Add(dc);
			}
			if ((virtualMachine.Comment != null) && ((isNew) || (virtualMachine.IsDirty("Comment")))) {
				Comment dataClass = virtualMachine.Comment;
				DataClassData dc = new DataClassData();
                dc.DataClassName = "Comment";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dc.DataRows = new DataClassRowData[] {dataClass.MyDataRow};
				dataClasses.Add(dc);
			}
			// Multi-row pattern: each non-null element adds its MyDataRow, and null elements are
			// skipped. For example, an Audit array of [a, null, b] gives two rows, and an empty or
			// all-null array still sends the class with zero rows.
			if ((virtualMachine.Audit != null) && ((isNew) || (virtualMachine.IsDirty("Audit")))) {
				Audit[] dataClass = virtualMachine.Audit;
                DataClassData dc = new DataClassData();
                dc.DataClassName = "Audit";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // The shared scratch list must be emptied here, or rows collected for an earlier
                // multi-row class would be sent again under this class.
                dataRows.Clear();
                foreach (Audit dr in dataClass) {
                    if (dr != null) dataRows.Add(dr.MyDataRow);
                }
                // ArrayList.ToArray(Type) copies into a new array. Because of this, later Clear
                // calls on dataRows do not change rows already assigned to this class.
                dc.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dc);
			}
			// Same multi-row handling as Audit, keyed by "WorkflowLicenseAssignment" both for
			// IsDirty and for the enum GUID lookup.
			if ((virtualMachine.WorkflowLicenseAssignment != null) && ((isNew) || (virtualMachine.IsDirty("WorkflowLicenseAssignment")))) {
				WorkflowLicenseAssignment[] dataClass = virtualMachine.WorkflowLicenseAssignment;
                DataClassData dc = new DataClassData();
                dc.DataClassName = "WorkflowLicenseAssignment";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("WorkflowLicenseAssignment");
                dataRows.Clear();
                foreach (WorkflowLicenseAssignment dr in dataClass) {
                    if (dr != null) dataRows.Add(dr.MyDataRow);
                }
                dc.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dc);
			}
			// Same multi-row handling, keyed by "OwnershipDetails". The string passed to IsDirty
			// and the data class name must match for the dirty check to apply.
			if ((virtualMachine.OwnershipDetails != null) && ((isNew) || (virtualMachine.IsDirty("OwnershipDetails")))) {
				OwnershipDetails[] dataClass = virtualMachine.OwnershipDetails;
                DataClassData dc = new DataClassData();
                dc.DataClassName = "OwnershipDetails";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                dataRows.Clear();
                foreach (OwnershipDetails dr in dataClass) {
                    if (dr != null) dataRows.Add(dr.MyDataRow);
                }
                dc.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dc);
			}
			// Single-row class. Like every check here, the attribute name in IsDirty is the same
			// string used for DataClassName and the GUID lookup.
			if ((virtualMachine.AccountingInformation != null) && ((isNew) || (virtualMachine.IsDirty("AccountingInformation")))) {
				AccountingInformation dataClass = virtualMachine.AccountingInformation;
				DataClassData dc = new DataClassData();
                dc.DataClassName = "AccountingInformation";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                dc.DataRows = new DataClassRowData[] {dataClass.MyDataRow};
				dataClasses.Add(dc);
			}
			if ((virtualMachine.RackUnits != null) && ((isNew) || (virtualMachine.IsDirty("RackUnits")))) {
				RackUnits dataClass = virtualMachine.RackUnits;
				DataClassData dc = new DataClassData();
                dc.DataClassName = "RackUnits";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                dc.DataRows = new DataClassRowData[] {dataClass.MyDataRow};
				dataClasses.Add(dc);
			}
			// Multi-row class that follows the Audit pattern, including skipping null elements and
			// clearing the scratch list first.
			if ((virtualMachine.CostCenterOwnership != null) && ((isNew) || (virtualMachine.IsDirty("CostCenterOwnership")))) {
				CostCenterOwnership[] dataClass = virtualMachine.CostCenterOwnership;
                DataClassData dc = new DataClassData();
                dc.DataClassName = "CostCenterOwnership";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                dataRows.Clear();
                foreach (CostCenterOwnership dr in dataClass) {
                    if (dr != null) dataRows.Add(dr.MyDataRow);
                }
                dc.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dc);
			}
			if ((virtualMachine.Identity != null) && ((isNew) || (virtualMachine.IsDirty("Identity")))) {
				Identity dataClass = virtualMachine.Identity;
				DataClassData dc = new DataClassData();
                dc.DataClassName = "Identity";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                dc.DataRows = new DataClassRowData[] {dataClass.MyDataRow};
				dataClasses.Add(dc);
			}
			if ((virtualMachine.SerialNumber != null) && ((isNew) || (virtualMachine.IsDirty("SerialNumber")))) {
				SerialNumber dataClass = virtualMachine.SerialNumber;
				DataClassData dc = new DataClassData();
                dc.DataClassName = "SerialNumber";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                dc.DataRows = new DataClassRowData[] {dataClass.MyDataRow};
				dataClasses.Add(dc);
			}
			// Multi-row class that follows the Audit pattern, using the CostItems array on the
			// machine.
			if ((virtualMachine.CostItems != null) && ((isNew) || (virtualMachine.IsDirty("CostItems")))) {
				CostItems[] dataClass = virtualMachine.CostItems;
                DataClassData dc = new DataClassData();
                dc.DataClassName = "CostItems";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                dataRows.Clear();
                foreach (CostItems dr in dataClass) {
                    if (dr != null) dataRows.Add(dr.MyDataRow);
                }
                dc.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dc);
			}
			if ((virtualMachine.Manufacturer != null) && ((isNew) || (virtualMachine.IsDirty("Manufacturer")))) {
				Manufacturer dataClass = virtualMachine.Manufacturer;
				DataClassData dc = new DataClassData();
                dc.DataClassName = "Manufacturer";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                dc.DataRows = new DataClassRowData[] {dataClass.MyDataRow};
				dataClasses.Add(dc);
			}
			if ((virtualMachine.PowerConsumption != null) && ((isNew) || (virtualMachine.IsDirty("PowerConsumption")))) {
				PowerConsumption dataClass = virtualMachine.PowerConsumption;
				DataClassData dc = new DataClassData();
                dc.DataClassName = "PowerConsumption";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                dc.DataRows = new DataClassRowData[] {dataClass.MyDataRow};
				dataClasses.Add(dc);
			}
            // ClassData lists the included classes in the order of the checks above. When nothing
            // is new or dirty, it is an empty array and SaveResource is still called.
            rd.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
			// All included data classes go to the server in this single SaveResource call, after
			// the resource was created if it was new.
			rms.SaveResource(rd);
			// Dirty flags are cleared only after SaveResource returns. If the save throws, the
			// flags stay set. For a new machine the id is already set, so a retry takes the
			// existing-resource path and sends only dirty classes.
			virtualMachine.ClearDirtyAttributes();
			return rd.ResourceGUID;
		}
		public void DeleteVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			DeleteVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Deletes the resource by id through DeleteResource. This method does not break any
		/// associations itself.
		/// </summary>
		public void DeleteVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			rms.DeleteResource(virtualMachineId);
		}
		public User GetUserOwnersForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			return GetUserOwnersForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// The owner is a single-valued link. The first associated User is returned, any further
		/// ones are ignored, and null is returned when there are none.
		/// </summary>
		public User GetUserOwnersForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			User[] resources = (User[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "UserOwnersForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.User"), nsName, token);
			if (resources.Length > 0) {
				return resources[0];
			}
			else {
				return null;
			}
		}
		public void ClearUserOwnersForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			ClearUserOwnersForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Reads the current owner through the getter and breaks the association only for that one
		/// id. When there is no owner it does nothing, so clearing an unowned machine is a no-op.
		/// </summary>
		public void ClearUserOwnersForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			User userOwnersUserOwners = GetUserOwnersForVirtualMachineById(virtualMachineId, nsName, token);
			if (userOwnersUserOwners != null) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForVirtualMachine"), virtualMachineId, new Guid[] {userOwnersUserOwners.Id});
			}
		}
		public void SetUserOwnersForVirtualMachine(VirtualMachine virtualMachine, User userOwners, string nsName, ProxySecurityToken token) {
			SetUserOwnersForVirtualMachineById(virtualMachine.Id, userOwners.Id, nsName, token);
		}
		/// <summary>
		/// Replaces the owner. For example, if user U1 owns the machine and Set is called with U2,
		/// Clear first breaks the link to U1, then FormAssociation links U2.
		/// </summary>
		public void SetUserOwnersForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			ClearUserOwnersForVirtualMachineById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForVirtualMachine"), parentId, new Guid[] {childId});
		}
		public Asset[] GetAssociatedAssetsForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			return GetAssociatedAssetsForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Returns all associated assets as the array the helper gives back. The Clear method below
		/// checks that array for null and for zero length.
		/// </summary>
		public Asset[] GetAssociatedAssetsForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			return (Asset[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "AssociatedAssetsForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.Asset"), nsName, token);
		}
		public void ClearAssociatedAssetsForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			ClearAssociatedAssetsForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Breaks every current asset link in one BreakAssociation call.
		/// ServiceHelper.BuildGuidsFromResources turns the fetched assets into their ids. A null or
		/// empty list skips the call.
		/// </summary>
		public void ClearAssociatedAssetsForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			Asset[] oldList = GetAssociatedAssetsForVirtualMachineById(virtualMachineId, nsName, token);
			if ((oldList != null) && (oldList.Length > 0)) {
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(oldList));
			}
		}
		/// <summary>
		/// The asset objects are turned into ids here, before forwarding, by the same helper the
		/// Clear method uses.
		/// </summary>
		public void RemoveAssociatedAssetsForVirtualMachine(Asset[] associatedAssets, VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			RemoveAssociatedAssetsForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(associatedAssets), virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Breaks links only for the given asset ids and leaves other associated assets in place. A
		/// null or empty id array does nothing.
		/// </summary>
		public void RemoveAssociatedAssetsForVirtualMachineById(Guid[] associatedAssetsIds, Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			if ((associatedAssetsIds != null) && (associatedAssetsIds.Length > 0)) {
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForVirtualMachine"), virtualMachineId, associatedAssetsIds);
			}
		}
		public void SetAssociatedAssetsForVirtualMachine(VirtualMachine virtualMachine, Asset associatedAssets, string nsName, ProxySecurityToken token) {
			SetAssociatedAssetsForVirtualMachineById(virtualMachine.Id, associatedAssets.Id, nsName, token);
		}
		/// <summary>
		/// Although the association can hold many assets, Set clears all of them before linking
		/// one. For example, with assets A and B linked, setting C leaves only C.
		/// </summary>
		public void SetAssociatedAssetsForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			ClearAssociatedAssetsForVirtualMachineById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForVirtualMachine"), parentId, new Guid[] {childId});
		}
		public DepreciationSchedule GetBookDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			return GetBookDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// BookDepreciation and CustomDepreciation both return DepreciationSchedule resources but
		/// use different association names, so each has its own independent link.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			DepreciationSchedule[] resources = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "BookDepreciationForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
			if (resources.Length > 0) {
				return resources[0];
			}
			else {
				return null;
			}
		}
		public void ClearBookDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			ClearBookDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Breaks only the book depreciation link found by the getter, and does nothing when none
		/// is linked. The custom depreciation link is not touched.
		/// </summary>
		public void ClearBookDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			DepreciationSchedule bookDepreciationBookDepreciation = GetBookDepreciationForVirtualMachineById(virtualMachineId, nsName, token);
			if (bookDepreciationBookDepreciation != null) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForVirtualMachine"), virtualMachineId, new Guid[] {bookDepreciationBookDepreciation.Id});
			}
		}
		public void SetBookDepreciationForVirtualMachine(VirtualMachine virtualMachine, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token) {
			SetBookDepreciationForVirtualMachineById(virtualMachine.Id, bookDepreciation.Id, nsName, token);
		}
		/// <summary>
		/// Replaces the book depreciation schedule: it clears any current link first, then forms
		/// the link to childId.
		/// </summary>
		public void SetBookDepreciationForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			ClearBookDepreciationForVirtualMachineById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForVirtualMachine"), parentId, new Guid[] {childId});
		}
		public Department GetDepartmentOwnersForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			return GetDepartmentOwnersForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Single-valued getter that returns the first linked Department or null. It uses the
		/// "DepartmentOwnersForVirtualMachine" association, which is separate from
		/// "DepartmentForVirtualMachine" further down.
		/// </summary>
		public Department GetDepartmentOwnersForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			Department[] resources = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "DepartmentOwnersForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.Department"), nsName, token);
			if (resources.Length > 0) {
				return resources[0];
			}
			else {
				return null;
			}
		}
		public void ClearDepartmentOwnersForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			ClearDepartmentOwnersForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Breaks only the department-owner link that was found. When no department owner is
		/// linked, it does nothing.
		/// </summary>
		public void ClearDepartmentOwnersForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			Department departmentOwnersDepartmentOwners = GetDepartmentOwnersForVirtualMachineById(virtualMachineId, nsName, token);
			if (departmentOwnersDepartmentOwners != null) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForVirtualMachine"), virtualMachineId, new Guid[] {departmentOwnersDepartmentOwners.Id});
			}
		}
		public void SetDepartmentOwnersForVirtualMachine(VirtualMachine virtualMachine, Department departmentOwners, string nsName, ProxySecurityToken token) {
			SetDepartmentOwnersForVirtualMachineById(virtualMachine.Id, departmentOwners.Id, nsName, token);
		}
		/// <summary>
		/// Replaces the department owner by clearing first and then forming the link. The
		/// DepartmentForVirtualMachine association is not affected.
		/// </summary>
		public void SetDepartmentOwnersForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			ClearDepartmentOwnersForVirtualMachineById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForVirtualMachine"), parentId, new Guid[] {childId});
		}
		public DepreciationSchedule GetCustomDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			return GetCustomDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Same first-or-null rule as the book depreciation getter, but reads the
		/// "CustomDepreciationForVirtualMachine" association.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			DepreciationSchedule[] resources = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "CustomDepreciationForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
			if (resources.Length > 0) {
				return resources[0];
			}
			else {
				return null;
			}
		}
		public void ClearCustomDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			ClearCustomDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Breaks only the custom depreciation link that was found, and does nothing when none is
		/// linked.
		/// </summary>
		public void ClearCustomDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			DepreciationSchedule customDepreciationCustomDepreciation = GetCustomDepreciationForVirtualMachineById(virtualMachineId, nsName, token);
			if (customDepreciationCustomDepreciation != null) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForVirtualMachine"), virtualMachineId, new Guid[] {customDepreciationCustomDepreciation.Id});
			}
		}
		public void SetCustomDepreciationForVirtualMachine(VirtualMachine virtualMachine, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token) {
			SetCustomDepreciationForVirtualMachineById(virtualMachine.Id, customDepreciation.Id, nsName, token);
		}
		/// <summary>
		/// Clear then form, so the machine ends up with exactly the custom schedule given by
		/// childId on this association.
		/// </summary>
		public void SetCustomDepreciationForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			ClearCustomDepreciationForVirtualMachineById(parentId, nsName, token);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForVirtualMachine"), parentId, new Guid[] {childId});
		}
		public Department GetDepartmentForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			return GetDepartmentForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
		/// <summary>
		/// Returns the first Department on the "DepartmentForVirtualMachine" association, or null
		/// when there is none. This link is kept apart from the department-owner link, so the two
		/// can point to different departments.
		/// </summary>
		public Department GetDepartmentForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token) {
			Department[] resources = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "DepartmentForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.Department"), nsName, token);
			if (resources.Length > 0) {
				return resources[0];
			}
			else {
				return null;
			}
		}
		/// <summary>
		/// Forwards the machine's Id to ClearDepartmentForVirtualMachineById.
		/// </summary>
		public void ClearDepartmentForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token) {
			ClearDepartmentForVirtualMachineById(virtualMachine.Id, nsName, token);
		}
	}
}
