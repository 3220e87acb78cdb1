using System;
using System.Collections;
using LogicBase.Components.Default.Security;
using LogicBase.Framework.Services;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Utility methods
	/// </summary>
	public partial class ResourceService
	{
		/// <summary>
		/// Clears the DefaultPackageRuleForMasterLicenseAgreement field of the associated MasterLicenseAgreement object associated with the MasterLicenseAgreement guid passed in.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement object that has the defaultPackageRule to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearDefaultPackageRuleForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName,token);
			// Every rule found under this association is gathered, so all of them are broken in a
			// single call.
			InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForMasterLicenseAgreementById(masterLicenseAgreementId,nsName,token);
			// When no rule is associated, nothing is sent to the service.
			if(defaultPackageRule != null && defaultPackageRule.Length > 0)
			{
				// A BuildGuidsFromResources result is passed as the child list, one GUID per rule
				// in the same order.
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLicenseAgreement"), masterLicenseAgreementId,ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
			}
		}

		/// <summary>
		/// Removes the specified DefaultPackageRuleForMasterLicenseAgreement resource from the passed in masterLicenseAgreement.
		/// </summary>
		/// <param name="defaultPackageRule">The DefaultPackageRuleForMasterLicenseAgreement to remove from the masterLicenseAgreement.</param>
		/// <param name="masterLicenseAgreement">The MasterLicenseAgreement to update.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void RemoveDefaultPackageRuleForMasterLicenseAgreement(InventoryRule[] defaultPackageRule, MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			// masterLicenseAgreement must not be null; its Id is read before any service call is
			// made.
			RemoveDefaultPackageRuleForMasterLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), masterLicenseAgreement.Id,nsName,token);
		}
		
		/// <summary>
		/// Removes the specified DefaultPackageRuleForMasterLicenseAgreement resource guid from the passed in masterLicenseAgreement.
		/// </summary>
		/// <param name="defaultPackageRuleIds">The Guids of the DefaultPackageRuleForMasterLicenseAgreement to remove from the masterLicenseAgreement.</param>
		/// <param name="masterLicenseAgreementId">The unique ID of the masterLicenseAgreement to update.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void RemoveDefaultPackageRuleForMasterLicenseAgreementById(Guid[] defaultPackageRuleIds, Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName,token);
			// A null or empty id list is a no-op, so callers need not check before calling.
			if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLicenseAgreement"), masterLicenseAgreementId,defaultPackageRuleIds);
			}
		}

		/// <summary>
		/// Sets the defaultPackageRule on the passed in masterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreement">The MasterLicenseAgreement to update.</param>
		/// <param name="defaultPackageRule">The DefaultPackageRuleForMasterLicenseAgreement to update the masterLicenseAgreement with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetDefaultPackageRuleForMasterLicenseAgreement(MasterLicenseAgreement masterLicenseAgreement, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			// Both arguments are dereferenced for their Id, so neither may be null.
			SetDefaultPackageRuleForMasterLicenseAgreementById(masterLicenseAgreement.Id,defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Sets the defaultPackageRule on the passed in MasterLicenseAgreement.
		/// </summary>
		/// <param name="parentId">The Guid of the masterLicenseAgreement to update.</param>
		/// <param name="childId">The Guid of the defaultPackageRule to update the masterLicenseAgreement with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetDefaultPackageRuleForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName,token);
			// Clearing first keeps at most one rule linked by this method. If FormAssociation then
			// fails, the agreement is left with no rule.
			ClearDefaultPackageRuleForMasterLicenseAgreementById(parentId, nsName, token);
			// Only the single childId is linked, after the old links are removed.
			rs.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLicenseAgreement"),parentId, new Guid[] {childId});
		}

		#region Monitor
		
		/// <summary>
		/// Gets the Monitor resource(s) from the datasource given the passed in unique resource id.
		/// </summary>
		/// <param name="ids">The GUID of the object to load.</param>
		/// <param name="fetchDataWith">The types of data to fetch from the datasource.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>Monitor[]</returns>
		[Method()]
		public Monitor[] GetMonitorByIds(Guid[] ids, MonitorDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Type.GetType with a name that is not assembly-qualified looks only in the calling
			// assembly and mscorlib, and returns null if ElroLia.Monitor is not found there.
			return (Monitor[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Monitor"), nsName, token);
		}


		/// <summary>
		/// Gets all the Monitor resources available in the datasource that relate to the ResourceType.
		/// </summary>
		/// <param name="fetchDataWith">Any additional data associated with the object to fetch.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>Monitor[]</returns>
		[Method()]
		public Monitor[] GetAllMonitors(MonitorDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// The result is cast straight to Monitor[], so ServiceHelper must build an array of
			// that exact type or the cast throws.
			return (Monitor[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Monitor"), fetchDataWith,nsName,token);
		}

		
		/// <summary>
		/// Creates or Saves the changes to all table resources which make up the Monitor in the database and returns the unique identifier for the newly created Monitor.
		/// </summary>
		/// <param name="monitor">Monitor to save to Database.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>System.Guid</returns>
		[Method()]
		public Guid SaveMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName,token);
			
			bool isNewResource = false;
			if(monitor.Id.Equals(Guid.Empty))
			{
				// An empty Id is the only sign of a new monitor; it forces every non-null data
				// class below to be sent, whatever its dirty state.
				isNewResource = true;
				// Note: If this is a new resource then we need to add some additional information about that resource to the Resource table.
				Monitor resolvedMonitor = (Monitor) ServiceHelper.CreateResource(monitor.Name,monitor.Description,monitor.ParentFolderGUID, Type.GetType("ElroLia.Monitor"), nsName, token);
				// The Id is written through SetProtectedInfo and not a setter, and it must be set
				// before CreateResourceDataFromResource below so that the ResourceData carries the
				// newly created resource GUID rather than Guid.Empty.
				monitor.SetProtectedInfo("_id",resolvedMonitor.Id);
				monitor.OwnerNSGUID = resolvedMonitor.OwnerNSGUID;
				monitor.CreateDate = resolvedMonitor.CreateDate;
				monitor.CreatedBy = resolvedMonitor.CreatedBy;
			}
			
			// This must run after the new-resource block, because it reads the Id and the creation
			// fields copied onto the monitor there.
			ResourceData resData = ServiceHelper.CreateResourceDataFromResource(monitor);
			ArrayList dataClasses = new ArrayList();
			// tempList is shared by every multi-row data class, so each block must call Clear
			// before filling it, or rows from an earlier class would be saved under a later class.
			ArrayList tempList = new ArrayList();
			// dataClassData is reassigned in each block; each block adds its own instance to
			// dataClasses before the next block overwrites the variable.
			DataClassData dataClassData;

			// Insert, Update or Ignore the Comment resource which is associated with this object.
			if(monitor.Comment != null && (isNewResource || monitor.IsDirty("Comment")))
			{
				Comment commentResolved = monitor.Comment;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "Comment";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				dataClassData.DataRows = new DataClassRowData[]{commentResolved.MyDataRow};
					
				dataClasses.Add(dataClassData);
			}
			
			// Insert, Update or Ignore the Audit resource which is associated with this object.
			if(monitor.Audit != null && (isNewResource || monitor.IsDirty("Audit")))
			{
				Audit[] auditResolved = monitor.Audit;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				tempList.Clear();
				foreach(Audit obj in auditResolved)
				{
					// Null entries in the Audit array are skipped. If every entry is null, the
					// class is still sent, but with an empty row array.
					if(obj != null)
						tempList.Add(obj.MyDataRow);
				}
				// ToArray copies the rows out, so clearing tempList in a later block does not
				// change the rows already stored here.
				dataClassData.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dataClassData);
			}
			
			// Insert, Update or Ignore the OwnershipDetails resource which is associated with this object.
			if(monitor.OwnershipDetails != null && (isNewResource || monitor.IsDirty("OwnershipDetails")))
			{
				OwnershipDetails[] ownershipDetailsResolved = monitor.OwnershipDetails;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "OwnershipDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");

				tempList.Clear();
				foreach(OwnershipDetails obj in ownershipDetailsResolved)
				{
					// Null OwnershipDetails entries are dropped, the same as for Audit.
					if(obj != null)
						tempList.Add(obj.MyDataRow);
				}
				dataClassData.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dataClassData);
			}
			
			// Insert, Update or Ignore the AccountingInformation resource which is associated with this object.
			if(monitor.AccountingInformation != null && (isNewResource || monitor.IsDirty("AccountingInformation")))
			{
				AccountingInformation accountingInformationResolved = monitor.AccountingInformation;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "AccountingInformation";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
				dataClassData.DataRows = new DataClassRowData[]{accountingInformationResolved.MyDataRow};
					
				dataClasses.Add(dataClassData);
			}
			
			// Insert, Update or Ignore the CostCenterOwnership resource which is associated with this object.
			if(monitor.CostCenterOwnership != null && (isNewResource || monitor.IsDirty("CostCenterOwnership")))
			{
				CostCenterOwnership[] costCenterOwnershipResolved = monitor.CostCenterOwnership;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "CostCenterOwnership";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");

				tempList.Clear();
				foreach(CostCenterOwnership obj in costCenterOwnershipResolved)
				{
					// Null CostCenterOwnership entries are dropped, the same as for Audit.
					if(obj != null)
						tempList.Add(obj.MyDataRow);
				}
				dataClassData.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dataClassData);
			}
			
			// Insert, Update or Ignore the Identity resource which is associated with this object.
			if(monitor.Identity != null && (isNewResource || monitor.IsDirty("Identity")))
			{
				Identity identityResolved = monitor.Identity;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "Identity";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
				dataClassData.DataRows = new DataClassRowData[]{identityResolved.MyDataRow};
					
				dataClasses.Add(dataClassData);
			}
			
			// Insert, Update or Ignore the SerialNumber resource which is associated with this object.
			if(monitor.SerialNumber != null && (isNewResource || monitor.IsDirty("SerialNumber")))
			{
				SerialNumber serialNumberResolved = monitor.SerialNumber;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "SerialNumber";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
				dataClassData.DataRows = new DataClassRowData[]{serialNumberResolved.MyDataRow};
					
				dataClasses.Add(dataClassData);
			}
			
			// Insert, Update or Ignore the CostItems resource which is associated with this object.
			if(monitor.CostItems != null && (isNewResource || monitor.IsDirty("CostItems")))
			{
				CostItems[] costItemsResolved = monitor.CostItems;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "CostItems";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");

				tempList.Clear();
				foreach(CostItems obj in costItemsResolved)
				{
					// Null CostItems entries are dropped, the same as for Audit.
					if(obj != null)
						tempList.Add(obj.MyDataRow);
				}
				dataClassData.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dataClassData);
			}
			
			// Insert, Update or Ignore the Manufacturer resource which is associated with this object.
			if(monitor.Manufacturer != null && (isNewResource || monitor.IsDirty("Manufacturer")))
			{
				Manufacturer manufacturerResolved = monitor.Manufacturer;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "Manufacturer";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
				dataClassData.DataRows = new DataClassRowData[]{manufacturerResolved.MyDataRow};
					
				dataClasses.Add(dataClassData);
			}

			// Attach the data to the resource list.
			resData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
			// Only the data classes gathered above are in resData.ClassData; classes that are
			// unchanged or null are left out of this save.
			rs.SaveResource(resData);
			// The dirty flags are reset only after SaveResource returns. If the save throws, they
			// stay set and a retry sends the same classes again.
			monitor.ClearDirtyAttributes();

			// For a new monitor, this is the GUID assigned by CreateResource; for an existing one,
			// it is the Id the monitor came with.
			return resData.ResourceGUID;
		}

		/// <summary>
		/// Deletes all the resources which make up the Monitor.
		/// </summary>
		/// <param name="monitor">Monitor to delete.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void DeleteMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			// Only the Id is used, so the other state of the monitor object plays no part in the
			// delete.
			DeleteMonitorById(monitor.Id, nsName, token);
		}


		/// <summary>
		/// Deletes all the resources which make up the Monitor.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object to delete.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void DeleteMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// The delete is made by GUID alone, and the monitor's association links are not broken
			// here first.
			rs.DeleteResource(monitorId);
		}

				
		
		/// <summary>
		/// Gets the User associated with the "UserOwnersForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitor">The monitor to get the user object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>User</returns>
		[Method()]
		public User GetUserOwnersForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			return GetUserOwnersForMonitorById(monitor.Id, nsName, token);
		}
		
		/// <summary>
		/// Gets the User associated with the "UserOwnersForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object to get the User object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>User</returns>
		[Method()]
		public User GetUserOwnersForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{	
			// Only the first user in the returned array is used; any further associated users are
			// ignored here.
			User[] userArray = (User[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId, "UserOwnersForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.User"), nsName, token);	
			// An empty array means no user is linked, and null is returned instead of throwing.
			if(userArray.Length > 0)
			{
				return userArray[0];			
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Clears the UserOwnersForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitor">The Monitor object that has the user object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearUserOwnersForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			ClearUserOwnersForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clears the UserOwnersForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object that has the user object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearUserOwnersForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// Because the getter returns only the first user, only that user's link is broken
			// here.
			User users = GetUserOwnersForMonitorById(monitorId, nsName, token);
			if(users != null)
			{
				// The association is broken by the GUID of the user that was read, so a link added
				// between the read and this call would be left in place.
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForMonitor"), monitorId, new Guid[]{users.Id} );
			}
		}

		/// <summary>
		/// Sets the userOwners on the passed in monitor.
		/// </summary>
		/// <param name="monitor">The Monitor to update.</param>
		/// <param name="userOwners">The User to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetUserOwnersForMonitor(Monitor monitor, User userOwners, string nsName, ProxySecurityToken token)
		{
			// userOwners must not be null; only its Id is used.
			SetUserOwnersForMonitorById(monitor.Id,userOwners.Id,nsName,token);
		}
		
		/// <summary>
		/// Sets the userOwners on the monitor with the passed in unique identifier.
		/// </summary>
		/// <param name="parentId">The Guid of the monitor to update.</param>
		/// <param name="childId">The Guid of the user to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetUserOwnersForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// The clear-then-form order ensures this association holds the new user after the
			// call. The two steps are separate service calls and do not run as one unit.
			ClearUserOwnersForMonitorById(parentId, nsName, token);
			// childId is not checked here; an empty GUID is passed through to the service as it
			// is.
			rs.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForMonitor"),parentId, new Guid[] {childId});
		}		
				
		/// <summary>
		/// Gets the Assets associated with the "AssociatedAssetsForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitor">The monitor to get the asset objects from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>Asset[]</returns>
		[Method()]
		public Asset[] GetAssociatedAssetsForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			return GetAssociatedAssetsForMonitorById(monitor.Id, nsName, token);
		}
		
		/// <summary>
		/// Gets the Assets associated with the "AssociatedAssetsForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object to get the Asset objects from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>Asset[]</returns>
		[Method()]
		public Asset[] GetAssociatedAssetsForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{	
			// Unlike the single-valued getters, every associated asset is returned, and no element
			// is picked out.
			return (Asset[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId, "AssociatedAssetsForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.Asset"), nsName, token);	
		}
		
		/// <summary>
		/// Clears the AssociatedAssetsForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitor">The Monitor object that has the asset object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearAssociatedAssetsForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			ClearAssociatedAssetsForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clears the AssociatedAssetsForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object that has the asset object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearAssociatedAssetsForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// The cast is redundant, because the getter already returns Asset[].
			Asset[] assets = (Asset[])GetAssociatedAssetsForMonitorById(monitorId, nsName, token);
			// Both null and empty results skip the service call.
			if(assets != null && assets.Length > 0)
			{
				// Every asset currently linked is unlinked in one call.
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForMonitor"), monitorId,ServiceHelper.BuildGuidsFromResources(assets));
			}
		}

		/// <summary>
		/// Removes the specified AssociatedAssetsForMonitor resource from the passed in monitor.
		/// </summary>
		/// <param name="associatedAssets">The AssociatedAssetsForMonitor to remove from the monitor.</param>
		/// <param name="monitor">The Monitor to update.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void RemoveAssociatedAssetsForMonitor(Asset[] associatedAssets, Monitor monitor, string nsName, ProxySecurityToken token)
		{
			// monitor.Id is read before any service call, so monitor must not be null.
			RemoveAssociatedAssetsForMonitorById(ServiceHelper.BuildGuidsFromResources(associatedAssets), monitor.Id,nsName,token);
		}
		
		/// <summary>
		/// Removes the specified AssociatedAssetsForMonitor resource guid from the passed in monitor.
		/// </summary>
		/// <param name="associatedAssetsIds">The Guids of the AssociatedAssetsForMonitor to remove from the monitor.</param>
		/// <param name="monitorId">The unique ID of the monitor to update.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void RemoveAssociatedAssetsForMonitorById(Guid[] associatedAssetsIds, Guid monitorId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName,token);
			// A null or empty id list is a no-op.
			if(associatedAssetsIds != null && associatedAssetsIds.Length > 0)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForMonitor"), monitorId,associatedAssetsIds);
			}
		}

		/// <summary>
		/// Sets the associatedAssets on the passed in monitor.
		/// </summary>
		/// <param name="monitor">The Monitor to update.</param>
		/// <param name="associatedAssets">The AssociatedAssetsForMonitor to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetAssociatedAssetsForMonitor(Monitor monitor, Asset associatedAssets, string nsName, ProxySecurityToken token)
		{
			SetAssociatedAssetsForMonitorById(monitor.Id,associatedAssets.Id,nsName,token);
		}
		
		/// <summary>
		/// Sets the associatedAssets on the monitor with the passed in unique identifier.
		/// </summary>
		/// <param name="parentId">The Guid of the monitor to update.</param>
		/// <param name="childId">The Guid of the associatedAssets to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetAssociatedAssetsForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// All currently linked assets are removed before the one childId is added, so after
			// this call the monitor has exactly one linked asset through this method.
			ClearAssociatedAssetsForMonitorById(parentId, nsName, token);
			// Only one GUID is linked per call; adding a further asset without removing the others
			// is not done here.
			rs.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForMonitor"),parentId, new Guid[] {childId});
		}		
				
		/// <summary>
		/// Gets the DepreciationSchedule associated with the "BookDepreciationForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitor">The monitor to get the depreciation object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>DepreciationSchedule</returns>
		[Method()]
		public DepreciationSchedule GetBookDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			return GetBookDepreciationForMonitorById(monitor.Id, nsName, token);
		}
		
		/// <summary>
		/// Gets the DepreciationSchedule associated with the "BookDepreciationForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object to get the DepreciationSchedule object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>DepreciationSchedule</returns>
		[Method()]
		public DepreciationSchedule GetBookDepreciationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{	
			// Only the first schedule in the returned array is returned.
			DepreciationSchedule[] depreciationArray = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId, "BookDepreciationForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);	
			if(depreciationArray.Length > 0)
			{
				return depreciationArray[0];			
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Clears the BookDepreciationForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitor">The Monitor object that has the depreciation object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearBookDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			ClearBookDepreciationForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clears the BookDepreciationForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object that has the depreciation object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearBookDepreciationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// Only the first schedule's link is broken, because the getter returns a single
			// schedule.
			DepreciationSchedule schedule = GetBookDepreciationForMonitorById(monitorId, nsName, token);
			if(schedule != null)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForMonitor"), monitorId, new Guid[]{schedule.Id} );
			}
		}

		/// <summary>
		/// Sets the bookDepreciation on the passed in monitor.
		/// </summary>
		/// <param name="monitor">The Monitor to update.</param>
		/// <param name="bookDepreciation">The DepreciationSchedule to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetBookDepreciationForMonitor(Monitor monitor, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token)
		{
			SetBookDepreciationForMonitorById(monitor.Id,bookDepreciation.Id,nsName,token);
		}
		
		/// <summary>
		/// Sets the bookDepreciation on the monitor with the passed in unique identifier.
		/// </summary>
		/// <param name="parentId">The Guid of the monitor to update.</param>
		/// <param name="childId">The Guid of the depreciationSchedule to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetBookDepreciationForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// The old book schedule is unlinked before the new one is formed, so at most one is
			// linked by this method.
			ClearBookDepreciationForMonitorById(parentId, nsName, token);
			rs.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForMonitor"),parentId, new Guid[] {childId});
		}		
				
		/// <summary>
		/// Gets the Department associated with the "DepartmentOwnersForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitor">The monitor to get the department object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>Department</returns>
		[Method()]
		public Department GetDepartmentOwnersForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			return GetDepartmentOwnersForMonitorById(monitor.Id, nsName, token);
		}
		
		/// <summary>
		/// Gets the Department associated with the "DepartmentOwnersForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object to get the Department object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>Department</returns>
		[Method()]
		public Department GetDepartmentOwnersForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{	
			// Only the first department is returned, even if several are linked under
			// DepartmentOwnersForMonitor.
			Department[] departmentArray = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId, "DepartmentOwnersForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.Department"), nsName, token);	
			if(departmentArray.Length > 0)
			{
				return departmentArray[0];			
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Clears the DepartmentOwnersForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitor">The Monitor object that has the department object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearDepartmentOwnersForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			ClearDepartmentOwnersForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clears the DepartmentOwnersForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object that has the department object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearDepartmentOwnersForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// Only that first department's link is broken.
			Department departments = GetDepartmentOwnersForMonitorById(monitorId, nsName, token);
			if(departments != null)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForMonitor"), monitorId, new Guid[]{departments.Id} );
			}
		}

		/// <summary>
		/// Sets the departmentOwners on the passed in monitor.
		/// </summary>
		/// <param name="monitor">The Monitor to update.</param>
		/// <param name="departmentOwners">The Department to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetDepartmentOwnersForMonitor(Monitor monitor, Department departmentOwners, string nsName, ProxySecurityToken token)
		{
			SetDepartmentOwnersForMonitorById(monitor.Id,departmentOwners.Id,nsName,token);
		}
		
		/// <summary>
		/// Sets the departmentOwners on the monitor with the passed in unique identifier.
		/// </summary>
		/// <param name="parentId">The Guid of the monitor to update.</param>
		/// <param name="childId">The Guid of the department to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetDepartmentOwnersForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// The clear-then-form order keeps a single department owner set by this method.
			ClearDepartmentOwnersForMonitorById(parentId, nsName, token);
			rs.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForMonitor"),parentId, new Guid[] {childId});
		}		
				
		/// <summary>
		/// Gets the DepreciationSchedule associated with the "CustomDepreciationForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitor">The monitor to get the depreciation object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>DepreciationSchedule</returns>
		[Method()]
		public DepreciationSchedule GetCustomDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			return GetCustomDepreciationForMonitorById(monitor.Id, nsName, token);
		}
		
		/// <summary>
		/// Gets the DepreciationSchedule associated with the "CustomDepreciationForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object to get the DepreciationSchedule object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>DepreciationSchedule</returns>
		[Method()]
		public DepreciationSchedule GetCustomDepreciationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{	
			// Custom depreciation uses its own association name, so it is read and cleared
			// separately from the book schedule.
			DepreciationSchedule[] depreciationArray = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId, "CustomDepreciationForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);	
			if(depreciationArray.Length > 0)
			{
				return depreciationArray[0];			
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Clears the CustomDepreciationForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitor">The Monitor object that has the depreciation object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearCustomDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			ClearCustomDepreciationForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clears the CustomDepreciationForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object that has the depreciation object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearCustomDepreciationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// Only the first custom schedule's link is broken.
			DepreciationSchedule schedule = GetCustomDepreciationForMonitorById(monitorId, nsName, token);
			if(schedule != null)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForMonitor"), monitorId, new Guid[]{schedule.Id} );
			}
		}

		/// <summary>
		/// Sets the customDepreciation on the passed in monitor.
		/// </summary>
		/// <param name="monitor">The Monitor to update.</param>
		/// <param name="customDepreciation">The DepreciationSchedule to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetCustomDepreciationForMonitor(Monitor monitor, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token)
		{
			SetCustomDepreciationForMonitorById(monitor.Id,customDepreciation.Id,nsName,token);
		}
		
		/// <summary>
		/// Sets the customDepreciation on the monitor with the passed in unique identifier.
		/// </summary>
		/// <param name="parentId">The Guid of the monitor to update.</param>
		/// <param name="childId">The Guid of the depreciationSchedule to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetCustomDepreciationForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// Clearing the custom schedule leaves the book depreciation association as it is.
			ClearCustomDepreciationForMonitorById(parentId, nsName, token);
			rs.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForMonitor"),parentId, new Guid[] {childId});
		}		
				
		/// <summary>
		/// Gets the Department associated with the "DepartmentForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitor">The monitor to get the department object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>Department</returns>
		[Method()]
		public Department GetDepartmentForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			return GetDepartmentForMonitorById(monitor.Id, nsName, token);
		}
		
		/// <summary>
		/// Gets the Department associated with the "DepartmentForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object to get the Department object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>Department</returns>
		[Method()]
		public Department GetDepartmentForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{	
			// DepartmentForMonitor is a separate association from DepartmentOwnersForMonitor; the
			// two are read and changed independently.
			Department[] departmentArray = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId, "DepartmentForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.Department"), nsName, token);	
			if(departmentArray.Length > 0)
			{
				return departmentArray[0];			
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Clears the DepartmentForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitor">The Monitor object that has the department object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearDepartmentForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			ClearDepartmentForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clears the DepartmentForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object that has the department object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearDepartmentForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// Only the first department linked under DepartmentForMonitor is unlinked.
			Department departments = GetDepartmentForMonitorById(monitorId, nsName, token);
			if(departments != null)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForMonitor"), monitorId, new Guid[]{departments.Id} );
			}
		}

		/// <summary>
		/// Sets the department on the passed in monitor.
		/// </summary>
		/// <param name="monitor">The Monitor to update.</param>
		/// <param name="department">The Department to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetDepartmentForMonitor(Monitor monitor, Department department, string nsName, ProxySecurityToken token)
		{
			SetDepartmentForMonitorById(monitor.Id,department.Id,nsName,token);
		}
		
		/// <summary>
		/// Sets the department on the monitor with the passed in unique identifier.
		/// </summary>
		/// <param name="parentId">The Guid of the monitor to update.</param>
		/// <param name="childId">The Guid of the department to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetDepartmentForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// The clear-then-form order keeps one department linked by this method.
			ClearDepartmentForMonitorById(parentId, nsName, token);
			rs.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForMonitor"),parentId, new Guid[] {childId});
		}		
				
		/// <summary>
		/// Gets the Location associated with the "LocationForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitor">The monitor to get the location object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>Location</returns>
		[Method()]
		public Location GetLocationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			return GetLocationForMonitorById(monitor.Id, nsName, token);
		}
		
		/// <summary>
		/// Gets the Location associated with the "LocationForMonitor" attribute on the Monitor.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object to get the Location object from.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		/// <returns>Location</returns>
		[Method()]
		public Location GetLocationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{	
			// Only the first location is returned; null means none is linked.
			Location[] locationArray = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId, "LocationForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.Location"), nsName, token);	
			if(locationArray.Length > 0)
			{
				return locationArray[0];			
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Clears the LocationForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitor">The Monitor object that has the location object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearLocationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token)
		{
			ClearLocationForMonitorById(monitor.Id, nsName, token);
		}

		/// <summary>
		/// Clears the LocationForMonitor field of the associated Monitor object.
		/// </summary>
		/// <param name="monitorId">The unique identifier of the Monitor object that has the location object to clear.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void ClearLocationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token);
			// Only that first location's link is broken.
			Location locations = GetLocationForMonitorById(monitorId, nsName, token);
			if(locations != null)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForMonitor"), monitorId, new Guid[]{locations.Id} );
			}
		}

		/// <summary>
		/// Sets the location on the passed in monitor.
		/// </summary>
		/// <param name="monitor">The Monitor to update.</param>
		/// <param name="location">The Location to update the monitor with.</param>
		/// <param name="nsName">Namespace</param>
		/// <param name="token">ProxySecurityToken</param>
		[Method()]
		public void SetLocationForMonitor(Monitor monitor, Location location, string nsName, ProxySecurityToken token)
		{
			// location must not be null, because its Id is read before any service call.
			SetLocationForMonitorById(monitor.Id,location.Id,nsName,token);
		}
				#endregion
	}
}
