/*
 * Saves, deletes and links two kinds of resource, departments and depreciation schedules, through
 * a ResourceModelService that each method needing one gets from ServiceHelper.GetService with the
 * given nsName and token; no state is kept between calls. A save first creates the resource when
 * its Id is Guid.Empty and copies the returned Id, OwnerNSGUID, CreateDate and CreatedBy onto the
 * object. It then packs the non-null data classes that are new or dirty into a ResourceData, saves
 * it and clears the dirty flags. Single-valued links follow a Get, Clear, Set pattern: Get returns
 * the first associated resource or null, Clear breaks the link to that resource, and Set calls
 * Clear before forming the new link. The default package rule link holds many rules and is read,
 * removed and cleared as an array.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Manages resources of type Resource
	/// </summary>
	public partial class ResourceService
	{

#region Department Methods
		/// <summary>
		/// Returns the GUID of the saved resource. A department with an empty Id is created first,
		/// so calling this twice on one new object creates it only once, because the second call
		/// sees the Id set by the first.
		/// </summary>
		public Guid SaveDepartment( Department department, string nsName, ProxySecurityToken token )
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			// When true, every non-null data class is sent whether or not IsDirty reports it. When
			// false, only data classes flagged dirty are sent.
			bool isNew = false;
			//If this is a new instance...
			if( department.Id.Equals( Guid.Empty ) ) 
			{
				// We're new.
				isNew = true;

				// Get us into the database
				Department preobject = (Department)ServiceHelper.CreateResource( department.Name, department.Description, department.ParentFolderGUID, Type.GetType( "ElroLia.Department" ), nsName, token );
				
				// Set the Id, CreateDate, CreatedBy and OwnerNSGUID
				department.SetProtectedInfo( "_id", preobject.Id );
				// These values come from the resource that CreateResource returned. They are
				// copied before CreateResourceDataFromResource runs, so the ResourceData built
				// below carries them.
				department.OwnerNSGUID = preobject.OwnerNSGUID;
				department.CreateDate = preobject.CreateDate;
				department.CreatedBy = preobject.CreatedBy;

			}

			// Create a ResourceData object for saving
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource( department );

			// Add data classes to save
			ArrayList dataClassDatas = new ArrayList();

			// One ArrayList is reused by every array-valued data class and cleared before each
			// use. This is safe because ArrayList.ToArray copies the items into a new array, so
			// later clearing does not change rows already assigned.
			ArrayList rowData = new ArrayList();

			// DataDataClass: Audit
			if( department.Audit != null && ( isNew || department.IsDirty( "Audit" ) ) ) {
				// Audit is array-valued. An empty array still produces an Audit data class, with
				// zero rows.
				Audit [] items = department.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "Audit" );
			
				// Build a list of DataRows
				rowData.Clear();
				// Null entries are skipped, so an array of [a, null, b] yields two rows.
				foreach (Audit item in items) {
					if( item != null )
						rowData.Add( item.MyDataRow );
				}
				dataClassData.DataRows = (DataClassRowData[])rowData.ToArray( typeof(DataClassRowData) );

				dataClassDatas.Add( dataClassData );
			}

			// DataDataClass: Identity
			if( department.Identity != null && ( isNew || department.IsDirty( "Identity" ) ) ) {
				// Identity is single-valued and is sent as a one-element row array. The item
				// itself is not null-checked here beyond the department.Identity test above.
				Identity item = department.Identity;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Identity";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "Identity" );
				dataClassData.DataRows = new DataClassRowData [] { item.MyDataRow };
				dataClassDatas.Add( dataClassData );
			}

			// DataDataClass: CostItems
			if( department.CostItems != null && ( isNew || department.IsDirty( "CostItems" ) ) ) {
				// CostItems follows the same array pattern as Audit. Null entries are dropped, and
				// an empty array yields a data class with no rows.
				CostItems [] items = department.CostItems;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "CostItems";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "CostItems" );
			
				// Build a list of DataRows
				rowData.Clear();
				foreach (CostItems item in items) {
					if( item != null )
						rowData.Add( item.MyDataRow );
				}
				dataClassData.DataRows = (DataClassRowData[])rowData.ToArray( typeof(DataClassRowData) );

				dataClassDatas.Add( dataClassData );
			}

			// DataDataClass: DepartmentDetails
			if( department.DepartmentDetails != null && ( isNew || department.IsDirty( "DepartmentDetails" ) ) ) {
				// DepartmentDetails is single-valued, like Identity, and is sent as a one-row
				// array.
				DepartmentDetails item = department.DepartmentDetails;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "DepartmentDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "DepartmentDetails" );
				dataClassData.DataRows = new DataClassRowData [] { item.MyDataRow };
				dataClassDatas.Add( dataClassData );
			}

			// ClassData holds only the data classes picked above. For an existing department with
			// nothing dirty this is an empty array, and SaveResource is still called with the
			// resource-level fields.
			resourceData.ClassData = (DataClassData[])dataClassDatas.ToArray( typeof(DataClassData) );
		
			// Save the resource
			service.SaveResource( resourceData );

			// Clear all the dirty attributes for the department
			department.ClearDirtyAttributes();

			// Dirty flags are cleared only after SaveResource returns. If the save throws, the
			// flags stay set and a later call resends the same data classes.
			return resourceData.ResourceGUID;
		}

		public void DeleteDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			// Deletes by Id only. An unsaved department passes Guid.Empty.
			DeleteDepartmentById( department.Id, nsName, token );
		}

		public void DeleteDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			// Only the resource Id is sent; associations are not broken here first.
			service.DeleteResource( departmentId );
		}

		public Location GetLocationForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			return GetLocationForDepartmentById( department.Id, nsName, token );
		}

		/// <summary>
		/// Asks ServiceHelper for resources linked under "LocationForDepartment", with Department
		/// as the parent type and Location as the child type. Only the first result is returned, so
		/// the order of that result decides the answer when several exist. An empty result gives
		/// null.
		/// </summary>
		public Location GetLocationForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			Location [] locs = (Location [])ServiceHelper.GetAssociatedResourcesForParent( departmentId, "LocationForDepartment", Type.GetType( "ElroLia.Department" ), Type.GetType( "ElroLia.Location" ), nsName, token );

			if( locs.Length > 0 )
			{
				return locs[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearLocationForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			ClearLocationForDepartmentById( department.Id, nsName, token );
		}

		/// <summary>
		/// Looks up the current location and breaks only that one link. Nothing happens when none
		/// exists. If several locations were linked, only the first returned by the Get is removed.
		/// </summary>
		public void ClearLocationForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			Location loc = GetLocationForDepartmentById( departmentId, nsName, token );

			if( loc != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "LocationForDepartment" ), departmentId, new Guid [] { loc.Id } );
			}
		}
		
		public void SetLocationForDepartment( Department department, Location location, string nsName, ProxySecurityToken token ) 
		{
			SetLocationForDepartmentById( department.Id, location.Id, nsName, token );
		}

		/// <summary>
		/// Clear runs before FormAssociation so the new location replaces the one Get would have
		/// returned. Calling it with the same child twice breaks and re-forms the same link.
		/// </summary>
		public void SetLocationForDepartmentById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear out old relationships
			ClearLocationForDepartmentById( parentId, nsName, token );
			
			// Create the association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "LocationForDepartment" ), parentId, new Guid [] { childId } );
		}
		public CostCenter GetCostCenterForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			return GetCostCenterForDepartmentById( department.Id, nsName, token );
		}

		/// <summary>
		/// Same lookup as the location case, under "CostCenterForDepartment" with CostCenter as the
		/// child type. It returns the first match or null.
		/// </summary>
		public CostCenter GetCostCenterForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			CostCenter [] locs = (CostCenter [])ServiceHelper.GetAssociatedResourcesForParent( departmentId, "CostCenterForDepartment", Type.GetType( "ElroLia.Department" ), Type.GetType( "ElroLia.CostCenter" ), nsName, token );

			if( locs.Length > 0 )
			{
				return locs[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearCostCenterForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			ClearCostCenterForDepartmentById( department.Id, nsName, token );
		}

		/// <summary>
		/// Breaks the link to the cost center that the Get above returns, or does nothing when
		/// there is none.
		/// </summary>
		public void ClearCostCenterForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			CostCenter loc = GetCostCenterForDepartmentById( departmentId, nsName, token );

			if( loc != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "CostCenterForDepartment" ), departmentId, new Guid [] { loc.Id } );
			}
		}
		
		public void SetCostCenterForDepartment( Department department, CostCenter costCenter, string nsName, ProxySecurityToken token ) 
		{
			SetCostCenterForDepartmentById( department.Id, costCenter.Id, nsName, token );
		}

		/// <summary>
		/// Replaces the cost center: it clears the current link, then forms one from parentId to
		/// childId.
		/// </summary>
		public void SetCostCenterForDepartmentById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear out old relationships
			ClearCostCenterForDepartmentById( parentId, nsName, token );
			
			// Create the association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "CostCenterForDepartment" ), parentId, new Guid [] { childId } );
		}
		public Department GetHierarchyForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			return GetHierarchyForDepartmentById( department.Id, nsName, token );
		}

		public Department GetHierarchyForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			// Both the parent type and the child type are Department, so this link joins one
			// department to another. The first linked department, or null, is returned.
			Department [] locs = (Department [])ServiceHelper.GetAssociatedResourcesForParent( departmentId, "HierarchyForDepartment", Type.GetType( "ElroLia.Department" ), Type.GetType( "ElroLia.Department" ), nsName, token );

			if( locs.Length > 0 )
			{
				return locs[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearHierarchyForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			ClearHierarchyForDepartmentById( department.Id, nsName, token );
		}

		/// <summary>
		/// Removes the department-to-department link that the Get returns, if there is one.
		/// </summary>
		public void ClearHierarchyForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			Department loc = GetHierarchyForDepartmentById( departmentId, nsName, token );

			if( loc != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "HierarchyForDepartment" ), departmentId, new Guid [] { loc.Id } );
			}
		}
		
		public void SetHierarchyForDepartment( Department department, Department hierarchy, string nsName, ProxySecurityToken token ) 
		{
			SetHierarchyForDepartmentById( department.Id, hierarchy.Id, nsName, token );
		}

		/// <summary>
		/// Clears the current hierarchy link on parentId, then links childId. Nothing here stops
		/// childId from equaling parentId.
		/// </summary>
		public void SetHierarchyForDepartmentById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear out old relationships
			ClearHierarchyForDepartmentById( parentId, nsName, token );
			
			// Create the association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "HierarchyForDepartment" ), parentId, new Guid [] { childId } );
		}
		public User GetManagerForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			return GetManagerForDepartmentById( department.Id, nsName, token );
		}

		public User GetManagerForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			// The manager is a User linked under "ManagerForDepartment". The first match or null
			// is returned.
			User [] locs = (User [])ServiceHelper.GetAssociatedResourcesForParent( departmentId, "ManagerForDepartment", Type.GetType( "ElroLia.Department" ), Type.GetType( "ElroLia.User" ), nsName, token );

			if( locs.Length > 0 )
			{
				return locs[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearManagerForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			ClearManagerForDepartmentById( department.Id, nsName, token );
		}

		/// <summary>
		/// Breaks the link to the manager the Get returns, if there is one.
		/// </summary>
		public void ClearManagerForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			User loc = GetManagerForDepartmentById( departmentId, nsName, token );

			if( loc != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "ManagerForDepartment" ), departmentId, new Guid [] { loc.Id } );
			}
		}
		
		public void SetManagerForDepartment( Department department, User manager, string nsName, ProxySecurityToken token ) 
		{
			SetManagerForDepartmentById( department.Id, manager.Id, nsName, token );
		}

		/// <summary>
		/// Replaces the manager with childId by clearing, then forming the association.
		/// </summary>
		public void SetManagerForDepartmentById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear out old relationships
			ClearManagerForDepartmentById( parentId, nsName, token );
			
			// Create the association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "ManagerForDepartment" ), parentId, new Guid [] { childId } );
		}
		public InventoryRule GetIsInstalledForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			return GetIsInstalledForDepartmentById( department.Id, nsName, token );
		}

		public InventoryRule GetIsInstalledForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			// Returns the first InventoryRule linked under "IsInstalledForDepartment", or null.
			InventoryRule [] locs = (InventoryRule [])ServiceHelper.GetAssociatedResourcesForParent( departmentId, "IsInstalledForDepartment", Type.GetType( "ElroLia.Department" ), Type.GetType( "ElroLia.InventoryRule" ), nsName, token );

			if( locs.Length > 0 )
			{
				return locs[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearIsInstalledForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			ClearIsInstalledForDepartmentById( department.Id, nsName, token );
		}

		/// <summary>
		/// Breaks the "IsInstalledForDepartment" link to the rule the Get returns, if there is one.
		/// </summary>
		public void ClearIsInstalledForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			InventoryRule loc = GetIsInstalledForDepartmentById( departmentId, nsName, token );

			if( loc != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForDepartment" ), departmentId, new Guid [] { loc.Id } );
			}
		}
		
		public void SetIsInstalledForDepartment( Department department, InventoryRule isInstalled, string nsName, ProxySecurityToken token ) 
		{
			SetIsInstalledForDepartmentById( department.Id, isInstalled.Id, nsName, token );
		}

		/// <summary>
		/// Clears, then forms the "IsInstalledForDepartment" link to childId.
		/// </summary>
		public void SetIsInstalledForDepartmentById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear out old relationships
			ClearIsInstalledForDepartmentById( parentId, nsName, token );
			
			// Create the association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForDepartment" ), parentId, new Guid [] { childId } );
		}
		public InventoryRule GetIsApplicableForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			return GetIsApplicableForDepartmentById( department.Id, nsName, token );
		}

		public InventoryRule GetIsApplicableForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			// Same as the IsInstalled lookup but under "IsApplicableForDepartment". Both links
			// point to InventoryRule resources and are kept apart only by the relationship name.
			InventoryRule [] locs = (InventoryRule [])ServiceHelper.GetAssociatedResourcesForParent( departmentId, "IsApplicableForDepartment", Type.GetType( "ElroLia.Department" ), Type.GetType( "ElroLia.InventoryRule" ), nsName, token );

			if( locs.Length > 0 )
			{
				return locs[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearIsApplicableForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			ClearIsApplicableForDepartmentById( department.Id, nsName, token );
		}

		/// <summary>
		/// Breaks the "IsApplicableForDepartment" link returned by the Get, if there is one.
		/// </summary>
		public void ClearIsApplicableForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			InventoryRule loc = GetIsApplicableForDepartmentById( departmentId, nsName, token );

			if( loc != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForDepartment" ), departmentId, new Guid [] { loc.Id } );
			}
		}
		
		public void SetIsApplicableForDepartment( Department department, InventoryRule isApplicable, string nsName, ProxySecurityToken token ) 
		{
			SetIsApplicableForDepartmentById( department.Id, isApplicable.Id, nsName, token );
		}

		/// <summary>
		/// Clears, then forms the "IsApplicableForDepartment" link to childId.
		/// </summary>
		public void SetIsApplicableForDepartmentById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear out old relationships
			ClearIsApplicableForDepartmentById( parentId, nsName, token );
			
			// Create the association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForDepartment" ), parentId, new Guid [] { childId } );
		}
		public InventoryRule [] GetDefaultPackageRuleForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			return GetDefaultPackageRuleForDepartmentById( department.Id, nsName, token );
		}

		/// <summary>
		/// Unlike the single-valued links, this returns the whole array of linked rules unchanged,
		/// with no first-element pick.
		/// </summary>
		public InventoryRule [] GetDefaultPackageRuleForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			return (InventoryRule [])ServiceHelper.GetAssociatedResourcesForParent( departmentId, "DefaultPackageRuleForDepartment", Type.GetType( "ElroLia.Department" ), Type.GetType( "ElroLia.InventoryRule" ), nsName, token );
		}
		
		public void ClearDefaultPackageRuleForDepartment( Department department, string nsName, ProxySecurityToken token ) 
		{
			ClearDefaultPackageRuleForDepartmentById( department.Id, nsName, token );
		}

		/// <summary>
		/// Breaks the links to every rule the Get returns in one BreakAssociation call. A null or
		/// empty result makes no service call.
		/// </summary>
		public void ClearDefaultPackageRuleForDepartmentById( Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			InventoryRule [] budgets = GetDefaultPackageRuleForDepartmentById( departmentId, nsName, token );

			if( budgets != null && budgets.Length > 0 )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForDepartment" ), departmentId, ServiceHelper.BuildGuidsFromResources(budgets) );
			}
		}
		
		/// <summary>
		/// Removes only the given rules, turning them into Guids with
		/// ServiceHelper.BuildGuidsFromResources. Other default package rules stay linked.
		/// </summary>
		public void RemoveDefaultPackageRuleForDepartment( InventoryRule [] defaultPackageRule, Department department, string nsName, ProxySecurityToken token ) 
		{
			RemoveDefaultPackageRuleForDepartmentById( ServiceHelper.BuildGuidsFromResources(defaultPackageRule), department.Id, nsName, token );
		}

		/// <summary>
		/// A null or empty Id array returns without a service call. The Ids are passed as given,
		/// without checking that they are currently linked.
		/// </summary>
		public void RemoveDefaultPackageRuleForDepartmentById( Guid [] defaultPackageRuleIds, Guid departmentId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			if( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForDepartment" ), departmentId, defaultPackageRuleIds );
			}
		}

		public void SetDefaultPackageRuleForDepartment( Department department, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token )
		{
			SetDefaultPackageRuleForDepartmentById( department.Id, defaultPackageRule.Id, nsName, token );
		}

		/// <summary>
		/// Although the link holds many rules, this replaces all of them with one. It clears every
		/// existing default package rule, then links childId alone. For example, rules A and B
		/// become just C after a call with C.
		/// </summary>
		public void SetDefaultPackageRuleForDepartmentById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear out old relationships
			ClearDefaultPackageRuleForDepartmentById( parentId, nsName, token );
			
			// Create the association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForDepartment" ), parentId, new Guid [] { childId } );
		}

#endregion
#region DepreciationSchedule Methods
		/// <summary>
		/// fetchDataWith selects which data classes are loaded with each schedule. The
		/// ServiceHelper result is cast to a DepreciationSchedule array.
		/// </summary>
		public DepreciationSchedule [] GetDepreciationScheduleByIds( Guid [] ids, DepreciationScheduleDataClasses [] fetchDataWith, string nsName, ProxySecurityToken token ) 
		{
			return (DepreciationSchedule [])ServiceHelper.GetResourcesById( ids, fetchDataWith, Type.GetType( "ElroLia.DepreciationSchedule" ), nsName, token );
		}

		/// <summary>
		/// Loads every DepreciationSchedule resource, with the data classes named in fetchDataWith.
		/// </summary>
		public DepreciationSchedule [] GetAllDepreciationSchedules( DepreciationScheduleDataClasses [] fetchDataWith, string nsName, ProxySecurityToken token ) 
		{
			return (DepreciationSchedule [])ServiceHelper.GetAllResourcesOfType( Type.GetType( "ElroLia.DepreciationSchedule" ), fetchDataWith, nsName, token );
		}

		/// <summary>
		/// Follows the same create-if-empty-Id, pack-dirty-data-classes, save, then clear-dirty
		/// sequence as SaveDepartment. Here the data classes are Audit and DepreciationDetails.
		/// </summary>
		public Guid SaveDepreciationSchedule( DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token )
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			bool isNew = false;
			//If this is a new instance...
			if( depreciationSchedule.Id.Equals( Guid.Empty ) ) 
			{
				// We're new.
				isNew = true;

				// Get us into the database
				DepreciationSchedule preobject = (DepreciationSchedule)ServiceHelper.CreateResource( depreciationSchedule.Name, depreciationSchedule.Description, depreciationSchedule.ParentFolderGUID, Type.GetType( "ElroLia.DepreciationSchedule" ), nsName, token );
				
				// Set the Id, CreateDate, CreatedBy and OwnerNSGUID
				depreciationSchedule.SetProtectedInfo( "_id", preobject.Id );
				// These are copied from the created resource before the ResourceData is built, so
				// it carries them on the first save.
				depreciationSchedule.OwnerNSGUID = preobject.OwnerNSGUID;
				depreciationSchedule.CreateDate = preobject.CreateDate;
				depreciationSchedule.CreatedBy = preobject.CreatedBy;

			}

			// Create a ResourceData object for saving
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource( depreciationSchedule );

			// Add data classes to save
			ArrayList dataClassDatas = new ArrayList();

			// Shared row buffer. Only Audit uses it here, and it is cleared before filling.
			ArrayList rowData = new ArrayList();

			// DataDataClass: Audit
			if( depreciationSchedule.Audit != null && ( isNew || depreciationSchedule.IsDirty( "Audit" ) ) ) {
				Audit [] items = depreciationSchedule.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "Audit" );
			
				// Build a list of DataRows
				rowData.Clear();
				// Null Audit entries are skipped, so [null, a] yields one row.
				foreach (Audit item in items) {
					if( item != null )
						rowData.Add( item.MyDataRow );
				}
				dataClassData.DataRows = (DataClassRowData[])rowData.ToArray( typeof(DataClassRowData) );

				dataClassDatas.Add( dataClassData );
			}

			// DataDataClass: DepreciationDetails
			if( depreciationSchedule.DepreciationDetails != null && ( isNew || depreciationSchedule.IsDirty( "DepreciationDetails" ) ) ) {
				// Single-valued data class, sent as a one-element row array.
				DepreciationDetails item = depreciationSchedule.DepreciationDetails;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "DepreciationDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "DepreciationDetails" );
				dataClassData.DataRows = new DataClassRowData [] { item.MyDataRow };
				dataClassDatas.Add( dataClassData );
			}

			// An empty ClassData array is sent when the schedule exists and neither data class is
			// dirty.
			resourceData.ClassData = (DataClassData[])dataClassDatas.ToArray( typeof(DataClassData) );
		
			// Save the resource
			service.SaveResource( resourceData );

			// Clear all the dirty attributes for the depreciationSchedule
			depreciationSchedule.ClearDirtyAttributes();

			// Flags are cleared only after a successful SaveResource, so a failed save leaves them
			// set for a retry.
			return resourceData.ResourceGUID;
		}

		public void DeleteDepreciationSchedule( DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token ) 
		{
			// Passes the schedule's Id, which is Guid.Empty for an unsaved schedule.
			DeleteDepreciationScheduleById( depreciationSchedule.Id, nsName, token );
		}

		public void DeleteDepreciationScheduleById( Guid depreciationScheduleId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			// Deletes the resource by Id through the service obtained for this namespace and
			// token.
			service.DeleteResource( depreciationScheduleId );
		}

		public InventoryRule GetIsInstalledForDepreciationSchedule( DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token ) 
		{
			return GetIsInstalledForDepreciationScheduleById( depreciationSchedule.Id, nsName, token );
		}

		public InventoryRule GetIsInstalledForDepreciationScheduleById( Guid depreciationScheduleId, string nsName, ProxySecurityToken token ) 
		{
			// Returns the first InventoryRule linked under "IsInstalledForDepreciationSchedule",
			// with DepreciationSchedule as the parent type, or null when none is linked.
			InventoryRule [] locs = (InventoryRule [])ServiceHelper.GetAssociatedResourcesForParent( depreciationScheduleId, "IsInstalledForDepreciationSchedule", Type.GetType( "ElroLia.DepreciationSchedule" ), Type.GetType( "ElroLia.InventoryRule" ), nsName, token );

			if( locs.Length > 0 )
			{
				return locs[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearIsInstalledForDepreciationSchedule( DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token ) 
		{
			ClearIsInstalledForDepreciationScheduleById( depreciationSchedule.Id, nsName, token );
		}

		/// <summary>
		/// Breaks the link to the rule the Get returns, if there is one. A schedule with no such
		/// link is left untouched.
		/// </summary>
		public void ClearIsInstalledForDepreciationScheduleById( Guid depreciationScheduleId, string nsName, ProxySecurityToken token ) 
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			InventoryRule loc = GetIsInstalledForDepreciationScheduleById( depreciationScheduleId, nsName, token );

			if( loc != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForDepreciationSchedule" ), depreciationScheduleId, new Guid [] { loc.Id } );
			}
		}
		
		/// <summary>
		/// Passes both Ids to SetIsInstalledForDepreciationScheduleById, which is expected to
		/// replace the current link the same way the department Set methods do.
		/// </summary>
		public void SetIsInstalledForDepreciationSchedule( DepreciationSchedule depreciationSchedule, InventoryRule isInstalled, string nsName, ProxySecurityToken token ) 
		{
			SetIsInstalledForDepreciationScheduleById( depreciationSchedule.Id, isInstalled.Id, nsName, token );
		}
#endregion
	}
}
