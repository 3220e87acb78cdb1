using System.Collections;
using LogicBase.Components.Default.Security;
using System;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	public partial class ResourceService
	{
    #region Relations for ConsumableCatalogItem
    /// <summary>
    /// Gets the catalogForCatalogItem for the ConsumableCatalogItem with the given consumableCatalogItemId.
    /// It returns an object of type Catalog.
    /// </summary>
    /// <param name="consumableCatalogItemId">
    /// The GUID of the ConsumableCatalogItem to get the related Catalog.
    /// </param>
    public Catalog GetCatalogforCatalogItemForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token)
    {
      Catalog[] results = (Catalog[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "CatalogforCatalogItemForConsumableCatalogItem", typeof(ConsumableCatalogItem), typeof(Catalog), nsName, token);
      // The result is assumed to be a non-null array. Any extra associated catalogs beyond the
      // first are ignored, and an empty result gives null.
      if (results.Length > 0)
      {
        return results[0];
      }      
      else
        return null;
      
    }
    /// <summary>
    /// Clears the catalogForCatalogItem for the given ConsumableCatalogItem.
    /// </summary>
    /// <param name="consumableCatalogItem">
    /// The ConsumableCatalogItem with the catalogForCatalogItem to clear.
    /// </param>
    public void ClearCatalogforCatalogItemForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token)
    {
      ClearCatalogforCatalogItemForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token);
    }
    /// <summary>
    /// Clears the catalogForCatalogItem for the ConsumableCatalogItem with the given consumableCatalogItemId.
    /// </summary>
    /// <param name="consumableCatalogItemId">
    /// The id of the ConsumableCatalogItem with the related Catalog to clear.
    /// </param>
    public void ClearCatalogforCatalogItemForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token)
    {
      // The service is obtained before the lookup, although only the BreakAssociation call uses
      // it.
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      Catalog catalogforCatalogItem = GetCatalogforCatalogItemForConsumableCatalogItemById(consumableCatalogItemId, nsName, token);
      // Only the first associated catalog is broken, because the Get call returns results[0]. If
      // more than one association exists, the rest survive this Clear and also survive the
      // following Set.
      if (catalogforCatalogItem != null)
        svc.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForConsumableCatalogItem"), consumableCatalogItemId, new Guid[] {catalogforCatalogItem.Id});
    }
    /// <summary>
    /// Adds a new catalogForCatalogItem to the ConsumableCatalogItem with the given consumableCatalogItem.
    /// </summary>
    /// <param name="consumableCatalogItem">
    /// The ConsumableCatalogItem to receive a new related Catalog.
    /// </param>
    /// <param name="catalogforCatalogItem">
    /// The Catalog to be associated.
    /// </param>
    public void SetCatalogforCatalogItemForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, Catalog catalogforCatalogItem, string nsName, ProxySecurityToken token)
    {
      // Both arguments must be non-null, since their Id properties are read directly.
      SetCatalogforCatalogItemForConsumableCatalogItemById(consumableCatalogItem.Id, catalogforCatalogItem.Id, nsName, token);
    }
    /// <summary>
    /// Adds a new catalogForCatalogItem to the ConsumableCatalogItem with the given parentId.
    /// </summary>
    /// <param name="parentId">
    /// The id of the ConsumableCatalogItem to receive a new related Catalog.
    /// </param>
    /// <param name="childId">
    /// The GUID of the Catalog to be associated.
    /// </param>
    public void SetCatalogforCatalogItemForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      ClearCatalogforCatalogItemForConsumableCatalogItemById(parentId, nsName, token);
      // The old link is broken before the new one is formed, so a catalog item keeps at most one
      // catalog. The two calls are separate and not transactional: if FormAssociation throws, the
      // item is left with no catalog at all. Passing the id that is already linked still breaks
      // the link and then forms it again.
      svc.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForConsumableCatalogItem"), parentId, new Guid[] {childId});
    }

    #endregion // ConsumableCatalogItem
    #region Relations for Contract
    /// <summary>
    /// Gets Contracts by an arraay of GUIDs.  
    /// </summary>
    /// <param name ="ids">The gui of Contracts to retrieve.</param>  
    /// <param name="fetchDataWith">
    /// An optional array to specify which data to fetch when retrieving the results.
    /// </param>
    /// <returns>An array of Contract.</returns>
    public Contract[] GetContractByIds(global::System.Guid[] ids, ContractDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
    {
      // The cast requires the helper to return a Contract array for typeof(Contract).
      // fetchDataWith limits which data classes are loaded.
      return (Contract[])ServiceHelper.GetResourcesById(ids, fetchDataWith,  typeof(Contract), nsName, token); 
    }
    /// <summary>
    /// Gets all Contracts.  
    /// </summary>
    /// <param name="fetchDataWith">
    /// An optional array to specify which data to fetch when retrieving the results.
    /// </param>
    /// <returns>An array of Contract.</returns>
    public Contract[] GetAllContracts(ContractDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
    {
      // Every Contract the token can reach is loaded, with the data classes chosen by
      // fetchDataWith.
      return (Contract[])ServiceHelper.GetAllResourcesOfType(typeof(Contract), fetchDataWith, nsName, token); 
    }


    /// <summary>
    /// Saves an Contract.  If the value for its Id property is Empty, a new resource is created, otherwise the existing resource is updated.
    /// </summary>
    /// <param name ="contract">An Contract object that is to be saved or updated.</param>
    /// <returns>With the exception of inventory detail data, the relations of the passed in Contract are not saved.  Use the associated  
    /// Set, Clear, and Get methods to manage associations.</returns>
    public Guid SaveContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      // The service is obtained before any creation step. A failure to reach it leaves nothing
      // created.
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      bool newResource = false;
      if (contract.Id.Equals(Guid.Empty))
      {
        newResource = true;
        // The resource is created in a separate call before any data classes are saved. If
        // SaveResource below fails, a resource holding only the name, description and folder
        // already exists, and contract.Id already points at it.
        Contract tmpResource = (Contract)ServiceHelper.CreateResource(contract.Name, contract.Description, contract.ParentFolderGUID, typeof(Contract), nsName, token);
        // The server-assigned id is written back into the caller's object before the data is
        // built. CreateResourceDataFromResource then targets the new resource, and a retry after a
        // later failure updates it instead of creating a second one.
        contract.SetProtectedInfo("_id", tmpResource.Id);
        contract.OwnerNSGUID = tmpResource.OwnerNSGUID;
        contract.CreateDate = tmpResource.CreateDate;
        contract.CreatedBy = tmpResource.CreatedBy;
      }

      ResourceData resource = ServiceHelper.CreateResourceDataFromResource(contract);      
      ArrayList classes = new ArrayList();
      ArrayList rows = new ArrayList();
      // A data class is sent only when it is non-null and either the resource is new or the
      // property is marked dirty. Setting a property to null therefore never removes its stored
      // data; the class is simply left out of this save.
      if (contract.Comment != null && (newResource || contract.IsDirty("Comment")))
      {
        //Do the Comment
        Comment singleRefs = contract.Comment;
        DataClassData dcData = new DataClassData();
        dcData.DataClassName = "Comment";
        dcData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
        dcData.DataRows = new DataClassRowData[]{singleRefs.MyDataRow};
        classes.Add(dcData);
      }
      if (contract.Audit != null && (newResource || contract.IsDirty("Audit")))
      {
        //Do the Audit
        Audit[] manyRefs = contract.Audit;
        DataClassData dcData = new DataClassData();
        dcData.DataClassName = "Audit";
        dcData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

        // The rows list is shared by every many-valued class in this method. Clearing it here
        // keeps Audit rows from being carried into the AssociatedDocuments rows.
        rows.Clear();
        foreach(Audit mRefs in manyRefs)
        {
          // Null entries in the array are skipped. An empty or all-null array still sends the
          // class with zero rows.
          if (mRefs != null)
            rows.Add(mRefs.MyDataRow);
        }
        dcData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
        classes.Add(dcData);
      }
      if (contract.InternalReference != null && (newResource || contract.IsDirty("InternalReference")))
      {
        //Do the InternalReference
        InternalReference singleRefs = contract.InternalReference;
        DataClassData dcData = new DataClassData();
        dcData.DataClassName = "InternalReference";
        dcData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
        dcData.DataRows = new DataClassRowData[]{singleRefs.MyDataRow};
        classes.Add(dcData);
      }
      if (contract.StandardContractInformation != null && (newResource || contract.IsDirty("StandardContractInformation")))
      {
        //Do the StandardContractInformation
        StandardContractInformation singleRefs = contract.StandardContractInformation;
        DataClassData dcData = new DataClassData();
        dcData.DataClassName = "StandardContractInformation";
        dcData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
        dcData.DataRows = new DataClassRowData[]{singleRefs.MyDataRow};
        classes.Add(dcData);
      }
      if (contract.ContractDetails != null && (newResource || contract.IsDirty("ContractDetails")))
      {
        //Do the ContractDetails
        ContractDetails singleRefs = contract.ContractDetails;
        DataClassData dcData = new DataClassData();
        dcData.DataClassName = "ContractDetails";
        dcData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
        dcData.DataRows = new DataClassRowData[]{singleRefs.MyDataRow};
        classes.Add(dcData);
      }
      if (contract.AssociatedDocuments != null && (newResource || contract.IsDirty("AssociatedDocuments")))
      {
        //Do the AssociatedDocuments
        AssociatedDocuments[] manyRefs = contract.AssociatedDocuments;
        DataClassData dcData = new DataClassData();
        dcData.DataClassName = "AssociatedDocuments";
        dcData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

        // This Clear is needed because the rows list may still hold Audit rows from the block
        // above.
        rows.Clear();
        foreach(AssociatedDocuments mRefs in manyRefs)
        {
          if (mRefs != null)
            rows.Add(mRefs.MyDataRow);
        }
        dcData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
        classes.Add(dcData);
      }
      // When nothing is new or dirty, an empty ClassData array is still sent, so the
      // resource-level fields are saved anyway.
      resource.ClassData = (DataClassData[])classes.ToArray(typeof(DataClassData));
      svc.SaveResource(resource);
      // Dirty flags are reset only after SaveResource returns. If the save throws, the flags stay
      // set and a retry resends the same classes.
      contract.ClearDirtyAttributes();
      // For a new contract this is the id assigned at creation. For an existing one it is the id
      // the caller passed in.
      return resource.ResourceGUID;

    }

    /// <summary>
    /// Deletes the given Contract.  If there are any associations to the Contract, it will be disassociated from its related resources.  
    /// If you would like to break its association to its related Locations, call ClearLocationForContract before deleting the Contract.  
    /// If you would like to break its association to its related Users, call ClearAssignedUserForContract before deleting the Contract.  
    /// If you would like to break its association to its related InventoryRules, call ClearIsInstalledForContract before deleting the Contract.  
    /// If you would like to break its association to its related InventoryRules, call ClearIsApplicableForContract before deleting the Contract.  
    /// If you would like to break its association to its related InventoryRules, call ClearDefaultPackageRuleForContract before deleting the Contract.  
    /// </summary>
    /// <param name ="contract">The Contract to be deleted.</param>
    public void DeleteContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      // The contract must be non-null, since its Id is read directly.
      DeleteContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Deletes the Contract with the given contractId.  If there are any associations to the Contract, it will be disassociated from its related resources.  
    /// If you would like to break its association to its related Locations, call ClearLocationForContractById before deleting the Contract.  
    /// If you would like to break its association to its related Users, call ClearAssignedUserForContractById before deleting the Contract.  
    /// If you would like to break its association to its related InventoryRules, call ClearIsInstalledForContractById before deleting the Contract.  
    /// If you would like to break its association to its related InventoryRules, call ClearIsApplicableForContractById before deleting the Contract.  
    /// If you would like to break its association to its related InventoryRules, call ClearDefaultPackageRuleForContractById before deleting the Contract.  
    /// </summary>
    /// <param name ="contractId">The ID of the Contract to be deleted.</param>
    public void DeleteContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // Only the resource itself is deleted here; no association is broken explicitly before the
      // call.
      svc.DeleteResource(contractId);
    }

    #region Relations for Contract Location
    /// <summary>
    /// Gets the location for the given Contract.  
    /// It returns an object of type Location.
    /// </summary>
    /// <param name="contract">
    /// The Contract to get the related Location.
    /// </param>
    public Location GetLocationForContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      return GetLocationForContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Gets the location for the Contract with the given contractId.  
    /// It returns an object of type Location.
    /// </summary>
    /// <param name="contractId">
    /// The GUID of the Contract to get the related Location.
    /// </param>
    public Location GetLocationForContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      // Location is treated as single-valued: only the first associated location is returned, or
      // null when there is none.
      Location[] results = (Location[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "LocationForContract", typeof(Contract), typeof(Location), nsName, token);
      if (results.Length > 0)
      {
        return results[0];
      }      
      else
        return null;
      
    }
    /// <summary>
    /// Clears the location from the given Contract.
    /// </summary>
    /// <param name="contract">
    /// The Contract with the location to clear.
    /// </param>
    public void ClearLocationForContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      ClearLocationForContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Clears the location from the Contract with the given contractId.
    /// </summary>
    /// <param name="contractId">
    /// The id of the Contract with the Location to clear.
    /// </param>
    public void ClearLocationForContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // Only the location returned by the Get call is unlinked, so additional locations, if any
      // exist, remain attached.
      Location location = GetLocationForContractById(contractId, nsName, token);
      if (location != null)
        svc.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForContract"), contractId, new Guid[] {location.Id});
    }
    /// <summary>
    /// Adds a new location to the given Contract.
    /// </summary>
    /// <param name="contract">
    /// The Contract to receive a new Location.
    /// </param>
    /// <param name="location">
    /// The Location to be associated.
    /// </param>
    public void SetLocationForContract(Contract contract, Location location, string nsName, ProxySecurityToken token)
    {
      // Both contract and location must be non-null, because their Id properties are read here.
      SetLocationForContractById(contract.Id, location.Id, nsName, token);
    }
    /// <summary>
    /// Adds a new location to the Contract with the given parentId.
    /// </summary>
    /// <param name="parentId">
    /// The id of the Contract to receive a new Location.
    /// </param>
    /// <param name="childId">
    /// The GUID of the Location to be associated.
    /// </param>
    public void SetLocationForContractById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // Clearing before forming keeps at most one location per contract. A failure in
      // FormAssociation leaves the contract with no location.
      ClearLocationForContractById(parentId, nsName, token);
      svc.FormAssociation(EnumHelper.GetGuidForEnum("LocationForContract"), parentId, new Guid[] {childId});
    }

    #endregion // Contract Location
    #region Relations for Contract Users
    /// <summary>
    /// Gets the assignedUser for the given Contract.  
    /// It returns an object of type User.
    /// </summary>
    /// <param name="contract">
    /// The Contract to get the related User.
    /// </param>
    public User GetAssignedUserForContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      return GetAssignedUserForContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Gets the assignedUser for the Contract with the given contractId.  
    /// It returns an object of type User.
    /// </summary>
    /// <param name="contractId">
    /// The GUID of the Contract to get the related User.
    /// </param>
    public User GetAssignedUserForContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      // Only the first associated user is returned, or null when no user is linked.
      User[] results = (User[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "AssignedUserForContract", typeof(Contract), typeof(User), nsName, token);
      if (results.Length > 0)
      {
        return results[0];
      }      
      else
        return null;
      
    }
    /// <summary>
    /// Clears the assignedUser from the given Contract.
    /// </summary>
    /// <param name="contract">
    /// The Contract with the assignedUser to clear.
    /// </param>
    public void ClearAssignedUserForContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      ClearAssignedUserForContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Clears the assignedUser from the Contract with the given contractId.
    /// </summary>
    /// <param name="contractId">
    /// The id of the Contract with the related User to clear.
    /// </param>
    public void ClearAssignedUserForContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // Only the first linked user is broken; other links, if present, are kept.
      User assignedUser = GetAssignedUserForContractById(contractId, nsName, token);
      if (assignedUser != null)
        svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForContract"), contractId, new Guid[] {assignedUser.Id});
    }
    /// <summary>
    /// Adds a new assignedUser to the given Contract.
    /// </summary>
    /// <param name="contract">
    /// The Contract to receive a new User.
    /// </param>
    /// <param name="assignedUser">
    /// The User to be associated.
    /// </param>
    public void SetAssignedUserForContract(Contract contract, User assignedUser, string nsName, ProxySecurityToken token)
    {
      // Both contract and assignedUser must be non-null.
      SetAssignedUserForContractById(contract.Id, assignedUser.Id, nsName, token);
    }
    /// <summary>
    /// Adds a new assignedUser to the Contract with the given parentId.
    /// </summary>
    /// <param name="parentId">
    /// The id of the Contract to receive a new User.
    /// </param>
    /// <param name="childId">
    /// The GUID of the User to be associated.
    /// </param>
    public void SetAssignedUserForContractById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // The existing user link is removed first so the contract ends up with only the new user.
      // This is not atomic with the FormAssociation call.
      ClearAssignedUserForContractById(parentId, nsName, token);
      svc.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForContract"), parentId, new Guid[] {childId});
    }

    #endregion // Contract User
    #region Relations for Contract InventoryRules
    /// <summary>
    /// Gets the isInstalled for the given Contract.  
    /// It returns an object of type InventoryRule.
    /// </summary>
    /// <param name="contract">
    /// The Contract to get the related InventoryRule.
    /// </param>
    public InventoryRule GetIsInstalledForContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      return GetIsInstalledForContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Gets the isInstalled for the Contract with the given contractId.  
    /// It returns an object of type InventoryRule.
    /// </summary>
    /// <param name="contractId">
    /// The GUID of the Contract to get the related InventoryRule.
    /// </param>
    public InventoryRule GetIsInstalledForContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      // Only the first linked inventory rule is returned for isInstalled, or null when none
      // exists.
      InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "IsInstalledForContract", typeof(Contract), typeof(InventoryRule), nsName, token);
      if (results.Length > 0)
      {
        return results[0];
      }      
      else
        return null;
      
    }
    /// <summary>
    /// Clears the isInstalled from the given Contract.
    /// </summary>
    /// <param name="contract">
    /// The Contract with the isInstalled to clear.
    /// </param>
    public void ClearIsInstalledForContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      ClearIsInstalledForContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Clears the isInstalled from the Contract with the given contractId.
    /// </summary>
    /// <param name="contractId">
    /// The id of the Contract with the related InventoryRule to clear.
    /// </param>
    public void ClearIsInstalledForContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // Only the first isInstalled link is broken.
      InventoryRule isInstalled = GetIsInstalledForContractById(contractId, nsName, token);
      if (isInstalled != null)
        svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForContract"), contractId, new Guid[] {isInstalled.Id});
    }
    /// <summary>
    /// Adds a new isInstalled to the given Contract.
    /// </summary>
    /// <param name="contract">
    /// The Contract to receive a new InventoryRule.
    /// </param>
    /// <param name="isInstalled">
    /// The InventoryRule to be associated.
    /// </param>
    public void SetIsInstalledForContract(Contract contract, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
    {
      // Both contract and isInstalled must be non-null.
      SetIsInstalledForContractById(contract.Id, isInstalled.Id, nsName, token);
    }
    /// <summary>
    /// Adds a new isInstalled to the Contract with the given parentId.
    /// </summary>
    /// <param name="parentId">
    /// The id of the Contract to receive a new InventoryRule.
    /// </param>
    /// <param name="childId">
    /// The GUID of the InventoryRule to be associated.
    /// </param>
    public void SetIsInstalledForContractById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // Clearing first makes isInstalled single-valued. If forming the new link fails, none
      // remains.
      ClearIsInstalledForContractById(parentId, nsName, token);
      svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForContract"), parentId, new Guid[] {childId});
    }
    /// <summary>
    /// Gets the isApplicable for the given Contract.  
    /// It returns an object of type InventoryRule.
    /// </summary>
    /// <param name="contract">
    /// The Contract to get the related InventoryRule.
    /// </param>
    public InventoryRule GetIsApplicableForContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      return GetIsApplicableForContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Gets the isApplicable for the Contract with the given contractId.  
    /// It returns an object of type InventoryRule.
    /// </summary>
    /// <param name="contractId">
    /// The GUID of the Contract to get the related InventoryRule.
    /// </param>
    public InventoryRule GetIsApplicableForContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      // Only the first linked inventory rule is returned for isApplicable, or null when none
      // exists.
      InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "IsApplicableForContract", typeof(Contract), typeof(InventoryRule), nsName, token);
      if (results.Length > 0)
      {
        return results[0];
      }      
      else
        return null;
      
    }
    /// <summary>
    /// Clears the isApplicable from the given Contract.
    /// </summary>
    /// <param name="contract">
    /// The Contract with the isApplicable to clear.
    /// </param>
    public void ClearIsApplicableForContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      ClearIsApplicableForContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Clears the isApplicable from the Contract with the given contractId.
    /// </summary>
    /// <param name="contractId">
    /// The id of the Contract with the related InventoryRule to clear.
    /// </param>
    public void ClearIsApplicableForContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // Only the first isApplicable link is broken.
      InventoryRule isApplicable = GetIsApplicableForContractById(contractId, nsName, token);
      if (isApplicable != null)
        svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForContract"), contractId, new Guid[] {isApplicable.Id});
    }
    /// <summary>
    /// Adds a new isApplicable to the given Contract.
    /// </summary>
    /// <param name="contract">
    /// The Contract to receive a new InventoryRule.
    /// </param>
    /// <param name="isApplicable">
    /// The InventoryRule to be associated.
    /// </param>
    public void SetIsApplicableForContract(Contract contract, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
    {
      // Both contract and isApplicable must be non-null.
      SetIsApplicableForContractById(contract.Id, isApplicable.Id, nsName, token);
    }
    /// <summary>
    /// Adds a new isApplicable to the Contract with the given parentId.
    /// </summary>
    /// <param name="parentId">
    /// The id of the Contract to receive a new InventoryRule.
    /// </param>
    /// <param name="childId">
    /// The GUID of the InventoryRule to be associated.
    /// </param>
    public void SetIsApplicableForContractById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // Clearing first makes isApplicable single-valued. If forming the new link fails, none
      // remains.
      ClearIsApplicableForContractById(parentId, nsName, token);
      svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForContract"), parentId, new Guid[] {childId});
    }
    /// <summary>
    /// Gets the defaultPackageRule for the given Contract.  
    /// It returns an array of type InventoryRule.
    /// </summary>
    /// <param name="contract">
    /// The Contract to get the related InventoryRule.
    /// </param>
    public InventoryRule[] GetDefaultPackageRuleForContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      return GetDefaultPackageRuleForContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Gets the defaultPackageRule for the Contract with the given contractId.  
    /// It returns an array of type InventoryRule.
    /// </summary>
    /// <param name="contractId">
    /// The GUID of the Contract to get the related InventoryRule.
    /// </param>
    public InventoryRule[] GetDefaultPackageRuleForContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "DefaultPackageRuleForContract", typeof(Contract), typeof(InventoryRule), nsName, token);
      // The array is returned unchanged, which may be empty. Unlike the single-valued getters,
      // this does not collapse to null.
      return results;      
    }
    /// <summary>
    /// Clears the defaultPackageRule from the given Contract.
    /// </summary>
    /// <param name="contract">
    /// The Contract with the defaultPackageRule to clear.
    /// </param>
    public void ClearDefaultPackageRuleForContract(Contract contract, string nsName, ProxySecurityToken token)
    {
      ClearDefaultPackageRuleForContractById(contract.Id, nsName, token);
    }
    /// <summary>
    /// Clears the defaultPackageRule from the Contract with the given contractId.
    /// </summary>
    /// <param name="contractId">
    /// The id of the Contract with the related InventoryRule to clear.
    /// </param>
    public void ClearDefaultPackageRuleForContractById(Guid contractId, string nsName, ProxySecurityToken token)
    {
      // Each call obtains its own service instance from the namespace name and token.
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForContractById(contractId, nsName, token);
      // This relation is many-valued, so every returned rule is broken in one call. The null and
      // length checks skip the remote call when nothing is linked.
      if (defaultPackageRule != null && defaultPackageRule.Length > 0)
        svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForContract"), contractId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
    }

    /// <summary>
    /// Removes a defaultPackageRule from the given Contract.
    /// </summary>
    /// <param name="defaultPackageRule">
    /// The InventoryRule to be removed for association.
    /// </param>
    /// <param name="contract">
    /// The Contract to remove a defaultPackageRule from.
    /// </param>
    public void RemoveDefaultPackageRuleForContract(InventoryRule[] defaultPackageRule, Contract contract, string nsName, ProxySecurityToken token)
    {
      // The contract must be non-null. The rule array is turned into ids, and the By-id overload
      // ignores an empty array.
      RemoveDefaultPackageRuleForContractById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), contract.Id, nsName, token);
    }
    /// <summary>
    /// Removes a defaultPackageRule from the Contract with the given contractId.
    /// </summary>
    /// <param name="defaultPackageRuleIds">
    /// The GUIDs of the InventoryRules to be removed from the associated defaultPackageRule.
    /// </param>
    /// <param name="contractId">
    /// The Contract to remove a defaultPackageRule from.
    /// </param>
    public void RemoveDefaultPackageRuleForContractById(Guid[] defaultPackageRuleIds, Guid contractId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // A null or empty id array is a no-op and makes no remote call. Only the listed links are
      // broken; any other defaultPackageRule links on the contract remain.
      if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
        svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForContract"), contractId, defaultPackageRuleIds);
    }

    /// <summary>
    /// Adds a new defaultPackageRule to the given Contract.
    /// </summary>
    /// <param name="contract">
    /// The Contract to receive a new InventoryRule.
    /// </param>
    /// <param name="defaultPackageRule">
    /// The InventoryRule to be associated.
    /// </param>
    public void SetDefaultPackageRuleForContract(Contract contract, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
    {
      // Both arguments must be non-null. The call replaces every existing defaultPackageRule with
      // this one.
      SetDefaultPackageRuleForContractById(contract.Id, defaultPackageRule.Id, nsName, token);
    }
    /// <summary>
    /// Adds a new defaultPackageRule to the Contract with the given parentId.
    /// </summary>
    /// <param name="parentId">
    /// The id of the Contract to receive a new InventoryRule.
    /// </param>
    /// <param name="childId">
    /// The GUID of the InventoryRule to be associated.
    /// </param>
    public void SetDefaultPackageRuleForContractById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      ClearDefaultPackageRuleForContractById(parentId, nsName, token);
      // Set replaces the whole defaultPackageRule list with this single rule, because the Clear
      // call above breaks every existing link first. For example, a contract with three rules ends
      // up with exactly one. Nothing shown adds a rule while keeping the others. As with the other
      // Set methods, a failure here leaves the contract with no rules.
      svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForContract"), parentId, new Guid[] {childId});
    }

    #endregion // Contract InventoryRules

    #endregion // Contract
    #region Relations for CostCenter
    /// <summary>
    /// Gets CostCenters by an arraay of GUIDs.  
    /// </summary>
    /// <param name ="ids">The gui of CostCenters to retrieve.</param>  
    /// <param name="fetchDataWith">
    /// An optional array to specify which data to fetch when retrieving the results.
    /// </param>
    /// <returns>An array of CostCenter.</returns>
    public CostCenter[] GetCostCenterByIds(global::System.Guid[] ids, CostCenterDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
    {
      // The cast requires the helper to return a CostCenter array for typeof(CostCenter).
      return (CostCenter[])ServiceHelper.GetResourcesById(ids, fetchDataWith,  typeof(CostCenter), nsName, token); 
    }
    /// <summary>
    /// Gets all CostCenters.  
    /// </summary>
    /// <param name="fetchDataWith">
    /// An optional array to specify which data to fetch when retrieving the results.
    /// </param>
    /// <returns>An array of CostCenter.</returns>
    public CostCenter[] GetAllCostCenters(CostCenterDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
    {
      // Every CostCenter the token can reach is loaded, with the data classes chosen by
      // fetchDataWith.
      return (CostCenter[])ServiceHelper.GetAllResourcesOfType(typeof(CostCenter), fetchDataWith, nsName, token); 
    }


    /// <summary>
    /// Saves an CostCenter.  If the value for its Id property is Empty, a new resource is created, otherwise the existing resource is updated.
    /// </summary>
    /// <param name ="costCenter">An CostCenter object that is to be saved or updated.</param>
    /// <returns>With the exception of inventory detail data, the relations of the passed in CostCenter are not saved.  Use the associated  
    /// Set, Clear, and Get methods to manage associations.</returns>
    public Guid SaveCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      bool newResource = false;
      // Same create-then-save sequence as SaveContract. Guid.Empty marks a CostCenter that has not
      // been created yet, and the creation call runs even if the later save fails.
      if (costCenter.Id.Equals(Guid.Empty))
      {
        newResource = true;
        CostCenter tmpResource = (CostCenter)ServiceHelper.CreateResource(costCenter.Name, costCenter.Description, costCenter.ParentFolderGUID, typeof(CostCenter), nsName, token);
        // The write-back gives the resource data built below the new id. It also turns a retry
        // into an update.
        costCenter.SetProtectedInfo("_id", tmpResource.Id);
        costCenter.OwnerNSGUID = tmpResource.OwnerNSGUID;
        costCenter.CreateDate = tmpResource.CreateDate;
        costCenter.CreatedBy = tmpResource.CreatedBy;
      }

      ResourceData resource = ServiceHelper.CreateResourceDataFromResource(costCenter);      
      ArrayList classes = new ArrayList();
      ArrayList rows = new ArrayList();
      // As in SaveContract, only non-null classes that are new or dirty are sent, so a null
      // property is left untouched on the server.
      if (costCenter.Audit != null && (newResource || costCenter.IsDirty("Audit")))
      {
        //Do the Audit
        Audit[] manyRefs = costCenter.Audit;
        DataClassData dcData = new DataClassData();
        dcData.DataClassName = "Audit";
        dcData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

        // The shared rows list must be emptied between the Audit and CostItems blocks, or Audit
        // rows would be saved as CostItems.
        rows.Clear();
        foreach(Audit mRefs in manyRefs)
        {
          if (mRefs != null)
            rows.Add(mRefs.MyDataRow);
        }
        dcData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
        classes.Add(dcData);
      }
      if (costCenter.Identity != null && (newResource || costCenter.IsDirty("Identity")))
      {
        //Do the Identity
        Identity singleRefs = costCenter.Identity;
        DataClassData dcData = new DataClassData();
        dcData.DataClassName = "Identity";
        dcData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
        dcData.DataRows = new DataClassRowData[]{singleRefs.MyDataRow};
        classes.Add(dcData);
      }
      if (costCenter.CostItems != null && (newResource || costCenter.IsDirty("CostItems")))
      {
        //Do the CostItems
        CostItems[] manyRefs = costCenter.CostItems;
        DataClassData dcData = new DataClassData();
        dcData.DataClassName = "CostItems";
        dcData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");

        rows.Clear();
        foreach(CostItems mRefs in manyRefs)
        {
          if (mRefs != null)
            rows.Add(mRefs.MyDataRow);
        }
        dcData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
        classes.Add(dcData);
      }
      if (costCenter.CostCenterDetails != null && (newResource || costCenter.IsDirty("CostCenterDetails")))
      {
        //Do the CostCenterDetails
        CostCenterDetails singleRefs = costCenter.CostCenterDetails;
        DataClassData dcData = new DataClassData();
        dcData.DataClassName = "CostCenterDetails";
        dcData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterDetails");
        dcData.DataRows = new DataClassRowData[]{singleRefs.MyDataRow};
        classes.Add(dcData);
      }
      resource.ClassData = (DataClassData[])classes.ToArray(typeof(DataClassData));
      svc.SaveResource(resource);
      // Dirty flags stay set if SaveResource throws, so the next save resends the same classes.
      costCenter.ClearDirtyAttributes();
      return resource.ResourceGUID;

    }

    /// <summary>
    /// Deletes the given CostCenter.  If there are any associations to the CostCenter, it will be disassociated from its related resources.  
    /// If you would like to break its association to its related CostCenters, call ClearHierarchyForCostCenter before deleting the CostCenter.  
    /// </summary>
    /// <param name ="costCenter">The CostCenter to be deleted.</param>
    public void DeleteCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token)
    {
      // The costCenter must be non-null, since its Id is read directly.
      DeleteCostCenterById(costCenter.Id, nsName, token);
    }
    /// <summary>
    /// Deletes the CostCenter with the given costCenterId.  If there are any associations to the CostCenter, it will be disassociated from its related resources.  
    /// If you would like to break its association to its related CostCenters, call ClearHierarchyForCostCenterById before deleting the CostCenter.  
    /// </summary>
    /// <param name ="costCenterId">The ID of the CostCenter to be deleted.</param>
    public void DeleteCostCenterById(Guid costCenterId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // No hierarchy link is broken here before deletion. Call ClearHierarchyForCostCenterById
      // first if the parent link must be removed explicitly.
      svc.DeleteResource(costCenterId);
    }

    #region Relations for CostCenter CostCenters
    /// <summary>
    /// Gets the hierarchy for the given CostCenter.  
    /// It returns an object of type CostCenter.
    /// </summary>
    /// <param name="costCenter">
    /// The CostCenter to get the related CostCenter.
    /// </param>
    public CostCenter GetHierarchyForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token)
    {
      return GetHierarchyForCostCenterById(costCenter.Id, nsName, token);
    }
    /// <summary>
    /// Gets the hierarchy for the CostCenter with the given costCenterId.  
    /// It returns an object of type CostCenter.
    /// </summary>
    /// <param name="costCenterId">
    /// The GUID of the CostCenter to get the related CostCenter.
    /// </param>
    public CostCenter GetHierarchyForCostCenterById(Guid costCenterId, string nsName, ProxySecurityToken token)
    {
      // Parent and child types are both CostCenter in this relation. Only the first related cost
      // center is returned, or null when none exists.
      CostCenter[] results = (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "HierarchyForCostCenter", typeof(CostCenter), typeof(CostCenter), nsName, token);
      if (results.Length > 0)
      {
        return results[0];
      }      
      else
        return null;
      
    }
    /// <summary>
    /// Clears the hierarchy from the given CostCenter.
    /// </summary>
    /// <param name="costCenter">
    /// The CostCenter with the hierarchy to clear.
    /// </param>
    public void ClearHierarchyForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token)
    {
      ClearHierarchyForCostCenterById(costCenter.Id, nsName, token);
    }
    /// <summary>
    /// Clears the hierarchy from the CostCenter with the given costCenterId.
    /// </summary>
    /// <param name="costCenterId">
    /// The id of the CostCenter with the related CostCenter to clear.
    /// </param>
    public void ClearHierarchyForCostCenterById(Guid costCenterId, string nsName, ProxySecurityToken token)
    {
      ResourceModelService svc = ServiceHelper.GetService(nsName, token);
      // Only the first hierarchy link is broken.
      CostCenter hierarchy = GetHierarchyForCostCenterById(costCenterId, nsName, token);
      if (hierarchy != null)
        svc.BreakAssociation(EnumHelper.GetGuidForEnum("HierarchyForCostCenter"), costCenterId, new Guid[] {hierarchy.Id});
    }

    #endregion // CostCenter CostCenter

    #endregion // CostCenter
}
}
