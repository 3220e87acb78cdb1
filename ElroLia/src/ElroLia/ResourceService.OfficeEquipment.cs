/*
 * Persists OfficeEquipment resources and manages their named associations, using a
 * ResourceModelService fetched from ServiceHelper on each call for the given nsName and token.
 * SaveOfficeEquipment first creates the resource on the server when its Id is empty, then sends a
 * ResourceData that carries only the data classes that are new or marked dirty, and clears the
 * dirty flags once the save returns. Each association kind has Get, Clear and Set methods, and
 * most also have object-taking wrappers that only forward the Id to a ById variant. Every Set
 * calls the matching Clear before FormAssociation, so the Clear relies on the Get that comes with
 * it.
 */
using System;
using System.Collections;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{

		/// <summary>
		/// Returns resourceData.ResourceGUID. On a first save, the caller's object is changed in
		/// place: it receives the created id and creation metadata. Any exception from creation or
		/// from SaveResource passes straight to the caller.
		/// </summary>
		public Guid SaveOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			// Save Resource
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Set to true when this call creates the resource. Every non-null data class is then
			// sent, whatever its dirty flags say.
			bool isNew = false;

			// An empty Guid is the sign that the object has no server resource yet. Any other Id
			// is treated as an update of an existing resource.
			if(officeEquipment.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// The server creates a bare resource from only the name, description and parent
				// folder. The type is resolved by its full name string, and the cast requires
				// CreateResource to return an OfficeEquipment.
				OfficeEquipment newOfficeEquipment = (OfficeEquipment) ServiceHelper.CreateResource( officeEquipment.Name, officeEquipment.Description, officeEquipment.ParentFolderGUID, Type.GetType( "ElroLia.OfficeEquipment" ), nsName, token );
				// The new id is written through SetProtectedInfo into the caller's object, not
				// replaced by newOfficeEquipment. The ResourceData built below and the field
				// values the caller set therefore stay on one object.
				officeEquipment.SetProtectedInfo("_id", newOfficeEquipment.Id );
				// Owner, creation date and creator come from the server-created copy. They are
				// copied so the object matches what the server assigned.
				officeEquipment.OwnerNSGUID = newOfficeEquipment.OwnerNSGUID;
				officeEquipment.CreateDate = newOfficeEquipment.CreateDate;
				officeEquipment.CreatedBy = newOfficeEquipment.CreatedBy;
			}

			// This is built after the create branch, so it is made from the object after the new
			// id and metadata have been copied onto it.
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource( officeEquipment );
			// classDataArray gets one DataClassData for each class being sent. rowDataList is a
			// single scratch buffer that every multi-row class below reuses in turn.
			ArrayList classDataArray = new ArrayList();
			ArrayList rowDataList = new ArrayList();
			// Iterate of each of the ClassData types and add them to the classDataArray
			if( officeEquipment.Comment != null && (isNew || officeEquipment.IsDirty( "Comment" )) )
			{
				// Comment is a single-row class, so exactly one row, its MyDataRow, is sent for
				// it.
				Comment comment = officeEquipment.Comment;
				
				Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "Comment";
				// The class GUID is looked up with the same string used for DataClassName. The two
				// must stay spelled alike for each class.
				classData.DataClassGUID = EnumHelper.GetGuidForEnum( "Comment" );
				classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{
																comment.MyDataRow };
					
				classDataArray.Add(classData);
			}
			// Audit holds an array. A null array skips the class entirely, but an empty array is
			// still sent, with zero rows.
			if( officeEquipment.Audit != null && (isNew || officeEquipment.IsDirty( "Audit" )) )
			{
				Audit[] audit = officeEquipment.Audit;
				
				Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "Audit";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum( "Audit" );
				// The buffer must be emptied before each multi-row class. Without this, rows
				// collected for an earlier class would be sent again under this one.
				rowDataList.Clear();
				foreach( Audit childObj in audit )
				{
					// Null elements are dropped rather than sent. For example, an Audit array of
					// three entries with one null yields a DataRows array of two rows.
					if( childObj != null )
						rowDataList.Add( childObj.MyDataRow );
				}
				// ToArray with the element type produces a typed DataClassRowData array. That is
				// why the cast succeeds; an untyped ToArray would return object[].
				classData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rowDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				classDataArray.Add(classData);
			}
			// OwnershipDetails follows the same multi-row pattern as Audit, with its own name and
			// GUID lookup.
			if( officeEquipment.OwnershipDetails != null && (isNew || officeEquipment.IsDirty( "OwnershipDetails" )) )
			{
				OwnershipDetails[] ownershipDetails = officeEquipment.OwnershipDetails;
				
				Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "OwnershipDetails";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum( "OwnershipDetails" );
				// This Clear keeps Audit rows, which are still in the shared buffer, out of
				// OwnershipDetails.
				rowDataList.Clear();
				foreach( OwnershipDetails childObj in ownershipDetails )
				{
					if( childObj != null )
						rowDataList.Add( childObj.MyDataRow );
				}
				classData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rowDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				classDataArray.Add(classData);
			}
			// AccountingInformation is single-row, so its one MyDataRow is sent in the same way as
			// Comment.
			if( officeEquipment.AccountingInformation != null && (isNew || officeEquipment.IsDirty( "AccountingInformation" )) )
			{
				AccountingInformation accountingInformation = officeEquipment.AccountingInformation;
				
				Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "AccountingInformation";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum( "AccountingInformation" );
				classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{
																accountingInformation.MyDataRow };
					
				classDataArray.Add(classData);
			}
			// CostCenterOwnership is multi-row. Null entries are skipped, and an empty array is
			// sent with no rows.
			if( officeEquipment.CostCenterOwnership != null && (isNew || officeEquipment.IsDirty( "CostCenterOwnership" )) )
			{
				CostCenterOwnership[] costCenterOwnership = officeEquipment.CostCenterOwnership;
				
				Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "CostCenterOwnership";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum( "CostCenterOwnership" );
				// The buffer still holds the OwnershipDetails rows at this point, so it must be
				// cleared before collecting these.
				rowDataList.Clear();
				foreach( CostCenterOwnership childObj in costCenterOwnership )
				{
					if( childObj != null )
						rowDataList.Add( childObj.MyDataRow );
				}
				classData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rowDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				classDataArray.Add(classData);
			}
			// Identity is single-row. When it is null it is left out, even on a new resource.
			if( officeEquipment.Identity != null && (isNew || officeEquipment.IsDirty( "Identity" )) )
			{
				Identity identity = officeEquipment.Identity;
				
				Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "Identity";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum( "Identity" );
				classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{
																identity.MyDataRow };
					
				classDataArray.Add(classData);
			}
			// SerialNumber is single-row and follows the same null and dirty rules as the other
			// single-row classes.
			if( officeEquipment.SerialNumber != null && (isNew || officeEquipment.IsDirty( "SerialNumber" )) )
			{
				SerialNumber serialNumber = officeEquipment.SerialNumber;
				
				Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "SerialNumber";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum( "SerialNumber" );
				classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{
																serialNumber.MyDataRow };
					
				classDataArray.Add(classData);
			}
			// CostItems is multi-row. It depends on the Clear below just as the earlier multi-row
			// classes do.
			if( officeEquipment.CostItems != null && (isNew || officeEquipment.IsDirty( "CostItems" )) )
			{
				CostItems[] costItems = officeEquipment.CostItems;
				
				Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "CostItems";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum( "CostItems" );
				rowDataList.Clear();
				foreach( CostItems childObj in costItems )
				{
					if( childObj != null )
						rowDataList.Add( childObj.MyDataRow );
				}
				classData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rowDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				classDataArray.Add(classData);
			}
			// Manufacturer is the last class considered. With no classes new or dirty, ClassData
			// is set to an empty array and the resource record alone is saved.
			if( officeEquipment.Manufacturer != null && (isNew || officeEquipment.IsDirty( "Manufacturer" )) )
			{
				Manufacturer manufacturer = officeEquipment.Manufacturer;
				
				Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "Manufacturer";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum( "Manufacturer" );
				classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{
																manufacturer.MyDataRow };
					
				classDataArray.Add(classData);
			}
			
			// set the ClassData property with the new ArrayList
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])classDataArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));

			// save the resource
            service.SaveResource(resourceData);
			// Runs only when SaveResource returns without throwing. If the save fails, the dirty
			// flags survive, so calling again resends the same classes. The id is already set by
			// then, so a retry updates rather than recreates.
			officeEquipment.ClearDirtyAttributes();
			
			// return its GUID
            return resourceData.ResourceGUID;
		}
		
		/// <summary>
		/// Forwards the object's Id. The object must be non-null, and after a first save it must
		/// carry the id filled in by SaveOfficeEquipment.
		/// </summary>
		public void DeleteOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			DeleteOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}

		/// <summary>
		/// Deletes by id with no check. An empty Guid is passed to the service as is.
		/// </summary>
		public void DeleteOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Delete resource here....
			service.DeleteResource( officeEquipmentId );
		}

		
		/// <summary>
		/// Forwards to the ById variant and returns its single user or null.
		/// </summary>
		public User GetUserOwnersForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			return GetUserOwnersForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// The association is read as single-valued. When several users are linked, only the first
		/// result is returned and any others are ignored.
		/// </summary>
		public User GetUserOwnersForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
			// The lookup uses the association name plus the parent and child types, resolved from
			// their full names. The cast expects a User[] back.
			User[] results = (User[])ServiceHelper.GetAssociatedResourcesForParent( officeEquipmentId, "UserOwnersForOfficeEquipment", Type.GetType( "ElroLia.OfficeEquipment" ), Type.GetType( "ElroLia.User" ), nsName, token );
			// Indexes the array without a null check, so it relies on the helper returning an
			// array, possibly empty. An empty array leads to the null return.
			if( results.Length > 0 )
			{
				return results[0];
			}
			
			return null;
		}

		public void ClearUserOwnersForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			ClearUserOwnersForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Only the user returned by the Get above is unlinked. A resource with several linked
		/// users keeps all but the first.
		/// </summary>
		public void ClearUserOwnersForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// clear resource associations here....
			User users = GetUserOwnersForOfficeEquipmentById(officeEquipmentId, nsName, token);
			// With no current owner this is a no-op, and BreakAssociation is not called.
			if( users != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "UserOwnersForOfficeEquipment" ), officeEquipmentId, new Guid[]{users.Id});
			}
		}

		
		public void SetUserOwnersForOfficeEquipment(OfficeEquipment officeEquipment, User userOwners, string nsName, ProxySecurityToken token)
		{
			SetUserOwnersForOfficeEquipmentById( officeEquipment.Id, userOwners.Id, nsName, token);
		}
	

		/// <summary>
		/// Clearing before forming keeps the one-owner rule. In the reverse order, the Clear could
		/// find the newly linked child and break it again.
		/// </summary>
		public void SetUserOwnersForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearUserOwnersForOfficeEquipmentById( parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum( "UserOwnersForOfficeEquipment" ), parentId, new Guid[]{ childId });
		}
		

		/// <summary>
		/// Forwards the object's Id and returns every associated asset, not just the first.
		/// </summary>
		public Asset[] GetAssociatedAssetsForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
            return GetAssociatedAssetsForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Unlike the single-valued Get methods, this returns the whole array from the helper.
		/// </summary>
		public Asset[] GetAssociatedAssetsForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent( officeEquipmentId, "AssociatedAssetsForOfficeEquipment", Type.GetType( "ElroLia.OfficeEquipment" ), Type.GetType( "ElroLia.Asset" ), nsName, token );
		}

		public void ClearAssociatedAssetsForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			ClearAssociatedAssetsForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	
		/// <summary>
		/// Breaks all linked assets in one BreakAssociation call, using ids built from the fetched
		/// resources.
		/// </summary>
		public void ClearAssociatedAssetsForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			Asset[] results = GetAssociatedAssetsForOfficeEquipmentById(officeEquipmentId, nsName, token);
			// This guards both null and empty results, so a resource with no assets makes no
			// service call.
			if( results != null && results.Length > 0 )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "AssociatedAssetsForOfficeEquipment" ), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(results) );
			}		
		}

		/// <summary>
		/// Converts the given Asset objects to ids before forwarding. Only these assets are
		/// unlinked; others stay linked.
		/// </summary>
		public void RemoveAssociatedAssetsForOfficeEquipment(Asset[] associatedAssets, OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			RemoveAssociatedAssetsForOfficeEquipmentById( ServiceHelper.BuildGuidsFromResources(associatedAssets), officeEquipment.Id, nsName, token);
		}
	
		/// <summary>
		/// A null or empty id array does nothing. Ids not currently linked are passed to the
		/// service unchanged.
		/// </summary>
		public void RemoveAssociatedAssetsForOfficeEquipmentById(Guid[] associatedAssetsIds, Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			if( associatedAssetsIds != null && associatedAssetsIds.Length > 0 )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "AssociatedAssetsForOfficeEquipment" ), officeEquipmentId, associatedAssetsIds );
			}
		}

		/// <summary>
		/// Takes one Asset. Despite the plural association name, the ById call replaces every
		/// current asset with it.
		/// </summary>
		public void SetAssociatedAssetsForOfficeEquipment(OfficeEquipment officeEquipment, Asset associatedAssets, string nsName, ProxySecurityToken token)
		{
			SetAssociatedAssetsForOfficeEquipmentById( officeEquipment.Id, associatedAssets.Id, nsName, token);
		}
	
		/// <summary>
		/// Clears every asset link first, so afterwards this association holds only childId. To add
		/// an asset while keeping the others, this method does not fit.
		/// </summary>
		public void SetAssociatedAssetsForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearAssociatedAssetsForOfficeEquipmentById( parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum( "AssociatedAssetsForOfficeEquipment" ), parentId, new Guid[]{ childId });
		}
		

		/// <summary>
		/// Forwards to the ById variant for the book depreciation schedule.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			return GetBookDepreciationForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Book and custom depreciation share the DepreciationSchedule type but use different
		/// association names. A schedule linked under one name is not returned by the other.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            DepreciationSchedule[] results = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent( officeEquipmentId, "BookDepreciationForOfficeEquipment", Type.GetType( "ElroLia.OfficeEquipment" ), Type.GetType( "ElroLia.DepreciationSchedule" ), nsName, token );
			if( results.Length > 0 )
			{
				return results[0];
			}
			
			return null;
		}

		public void ClearBookDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			ClearBookDepreciationForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Breaks only the first book schedule found. No service call is made when none is linked.
		/// </summary>
		public void ClearBookDepreciationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// clear resource associations here....
			DepreciationSchedule depreciationSchedules = GetBookDepreciationForOfficeEquipmentById(officeEquipmentId, nsName, token);
			if( depreciationSchedules != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "BookDepreciationForOfficeEquipment" ), officeEquipmentId, new Guid[]{depreciationSchedules.Id});
			}
		}

		public void SetBookDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token)
		{
			SetBookDepreciationForOfficeEquipmentById( officeEquipment.Id, bookDepreciation.Id, nsName, token);
		}
	

		/// <summary>
		/// Clears then forms, so at most the new schedule is left under the book association,
		/// unless others existed beyond the first.
		/// </summary>
		public void SetBookDepreciationForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearBookDepreciationForOfficeEquipmentById( parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum( "BookDepreciationForOfficeEquipment" ), parentId, new Guid[]{ childId });
		}
		

		/// <summary>
		/// Department owners are separate from the department association further down, even though
		/// both return Department.
		/// </summary>
		public Department GetDepartmentOwnersForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			return GetDepartmentOwnersForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Returns the first department linked under the owners association, or null when there are
		/// none.
		/// </summary>
		public Department GetDepartmentOwnersForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Department[] results = (Department[])ServiceHelper.GetAssociatedResourcesForParent( officeEquipmentId, "DepartmentOwnersForOfficeEquipment", Type.GetType( "ElroLia.OfficeEquipment" ), Type.GetType( "ElroLia.Department" ), nsName, token );
			if( results.Length > 0 )
			{
				return results[0];
			}
			
			return null;
		}

		public void ClearDepartmentOwnersForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			ClearDepartmentOwnersForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Unlinks the single department found by the Get above, under the owners association only.
		/// </summary>
		public void ClearDepartmentOwnersForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// clear resource associations here....
			Department departments = GetDepartmentOwnersForOfficeEquipmentById(officeEquipmentId, nsName, token);
			if( departments != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "DepartmentOwnersForOfficeEquipment" ), officeEquipmentId, new Guid[]{departments.Id});
			}
		}

		public void SetDepartmentOwnersForOfficeEquipment(OfficeEquipment officeEquipment, Department departmentOwners, string nsName, ProxySecurityToken token)
		{
			SetDepartmentOwnersForOfficeEquipmentById( officeEquipment.Id, departmentOwners.Id, nsName, token);
		}
	

		/// <summary>
		/// Replaces the owning department. The order of Clear before FormAssociation matters here
		/// as in the other Set methods.
		/// </summary>
		public void SetDepartmentOwnersForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearDepartmentOwnersForOfficeEquipmentById( parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum( "DepartmentOwnersForOfficeEquipment" ), parentId, new Guid[]{ childId });
		}
		

		/// <summary>
		/// Forwards to the ById variant for the custom depreciation schedule.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			return GetCustomDepreciationForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Same first-result-or-null rule as the book lookup, under the custom association name.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            DepreciationSchedule[] results = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent( officeEquipmentId, "CustomDepreciationForOfficeEquipment", Type.GetType( "ElroLia.OfficeEquipment" ), Type.GetType( "ElroLia.DepreciationSchedule" ), nsName, token );
			if( results.Length > 0 )
			{
				return results[0];
			}
			
			return null;
		}

		public void ClearCustomDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			ClearCustomDepreciationForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Affects only the custom association. The book schedule for the same resource is left
		/// alone.
		/// </summary>
		public void ClearCustomDepreciationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// clear resource associations here....
			DepreciationSchedule depreciationSchedules = GetCustomDepreciationForOfficeEquipmentById(officeEquipmentId, nsName, token);
			if( depreciationSchedules != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "CustomDepreciationForOfficeEquipment" ), officeEquipmentId, new Guid[]{depreciationSchedules.Id});
			}
		}

		public void SetCustomDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token)
		{
			SetCustomDepreciationForOfficeEquipmentById( officeEquipment.Id, customDepreciation.Id, nsName, token);
		}
	

		/// <summary>
		/// Clears the current custom schedule before linking childId.
		/// </summary>
		public void SetCustomDepreciationForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearCustomDepreciationForOfficeEquipmentById( parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum( "CustomDepreciationForOfficeEquipment" ), parentId, new Guid[]{ childId });
		}
		

		/// <summary>
		/// Forwards to the ById variant for the plain department association, not the owners one.
		/// </summary>
		public Department GetDepartmentForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			return GetDepartmentForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Returns the first department under DepartmentForOfficeEquipment, or null.
		/// </summary>
		public Department GetDepartmentForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Department[] results = (Department[])ServiceHelper.GetAssociatedResourcesForParent( officeEquipmentId, "DepartmentForOfficeEquipment", Type.GetType( "ElroLia.OfficeEquipment" ), Type.GetType( "ElroLia.Department" ), nsName, token );
			if( results.Length > 0 )
			{
				return results[0];
			}
			
			return null;
		}

		public void ClearDepartmentForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			ClearDepartmentForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// A resource with no department makes no BreakAssociation call.
		/// </summary>
		public void ClearDepartmentForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// clear resource associations here....
			Department departments = GetDepartmentForOfficeEquipmentById(officeEquipmentId, nsName, token);
			if( departments != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "DepartmentForOfficeEquipment" ), officeEquipmentId, new Guid[]{departments.Id});
			}
		}

		public void SetDepartmentForOfficeEquipment(OfficeEquipment officeEquipment, Department department, string nsName, ProxySecurityToken token)
		{
			SetDepartmentForOfficeEquipmentById( officeEquipment.Id, department.Id, nsName, token);
		}
	

		/// <summary>
		/// Replaces the department link by clearing and then forming it with childId.
		/// </summary>
		public void SetDepartmentForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearDepartmentForOfficeEquipmentById( parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum( "DepartmentForOfficeEquipment" ), parentId, new Guid[]{ childId });
		}
		

		/// <summary>
		/// Forwards to the ById variant for the location association.
		/// </summary>
		public Location GetLocationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			return GetLocationForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Location is single-valued like the others: only the first result is returned, or null
		/// when the array is empty.
		/// </summary>
		public Location GetLocationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Location[] results = (Location[])ServiceHelper.GetAssociatedResourcesForParent( officeEquipmentId, "LocationForOfficeEquipment", Type.GetType( "ElroLia.OfficeEquipment" ), Type.GetType( "ElroLia.Location" ), nsName, token );
			if( results.Length > 0 )
			{
				return results[0];
			}
			
			return null;
		}

		public void ClearLocationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			ClearLocationForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	

		/// <summary>
		/// Unlinks only the location returned by the Get. A resource with no location is left
		/// untouched.
		/// </summary>
		public void ClearLocationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// clear resource associations here....
			Location locations = GetLocationForOfficeEquipmentById(officeEquipmentId, nsName, token);
			if( locations != null )
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "LocationForOfficeEquipment" ), officeEquipmentId, new Guid[]{locations.Id});
			}
		}

		public void SetLocationForOfficeEquipment(OfficeEquipment officeEquipment, Location location, string nsName, ProxySecurityToken token)
		{
			SetLocationForOfficeEquipmentById( officeEquipment.Id, location.Id, nsName, token);
		}
	

		/// <summary>
		/// Clears then links childId, so reading it back returns the new location when it was the
		/// only one.
		/// </summary>
		public void SetLocationForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearLocationForOfficeEquipmentById( parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum( "LocationForOfficeEquipment" ), parentId, new Guid[]{ childId });
		}
		

		/// <summary>
		/// Forwards the object's Id for the tax depreciation association. The object must be
		/// non-null.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token)
		{
			return GetTaxDepreciationForOfficeEquipmentById( officeEquipment.Id, nsName, token);
		}
	
	}
}
