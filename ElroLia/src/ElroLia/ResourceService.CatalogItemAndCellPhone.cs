using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;

using LogicBase.Framework;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
  public partial class ResourceService
  {
  
    /// <summary>
    /// Remove an association for DefaultPackageRuleForCatalogItem between instances of CatalogItem and InventoryRule.
    /// </summary>
    public void RemoveDefaultPackageRuleForCatalogItem( InventoryRule[] defaultPackageRule, CatalogItem catalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      // Passing a null catalogItem throws a NullReferenceException here, before any service call
      // is made.
      RemoveDefaultPackageRuleForCatalogItemById( ServiceHelper.BuildGuidsFromResources( defaultPackageRule ), catalogItem.Id, nsName, token ); }
    
    /// <summary>
    /// Remove an association for DefaultPackageRuleForCatalogItem between instances of CatalogItem and InventoryRule.
    /// </summary>
    public void RemoveDefaultPackageRuleForCatalogItemById( Guid[] defaultPackageRuleIds, Guid catalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );
      // A null or empty id list makes this method do nothing, so no BreakAssociation call is made
      // with nothing to break.
      if (!( defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0 ))
        resService.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalogItem"), catalogItemId, defaultPackageRuleIds );
      return;  
    }
    
    /// <summary>
    /// Sets an association for DefaultPackageRuleForCatalogItem between the provided instances of CatalogItem and InventoryRule.
    /// </summary>
    public void SetDefaultPackageRuleForCatalogItem( CatalogItem catalogItem, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      SetDefaultPackageRuleForCatalogItemById( catalogItem.Id, defaultPackageRule.Id, nsName, token ); }
    
    /// <summary>
    /// Sets an association for DefaultPackageRuleForCatalogItem between the instance of CatalogItem identified by parentId and the instance of InventoryRule identified by childId.
    /// </summary>
    public void SetDefaultPackageRuleForCatalogItemById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      // The service is fetched before the clear step, and the clear step fetches its own service
      // as well.
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );

      //Clear out the existing association
      ClearDefaultPackageRuleForCatalogItemById( parentId, nsName, token );
        
      // Do the new association
      resService.FormAssociation( EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalogItem"), parentId, new Guid[1] { childId } );
      return;  
    }    
    
    /// <summary>
    /// Gets the association instance for CatalogforCatalogItemForCatalogItem between instances of CatalogItem and Catalog.
    /// </summary>
    public Catalog GetCatalogforCatalogItemForCatalogItem( CatalogItem catalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      return GetCatalogforCatalogItemForCatalogItemById( catalogItem.Id, nsName, token ); }
    
    /// <summary>
    /// Gets the association instance for CatalogforCatalogItemForCatalogItem between an instance of CatalogItem identified by catalogItemId and an instance of Catalog.
    /// </summary>
    public Catalog GetCatalogforCatalogItemForCatalogItemById( Guid catalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      // The type names are looked up by string. If the classes are renamed or moved out of the
      // ElroLia namespace, Type.GetType returns null for them.
      Catalog[] catalog = (Catalog[])ServiceHelper.GetAssociatedResourcesForParent( 
        catalogItemId, 
        "CatalogforCatalogItemForCatalogItem", 
        Type.GetType("ElroLia.CatalogItem"), 
        Type.GetType("ElroLia.Catalog"), 
        nsName,
        token ); 
      // Only the first linked catalog is returned. Any further ones are ignored, and null means no
      // link exists.
      if ( catalog.Length > 0 ) {
        return catalog[0];
      } 
      return null; }

    /// <summary>
    /// Clear the association for CatalogforCatalogItemForCatalogItem between instances of CatalogItem and Catalog.
    /// </summary>
    public void ClearCatalogforCatalogItemForCatalogItem( CatalogItem catalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ClearCatalogforCatalogItemForCatalogItemById( catalogItem.Id, nsName, token ); }
    
    /// <summary>
    /// Clear the association for CatalogforCatalogItemForCatalogItem between an instance of CatalogItem identified by catalogItemId and an instance of Catalog.
    /// </summary>
    public void ClearCatalogforCatalogItemForCatalogItemById( Guid catalogItemId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );
      // The current link is read first because BreakAssociation needs the child id. When there is
      // no link, nothing is called.
      Catalog oldItem = GetCatalogforCatalogItemForCatalogItemById( catalogItemId, nsName, token );
      if ( oldItem != null )
        resService.BreakAssociation( EnumHelper.GetGuidForEnum( "CatalogforCatalogItemForCatalogItem" ), catalogItemId, new Guid[1] { oldItem.Id } );
      return; }
    
    /// <summary>
    /// Sets an association for CatalogforCatalogItemForCatalogItem between the provided instances of CatalogItem and Catalog.
    /// </summary>
    public void SetCatalogforCatalogItemForCatalogItem( CatalogItem catalogItem, Catalog catalogforCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      SetCatalogforCatalogItemForCatalogItemById( catalogItem.Id, catalogforCatalogItem.Id, nsName, token ); }
    
    /// <summary>
    /// Sets an association for CatalogforCatalogItemForCatalogItem between the instance of CatalogItem identified by parentId and the instance of Catalog identified by childId.
    /// </summary>
    public void SetCatalogforCatalogItemForCatalogItemById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );

      //Clear out the existing association
      ClearCatalogforCatalogItemForCatalogItemById( parentId, nsName, token );
        
      // Do the new association
      resService.FormAssociation( EnumHelper.GetGuidForEnum("CatalogforCatalogItemForCatalogItem"), parentId, new Guid[1] { childId } );
      return;  }
  
    /// <summary>
    /// Gets instances of CellPhone by their ids.
    /// </summary>
    public CellPhone[] GetCellPhoneByIds( Guid[] ids, CellPhoneDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) 
    {
      // The result is cast to CellPhone[], so the helper must build an array of that exact type.
      return (CellPhone[])ServiceHelper.GetResourcesById( ids, fetchDataWith, Type.GetType("ElroLia.CellPhone"), nsName, token );
    }
    
    /// <summary>
    /// Gets instances of CellPhone of all instances of the type.
    /// </summary>
    public CellPhone[] GetAllCellPhones( CellPhoneDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      // Only the data classes listed in fetchDataWith are loaded. Any other class is absent from
      // the returned phones.
      return (CellPhone[])ServiceHelper.GetAllResourcesOfType( Type.GetType("ElroLia.CellPhone"), fetchDataWith, nsName, token ); }
    
    /// <summary>
    /// Saves an instance of a CellPhone.
    /// </summary>
    public Guid SaveCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      
      // Create the resource if it is a new object
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );
      // Set to true only for a phone with no id yet. It forces every non-null data class to be
      // sent on this save whatever its dirty flag, because a new resource has no stored data for
      // the flags to be measured against.
      bool createResource = false;
      // An id of Guid.Empty is the only sign that the phone has never been saved. Any other id,
      // even one that no longer exists on the server, takes the update path and no resource is
      // created.
      if ( cellPhone.Id.Equals( Guid.Empty ) ) {
        createResource = true; 
        CellPhone newResource = 
          (CellPhone)ServiceHelper.CreateResource(
          cellPhone.Name, 
          cellPhone.Description, 
          cellPhone.ParentFolderGUID,
          Type.GetType("ElroLia.CellPhone"),
          nsName,
          token );
        // The new id has to be copied onto the caller's object before the ResourceData is built
        // below, so the saved data and the returned GUID refer to the resource just created. The
        // caller's object keeps this id afterwards, so a second save of the same object updates
        // instead of creating again.
        cellPhone.SetProtectedInfo( "_id", newResource.Id );
        // The owner, creation date and creator come from the server-side resource, which replaces
        // whatever the caller's object held in these fields.
        cellPhone.OwnerNSGUID = newResource.OwnerNSGUID;
        cellPhone.CreateDate = newResource.CreateDate;
        cellPhone.CreatedBy = newResource.CreatedBy;
      }

      // Build the core resource
      ResourceData resData = ServiceHelper.CreateResourceDataFromResource( cellPhone );
    
      // Save the data classes
      ArrayList dataClasses = new ArrayList();
      // One list is shared by all the multi-row data classes and cleared before each one is used.
      // ToArray copies the rows into a fresh array, so clearing the list later does not change a
      // DataClassData that was already added.
      ArrayList dataRows = new ArrayList();

      // Save Comment
      if ( cellPhone.Comment != null && ( createResource || cellPhone.IsDirty( "Comment" ) ) ) {
        
        // A data class is sent only when it is non-null and either the resource is new or the
        // class is dirty. A null property is never sent, so this save cannot use it to clear
        // stored data.
        Comment dataClass = cellPhone.Comment;

        DataClassData dc = new DataClassData();
        dc.DataClassName = "Comment";
        dc.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
        // A single-row class always sends exactly one row, its MyDataRow.
        dc.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
        dataClasses.Add( dc );
      }
    
      // Save PhoneDetails
      if ( cellPhone.PhoneDetails != null && ( createResource || cellPhone.IsDirty( "PhoneDetails" ) ) ) {
        
        PhoneDetails dataClass = cellPhone.PhoneDetails;

        DataClassData dc = new DataClassData();
        dc.DataClassName = "PhoneDetails";
        dc.DataClassGUID = EnumHelper.GetGuidForEnum("PhoneDetails");
        dc.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
        dataClasses.Add( dc );
      }
    
      // Save Audit
      if ( cellPhone.Audit != null && ( createResource || cellPhone.IsDirty( "Audit" ) ) ) {
        
        // Multi-row classes send one row per non-null element. Null elements are dropped, so an
        // array of 3 with one null sends 2 rows. An empty array still adds the class with zero
        // rows.
        Audit[] dataRowClasses = cellPhone.Audit;

        DataClassData dc = new DataClassData();
        dc.DataClassName = "Audit";
        dc.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
        // The rows left in the shared list by an earlier class must not leak into this one.
        dataRows.Clear();
        foreach ( Audit dataClass in dataRowClasses ) {
          // Null entries are skipped rather than sent as empty rows.
          if ( dataClass != null )
            dataRows.Add( dataClass.MyDataRow );
        }
        dc.DataRows = (DataClassRowData[])dataRows.ToArray( typeof( DataClassRowData ) );
        dataClasses.Add( dc );
      }
    
      // Save OwnershipDetails
      if ( cellPhone.OwnershipDetails != null && ( createResource || cellPhone.IsDirty( "OwnershipDetails" ) ) ) {
        
        // Same row handling as Audit: the list is cleared, null rows are skipped, and an empty
        // array sends an empty row set.
        OwnershipDetails[] dataRowClasses = cellPhone.OwnershipDetails;

        DataClassData dc = new DataClassData();
        dc.DataClassName = "OwnershipDetails";
        dc.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
        dataRows.Clear();
        foreach ( OwnershipDetails dataClass in dataRowClasses ) {
          if ( dataClass != null )
            dataRows.Add( dataClass.MyDataRow );
        }
        dc.DataRows = (DataClassRowData[])dataRows.ToArray( typeof( DataClassRowData ) );
        dataClasses.Add( dc );
      }
    
      // Save AccountingInformation
      if ( cellPhone.AccountingInformation != null && ( createResource || cellPhone.IsDirty( "AccountingInformation" ) ) ) {
        
        AccountingInformation dataClass = cellPhone.AccountingInformation;

        DataClassData dc = new DataClassData();
        dc.DataClassName = "AccountingInformation";
        dc.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
        dc.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
        dataClasses.Add( dc );
      }
    
      // Save CostCenterOwnership
      if ( cellPhone.CostCenterOwnership != null && ( createResource || cellPhone.IsDirty( "CostCenterOwnership" ) ) ) {
        
        // Same row handling as Audit: the list is cleared, null rows are skipped, and an empty
        // array sends an empty row set.
        CostCenterOwnership[] dataRowClasses = cellPhone.CostCenterOwnership;

        DataClassData dc = new DataClassData();
        dc.DataClassName = "CostCenterOwnership";
        dc.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
        dataRows.Clear();
        foreach ( CostCenterOwnership dataClass in dataRowClasses ) {
          if ( dataClass != null )
            dataRows.Add( dataClass.MyDataRow );
        }
        dc.DataRows = (DataClassRowData[])dataRows.ToArray( typeof( DataClassRowData ) );
        dataClasses.Add( dc );
      }
    
      // Save Identity
      if ( cellPhone.Identity != null && ( createResource || cellPhone.IsDirty( "Identity" ) ) ) {
        
        Identity dataClass = cellPhone.Identity;

        DataClassData dc = new DataClassData();
        dc.DataClassName = "Identity";
        dc.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
        dc.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
        dataClasses.Add( dc );
      }
    
      // Save SerialNumber
      if ( cellPhone.SerialNumber != null && ( createResource || cellPhone.IsDirty( "SerialNumber" ) ) ) {
        
        SerialNumber dataClass = cellPhone.SerialNumber;

        DataClassData dc = new DataClassData();
        dc.DataClassName = "SerialNumber";
        dc.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
        dc.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
        dataClasses.Add( dc );
      }
    
      // Save CostItems
      if ( cellPhone.CostItems != null && ( createResource || cellPhone.IsDirty( "CostItems" ) ) ) {
        
        // Same row handling as Audit: the list is cleared, null rows are skipped, and an empty
        // array sends an empty row set.
        CostItems[] dataRowClasses = cellPhone.CostItems;

        DataClassData dc = new DataClassData();
        dc.DataClassName = "CostItems";
        dc.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
        dataRows.Clear();
        foreach ( CostItems dataClass in dataRowClasses ) {
          if ( dataClass != null )
            dataRows.Add( dataClass.MyDataRow );
        }
        dc.DataRows = (DataClassRowData[])dataRows.ToArray( typeof( DataClassRowData ) );
        dataClasses.Add( dc );
      }
    
      // Save Manufacturer
      if ( cellPhone.Manufacturer != null && ( createResource || cellPhone.IsDirty( "Manufacturer" ) ) ) {
        
        Manufacturer dataClass = cellPhone.Manufacturer;

        DataClassData dc = new DataClassData();
        dc.DataClassName = "Manufacturer";
        dc.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
        dc.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
        dataClasses.Add( dc );
      }
    
      // Only the classes picked above are sent. On an update with nothing dirty, this is an empty
      // array and just the core resource data is saved.
      resData.ClassData = (DataClassData[])dataClasses.ToArray( typeof( DataClassData ) );
    
      // Save the resource
      resService.SaveResource( resData );
      // Dirty flags are reset only after SaveResource returns. If the save throws, the flags stay
      // set, so a retry sends the same classes again.
      cellPhone.ClearDirtyAttributes();
    
      // For a new phone this is the id that was just assigned. For an existing phone it is the id
      // it already had.
      return resData.ResourceGUID;
      
    }

    /// <summary>
    /// Delete an instance of CellPhone.
    /// </summary>
    public void DeleteCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      DeleteCellPhoneById( cellPhone.Id, nsName, token ); }
    
    /// <summary>
    /// Delete an instance of CellPhone.
    /// </summary>
    public void DeleteCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );
      // Only the phone resource is deleted here. Nothing in this method breaks its associations
      // first.
      resService.DeleteResource( cellPhoneId ); }
  
    /// <summary>
    /// Gets the association instance for UserOwnersForCellPhone between instances of CellPhone and User.
    /// </summary>
    public User GetUserOwnersForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      return GetUserOwnersForCellPhoneById( cellPhone.Id, nsName, token ); }
    
    /// <summary>
    /// Gets the association instance for UserOwnersForCellPhone between an instance of CellPhone identified by cellPhoneId and an instance of User.
    /// </summary>
    public User GetUserOwnersForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      User[] user = (User[])ServiceHelper.GetAssociatedResourcesForParent( 
        cellPhoneId, 
        "UserOwnersForCellPhone", 
        Type.GetType("ElroLia.CellPhone"), 
        Type.GetType("ElroLia.User"), 
        nsName,
        token ); 
      // A phone is treated as having a single user owner, so only the first result is returned.
      // Null means there is no owner.
      if ( user.Length > 0 ) {
        return user[0];
      } 
      return null; }

    /// <summary>
    /// Clear the association for UserOwnersForCellPhone between instances of CellPhone and User.
    /// </summary>
    public void ClearUserOwnersForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ClearUserOwnersForCellPhoneById( cellPhone.Id, nsName, token ); }
    
    /// <summary>
    /// Clear the association for UserOwnersForCellPhone between an instance of CellPhone identified by cellPhoneId and an instance of User.
    /// </summary>
    public void ClearUserOwnersForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );
      // Only the one owner returned by the get method is unlinked. If extra owners are linked,
      // they stay linked.
      User oldItem = GetUserOwnersForCellPhoneById( cellPhoneId, nsName, token );
      if ( oldItem != null )
        resService.BreakAssociation( EnumHelper.GetGuidForEnum( "UserOwnersForCellPhone" ), cellPhoneId, new Guid[1] { oldItem.Id } );
      return; }
    
    /// <summary>
    /// Sets an association for UserOwnersForCellPhone between the provided instances of CellPhone and User.
    /// </summary>
    public void SetUserOwnersForCellPhone( CellPhone cellPhone, User userOwners, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      SetUserOwnersForCellPhoneById( cellPhone.Id, userOwners.Id, nsName, token ); }
    
    /// <summary>
    /// Sets an association for UserOwnersForCellPhone between the instance of CellPhone identified by parentId and the instance of User identified by childId.
    /// </summary>
    public void SetUserOwnersForCellPhoneById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );

      //Clear out the existing association
      ClearUserOwnersForCellPhoneById( parentId, nsName, token );
        
      // Do the new association
      resService.FormAssociation( EnumHelper.GetGuidForEnum("UserOwnersForCellPhone"), parentId, new Guid[1] { childId } );
      return;  }
  
    /// <summary>
    /// Gets the set of target Assets for the association AssociatedAssetsForCellPhone, where CellPhone is the parent.
    /// </summary>
    public Asset[] GetAssociatedAssetsForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      return GetAssociatedAssetsForCellPhoneById( cellPhone.Id, nsName, token ); }

    /// <summary>
    /// Gets the set of target Assets for the association AssociatedAssetsForCellPhone, where the id of the parent CellPhone is provided.
    /// </summary>
    public Asset[] GetAssociatedAssetsForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      // This returns every linked asset, unlike the single-value getters that return only the
      // first.
      return (Asset[])ServiceHelper.GetAssociatedResourcesForParent( 
        cellPhoneId, 
        "AssociatedAssetsForCellPhone", 
        Type.GetType("ElroLia.CellPhone"), 
        Type.GetType("ElroLia.Asset"), 
        nsName,
        token); }

    /// <summary>
    /// Clear the association for AssociatedAssetsForCellPhone between instances of CellPhone and Asset.
    /// </summary>
    public void ClearAssociatedAssetsForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ClearAssociatedAssetsForCellPhoneById( cellPhone.Id, nsName, token ); }

    /// <summary>
    /// Clear the association for AssociatedAssetsForCellPhone between an instance of CellPhone identified by cellPhoneId and an instance of Asset.
    /// </summary>
    public void ClearAssociatedAssetsForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );
      // All currently linked assets are broken in one call. When there are none, nothing is
      // called.
      Asset[] oldItems = GetAssociatedAssetsForCellPhoneById( cellPhoneId, nsName, token );
      if ( !(oldItems == null || oldItems.Length <= 0 ) )
        resService.BreakAssociation( EnumHelper.GetGuidForEnum( "AssociatedAssetsForCellPhone" ), cellPhoneId, ServiceHelper.BuildGuidsFromResources( oldItems ) );
      return; }

    /// <summary>
    /// Remove an association for AssociatedAssetsForCellPhone between instances of CellPhone and Asset.
    /// </summary>
    public void RemoveAssociatedAssetsForCellPhone( Asset[] associatedAssets, CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      RemoveAssociatedAssetsForCellPhoneById( ServiceHelper.BuildGuidsFromResources( associatedAssets ), cellPhone.Id, nsName, token ); }
    
    /// <summary>
    /// Remove an association for AssociatedAssetsForCellPhone between instances of CellPhone and Asset.
    /// </summary>
    public void RemoveAssociatedAssetsForCellPhoneById( Guid[] associatedAssetsIds, Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );
      // A null or empty id list leaves the links untouched.
      if (!( associatedAssetsIds == null || associatedAssetsIds.Length <= 0 ))
        resService.BreakAssociation( EnumHelper.GetGuidForEnum("AssociatedAssetsForCellPhone"), cellPhoneId, associatedAssetsIds );
      return; }
    
    /// <summary>
    /// Sets an association for AssociatedAssetsForCellPhone between the provided instances of CellPhone and Asset.
    /// </summary>
    public void SetAssociatedAssetsForCellPhone( CellPhone cellPhone, Asset associatedAssets, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      SetAssociatedAssetsForCellPhoneById( cellPhone.Id, associatedAssets.Id, nsName, token ); }
    
    /// <summary>
    /// Sets an association for AssociatedAssetsForCellPhone between the instance of CellPhone identified by parentId and the instance of Asset identified by childId.
    /// </summary>
    public void SetAssociatedAssetsForCellPhoneById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );

      //Clear out the existing association
      ClearAssociatedAssetsForCellPhoneById( parentId, nsName, token );
        
      // Do the new association
      resService.FormAssociation( EnumHelper.GetGuidForEnum("AssociatedAssetsForCellPhone"), parentId, new Guid[1] { childId } );
      return;  }
  
    /// <summary>
    /// Gets the association instance for BookDepreciationForCellPhone between instances of CellPhone and DepreciationSchedule.
    /// </summary>
    public DepreciationSchedule GetBookDepreciationForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      return GetBookDepreciationForCellPhoneById( cellPhone.Id, nsName, token ); }
    
    /// <summary>
    /// Gets the association instance for BookDepreciationForCellPhone between an instance of CellPhone identified by cellPhoneId and an instance of DepreciationSchedule.
    /// </summary>
    public DepreciationSchedule GetBookDepreciationForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      DepreciationSchedule[] bookDepreciation = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent( 
        cellPhoneId, 
        "BookDepreciationForCellPhone", 
        Type.GetType("ElroLia.CellPhone"), 
        Type.GetType("ElroLia.DepreciationSchedule"), 
        nsName,
        token ); 
      // Only the first book schedule is returned, and null means none is linked.
      if ( bookDepreciation.Length > 0 ) {
        return bookDepreciation[0];
      } 
      return null; }

    /// <summary>
    /// Clear the association for BookDepreciationForCellPhone between instances of CellPhone and DepreciationSchedule.
    /// </summary>
    public void ClearBookDepreciationForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ClearBookDepreciationForCellPhoneById( cellPhone.Id, nsName, token ); }
    
    /// <summary>
    /// Clear the association for BookDepreciationForCellPhone between an instance of CellPhone identified by cellPhoneId and an instance of DepreciationSchedule.
    /// </summary>
    public void ClearBookDepreciationForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );
      DepreciationSchedule oldItem = GetBookDepreciationForCellPhoneById( cellPhoneId, nsName, token );
      if ( oldItem != null )
        resService.BreakAssociation( EnumHelper.GetGuidForEnum( "BookDepreciationForCellPhone" ), cellPhoneId, new Guid[1] { oldItem.Id } );
      return; }
    
    /// <summary>
    /// Sets an association for BookDepreciationForCellPhone between the provided instances of CellPhone and DepreciationSchedule.
    /// </summary>
    public void SetBookDepreciationForCellPhone( CellPhone cellPhone, DepreciationSchedule bookDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      SetBookDepreciationForCellPhoneById( cellPhone.Id, bookDepreciation.Id, nsName, token ); }
    
    /// <summary>
    /// Sets an association for BookDepreciationForCellPhone between the instance of CellPhone identified by parentId and the instance of DepreciationSchedule identified by childId.
    /// </summary>
    public void SetBookDepreciationForCellPhoneById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );

      //Clear out the existing association
      ClearBookDepreciationForCellPhoneById( parentId, nsName, token );
        
      // Do the new association
      resService.FormAssociation( EnumHelper.GetGuidForEnum("BookDepreciationForCellPhone"), parentId, new Guid[1] { childId } );
      return;  }
  
    /// <summary>
    /// Gets the association instance for DepartmentOwnersForCellPhone between instances of CellPhone and Department.
    /// </summary>
    public Department GetDepartmentOwnersForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      return GetDepartmentOwnersForCellPhoneById( cellPhone.Id, nsName, token ); }
    
    /// <summary>
    /// Gets the association instance for DepartmentOwnersForCellPhone between an instance of CellPhone identified by cellPhoneId and an instance of Department.
    /// </summary>
    public Department GetDepartmentOwnersForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      Department[] departmentOwners = (Department[])ServiceHelper.GetAssociatedResourcesForParent( 
        cellPhoneId, 
        "DepartmentOwnersForCellPhone", 
        Type.GetType("ElroLia.CellPhone"), 
        Type.GetType("ElroLia.Department"), 
        nsName,
        token ); 
      // Only the first department owner is returned, and null means none is linked.
      if ( departmentOwners.Length > 0 ) {
        return departmentOwners[0];
      } 
      return null; }

    /// <summary>
    /// Clear the association for DepartmentOwnersForCellPhone between instances of CellPhone and Department.
    /// </summary>
    public void ClearDepartmentOwnersForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ClearDepartmentOwnersForCellPhoneById( cellPhone.Id, nsName, token ); }
    
    /// <summary>
    /// Clear the association for DepartmentOwnersForCellPhone between an instance of CellPhone identified by cellPhoneId and an instance of Department.
    /// </summary>
    public void ClearDepartmentOwnersForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );
      Department oldItem = GetDepartmentOwnersForCellPhoneById( cellPhoneId, nsName, token );
      if ( oldItem != null )
        resService.BreakAssociation( EnumHelper.GetGuidForEnum( "DepartmentOwnersForCellPhone" ), cellPhoneId, new Guid[1] { oldItem.Id } );
      return; }
    
    /// <summary>
    /// Sets an association for DepartmentOwnersForCellPhone between the provided instances of CellPhone and Department.
    /// </summary>
    public void SetDepartmentOwnersForCellPhone( CellPhone cellPhone, Department departmentOwners, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      SetDepartmentOwnersForCellPhoneById( cellPhone.Id, departmentOwners.Id, nsName, token ); }
    
    /// <summary>
    /// Sets an association for DepartmentOwnersForCellPhone between the instance of CellPhone identified by parentId and the instance of Department identified by childId.
    /// </summary>
    public void SetDepartmentOwnersForCellPhoneById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );

      //Clear out the existing association
      ClearDepartmentOwnersForCellPhoneById( parentId, nsName, token );
        
      // Do the new association
      resService.FormAssociation( EnumHelper.GetGuidForEnum("DepartmentOwnersForCellPhone"), parentId, new Guid[1] { childId } );
      return;  }
  
    /// <summary>
    /// Gets the association instance for CustomDepreciationForCellPhone between instances of CellPhone and DepreciationSchedule.
    /// </summary>
    public DepreciationSchedule GetCustomDepreciationForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      return GetCustomDepreciationForCellPhoneById( cellPhone.Id, nsName, token ); }
    
    /// <summary>
    /// Gets the association instance for CustomDepreciationForCellPhone between an instance of CellPhone identified by cellPhoneId and an instance of DepreciationSchedule.
    /// </summary>
    public DepreciationSchedule GetCustomDepreciationForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      DepreciationSchedule[] customDepreciation = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent( 
        cellPhoneId, 
        "CustomDepreciationForCellPhone", 
        Type.GetType("ElroLia.CellPhone"), 
        Type.GetType("ElroLia.DepreciationSchedule"), 
        nsName,
        token ); 
      // Only the first custom schedule is returned, and null means none is linked.
      if ( customDepreciation.Length > 0 ) {
        return customDepreciation[0];
      } 
      return null; }

    /// <summary>
    /// Clear the association for CustomDepreciationForCellPhone between instances of CellPhone and DepreciationSchedule.
    /// </summary>
    public void ClearCustomDepreciationForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ClearCustomDepreciationForCellPhoneById( cellPhone.Id, nsName, token ); }
    
    /// <summary>
    /// Clear the association for CustomDepreciationForCellPhone between an instance of CellPhone identified by cellPhoneId and an instance of DepreciationSchedule.
    /// </summary>
    public void ClearCustomDepreciationForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );
      DepreciationSchedule oldItem = GetCustomDepreciationForCellPhoneById( cellPhoneId, nsName, token );
      if ( oldItem != null )
        resService.BreakAssociation( EnumHelper.GetGuidForEnum( "CustomDepreciationForCellPhone" ), cellPhoneId, new Guid[1] { oldItem.Id } );
      return; }
    
    /// <summary>
    /// Sets an association for CustomDepreciationForCellPhone between the provided instances of CellPhone and DepreciationSchedule.
    /// </summary>
    public void SetCustomDepreciationForCellPhone( CellPhone cellPhone, DepreciationSchedule customDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      SetCustomDepreciationForCellPhoneById( cellPhone.Id, customDepreciation.Id, nsName, token ); }
    
    /// <summary>
    /// Sets an association for CustomDepreciationForCellPhone between the instance of CellPhone identified by parentId and the instance of DepreciationSchedule identified by childId.
    /// </summary>
    public void SetCustomDepreciationForCellPhoneById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) {
      ResourceModelService resService = ServiceHelper.GetService( nsName, token );

      //Clear out the existing association
      ClearCustomDepreciationForCellPhoneById( parentId, nsName, token );
        
      // Do the new association
      resService.FormAssociation( EnumHelper.GetGuidForEnum("CustomDepreciationForCellPhone"), parentId, new Guid[1] { childId } );
      return;  }
  
    /// <summary>
    /// Gets the association instance for DepartmentForCellPhone between instances of CellPhone and Department.
    /// </summary>
    public Department GetDepartmentForCellPhone( CellPhone cellPhone, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      return GetDepartmentForCellPhoneById( cellPhone.Id, nsName, token ); }

    /// <summary>
    /// Gets the association instance for DepartmentForCellPhone between an instance of CellPhone identified by cellPhoneId and an instance of Department.
    /// </summary>
    public Department GetDepartmentForCellPhoneById( Guid cellPhoneId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token ) { 
      // DepartmentForCellPhone is a separate link from DepartmentOwnersForCellPhone, even though
      // both point to a Department.
      Department[] departmentForCellPhone = (Department[])ServiceHelper.GetAssociatedResourcesForParent( 
        cellPhoneId, 
        "DepartmentForCellPhone", 
        Type.GetType("ElroLia.CellPhone"), 
        Type.GetType("ElroLia.Department"), 
        nsName,
        token); 
      // Only the first linked department is returned, and null means none is linked.
      if ( departmentForCellPhone.Length > 0 ) {
        return departmentForCellPhone[0];
      } 
      return null; }
  }
}
