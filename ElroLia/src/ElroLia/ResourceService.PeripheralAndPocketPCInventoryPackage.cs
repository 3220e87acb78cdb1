/*
 * Reads and rewrites named links between resources in a resource model service, for Peripheral and
 * PocketPCInventoryPackage parents, and loads, saves and deletes PocketPCInventoryPackage
 * resources. Each service call first gets a ResourceModelService for the given nsName and token
 * from ServiceHelper. A link kind is named by a string. EnumHelper.GetGuidForEnum turns that
 * string into the association GUID, and the Get, Clear and Set methods of that kind all pass the
 * same string. Overloads that take objects only read the Id values and forward them to the ById
 * methods, which do the work. Each Set first runs the matching Clear and then forms a one-child
 * association, so a Set replaces a link instead of adding to it.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using ElroLia;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
    public partial class ResourceService
    { 
        /// <summary>
        /// Replaces the peripheral's TaxDepreciationForPeripheral child with childId. It runs
        /// ClearTaxDepreciationForPeripheralById first, then a FormAssociation with a one-element
        /// array.
        /// </summary>
        public void SetTaxDepreciationForPeripheralById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            // The clear has to come before the form. If the order were reversed, the clear would
            // read the new child back and break it too, leaving no link.
            ClearTaxDepreciationForPeripheralById( parentId, nsName, token );
        
            resourceModelService.FormAssociation( EnumHelper.GetGuidForEnum( "TaxDepreciationForPeripheral" ), parentId, new Guid[] { childId } );
        }
        /// <summary>
        /// Reads peripheral.Id before any service call, so a null peripheral throws
        /// NullReferenceException here.
        /// </summary>
        public CostCenter[] GetCostCenterForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            return this.GetCostCenterForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// This is a many-valued link, so every linked cost center comes back. ServiceHelper's
        /// object result is cast to CostCenter[]. Type.GetType with a namespace-qualified name and
        /// no assembly name resolves only against the calling assembly and mscorlib.
        /// </summary>
        public CostCenter[] GetCostCenterForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            return ( CostCenter[] )ServiceHelper.GetAssociatedResourcesForParent( peripheralId, "CostCenterForPeripheral",
                Type.GetType("ElroLia.Peripheral"),
                Type.GetType("ElroLia.CostCenter"),
                nsName, token );
        }

        public void ClearCostCenterForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            this.ClearCostCenterForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// Removes every cost center link in a single BreakAssociation. It does this by reading the
        /// current list through GetCostCenterForPeripheralById and turning it into GUIDs.
        /// </summary>
        public void ClearCostCenterForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            CostCenter[] CostCenterList = GetCostCenterForPeripheralById( peripheralId, nsName, token );

            // With a null or empty list, no BreakAssociation call is made. Clearing a peripheral
            // that has no cost centers therefore does nothing.
            if ( CostCenterList != null && CostCenterList.Length > 0 )
            {
                resourceModelService.BreakAssociation( EnumHelper.GetGuidForEnum( "CostCenterForPeripheral" ), peripheralId, ServiceHelper.BuildGuidsFromResources( CostCenterList ) ); 
            }
        }

        /// <summary>
        /// Turns the given resources into their GUIDs and forwards them. Only these cost centers
        /// are unlinked, unlike Clear, which unlinks all of them.
        /// </summary>
        public void RemoveCostCenterForPeripheral( CostCenter[] costCenter, Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            this.RemoveCostCenterForPeripheralById( ServiceHelper.BuildGuidsFromResources(costCenter), peripheral.Id, nsName, token );
        }

        public void RemoveCostCenterForPeripheralById( Guid[] costCenterIds, Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            // Null or empty id arrays are skipped, so BreakAssociation is never called with
            // nothing to break.
            if ( costCenterIds != null && costCenterIds.Length > 0 )
            {
                resourceModelService.BreakAssociation( EnumHelper.GetGuidForEnum( "CostCenterForPeripheral" ), peripheralId, costCenterIds ); 
            }
        }

        public void SetCostCenterForPeripheral(Peripheral peripheral, CostCenter costCenter, string nsName, ProxySecurityToken token )
        {
            this.SetCostCenterForPeripheralById( peripheral.Id, costCenter.Id, nsName, token );
        }

        /// <summary>
        /// Cost centers are many-valued, yet Set still clears all of them first. For example, a
        /// peripheral linked to A and B has both links broken in one call, then gets C, so
        /// GetCostCenterForPeripheralById returns just [C]. To add a cost center without dropping
        /// the others, call FormAssociation directly.
        /// </summary>
        public void SetCostCenterForPeripheralById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            ClearCostCenterForPeripheralById( parentId, nsName, token );
        
            // The child goes in as a one-element array, because FormAssociation takes a list of
            // child GUIDs.
            resourceModelService.FormAssociation( EnumHelper.GetGuidForEnum( "CostCenterForPeripheral" ), parentId, new Guid[] { childId } );
        }
        public FixedAssetCatalogItem GetAssociatedCatalogItemForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            return this.GetAssociatedCatalogItemForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// A single-valued read built on the same array lookup as the many-valued ones. It returns
        /// element 0 when at least one catalog item is linked, and null for an empty result.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            FixedAssetCatalogItem[] catalogItemItems = ( FixedAssetCatalogItem[] )ServiceHelper.GetAssociatedResourcesForParent( peripheralId, "AssociatedCatalogItemForPeripheral",
                Type.GetType("ElroLia.Peripheral"),
                Type.GetType("ElroLia.FixedAssetCatalogItem"),
                nsName, token );

            // When more than one item is linked, only the first in ServiceHelper's order is
            // returned and the rest are ignored.
            if ( catalogItemItems.Length > 0 )
            {
                return catalogItemItems[0];
            }

            return null;
        }

        public void ClearAssociatedCatalogItemForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            this.ClearAssociatedCatalogItemForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// Unlinks only the item the Get returns, that is element 0. The break passes that one id,
        /// not the whole linked set.
        /// </summary>
        public void ClearAssociatedCatalogItemForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            FixedAssetCatalogItem catalogItemToDelete = GetAssociatedCatalogItemForPeripheralById( peripheralId, nsName, token );

            // A null from the Get means nothing is linked, so the break is skipped and the call
            // does nothing.
            if ( catalogItemToDelete != null )
            {
                resourceModelService.BreakAssociation( EnumHelper.GetGuidForEnum( "AssociatedCatalogItemForPeripheral" ), peripheralId, new Guid[]{catalogItemToDelete.Id} ); 
            }
        }

        public void SetAssociatedCatalogItemForPeripheral(Peripheral peripheral, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token )
        {
            this.SetAssociatedCatalogItemForPeripheralById( peripheral.Id, associatedCatalogItem.Id, nsName, token );
        }

        /// <summary>
        /// Runs the clear first and then links childId, so only one catalog item stays linked
        /// through this call path. The clear reads the link through its own service lookup.
        /// </summary>
        public void SetAssociatedCatalogItemForPeripheralById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            ClearAssociatedCatalogItemForPeripheralById( parentId, nsName, token );
        
            resourceModelService.FormAssociation( EnumHelper.GetGuidForEnum( "AssociatedCatalogItemForPeripheral" ), parentId, new Guid[] { childId } );
        }
        public FixedAssetStatusResourceType GetStatusForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            return this.GetStatusForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// Same single-valued read for the StatusForPeripheral link: first element or null.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            FixedAssetStatusResourceType[] fixedAssetStatusResourceTypeItems = ( FixedAssetStatusResourceType[] )ServiceHelper.GetAssociatedResourcesForParent( peripheralId, "StatusForPeripheral",
                Type.GetType("ElroLia.Peripheral"),
                Type.GetType("ElroLia.FixedAssetStatusResourceType"),
                nsName, token );

            if ( fixedAssetStatusResourceTypeItems.Length > 0 )
            {
                return fixedAssetStatusResourceTypeItems[0];
            }

            return null;
        }

        public void ClearStatusForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            this.ClearStatusForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// Breaks only the status that GetStatusForPeripheralById returns. When there is none, it
        /// does nothing.
        /// </summary>
        public void ClearStatusForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            FixedAssetStatusResourceType fixedAssetStatusResourceTypeToDelete = GetStatusForPeripheralById( peripheralId, nsName, token );

            if ( fixedAssetStatusResourceTypeToDelete != null )
            {
                resourceModelService.BreakAssociation( EnumHelper.GetGuidForEnum( "StatusForPeripheral" ), peripheralId, new Guid[]{fixedAssetStatusResourceTypeToDelete.Id} ); 
            }
        }

        public void SetStatusForPeripheral(Peripheral peripheral, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token )
        {
            this.SetStatusForPeripheralById( peripheral.Id, status.Id, nsName, token );
        }

        /// <summary>
        /// Swaps the status: the old one, if any, is unlinked, then status childId is linked.
        /// </summary>
        public void SetStatusForPeripheralById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            ClearStatusForPeripheralById( parentId, nsName, token );
        
            resourceModelService.FormAssociation( EnumHelper.GetGuidForEnum( "StatusForPeripheral" ), parentId, new Guid[] { childId } );
        }
        /// <summary>
        /// The IsInstalled and IsApplicable links both join a Peripheral to an InventoryRule, but
        /// under different association names. Setting or clearing one never touches the other, and
        /// the same rule may sit in both.
        /// </summary>
        public InventoryRule GetIsInstalledForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            return this.GetIsInstalledForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// Returns the first InventoryRule under IsInstalledForPeripheral, or null when none is
        /// linked.
        /// </summary>
        public InventoryRule GetIsInstalledForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            InventoryRule[] inventoryRuleItems = ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( peripheralId, "IsInstalledForPeripheral",
                Type.GetType("ElroLia.Peripheral"),
                Type.GetType("ElroLia.InventoryRule"),
                nsName, token );

            if ( inventoryRuleItems.Length > 0 )
            {
                return inventoryRuleItems[0];
            }

            return null;
        }

        public void ClearIsInstalledForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            this.ClearIsInstalledForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// Finds the rule through the Get above and breaks just that id. The break uses the same
        /// association string, so it hits the link the Get read.
        /// </summary>
        public void ClearIsInstalledForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            InventoryRule inventoryRuleToDelete = GetIsInstalledForPeripheralById( peripheralId, nsName, token );

            if ( inventoryRuleToDelete != null )
            {
                resourceModelService.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForPeripheral" ), peripheralId, new Guid[]{inventoryRuleToDelete.Id} ); 
            }
        }

        public void SetIsInstalledForPeripheral(Peripheral peripheral, InventoryRule isInstalled, string nsName, ProxySecurityToken token )
        {
            this.SetIsInstalledForPeripheralById( peripheral.Id, isInstalled.Id, nsName, token );
        }

        /// <summary>
        /// Clear, then form. After it returns, the Get gives childId, assuming FormAssociation
        /// succeeded.
        /// </summary>
        public void SetIsInstalledForPeripheralById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            ClearIsInstalledForPeripheralById( parentId, nsName, token );
        
            resourceModelService.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForPeripheral" ), parentId, new Guid[] { childId } );
        }
        public InventoryRule GetIsApplicableForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            return this.GetIsApplicableForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// Same lookup as IsInstalled, but under IsApplicableForPeripheral: first rule or null.
        /// </summary>
        public InventoryRule GetIsApplicableForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            InventoryRule[] inventoryRuleItems = ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( peripheralId, "IsApplicableForPeripheral",
                Type.GetType("ElroLia.Peripheral"),
                Type.GetType("ElroLia.InventoryRule"),
                nsName, token );

            if ( inventoryRuleItems.Length > 0 )
            {
                return inventoryRuleItems[0];
            }

            return null;
        }

        public void ClearIsApplicableForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            this.ClearIsApplicableForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// Unlinks the applicable rule if one is linked. Rules under IsInstalledForPeripheral are
        /// left alone.
        /// </summary>
        public void ClearIsApplicableForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            InventoryRule inventoryRuleToDelete = GetIsApplicableForPeripheralById( peripheralId, nsName, token );

            if ( inventoryRuleToDelete != null )
            {
                resourceModelService.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForPeripheral" ), peripheralId, new Guid[]{inventoryRuleToDelete.Id} ); 
            }
        }

        public void SetIsApplicableForPeripheral(Peripheral peripheral, InventoryRule isApplicable, string nsName, ProxySecurityToken token )
        {
            this.SetIsApplicableForPeripheralById( peripheral.Id, isApplicable.Id, nsName, token );
        }

        /// <summary>
        /// Replaces the applicable rule: clear through the matching Clear, then link childId.
        /// </summary>
        public void SetIsApplicableForPeripheralById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            ClearIsApplicableForPeripheralById( parentId, nsName, token );
        
            resourceModelService.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForPeripheral" ), parentId, new Guid[] { childId } );
        }
        public InventoryRule[] GetDefaultPackageRuleForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            return this.GetDefaultPackageRuleForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// Many-valued: returns the whole InventoryRule array under
        /// DefaultPackageRuleForPeripheral, cast from ServiceHelper's result.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            return ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( peripheralId, "DefaultPackageRuleForPeripheral",
                Type.GetType("ElroLia.Peripheral"),
                Type.GetType("ElroLia.InventoryRule"),
                nsName, token );
        }

        public void ClearDefaultPackageRuleForPeripheral( Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            this.ClearDefaultPackageRuleForPeripheralById( peripheral.Id, nsName, token );
        }

        /// <summary>
        /// Reads all default package rules and breaks them in one call. A null or empty result
        /// skips the break.
        /// </summary>
        public void ClearDefaultPackageRuleForPeripheralById( Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            InventoryRule[] InventoryRuleList = GetDefaultPackageRuleForPeripheralById( peripheralId, nsName, token );

            if ( InventoryRuleList != null && InventoryRuleList.Length > 0 )
            {
                resourceModelService.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForPeripheral" ), peripheralId, ServiceHelper.BuildGuidsFromResources( InventoryRuleList ) ); 
            }
        }

        /// <summary>
        /// Unlinks only the rules passed in, after turning them into GUIDs with
        /// BuildGuidsFromResources.
        /// </summary>
        public void RemoveDefaultPackageRuleForPeripheral( InventoryRule[] defaultPackageRule, Peripheral peripheral, string nsName, ProxySecurityToken token )
        {
            this.RemoveDefaultPackageRuleForPeripheralById( ServiceHelper.BuildGuidsFromResources(defaultPackageRule), peripheral.Id, nsName, token );
        }

        /// <summary>
        /// A null or empty id array means no BreakAssociation call. Ids that are not currently
        /// linked are handed to the service as given.
        /// </summary>
        public void RemoveDefaultPackageRuleForPeripheralById( Guid[] defaultPackageRuleIds, Guid peripheralId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            if ( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
            {
                resourceModelService.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForPeripheral" ), peripheralId, defaultPackageRuleIds ); 
            }
        }

        public void SetDefaultPackageRuleForPeripheral(Peripheral peripheral, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token )
        {
            this.SetDefaultPackageRuleForPeripheralById( peripheral.Id, defaultPackageRule.Id, nsName, token );
        }

        /// <summary>
        /// Clears every default package rule, then links just childId. A peripheral with rules R1,
        /// R2 and R3 that is set to R4 ends up with [R4].
        /// </summary>
        public void SetDefaultPackageRuleForPeripheralById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            ClearDefaultPackageRuleForPeripheralById( parentId, nsName, token );
        
            resourceModelService.FormAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForPeripheral" ), parentId, new Guid[] { childId } );
        }
        /// <summary>
        /// Loads the packages with the given ids. fetchDataWith is passed to ServiceHelper to
        /// choose which data classes are loaded with them.
        /// </summary>
        public PocketPCInventoryPackage[] GetPocketPCInventoryPackageByIds( Guid[] ids, PocketPCInventoryPackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token )
        {
            return ( PocketPCInventoryPackage[] )ServiceHelper.GetResourcesById( ids, fetchDataWith, Type.GetType("ElroLia.PocketPCInventoryPackage"), nsName, token );
        }

        /// <summary>
        /// Loads every PocketPCInventoryPackage resource, with the data classes named in
        /// fetchDataWith, and casts the result to the typed array.
        /// </summary>
        public PocketPCInventoryPackage[] GetAllPocketPCInventoryPackages( PocketPCInventoryPackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return ( PocketPCInventoryPackage[] )ServiceHelper.GetAllResourcesOfType( Type.GetType("ElroLia.PocketPCInventoryPackage"), fetchDataWith, nsName, token );
        }

        /// <summary>
        /// Saves a package and returns its resource GUID. It creates the resource first when the Id
        /// is Guid.Empty, then sends the resource data with the Audit data class when needed, and
        /// clears the dirty flags. Callers must reuse the same object for later saves, because its
        /// Id is set here.
        /// </summary>
        public Guid SavePocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );

            bool isNew = false;
            // Guid.Empty is the marker for an unsaved package. Any other Id is treated as existing
            // and goes straight to SaveResource.
            if ( pocketPCInventoryPackage.Id.Equals( Guid.Empty )  )
            {
                isNew = true;
                // The resource is created only from Name, Description and ParentFolderGUID. Other
                // data reaches the service through the SaveResource call below.
                PocketPCInventoryPackage newResource = ( PocketPCInventoryPackage )ServiceHelper.CreateResource( pocketPCInventoryPackage.Name,
                    pocketPCInventoryPackage.Description,
                    pocketPCInventoryPackage.ParentFolderGUID,
                    Type.GetType("ElroLia.PocketPCInventoryPackage"), 
                    nsName, token );
                	// Copies the id the service assigned into the protected "_id" field. It also
                	// copies owner, create date and creator, so the data built next carries the
                	// new resource's identity and a second save does not create it again.
                	pocketPCInventoryPackage.SetProtectedInfo( "_id", newResource.Id );                
                    pocketPCInventoryPackage.OwnerNSGUID = newResource.OwnerNSGUID;
                    pocketPCInventoryPackage.CreateDate = newResource.CreateDate;
                    pocketPCInventoryPackage.CreatedBy = newResource.CreatedBy;
            }

            // Built after the identity copy above, so for a new package it takes the id
            // CreateResource returned, not Guid.Empty.
            ResourceData dataHolder = ServiceHelper.CreateResourceDataFromResource( pocketPCInventoryPackage );
            ArrayList classDatas = new ArrayList();
            ArrayList classRows = new ArrayList();

            // Audit is sent only when it is non-null and either the package is new or Audit is
            // marked dirty. For a new package the dirty flag is not checked, so any non-null Audit
            // array is written.
            if ( pocketPCInventoryPackage.Audit != null && ( isNew || pocketPCInventoryPackage.IsDirty( "Audit" ) ) )
            {
                Audit[] subItems = pocketPCInventoryPackage.Audit;

                DataClassData subClass = new DataClassData();
                subClass.DataClassName = "Audit";
                subClass.DataClassGUID = EnumHelper.GetGuidForEnum( "Audit" );
                // Empties the row list before filling it.
                classRows.Clear();

                // Null entries are skipped. An Audit array of 3 with one null entry gives DataRows
                // of length 2.
                foreach ( Audit subItem in subItems )
                    if ( subItem != null ) classRows.Add( subItem.MyDataRow );

                // ArrayList.ToArray with a type gives a typed DataClassRowData[]. Casting an
                // untyped object[] would fail.
                subClass.DataRows = ( DataClassRowData[] )classRows.ToArray( typeof( DataClassRowData ) );
                classDatas.Add( subClass );
            }
            // Assigned even when nothing was added, so an unchanged existing package is saved with
            // an empty ClassData array instead of null.
            dataHolder.ClassData = ( DataClassData[] )classDatas.ToArray( typeof( DataClassData ) );

            // If SaveResource throws, the next two lines do not run: the dirty flags stay set and
            // no GUID is returned.
            service.SaveResource( dataHolder );

            // Runs only after a successful save, so the next save sends Audit again only if it
            // changes in the meantime.
            pocketPCInventoryPackage.ClearDirtyAttributes();
            // Returns the GUID taken from the built data: the new id for a created package, or the
            // existing Id otherwise.
            return dataHolder.ResourceGUID;
        }
    
        /// <summary>
        /// Reads pocketPCInventoryPackage.Id, so a null argument throws before the service is
        /// reached.
        /// </summary>
        public void DeletePocketPCInventoryPackage( PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token)
        {
            this.DeletePocketPCInventoryPackageById( pocketPCInventoryPackage.Id, nsName, token );
        }

        /// <summary>
        /// Deletes by id through the service's DeleteResource. No links are cleared here first.
        /// </summary>
        public void DeletePocketPCInventoryPackageById( Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );

            // The call is forwarded straight to the service, with no check that the id exists or
            // is not Guid.Empty.
            service.DeleteResource( pocketPCInventoryPackageId );
        }
        /// <summary>
        /// The package versions mirror the peripheral ones, with PocketPCInventoryPackage as the
        /// parent type and their own association names.
        /// </summary>
        public InventoryRule GetIsInstalledForPocketPCInventoryPackage( PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token )
        {
            return this.GetIsInstalledForPocketPCInventoryPackageById( pocketPCInventoryPackage.Id, nsName, token );
        }

        /// <summary>
        /// Returns the first InventoryRule under IsInstalledForPocketPCInventoryPackage, or null if
        /// the array is empty.
        /// </summary>
        public InventoryRule GetIsInstalledForPocketPCInventoryPackageById( Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token )
        {
            InventoryRule[] inventoryRuleItems = ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( pocketPCInventoryPackageId, "IsInstalledForPocketPCInventoryPackage",
                Type.GetType("ElroLia.PocketPCInventoryPackage"),
                Type.GetType("ElroLia.InventoryRule"),
                nsName, token );

            if ( inventoryRuleItems.Length > 0 )
            {
                return inventoryRuleItems[0];
            }

            return null;
        }

        public void ClearIsInstalledForPocketPCInventoryPackage( PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token )
        {
            this.ClearIsInstalledForPocketPCInventoryPackageById( pocketPCInventoryPackage.Id, nsName, token );
        }

        /// <summary>
        /// Looks up the installed rule through the Get above and breaks that one id. When no rule
        /// is linked, nothing is sent.
        /// </summary>
        public void ClearIsInstalledForPocketPCInventoryPackageById( Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            InventoryRule inventoryRuleToDelete = GetIsInstalledForPocketPCInventoryPackageById( pocketPCInventoryPackageId, nsName, token );

            if ( inventoryRuleToDelete != null )
            {
                resourceModelService.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForPocketPCInventoryPackage" ), pocketPCInventoryPackageId, new Guid[]{inventoryRuleToDelete.Id} ); 
            }
        }

        public void SetIsInstalledForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, InventoryRule isInstalled, string nsName, ProxySecurityToken token )
        {
            this.SetIsInstalledForPocketPCInventoryPackageById( pocketPCInventoryPackage.Id, isInstalled.Id, nsName, token );
        }

        /// <summary>
        /// Replaces the installed rule: clear, then form with the single childId.
        /// </summary>
        public void SetIsInstalledForPocketPCInventoryPackageById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            ClearIsInstalledForPocketPCInventoryPackageById( parentId, nsName, token );
        
            resourceModelService.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForPocketPCInventoryPackage" ), parentId, new Guid[] { childId } );
        }
        public InventoryRule GetIsApplicableForPocketPCInventoryPackage( PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token )
        {
            return this.GetIsApplicableForPocketPCInventoryPackageById( pocketPCInventoryPackage.Id, nsName, token );
        }

        /// <summary>
        /// Applicable-rule lookup for a package: element 0 or null. It is kept apart from the
        /// IsInstalled link by the association string.
        /// </summary>
        public InventoryRule GetIsApplicableForPocketPCInventoryPackageById( Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token )
        {
            InventoryRule[] inventoryRuleItems = ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( pocketPCInventoryPackageId, "IsApplicableForPocketPCInventoryPackage",
                Type.GetType("ElroLia.PocketPCInventoryPackage"),
                Type.GetType("ElroLia.InventoryRule"),
                nsName, token );

            if ( inventoryRuleItems.Length > 0 )
            {
                return inventoryRuleItems[0];
            }

            return null;
        }

        public void ClearIsApplicableForPocketPCInventoryPackage( PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token )
        {
            this.ClearIsApplicableForPocketPCInventoryPackageById( pocketPCInventoryPackage.Id, nsName, token );
        }

        /// <summary>
        /// Unlinks the package's applicable rule, if any. The installed and default-package links
        /// are untouched.
        /// </summary>
        public void ClearIsApplicableForPocketPCInventoryPackageById( Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            InventoryRule inventoryRuleToDelete = GetIsApplicableForPocketPCInventoryPackageById( pocketPCInventoryPackageId, nsName, token );

            if ( inventoryRuleToDelete != null )
            {
                resourceModelService.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForPocketPCInventoryPackage" ), pocketPCInventoryPackageId, new Guid[]{inventoryRuleToDelete.Id} ); 
            }
        }

        public void SetIsApplicableForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, InventoryRule isApplicable, string nsName, ProxySecurityToken token )
        {
            this.SetIsApplicableForPocketPCInventoryPackageById( pocketPCInventoryPackage.Id, isApplicable.Id, nsName, token );
        }

        /// <summary>
        /// Clear, then link childId, so the package ends with this one applicable rule through this
        /// path.
        /// </summary>
        public void SetIsApplicableForPocketPCInventoryPackageById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService( nsName, token );

            ClearIsApplicableForPocketPCInventoryPackageById( parentId, nsName, token );
        
            resourceModelService.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForPocketPCInventoryPackage" ), parentId, new Guid[] { childId } );
        }
        /// <summary>
        /// Forwards the package's Id to the ById lookup. A null package throws there.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForPocketPCInventoryPackage( PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token )
        {
            return this.GetDefaultPackageRuleForPocketPCInventoryPackageById( pocketPCInventoryPackage.Id, nsName, token );
        }

        /// <summary>
        /// Many-valued read: every InventoryRule under
        /// DefaultPackageRuleForPocketPCInventoryPackage, cast to InventoryRule[].
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForPocketPCInventoryPackageById( Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token )
        {
            return ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( pocketPCInventoryPackageId, "DefaultPackageRuleForPocketPCInventoryPackage",
                Type.GetType("ElroLia.PocketPCInventoryPackage"),
                Type.GetType("ElroLia.InventoryRule"),
                nsName, token );
        }

        /// <summary>
        /// Forwards the package's Id to ClearDefaultPackageRuleForPocketPCInventoryPackageById,
        /// which is expected to unlink the package's default package rules.
        /// </summary>
        public void ClearDefaultPackageRuleForPocketPCInventoryPackage( PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token )
        {
            this.ClearDefaultPackageRuleForPocketPCInventoryPackageById( pocketPCInventoryPackage.Id, nsName, token );
        }
    }
}
