using System;
using System.Collections;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService  
	{
		/// <summary>
		/// This method creates a new object if it does not already exist
		/// -OR- updates the  properties of an existing object.
		/// The object's ID will be updated in this process
		/// Comments, Audit, OwnershipDetails, AccountingInformation, CostCenterOwnership, Identity, SerialNumber, CostItems, and Manufacturer key value pair attributes
		/// will be updated whenever the the scanner is saved 
		/// (whether it is a new scanner or a updated copy of an existing scanner)
		/// </summary>
		/// <param name="scanner">scanner that needs to be saved to the repository</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public Guid SaveScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The service is looked up before anything else, so a bad namespace name or token
			// fails before any resource is created.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			bool isCreateNew = false;
			// An empty Id is the only sign that a scanner is new. A scanner that already has an Id
			// is updated in place and never re-created here.
			if (scanner.Id.Equals(Guid.Empty))
			{
				// This flag makes every non-null attribute group below be written for a new
				// scanner, whether or not it is marked dirty. Without it, a freshly built scanner
				// whose groups were set in its constructor could be saved with no attribute data.
				isCreateNew = true;
				// The resource is created first so the repository assigns its Id. The type is
				// found by its full name string, so renaming or moving the Scanner class makes
				// Type.GetType return null here.
				Scanner resource = 
					(Scanner)ServiceHelper.CreateResource(
								scanner.Name, 
								scanner.Description, 
								scanner.ParentFolderGUID, 
								Type.GetType("ElroLia.Scanner"), 
						    	nsName, 
						    	token);

				// The Id, owner namespace and creation fields come from the created resource.
				// These must be set before CreateResourceDataFromResource so the save below
				// targets the new record rather than an empty Id.
				scanner.SetProtectedInfo("_id", resource.Id);
				scanner.OwnerNSGUID = resource.OwnerNSGUID;
				scanner.CreateDate = resource.CreateDate;
				scanner.CreatedBy = resource.CreatedBy;
			}
			
			// The ResourceData is built only after the Id is final, so its ResourceGUID is the
			// value this method returns.
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(scanner);
			ArrayList dataClassDatas = new ArrayList();
			// This list is shared by every multi-row group below. It is cleared before each use,
			// and ToArray copies it into a new array, so one group's rows never leak into another.
			ArrayList dataRows = new ArrayList();
			DataClassData dataClassData;
			// A group that is null is skipped entirely, not cleared. Setting a group to null
			// therefore leaves the stored rows unchanged. The same rule holds for every group
			// below.
			if (scanner.Comment != null && (isCreateNew || scanner.IsDirty("Comment")))
			{
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "Comment";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				// Single-valued groups always send exactly one row.
				dataClassData.DataRows = new DataClassRowData[1] { scanner.Comment.MyDataRow };
				dataClassDatas.Add(dataClassData);
			}
			if (scanner.Audit != null && (isCreateNew || scanner.IsDirty("Audit")))
			{
				Audit[] attributeFieldValue = scanner.Audit;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Clearing here keeps the rows of any earlier group out of this one.
				dataRows.Clear();
				foreach (Audit val in attributeFieldValue)
				{
					// Null entries are dropped rather than sent. An array that holds only nulls
					// still produces a group with zero rows, so an empty group is sent, not
					// skipped.
					if (val == null) continue;
					dataRows.Add(val.MyDataRow);
				}
				// The typed ToArray overload is needed because DataRows is a DataClassRowData
				// array and ArrayList stores plain objects.
				dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassDatas.Add(dataClassData);
			}
			if (scanner.OwnershipDetails != null && (isCreateNew || scanner.IsDirty("OwnershipDetails")))
			{
				OwnershipDetails[] attributeFieldValue = scanner.OwnershipDetails;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "OwnershipDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
				// The shared row list is reset so that Audit rows are not carried into this group.
				dataRows.Clear();
				foreach (OwnershipDetails val in attributeFieldValue)
				{
					// Null ownership entries are skipped. For example, an array of three with one
					// null sends two rows.
					if (val == null) continue;
					dataRows.Add(val.MyDataRow);
				}
				dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassDatas.Add(dataClassData);
			}
			if (scanner.AccountingInformation != null && (isCreateNew || scanner.IsDirty("AccountingInformation")))
			{
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "AccountingInformation";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
				dataClassData.DataRows = new DataClassRowData[1] { scanner.AccountingInformation.MyDataRow };
				dataClassDatas.Add(dataClassData);
			}
			if (scanner.CostCenterOwnership != null && (isCreateNew || scanner.IsDirty("CostCenterOwnership")))
			{
				CostCenterOwnership[] attributeFieldValue = scanner.CostCenterOwnership;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "CostCenterOwnership";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
				// The shared row list is reset before cost center rows are collected.
				dataRows.Clear();
				foreach (CostCenterOwnership val in attributeFieldValue)
				{
					if (val == null) continue;
					dataRows.Add(val.MyDataRow);
				}
				dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassDatas.Add(dataClassData);
			}
			if (scanner.Identity != null && (isCreateNew || scanner.IsDirty("Identity")))
			{
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "Identity";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
				dataClassData.DataRows = new DataClassRowData[1] { scanner.Identity.MyDataRow };
				dataClassDatas.Add(dataClassData);
			}
			if (scanner.SerialNumber != null && (isCreateNew || scanner.IsDirty("SerialNumber")))
			{
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "SerialNumber";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
				dataClassData.DataRows = new DataClassRowData[1] { scanner.SerialNumber.MyDataRow };
				dataClassDatas.Add(dataClassData);
			}
			if (scanner.CostItems != null && (isCreateNew || scanner.IsDirty("CostItems")))
			{
				CostItems[] attributeFieldValue = scanner.CostItems;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "CostItems";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
				// The shared row list is reset before cost item rows are collected.
				dataRows.Clear();
				foreach (CostItems val in attributeFieldValue)
				{
					if (val == null) continue;
					dataRows.Add(val.MyDataRow);
				}
				dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassDatas.Add(dataClassData);
			}
			if (scanner.Manufacturer != null && (isCreateNew || scanner.IsDirty("Manufacturer")))
			{
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "Manufacturer";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
				dataClassData.DataRows = new DataClassRowData[1] { scanner.Manufacturer.MyDataRow };
				dataClassDatas.Add(dataClassData);
			}
			// Only the groups gathered above are sent. For an update where nothing is dirty,
			// ClassData is an empty array and only the base resource data is saved.
			data.ClassData = (DataClassData[]) dataClassDatas.ToArray(typeof(DataClassData));
			resourceService.SaveResource(data);
			// Dirty flags are cleared only after SaveResource returns. If the save throws, the
			// flags stay set and a retry sends the same groups again.
			scanner.ClearDirtyAttributes();
			// For a new scanner, the returned Guid is the one assigned by CreateResource, which is
			// also written back into scanner.Id.
			return data.ResourceGUID;
		}
      
		/// <summary>
		/// This method deletes an existing scanner 
		/// </summary>
		/// <param name="scanner">scanner that needs to be deleted from the repository</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void DeleteScanner(Scanner scanner, string nsName, ProxySecurityToken token) 
		{
			// The scanner object is used only for its Id. An unsaved scanner has an empty Id, and
			// that empty Id is passed on as it is.
			DeleteScannerById(scanner.Id, nsName, token);
		}
      
		/// <summary>
		/// This method deletes an existing scanner 
        /// WARNING: This method does not check for dependencies and will delete
        /// the scanner even if other objects depend on it.
		/// </summary>
		/// <param name="scannerId">scannerid that needs to be deleted from the repository</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null. </param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void DeleteScannerById(Guid scannerId, string nsName, ProxySecurityToken token) 
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// The Id is passed straight to DeleteResource without any existence or dependency
			// check.
			resourceService.DeleteResource(scannerId);
		}
     
		/// <summary>
		/// This method returns an associated user for a scanner
		/// Navigates the UserOwnersForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner for which associated user is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>user for the scanner</returns>
		public User GetUserOwnersForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The scanner object is used only for its Id.
			return GetUserOwnersForScannerById( scanner.Id, nsName, token);
		}
      
		/// <summary>
		/// This method returns an associated user for a scanner
        /// Navigates the UserOwnersForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner for which associated user is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>user for the scanner</returns>
		public User GetUserOwnersForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			// The scanner and user types are resolved by full name string, so both classes must
			// stay in the ElroLia namespace with these names.
			User[] resources = (User[]) 
				ServiceHelper.GetAssociatedResourcesForParent(
					scannerId,
					"UserOwnersForScanner",
					Type.GetType("ElroLia.Scanner"),
					Type.GetType("ElroLia.User"),
					nsName,
					token);
			// This association is treated as single-valued. An empty result gives null, and if
			// several users are linked only the first is returned.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}
      
		/// <summary>
		/// This method clears the relationship between scanner and userOwners for UserOwnersForScanner
        /// Navigates the UserOwnersForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>

		public void ClearUserOwnersForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The scanner object is used only for its Id.
			ClearUserOwnersForScannerById(scanner.Id, nsName, token);
		}
     
		/// <summary>
		/// This method clears the relationship between a given scanner and userOwners for UserOwnersForScanner
        /// Navigates the UserOwnersForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void ClearUserOwnersForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Only the link returned by the getter is found, so when several users are linked only
			// the first one is broken.
			User userOwners = GetUserOwnersForScannerById(scannerId, nsName, token);
			// Nothing is sent when no user is linked, so clearing an unlinked scanner is a no-op.
			if (userOwners != null)
			{
				resourceService.BreakAssociation(
					EnumHelper.GetGuidForEnum("UserOwnersForScanner"), 
					scannerId, 
					new Guid[] { userOwners.Id }); 
			}
		}
     
		/// <summary>
		/// This method sets the relationship between a scanner and userOwners for UserOwnersForScanner
        /// Navigates the UserOwnersForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="userOwners">userOwners for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetUserOwnersForScanner(Scanner scanner, User userOwners, string nsName, ProxySecurityToken token)
		{
			// Both objects are used only for their Ids.
			SetUserOwnersForScannerById(scanner.Id, userOwners.Id, nsName, token );
		}
      
		/// <summary>
		/// This method sets the relationship between a scanner and userOwners for UserOwnersForScanner
        /// Navigates the UserOwnersForScanner Association.
		/// </summary>
		/// <param name="parentId">Guid of the scanner through which associations will be traversed</param>
		/// <param name="childId">Guid of the userOwners for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetUserOwnersForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// The existing link is cleared before the new one is formed, so the scanner keeps at
			// most the one user set here. The two steps are separate calls. If FormAssociation
			// fails, the scanner is left with no user.
			ClearUserOwnersForScannerById(parentId, nsName, token);
			resourceService.FormAssociation(
				EnumHelper.GetGuidForEnum("UserOwnersForScanner"),
				parentId,
				new Guid[] { childId }); 
		}
     
		/// <summary>
		/// This method returns associated assets for a scanner
        /// Navigates the AssociatedAssetsForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner for which associated assets are required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>assets for the scanner</returns>
		public Asset[] GetAssociatedAssetsForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The scanner object is used only for its Id.
			return GetAssociatedAssetsForScannerById( scanner.Id, nsName, token);
		}
      
		/// <summary>
		/// This method returns associated assets for a scanner
        /// Navigates the AssociatedAssetsForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner for which associated assets are required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>assets for the scanner</returns>
		public Asset[] GetAssociatedAssetsForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			// Unlike the single-valued getters, this one returns the whole array and does not
			// reduce it to one element.
			return (Asset[]) ServiceHelper.GetAssociatedResourcesForParent(
				scannerId,
				"AssociatedAssetsForScanner",
				Type.GetType("ElroLia.Scanner"),
				Type.GetType("ElroLia.Asset"),
				nsName,
				token);
			
		}
      
		/// <summary>
		/// This method clears the relationship between scanner and associatedAssets for AssociatedAssetsForScanner
        /// Navigates the AssociatedAssetsForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>

		public void ClearAssociatedAssetsForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			ClearAssociatedAssetsForScannerById(scanner.Id, nsName, token);
		}
     
		/// <summary>
		/// This method clears the relationship between a given scanner and associatedAssets for AssociatedAssetsForScanner
        /// Navigates the AssociatedAssetsForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void ClearAssociatedAssetsForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// All currently linked assets are read so they can be unlinked in one call.
			Asset[] associatedAssets = GetAssociatedAssetsForScannerById(scannerId, nsName, token);
			// The null or empty check keeps BreakAssociation from being called with no child Ids.
			if (associatedAssets != null && associatedAssets.Length > 0)
			{
			   resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForScanner"), 
				   scannerId, 
				   ServiceHelper.BuildGuidsFromResources(associatedAssets));
			}
		}

		/// <summary>
		/// This method removes the relationship between scanner and associatedAssets for AssociatedAssetsForScanner
        /// Navigates the AssociatedAssetsForScanner Association.
		/// </summary>
		/// <param name="associatedAssets">array of associatedAssets whose associations will be removed</param>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>

		public void RemoveAssociatedAssetsForScanner(Asset[] associatedAssets, Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The assets are turned into their Ids before the call. Only the listed assets are
			// unlinked, and other links of the scanner stay in place.
			RemoveAssociatedAssetsForScannerById( 
				ServiceHelper.BuildGuidsFromResources(associatedAssets), 
				scanner.Id, 
				nsName, 
				token);
		}
     
		/// <summary>
		/// This method removes the relationship between a given scanner and associatedAssets for AssociatedAssetsForScanner
        /// Navigates the AssociatedAssetsForScanner Association.
		/// </summary>
		/// <param name="associatedAssetsIds">array of associatedAssets Guids whose associations will be removed</param>
		/// <param name="scannerId">Guids of scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void RemoveAssociatedAssetsForScannerById(Guid[] associatedAssetsIds, Guid scannerId, string nsName, ProxySecurityToken token)
		{
			// The service is looked up even when there is nothing to remove.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// A null or empty Id array does nothing.
			if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
			{
				resourceService.BreakAssociation(
					EnumHelper.GetGuidForEnum("AssociatedAssetsForScanner"), 
					scannerId, 
					associatedAssetsIds);
			}
		}
     
		/// <summary>
		/// This method sets the relationship between a scanner and associatedAssets for AssociatedAssetsForScanner
        /// Navigates the AssociatedAssetsForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="associatedAssets">associatedAssets for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetAssociatedAssetsForScanner(Scanner scanner, Asset associatedAssets, string nsName, ProxySecurityToken token)
		{
			// Although the name is plural, a single asset is taken here. See
			// SetAssociatedAssetsForScannerById for how it replaces the existing links.
			SetAssociatedAssetsForScannerById(scanner.Id, associatedAssets.Id, nsName, token );
		}
      
		/// <summary>
		/// This method sets the relationship between a scanner and associatedAssets for AssociatedAssetsForScanner
        /// Navigates the AssociatedAssetsForScanner Association.
		/// </summary>
		/// <param name="parentId">Guid of the scanner through which associations will be traversed</param>
		/// <param name="childId">Guid of the associatedAssets for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetAssociatedAssetsForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Every existing asset link is removed before the one new link is formed, so this
			// replaces the whole set with a single asset. Use FormAssociation directly if links
			// should be added instead. If the form step fails after the clear, the scanner is left
			// with no assets.
			ClearAssociatedAssetsForScannerById(parentId, nsName, token);
			resourceService.FormAssociation(
				EnumHelper.GetGuidForEnum("AssociatedAssetsForScanner"),
				parentId,
				new Guid[] { childId }); 
		}
		/// <summary>
		/// This method returns an associated depreciationSchedule for a scanner
        /// Navigates the BookDepreciationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner for which associated depreciationSchedule is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>depreciationSchedule for the scanner</returns>
		public DepreciationSchedule GetBookDepreciationForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The scanner object is used only for its Id.
			return GetBookDepreciationForScannerById( scanner.Id, nsName, token);
		}
      
		/// <summary>
		/// This method returns an associated depreciationSchedule for a scanner
        /// Navigates the BookDepreciationForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner for which associated depreciationSchedule is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>depreciationSchedule for the scanner</returns>
		public DepreciationSchedule GetBookDepreciationForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[]) 
				ServiceHelper.GetAssociatedResourcesForParent(
					scannerId,
					"BookDepreciationForScanner",
					Type.GetType("ElroLia.Scanner"),
					Type.GetType("ElroLia.DepreciationSchedule"),
					nsName,
					token);
			// An empty result gives null. If several schedules are linked, only the first is
			// returned.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}
      
		/// <summary>
		/// This method clears the relationship between scanner and depreciationSchedules for BookDepreciationForScanner
        /// Navigates the BookDepreciationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>

		public void ClearBookDepreciationForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			ClearBookDepreciationForScannerById(scanner.Id, nsName, token);
		}
     
		/// <summary>
		/// This method clears the relationship between a given scanner and depreciationSchedules for BookDepreciationForScanner
        /// Navigates the BookDepreciationForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void ClearBookDepreciationForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Only the first linked schedule is found, so only that one link is broken.
			DepreciationSchedule bookDepreciation = GetBookDepreciationForScannerById(scannerId, nsName, token);
			if (bookDepreciation != null)
			{
				resourceService.BreakAssociation(
					EnumHelper.GetGuidForEnum("BookDepreciationForScanner"), 
					scannerId, 
					new Guid[] { bookDepreciation.Id }); 
			}
		}
     
		/// <summary>
		/// This method sets the relationship between a scanner and depreciationSchedules for BookDepreciationForScanner
        /// Navigates the BookDepreciationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="bookDepreciation">depreciationSchedules for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetBookDepreciationForScanner(Scanner scanner, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token)
		{
			// Both objects are used only for their Ids.
			SetBookDepreciationForScannerById(scanner.Id, bookDepreciation.Id, nsName, token );
		}
      
		/// <summary>
		/// This method sets the relationship between a scanner and depreciationSchedules for BookDepreciationForScanner
        /// Navigates the BookDepreciationForScanner Association.
		/// </summary>
		/// <param name="parentId">Guid of the scanner through which associations will be traversed</param>
		/// <param name="childId">Guid of the depreciationSchedules for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetBookDepreciationForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps a single book depreciation link. A failure in FormAssociation
			// leaves the scanner with none.
			ClearBookDepreciationForScannerById(parentId, nsName, token);
			resourceService.FormAssociation(
				EnumHelper.GetGuidForEnum("BookDepreciationForScanner"),
				parentId,
				new Guid[] { childId }); 
		}
		/// <summary>
		/// This method returns an associated departments for a scanner
        /// Navigates the DepartmentOwnersForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner for which associated departments is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>departments for the scanner</returns>
		public Department GetDepartmentOwnersForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The scanner object is used only for its Id.
			return GetDepartmentOwnersForScannerById( scanner.Id, nsName, token);
		}
      
		/// <summary>
		/// This method returns an associated departments for a scanner
        /// Navigates the DepartmentOwnersForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner for which associated departments is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>departments for the scanner</returns>
		public Department GetDepartmentOwnersForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			// DepartmentOwnersForScanner and DepartmentForScanner are separate associations that
			// both return Department, and changing one does not affect the other.
			Department[] resources = (Department[]) 
				ServiceHelper.GetAssociatedResourcesForParent(
					scannerId,
					"DepartmentOwnersForScanner",
					Type.GetType("ElroLia.Scanner"),
					Type.GetType("ElroLia.Department"),
					nsName,
					token);
			// An empty result gives null. If several departments are linked, only the first is
			// returned.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}
      
		/// <summary>
		/// This method clears the relationship between scanner and departments for DepartmentOwnersForScanner
        /// Navigates the DepartmentOwnersForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>

		public void ClearDepartmentOwnersForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			ClearDepartmentOwnersForScannerById(scanner.Id, nsName, token);
		}
     
		/// <summary>
		/// This method clears the relationship between a given scanner and departments for DepartmentOwnersForScanner
        /// Navigates the DepartmentOwnersForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void ClearDepartmentOwnersForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Only the first linked owning department is found, so only that one link is broken.
			Department departmentOwners = GetDepartmentOwnersForScannerById(scannerId, nsName, token);
			if (departmentOwners != null)
			{
				resourceService.BreakAssociation(
					EnumHelper.GetGuidForEnum("DepartmentOwnersForScanner"), 
					scannerId, 
					new Guid[] { departmentOwners.Id }); 
			}
		}
     
		/// <summary>
		/// This method sets the relationship between a scanner and departments for DepartmentOwnersForScanner
        /// Navigates the DepartmentOwnersForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="departmentOwners">departments for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetDepartmentOwnersForScanner(Scanner scanner, Department departmentOwners, string nsName, ProxySecurityToken token)
		{
			// Both objects are used only for their Ids.
			SetDepartmentOwnersForScannerById(scanner.Id, departmentOwners.Id, nsName, token );
		}
      
		/// <summary>
		/// This method sets the relationship between a scanner and departments for DepartmentOwnersForScanner
        /// Navigates the DepartmentOwnersForScanner Association.
		/// </summary>
		/// <param name="parentId">Guid of the scanner through which associations will be traversed</param>
		/// <param name="childId">Guid of the departments for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetDepartmentOwnersForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps a single owning department. A failure in FormAssociation leaves
			// the scanner with none.
			ClearDepartmentOwnersForScannerById(parentId, nsName, token);
			resourceService.FormAssociation(
				EnumHelper.GetGuidForEnum("DepartmentOwnersForScanner"),
				parentId,
				new Guid[] { childId }); 
		}
		/// <summary>
		/// This method returns an associated depreciationSchedule for a scanner
        /// Navigates the CustomDepreciationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner for which associated depreciationSchedule is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>depreciationSchedule for the scanner</returns>
		public DepreciationSchedule GetCustomDepreciationForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The scanner object is used only for its Id.
			return GetCustomDepreciationForScannerById( scanner.Id, nsName, token);
		}
      
		/// <summary>
		/// This method returns an associated depreciationSchedule for a scanner
        /// Navigates the CustomDepreciationForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner for which associated depreciationSchedule is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>depreciationSchedule for the scanner</returns>
		public DepreciationSchedule GetCustomDepreciationForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			// This uses the same DepreciationSchedule type as the book and tax getters, but a
			// separate association name. The association name alone decides which link is read.
			DepreciationSchedule[] resources = (DepreciationSchedule[]) 
				ServiceHelper.GetAssociatedResourcesForParent(
					scannerId,
					"CustomDepreciationForScanner",
					Type.GetType("ElroLia.Scanner"),
					Type.GetType("ElroLia.DepreciationSchedule"),
					nsName,
					token);
			// An empty result gives null. If several schedules are linked, only the first is
			// returned.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}
      
		/// <summary>
		/// This method clears the relationship between scanner and depreciationSchedules for CustomDepreciationForScanner
        /// Navigates the CustomDepreciationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>

		public void ClearCustomDepreciationForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			ClearCustomDepreciationForScannerById(scanner.Id, nsName, token);
		}
     
		/// <summary>
		/// This method clears the relationship between a given scanner and depreciationSchedules for CustomDepreciationForScanner
        /// Navigates the CustomDepreciationForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void ClearCustomDepreciationForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Only the first linked custom schedule is found, so only that one link is broken.
			DepreciationSchedule customDepreciation = GetCustomDepreciationForScannerById(scannerId, nsName, token);
			if (customDepreciation != null)
			{
				resourceService.BreakAssociation(
					EnumHelper.GetGuidForEnum("CustomDepreciationForScanner"), 
					scannerId, 
					new Guid[] { customDepreciation.Id }); 
			}
		}
     
		/// <summary>
		/// This method sets the relationship between a scanner and depreciationSchedules for CustomDepreciationForScanner
        /// Navigates the CustomDepreciationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="customDepreciation">depreciationSchedules for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetCustomDepreciationForScanner(Scanner scanner, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token)
		{
			// Both objects are used only for their Ids.
			SetCustomDepreciationForScannerById(scanner.Id, customDepreciation.Id, nsName, token );
		}
      
		/// <summary>
		/// This method sets the relationship between a scanner and depreciationSchedules for CustomDepreciationForScanner
        /// Navigates the CustomDepreciationForScanner Association.
		/// </summary>
		/// <param name="parentId">Guid of the scanner through which associations will be traversed</param>
		/// <param name="childId">Guid of the depreciationSchedules for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetCustomDepreciationForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps a single custom depreciation link. A failure in FormAssociation
			// leaves the scanner with none.
			ClearCustomDepreciationForScannerById(parentId, nsName, token);
			resourceService.FormAssociation(
				EnumHelper.GetGuidForEnum("CustomDepreciationForScanner"),
				parentId,
				new Guid[] { childId }); 
		}
		/// <summary>
		/// This method returns an associated departments for a scanner
        /// Navigates the DepartmentForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner for which associated departments is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>departments for the scanner</returns>
		public Department GetDepartmentForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The scanner object is used only for its Id.
			return GetDepartmentForScannerById( scanner.Id, nsName, token);
		}
      
		/// <summary>
		/// This method returns an associated departments for a scanner
        /// Navigates the DepartmentForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner for which associated departments is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>departments for the scanner</returns>
		public Department GetDepartmentForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			Department[] resources = (Department[]) 
				ServiceHelper.GetAssociatedResourcesForParent(
					scannerId,
					"DepartmentForScanner",
					Type.GetType("ElroLia.Scanner"),
					Type.GetType("ElroLia.Department"),
					nsName,
					token);
			// An empty result gives null. If several departments are linked, only the first is
			// returned.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}
      
		/// <summary>
		/// This method clears the relationship between scanner and departments for DepartmentForScanner
        /// Navigates the DepartmentForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>

		public void ClearDepartmentForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			ClearDepartmentForScannerById(scanner.Id, nsName, token);
		}
     
		/// <summary>
		/// This method clears the relationship between a given scanner and departments for DepartmentForScanner
        /// Navigates the DepartmentForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void ClearDepartmentForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Only the first linked department is found, so only that one link is broken.
			Department department = GetDepartmentForScannerById(scannerId, nsName, token);
			if (department != null)
			{
				resourceService.BreakAssociation(
					EnumHelper.GetGuidForEnum("DepartmentForScanner"), 
					scannerId, 
					new Guid[] { department.Id }); 
			}
		}
     
		/// <summary>
		/// This method sets the relationship between a scanner and departments for DepartmentForScanner
        /// Navigates the DepartmentForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="department">departments for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetDepartmentForScanner(Scanner scanner, Department department, string nsName, ProxySecurityToken token)
		{
			// Both objects are used only for their Ids.
			SetDepartmentForScannerById(scanner.Id, department.Id, nsName, token );
		}
      
		/// <summary>
		/// This method sets the relationship between a scanner and departments for DepartmentForScanner
        /// Navigates the DepartmentForScanner Association.
		/// </summary>
		/// <param name="parentId">Guid of the scanner through which associations will be traversed</param>
		/// <param name="childId">Guid of the departments for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetDepartmentForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps a single department link. A failure in FormAssociation leaves
			// the scanner with none.
			ClearDepartmentForScannerById(parentId, nsName, token);
			resourceService.FormAssociation(
				EnumHelper.GetGuidForEnum("DepartmentForScanner"),
				parentId,
				new Guid[] { childId }); 
		}
		/// <summary>
		/// This method returns an associated locations for a scanner
        /// Navigates the LocationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner for which associated locations is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>locations for the scanner</returns>
		public Location GetLocationForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The scanner object is used only for its Id.
			return GetLocationForScannerById( scanner.Id, nsName, token);
		}
      
		/// <summary>
		/// This method returns an associated locations for a scanner
        /// Navigates the LocationForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner for which associated locations is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>locations for the scanner</returns>
		public Location GetLocationForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			Location[] resources = (Location[]) 
				ServiceHelper.GetAssociatedResourcesForParent(
					scannerId,
					"LocationForScanner",
					Type.GetType("ElroLia.Scanner"),
					Type.GetType("ElroLia.Location"),
					nsName,
					token);
			// An empty result gives null. If several locations are linked, only the first is
			// returned.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}
      
		/// <summary>
		/// This method clears the relationship between scanner and locations for LocationForScanner
        /// Navigates the LocationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>

		public void ClearLocationForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			ClearLocationForScannerById(scanner.Id, nsName, token);
		}
     
		/// <summary>
		/// This method clears the relationship between a given scanner and locations for LocationForScanner
        /// Navigates the LocationForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void ClearLocationForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Only the first linked location is found, so only that one link is broken.
			Location location = GetLocationForScannerById(scannerId, nsName, token);
			if (location != null)
			{
				resourceService.BreakAssociation(
					EnumHelper.GetGuidForEnum("LocationForScanner"), 
					scannerId, 
					new Guid[] { location.Id }); 
			}
		}
     
		/// <summary>
		/// This method sets the relationship between a scanner and locations for LocationForScanner
        /// Navigates the LocationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="location">locations for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetLocationForScanner(Scanner scanner, Location location, string nsName, ProxySecurityToken token)
		{
			// Both objects are used only for their Ids.
			SetLocationForScannerById(scanner.Id, location.Id, nsName, token );
		}
      
		/// <summary>
		/// This method sets the relationship between a scanner and locations for LocationForScanner
        /// Navigates the LocationForScanner Association.
		/// </summary>
		/// <param name="parentId">Guid of the scanner through which associations will be traversed</param>
		/// <param name="childId">Guid of the locations for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetLocationForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps a single location link. A failure in FormAssociation leaves the
			// scanner with no location.
			ClearLocationForScannerById(parentId, nsName, token);
			resourceService.FormAssociation(
				EnumHelper.GetGuidForEnum("LocationForScanner"),
				parentId,
				new Guid[] { childId }); 
		}
		/// <summary>
		/// This method returns an associated depreciationSchedule for a scanner
        /// Navigates the TaxDepreciationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner for which associated depreciationSchedule is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>depreciationSchedule for the scanner</returns>
		public DepreciationSchedule GetTaxDepreciationForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// The scanner object is used only for its Id.
			return GetTaxDepreciationForScannerById( scanner.Id, nsName, token);
		}
      
		/// <summary>
		/// This method returns an associated depreciationSchedule for a scanner
        /// Navigates the TaxDepreciationForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner for which associated depreciationSchedule is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>depreciationSchedule for the scanner</returns>
		public DepreciationSchedule GetTaxDepreciationForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[]) 
				ServiceHelper.GetAssociatedResourcesForParent(
					scannerId,
					"TaxDepreciationForScanner",
					Type.GetType("ElroLia.Scanner"),
					Type.GetType("ElroLia.DepreciationSchedule"),
					nsName,
					token);
			// An empty result gives null. If several schedules are linked, only the first is
			// returned.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}
      
		/// <summary>
		/// This method clears the relationship between scanner and depreciationSchedules for TaxDepreciationForScanner
        /// Navigates the TaxDepreciationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>

		public void ClearTaxDepreciationForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			ClearTaxDepreciationForScannerById(scanner.Id, nsName, token);
		}
     
		/// <summary>
		/// This method clears the relationship between a given scanner and depreciationSchedules for TaxDepreciationForScanner
        /// Navigates the TaxDepreciationForScanner Association.
		/// </summary>
		/// <param name="scannerId">GUID of scanner through which associations will be traversed</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void ClearTaxDepreciationForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Only the first linked tax schedule is found, so only that one link is broken.
			DepreciationSchedule taxDepreciation = GetTaxDepreciationForScannerById(scannerId, nsName, token);
			if (taxDepreciation != null)
			{
				resourceService.BreakAssociation(
					EnumHelper.GetGuidForEnum("TaxDepreciationForScanner"), 
					scannerId, 
					new Guid[] { taxDepreciation.Id }); 
			}
		}
     
		/// <summary>
		/// This method sets the relationship between a scanner and depreciationSchedules for TaxDepreciationForScanner
        /// Navigates the TaxDepreciationForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner through which associations will be traversed</param>
		/// <param name="taxDepreciation">depreciationSchedules for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetTaxDepreciationForScanner(Scanner scanner, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token)
		{
			// Both objects are used only for their Ids.
			SetTaxDepreciationForScannerById(scanner.Id, taxDepreciation.Id, nsName, token );
		}
      
		/// <summary>
		/// This method sets the relationship between a scanner and depreciationSchedules for TaxDepreciationForScanner
        /// Navigates the TaxDepreciationForScanner Association.
		/// </summary>
		/// <param name="parentId">Guid of the scanner through which associations will be traversed</param>
		/// <param name="childId">Guid of the depreciationSchedules for the new associations</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		public void SetTaxDepreciationForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps a single tax depreciation link. A failure in FormAssociation
			// leaves the scanner with none.
			ClearTaxDepreciationForScannerById(parentId, nsName, token);
			resourceService.FormAssociation(
				EnumHelper.GetGuidForEnum("TaxDepreciationForScanner"),
				parentId,
				new Guid[] { childId }); 
		}
		/// <summary>
		/// This method returns an associated costCenters for a scanner
        /// Navigates the CostCenterForScanner Association.
		/// </summary>
		/// <param name="scanner">scanner for which associated costCenters is required</param>
		/// <param name="nsName">Optional name of the namespace in the service registry to use.
		///     If you want to use this parameter, you must first register a new namespace with 
		///     the registry.  Then register this service in the new namespace and finally
		///     you should pass the name of the new namespace into this value.  By registering 
		///     services in other namespaces, you can make two different services pull data
		///     from two different databases.  If you want to use the default namespace simply pass
		///     in null.</param>
		/// <param name="token">ProxySecurityToken generated using AuthenticationService</param>
		/// <returns>costCenters for the scanner</returns>
		public CostCenter[] GetCostCenterForScanner(Scanner scanner, string nsName, ProxySecurityToken token)
		{
			// This returns an array of cost centers, unlike the department and location getters,
			// which return a single object.
			return GetCostCenterForScannerById( scanner.Id, nsName, token);
		}
	}

}
