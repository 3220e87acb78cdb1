/*
 * Reads, replaces and removes the named relationships that link a computer resource to its
 * department, location, depreciation schedules, cost centers, catalog item, status, type, print
 * queues and inventory rules. Each relationship uses the same pattern. A Get asks ServiceHelper
 * for the resources associated under the relationship's name. A Clear uses that Get to find what
 * is linked now and breaks those associations. A Set runs the Clear before forming one new
 * association. Overloads that take resource objects only read their Id and pass it on to the ById
 * form, and every method works from the nsName and token it is given rather than from fields.
 */
using System;
using LogicBase.Components.Default.Security;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    public partial class ResourceService
    {

        #region Scripting of relationship DepartmentOwnersForComputer

        
        /// <summary>
        /// Replaces the computer's department owners link: the existing links are cleared through
        /// ClearDepartmentOwnersForComputerById, then a single association from parentId to childId
        /// is formed.
        /// </summary>
        public void SetDepartmentOwnersForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            // The service is resolved from nsName and token on each call; the clear resolves its
            // own from the same arguments.
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearDepartmentOwnersForComputerById( parentId, nsName, token );
            
            // EnumHelper maps the relationship name to the GUID the service uses, so this string
            // must match the one the clear uses, or the old and new links would belong to
            // different relationships.
            service.FormAssociation( EnumHelper.GetGuidForEnum( "DepartmentOwnersForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship CustomDepreciationForComputer

        
        /// <summary>
        /// Object overload; it reads computer.Id, so computer must not be null.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetCustomDepreciationForComputerById( computer.Id, nsName, token );
        }

        
        public DepreciationSchedule GetCustomDepreciationForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            // Requests every DepreciationSchedule linked to the computer under
            // "CustomDepreciationForComputer", passing the parent and child types so the helper
            // can build the result, which is then cast to the typed array.
            DepreciationSchedule[] _depreciationSchedule = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "CustomDepreciationForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( DepreciationSchedule ).ToString() ), nsName, token );
            // The relationship is read as single-valued: the first element is returned, and an
            // empty array gives null, which the Clear method takes to mean nothing is linked.
            if( _depreciationSchedule.Length > 0 )
            {
                return _depreciationSchedule[ 0 ];
            }
            else
            {
                return null;
            }
        }

        
        public void ClearCustomDepreciationForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearCustomDepreciationForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Finds the current custom schedule through the Get above and breaks only that one link;
        /// when the Get returns null, no call reaches the service.
        /// </summary>
        public void ClearCustomDepreciationForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            DepreciationSchedule customDepreciation = GetCustomDepreciationForComputerById( computerId, nsName, token );
            if( customDepreciation != null )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "CustomDepreciationForComputer" ), computerId, new Guid[] { customDepreciation.Id } );
            }
        }

        
        /// <summary>
        /// Both objects must be non-null because only their Id properties are passed on.
        /// </summary>
        public void SetCustomDepreciationForComputer( Computer computer, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token )
        {
            SetCustomDepreciationForComputerById( computer.Id, customDepreciation.Id, nsName, token );
        }

        
        /// <summary>
        /// Example: the computer is linked to schedule A and the call passes B; the clear finds A
        /// and breaks it, then B is linked. The clear must run before FormAssociation, because it
        /// looks the link up again and could otherwise pick up and break the new link.
        /// </summary>
        public void SetCustomDepreciationForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearCustomDepreciationForComputerById( parentId, nsName, token );
            
            // The child is wrapped in a one-element array because FormAssociation takes a list of
            // child ids.
            service.FormAssociation( EnumHelper.GetGuidForEnum( "CustomDepreciationForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship DepartmentForComputer

        
        /// <summary>
        /// Delegates to the ById form using computer.Id.
        /// </summary>
        public Department GetDepartmentForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetDepartmentForComputerById( computer.Id, nsName, token );
        }

        
        public Department GetDepartmentForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            // Looks up Department resources linked to the computer under "DepartmentForComputer";
            // the same name string drives the Clear and Set methods below.
            Department[] _department = (Department[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "DepartmentForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( Department ).ToString() ), nsName, token );
            // Only the first department is returned, and null stands for an empty result.
            if( _department.Length > 0 )
            {
                return _department[ 0 ];
            }
            else
            {
                return null;
            }
        }

        
        public void ClearDepartmentForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearDepartmentForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Breaks the link to the department the Get returns, if there is one; if several were
        /// linked, only that first one is unlinked.
        /// </summary>
        public void ClearDepartmentForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            Department department = GetDepartmentForComputerById( computerId, nsName, token );
            if( department != null )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "DepartmentForComputer" ), computerId, new Guid[] { department.Id } );
            }
        }

        
        public void SetDepartmentForComputer( Computer computer, Department department, string nsName, ProxySecurityToken token )
        {
            SetDepartmentForComputerById( computer.Id, department.Id, nsName, token );
        }

        
        /// <summary>
        /// Replaces the computer's department: whatever the Get reports is unlinked first, then
        /// childId is linked, so repeating the call with the same id leaves one link rather than a
        /// duplicate from this method.
        /// </summary>
        public void SetDepartmentForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearDepartmentForComputerById( parentId, nsName, token );
            
            service.FormAssociation( EnumHelper.GetGuidForEnum( "DepartmentForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship LocationForComputer

        
        public Location GetLocationForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetLocationForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Looks up Location resources linked under "LocationForComputer" and returns the first, or
        /// null when there are none.
        /// </summary>
        public Location GetLocationForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            Location[] _location = (Location[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "LocationForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( Location ).ToString() ), nsName, token );
            if( _location.Length > 0 )
            {
                return _location[ 0 ];
            }
            else
            {
                return null;
            }
        }

        
        public void ClearLocationForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearLocationForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Unlinks the location found by the Get; with no location linked the method does nothing.
        /// </summary>
        public void ClearLocationForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            Location location = GetLocationForComputerById( computerId, nsName, token );
            if( location != null )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "LocationForComputer" ), computerId, new Guid[] { location.Id } );
            }
        }

        
        /// <summary>
        /// Reads the Id of both arguments, so neither may be null.
        /// </summary>
        public void SetLocationForComputer( Computer computer, Location location, string nsName, ProxySecurityToken token )
        {
            SetLocationForComputerById( computer.Id, location.Id, nsName, token );
        }

        
        /// <summary>
        /// Clear-then-form keeps the single-location reading of this relationship: after the call
        /// the Get returns childId unless other links were already present.
        /// </summary>
        public void SetLocationForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearLocationForComputerById( parentId, nsName, token );
            
            service.FormAssociation( EnumHelper.GetGuidForEnum( "LocationForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship TaxDepreciationForComputer

        
        public DepreciationSchedule GetTaxDepreciationForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetTaxDepreciationForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Uses the same child type as the custom schedule, DepreciationSchedule; only the
        /// relationship name "TaxDepreciationForComputer" keeps the tax link apart from the custom
        /// one, so both can point at different schedules.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            DepreciationSchedule[] _depreciationSchedule = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "TaxDepreciationForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( DepreciationSchedule ).ToString() ), nsName, token );
            // An empty result yields null instead of an exception from indexing.
            if( _depreciationSchedule.Length > 0 )
            {
                return _depreciationSchedule[ 0 ];
            }
            else
            {
                return null;
            }
        }

        
        public void ClearTaxDepreciationForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearTaxDepreciationForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Breaks the tax schedule link reported by the Get; the custom depreciation link is left
        /// untouched because it is a different relationship GUID.
        /// </summary>
        public void ClearTaxDepreciationForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            DepreciationSchedule taxDepreciation = GetTaxDepreciationForComputerById( computerId, nsName, token );
            if( taxDepreciation != null )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "TaxDepreciationForComputer" ), computerId, new Guid[] { taxDepreciation.Id } );
            }
        }

        
        public void SetTaxDepreciationForComputer( Computer computer, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token )
        {
            SetTaxDepreciationForComputerById( computer.Id, taxDepreciation.Id, nsName, token );
        }

        
        /// <summary>
        /// Replaces the tax schedule in two service calls: the break inside the clear, then the
        /// form.
        /// </summary>
        public void SetTaxDepreciationForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearTaxDepreciationForComputerById( parentId, nsName, token );
            
            service.FormAssociation( EnumHelper.GetGuidForEnum( "TaxDepreciationForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship CostCenterForComputer

        
        /// <summary>
        /// Unlike the single-valued relationships above, cost centers come back as the whole array.
        /// </summary>
        public CostCenter[] GetCostCenterForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetCostCenterForComputerById( computer.Id, nsName, token );
        }

        
        public CostCenter[] GetCostCenterForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            // Returns the helper's array as is, with no first-element selection, so callers
            // receive every cost center linked to the computer, possibly none.
            return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "CostCenterForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( CostCenter ).ToString() ), nsName, token );
        }

        
        public void ClearCostCenterForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearCostCenterForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Unlinks every cost center the Get returns in one BreakAssociation call.
        /// </summary>
        public void ClearCostCenterForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            CostCenter[] costCenter = GetCostCenterForComputerById( computerId, nsName, token );
            // Both a null and an empty array skip the service call, so clearing a computer with no
            // cost centers is a no-op.
            if( ( costCenter != null ) && ( costCenter.Length>0 ) )
            {
                // BuildGuidsFromResources turns the resource array into the Guid array that
                // BreakAssociation expects.
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "CostCenterForComputer" ), computerId, ServiceHelper.BuildGuidsFromResources( costCenter ) );
            }
        }

        
        /// <summary>
        /// Converts the given cost centers to their ids and delegates; computer must not be null.
        /// </summary>
        public void RemoveCostCenterForComputer( CostCenter[] costCenter, Computer computer, string nsName, ProxySecurityToken token )
        {
            RemoveCostCenterForComputerById( ServiceHelper.BuildGuidsFromResources( costCenter ), computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Unlike Clear, only the ids passed in are unlinked, and no lookup is made first. Example:
        /// C1, C2 and C3 linked, called with { C2 }: only C2 is broken and C1 and C3 stay.
        /// </summary>
        public void RemoveCostCenterForComputerById( Guid[] costCenterIds, Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            // A null or empty id list makes no service call.
            if( ( costCenterIds != null ) && ( costCenterIds.Length>0 ) )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "CostCenterForComputer" ), computerId, costCenterIds );
            }
        }

        
        public void SetCostCenterForComputer( Computer computer, CostCenter costCenter, string nsName, ProxySecurityToken token )
        {
            SetCostCenterForComputerById( computer.Id, costCenter.Id, nsName, token );
        }

        
        /// <summary>
        /// Although the relationship can hold several cost centers, Set clears all of them before
        /// linking childId. Example: C1 and C2 linked, Set with C3: both are broken, and C3 ends up
        /// as the only cost center linked.
        /// </summary>
        public void SetCostCenterForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearCostCenterForComputerById( parentId, nsName, token );
            
            service.FormAssociation( EnumHelper.GetGuidForEnum( "CostCenterForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship AssociatedCatalogItemForComputer

        
        /// <summary>
        /// Delegates to the ById form.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetAssociatedCatalogItemForComputerById( computer.Id, nsName, token );
        }

        
        public FixedAssetCatalogItem GetAssociatedCatalogItemForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            // Looks up FixedAssetCatalogItem resources under "AssociatedCatalogItemForComputer";
            // only the first is returned, or null when the array is empty.
            FixedAssetCatalogItem[] _fixedAssetCatalogItem = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "AssociatedCatalogItemForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( FixedAssetCatalogItem ).ToString() ), nsName, token );
            if( _fixedAssetCatalogItem.Length > 0 )
            {
                return _fixedAssetCatalogItem[ 0 ];
            }
            else
            {
                return null;
            }
        }

        
        public void ClearAssociatedCatalogItemForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearAssociatedCatalogItemForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Unlinks the catalog item returned by the Get, or does nothing when it is null.
        /// </summary>
        public void ClearAssociatedCatalogItemForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            FixedAssetCatalogItem associatedCatalogItem = GetAssociatedCatalogItemForComputerById( computerId, nsName, token );
            if( associatedCatalogItem != null )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "AssociatedCatalogItemForComputer" ), computerId, new Guid[] { associatedCatalogItem.Id } );
            }
        }

        
        public void SetAssociatedCatalogItemForComputer( Computer computer, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token )
        {
            SetAssociatedCatalogItemForComputerById( computer.Id, associatedCatalogItem.Id, nsName, token );
        }

        
        /// <summary>
        /// Replaces the catalog item: any current one is unlinked first, then childId is linked.
        /// </summary>
        public void SetAssociatedCatalogItemForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearAssociatedCatalogItemForComputerById( parentId, nsName, token );
            
            service.FormAssociation( EnumHelper.GetGuidForEnum( "AssociatedCatalogItemForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship StatusForComputer

        
        /// <summary>
        /// Delegates to the ById form.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetStatusForComputerById( computer.Id, nsName, token );
        }

        
        public FixedAssetStatusResourceType GetStatusForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            // Reads the status as a FixedAssetStatusResourceType linked under "StatusForComputer",
            // taking the first element or null.
            FixedAssetStatusResourceType[] _fixedAssetStatusResourceType = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "StatusForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( FixedAssetStatusResourceType ).ToString() ), nsName, token );
            if( _fixedAssetStatusResourceType.Length > 0 )
            {
                return _fixedAssetStatusResourceType[ 0 ];
            }
            else
            {
                return null;
            }
        }

        
        public void ClearStatusForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearStatusForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Breaks the link to the current status only when the Get finds one.
        /// </summary>
        public void ClearStatusForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            FixedAssetStatusResourceType status = GetStatusForComputerById( computerId, nsName, token );
            if( status != null )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "StatusForComputer" ), computerId, new Guid[] { status.Id } );
            }
        }

        
        public void SetStatusForComputer( Computer computer, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token )
        {
            SetStatusForComputerById( computer.Id, status.Id, nsName, token );
        }

        
        /// <summary>
        /// Changing the status is a clear followed by a form; the clear must come first so the new
        /// status is not the one it removes.
        /// </summary>
        public void SetStatusForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearStatusForComputerById( parentId, nsName, token );
            
            service.FormAssociation( EnumHelper.GetGuidForEnum( "StatusForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship TypeForComputer

        
        /// <summary>
        /// Delegates to the ById form.
        /// </summary>
        public ComputerType GetTypeForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetTypeForComputerById( computer.Id, nsName, token );
        }

        
        public ComputerType GetTypeForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            // Returns the first ComputerType linked under "TypeForComputer", or null when none is
            // linked.
            ComputerType[] _computerType = (ComputerType[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "TypeForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( ComputerType ).ToString() ), nsName, token );
            if( _computerType.Length > 0 )
            {
                return _computerType[ 0 ];
            }
            else
            {
                return null;
            }
        }

        
        public void ClearTypeForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearTypeForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Unlinks the current computer type found by the Get; no service call is made when it is
        /// null.
        /// </summary>
        public void ClearTypeForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ComputerType type = GetTypeForComputerById( computerId, nsName, token );
            if( type != null )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "TypeForComputer" ), computerId, new Guid[] { type.Id } );
            }
        }

        
        public void SetTypeForComputer( Computer computer, ComputerType type, string nsName, ProxySecurityToken token )
        {
            SetTypeForComputerById( computer.Id, type.Id, nsName, token );
        }

        
        /// <summary>
        /// Replaces the computer type with childId, clearing before forming.
        /// </summary>
        public void SetTypeForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearTypeForComputerById( parentId, nsName, token );
            
            service.FormAssociation( EnumHelper.GetGuidForEnum( "TypeForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship PrintQueuesForComputer

        
        /// <summary>
        /// Print queues are multi-valued like cost centers, so the full array is returned.
        /// </summary>
        public PrintQueue[] GetPrintQueuesForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetPrintQueuesForComputerById( computer.Id, nsName, token );
        }

        
        public PrintQueue[] GetPrintQueuesForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            // The helper's array is cast and returned whole, without choosing a first element.
            return (PrintQueue[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "PrintQueuesForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( PrintQueue ).ToString() ), nsName, token );
        }

        
        public void ClearPrintQueuesForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearPrintQueuesForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Unlinks every print queue the Get returns in one call; a null or empty result leaves the
        /// service untouched.
        /// </summary>
        public void ClearPrintQueuesForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            PrintQueue[] printQueues = GetPrintQueuesForComputerById( computerId, nsName, token );
            if( ( printQueues != null ) && ( printQueues.Length>0 ) )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "PrintQueuesForComputer" ), computerId, ServiceHelper.BuildGuidsFromResources( printQueues ) );
            }
        }

        
        /// <summary>
        /// Maps the given print queues to ids and delegates, unlinking only those.
        /// </summary>
        public void RemovePrintQueuesForComputer( PrintQueue[] printQueues, Computer computer, string nsName, ProxySecurityToken token )
        {
            RemovePrintQueuesForComputerById( ServiceHelper.BuildGuidsFromResources( printQueues ), computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Breaks links for the listed ids only, without checking first that they are linked; a
        /// null or empty list does nothing.
        /// </summary>
        public void RemovePrintQueuesForComputerById( Guid[] printQueuesIds, Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            if( ( printQueuesIds != null ) && ( printQueuesIds.Length>0 ) )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "PrintQueuesForComputer" ), computerId, printQueuesIds );
            }
        }

        
        /// <summary>
        /// Takes one PrintQueue despite the plural name and passes its Id on.
        /// </summary>
        public void SetPrintQueuesForComputer( Computer computer, PrintQueue printQueues, string nsName, ProxySecurityToken token )
        {
            SetPrintQueuesForComputerById( computer.Id, printQueues.Id, nsName, token );
        }

        
        /// <summary>
        /// Clears every linked print queue before linking childId, so after the call the computer
        /// has just that one print queue from this relationship.
        /// </summary>
        public void SetPrintQueuesForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearPrintQueuesForComputerById( parentId, nsName, token );
            
            service.FormAssociation( EnumHelper.GetGuidForEnum( "PrintQueuesForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship IsInstalledForComputer

        
        /// <summary>
        /// Delegates to the ById form.
        /// </summary>
        public InventoryRule GetIsInstalledForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetIsInstalledForComputerById( computer.Id, nsName, token );
        }

        
        public InventoryRule GetIsInstalledForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            // Looks up InventoryRule resources under "IsInstalledForComputer" and keeps only the
            // first, returning null for an empty array.
            InventoryRule[] _inventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "IsInstalledForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( InventoryRule ).ToString() ), nsName, token );
            if( _inventoryRule.Length > 0 )
            {
                return _inventoryRule[ 0 ];
            }
            else
            {
                return null;
            }
        }

        
        public void ClearIsInstalledForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearIsInstalledForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Unlinks the installed-state rule found by the Get, if any.
        /// </summary>
        public void ClearIsInstalledForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            InventoryRule isInstalled = GetIsInstalledForComputerById( computerId, nsName, token );
            if( isInstalled != null )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForComputer" ), computerId, new Guid[] { isInstalled.Id } );
            }
        }

        
        public void SetIsInstalledForComputer( Computer computer, InventoryRule isInstalled, string nsName, ProxySecurityToken token )
        {
            SetIsInstalledForComputerById( computer.Id, isInstalled.Id, nsName, token );
        }

        
        /// <summary>
        /// Replaces the rule for this relationship, clearing before forming.
        /// </summary>
        public void SetIsInstalledForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearIsInstalledForComputerById( parentId, nsName, token );
            
            service.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship IsApplicableForComputer

        
        /// <summary>
        /// Delegates to the ById form.
        /// </summary>
        public InventoryRule GetIsApplicableForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetIsApplicableForComputerById( computer.Id, nsName, token );
        }

        
        public InventoryRule GetIsApplicableForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            // Uses the same InventoryRule child type as the installed relationship; the name
            // "IsApplicableForComputer" keeps the two links separate, so one computer can hold a
            // different rule in each.
            InventoryRule[] _inventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "IsApplicableForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( InventoryRule ).ToString() ), nsName, token );
            if( _inventoryRule.Length > 0 )
            {
                return _inventoryRule[ 0 ];
            }
            else
            {
                return null;
            }
        }

        
        public void ClearIsApplicableForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            ClearIsApplicableForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Breaks only the link under this relationship's GUID, so the installed rule stays linked.
        /// </summary>
        public void ClearIsApplicableForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            InventoryRule isApplicable = GetIsApplicableForComputerById( computerId, nsName, token );
            if( isApplicable != null )
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForComputer" ), computerId, new Guid[] { isApplicable.Id } );
            }
        }

        
        public void SetIsApplicableForComputer( Computer computer, InventoryRule isApplicable, string nsName, ProxySecurityToken token )
        {
            SetIsApplicableForComputerById( computer.Id, isApplicable.Id, nsName, token );
        }

        
        /// <summary>
        /// Replaces the applicable rule: the current one is cleared, then childId is linked.
        /// </summary>
        public void SetIsApplicableForComputerById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token );
            ClearIsApplicableForComputerById( parentId, nsName, token );
            
            service.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForComputer" ), parentId, new Guid[] { childId } );
        }

        #endregion

        #region Scripting of relationship DefaultPackageRuleForComputer

        
        /// <summary>
        /// Delegates to the ById form.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForComputer( Computer computer, string nsName, ProxySecurityToken token )
        {
            return GetDefaultPackageRuleForComputerById( computer.Id, nsName, token );
        }

        
        /// <summary>
        /// Only a read is offered for this relationship. It returns every InventoryRule linked
        /// under "DefaultPackageRuleForComputer" as an array that may be empty.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForComputerById( Guid computerId, string nsName, ProxySecurityToken token )
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( computerId, "DefaultPackageRuleForComputer", Type.GetType( typeof( Computer ).ToString() ), Type.GetType( typeof( InventoryRule ).ToString() ), nsName, token );
        }

        #endregion
    }
}
