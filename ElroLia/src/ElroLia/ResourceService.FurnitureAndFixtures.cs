using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{	
	public partial class ResourceService
	{
		#region FurnitureAndFixtures.DepartmentFurnitureAndFixtures Management
		/// <summary>
		/// Deletes all prior associated Department furnitureAndFixtures and then sets the specified Department as the SetDepartmentOwnersForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's SetDepartmentOwnersForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="childId">The id of the Department resource that is to be SetDepartmentOwnersForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetDepartmentOwnersForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{		
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Remove prior Department furnitureAndFixtures associations first
			ClearDepartmentOwnersForFurnitureAndFixturesById(parentId, nsName, token);
			
			// Set the new assocation 
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForFurnitureAndFixtures"), parentId, new Guid[] {childId});
		}
		#endregion
	
		#region FurnitureAndFixtures.CustomDepreciation Management
		/// <summary>
		/// Retrieves the CustomDepreciation for the FurnitureAndFixtures specified
		/// </summary>
		/// <param name="furnitureAndFixtures">The furnitureAndFixtures that you wish to query.</param>
		/// <returns>The CustomDepreciation of the furnitureAndFixtures, or null if nothing is found</returns>
		public DepreciationSchedule GetCustomDepreciationForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The asset's Id is read here, so a null asset throws before any remote call is made.
			return GetCustomDepreciationForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the CustomDepreciation for the specified furnitureAndFixturesId
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures for which to retrieve CustomDepreciation.</param>
		/// <returns>The CustomDepreciation of the FurnitureAndFixtures, or null if nothing is found</returns>
		public DepreciationSchedule GetCustomDepreciationForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get all CustomDepreciation resources for the FurnitureAndFixtures
			DepreciationSchedule[] customDepreciations = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent (furnitureAndFixturesId, "CustomDepreciationForFurnitureAndFixtures", typeof (FurnitureAndFixtures), typeof (DepreciationSchedule), nsName, token);

			// Only the first resource the service returns is handed back; any further
			// CustomDepreciation links are ignored here. An empty result gives null, so callers
			// must check for null before using the schedule.
			if (customDepreciations.Length > 0)
				return customDepreciations[0];
			else
				return null;
		}

		/// <summary>
		/// Disassociates the specified CustomDepreciation from the FurnitureAndFixtures if the CustomDepreciation is associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		/// <param name="customDepreciation">The CustomDepreciation to disassociate from the FurnitureAndFixtures.</param>
		public void ClearCustomDepreciationForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before the service is contacted.
			ClearCustomDepreciationForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Disassociates the CustomDepreciation from the FurnitureAndFixtures if there is a CustomDepreciation associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearCustomDepreciationForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Get the CustomDepreciation for the FurnitureAndFixtures
			DepreciationSchedule CustomDepreciation = GetCustomDepreciationForFurnitureAndFixturesById (furnitureAndFixturesId, nsName, token);

			// If we have one then break the association.
			if (CustomDepreciation != null)
			{			
				// Only the one schedule returned by the getter is broken. If the asset has more
				// than one CustomDepreciation link, the others stay in place after this call.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] {CustomDepreciation.Id});
			}
		}

		/// <summary>
		/// Deletes all prior associated customDepreciations and then sets the specified customDepreciation as the CustomDepreciation of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's CustomDepreciation associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="customDepreciationId">The id of the customDepreciation resource that is to be CustomDepreciation. For convenience, the bound GUID can be passed as well.</param>
		public void SetCustomDepreciationForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, DepreciationSchedule customDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Both arguments are dereferenced for their Id, so a null asset or a null schedule
			// throws before the existing link is cleared. The current link is therefore left
			// untouched.
			SetCustomDepreciationForFurnitureAndFixturesById (furnitureAndFixtures.Id, customDepreciation.Id, nsName, token);
		}

		/// <summary>
		/// Deletes all prior associated customDepreciations and then sets the specified customDepreciation as the CustomDepreciation of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's CustomDepreciation associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="customDepreciationId">The id of the customDepreciation resource that is to be CustomDepreciation. For convenience, the bound GUID can be passed as well.</param>
		public void SetCustomDepreciationForFurnitureAndFixturesById (Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Remove prior CustomDepreciation associations first
			ClearCustomDepreciationForFurnitureAndFixturesById (parentId, nsName, token);
			
			// Set the new assocation 
			resourceService.FormAssociation (EnumHelper.GetGuidForEnum("CustomDepreciationForFurnitureAndFixtures"), parentId, new Guid[] {childId});
		}
		#endregion
	
		#region FurnitureAndFixtures.DepartmentForFurnitureAndFixtures Management

		/// <summary>
		/// Retrieves the DepartmentForFurnitureAndFixtures for the FurnitureAndFixtures specified
		/// </summary>
		/// <param name="furnitureAndFixtures">The furnitureAndFixtures that you wish to query.</param>
		/// <returns>The DepartmentForFurnitureAndFixtures of the furnitureAndFixtures, or null if nothing is found</returns>
		public Department GetDepartmentForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before any remote call is made.
			return GetDepartmentForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the DepartmentForFurnitureAndFixtures for the specified furnitureAndFixturesId
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures for which to retrieve DepartmentForFurnitureAndFixtures.</param>
		/// <returns>The DepartmentForFurnitureAndFixtures of the FurnitureAndFixtures, or null if nothing is found</returns>
		public Department GetDepartmentForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get all DepartmentForFurnitureAndFixtures resources for the FurnitureAndFixtures
			Department[] departmentForFurnitureAndFixturess = (Department[]) ServiceHelper.GetAssociatedResourcesForParent (furnitureAndFixturesId, "DepartmentForFurnitureAndFixtures", typeof (FurnitureAndFixtures), typeof (Department), nsName, token);

			// Only the first department returned is used; an asset with no department link gives
			// null rather than throwing.
			if (departmentForFurnitureAndFixturess.Length > 0)
				return departmentForFurnitureAndFixturess[0];
			else
				return null;
		}

		/// <summary>
		/// Disassociates the specified DepartmentForFurnitureAndFixtures from the FurnitureAndFixtures if the DepartmentForFurnitureAndFixtures is associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		/// <param name="departmentForFurnitureAndFixtures">The DepartmentForFurnitureAndFixtures to disassociate from the FurnitureAndFixtures.</param>
		public void ClearDepartmentForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before the service is contacted.
			ClearDepartmentForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Disassociates the DepartmentForFurnitureAndFixtures from the FurnitureAndFixtures if there is a DepartmentForFurnitureAndFixtures associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearDepartmentForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Get the DepartmentForFurnitureAndFixtures for the FurnitureAndFixtures
			Department departmentForFurnitureAndFixtures = GetDepartmentForFurnitureAndFixturesById (furnitureAndFixturesId, nsName, token);

			// If we have one then break the association.
			if (departmentForFurnitureAndFixtures != null)
			{			
				// Breaks only the department found by the getter. Any further
				// DepartmentForFurnitureAndFixtures links are left as they are.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] {departmentForFurnitureAndFixtures.Id});
			}	
		}

		/// <summary>
		/// Deletes all prior associated departmentForFurnitureAndFixturess and then sets the specified departmentForFurnitureAndFixtures as the DepartmentForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's DepartmentForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="departmentForFurnitureAndFixturesId">The id of the departmentForFurnitureAndFixtures resource that is to be DepartmentForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetDepartmentForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, Department department, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset or a null department throws here before the existing link is cleared.
			SetDepartmentForFurnitureAndFixturesById (furnitureAndFixtures.Id, department.Id, nsName, token);
		}

		/// <summary>
		/// Deletes all prior associated departmentForFurnitureAndFixturess and then sets the specified departmentForFurnitureAndFixtures as the DepartmentForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's DepartmentForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="departmentForFurnitureAndFixturesId">The id of the departmentForFurnitureAndFixtures resource that is to be DepartmentForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetDepartmentForFurnitureAndFixturesById (Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Remove prior DepartmentForFurnitureAndFixtures associations first
			ClearDepartmentForFurnitureAndFixturesById (parentId, nsName, token);
			
			// Set the new assocation 
			resourceService.FormAssociation (EnumHelper.GetGuidForEnum("DepartmentForFurnitureAndFixtures"), parentId, new Guid[] {childId});
		}
		#endregion
	
		#region FurnitureAndFixtures.LocationForFurnitureAndFixtures Management

		/// <summary>
		/// Retrieves the LocationForFurnitureAndFixtures for the FurnitureAndFixtures specified
		/// </summary>
		/// <param name="furnitureAndFixtures">The furnitureAndFixtures that you wish to query.</param>
		/// <returns>The LocationForFurnitureAndFixtures of the furnitureAndFixtures, or null if nothing is found</returns>
		public Location GetLocationForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before any remote call is made.
			return GetLocationForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the LocationForFurnitureAndFixtures for the specified furnitureAndFixturesId
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures for which to retrieve LocationForFurnitureAndFixtures.</param>
		/// <returns>The LocationForFurnitureAndFixtures of the FurnitureAndFixtures, or null if nothing is found</returns>
		public Location GetLocationForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get all LocationForFurnitureAndFixtures resources for the FurnitureAndFixtures
			Location[] locationForFurnitureAndFixturess = (Location[]) ServiceHelper.GetAssociatedResourcesForParent (furnitureAndFixturesId, "LocationForFurnitureAndFixtures", typeof (FurnitureAndFixtures), typeof (Location), nsName, token);

			// Only the first location returned is used; no link gives null.
			if (locationForFurnitureAndFixturess.Length > 0)
				return locationForFurnitureAndFixturess[0];
			else
				return null;
		}

		/// <summary>
		/// Disassociates the specified LocationForFurnitureAndFixtures from the FurnitureAndFixtures if the LocationForFurnitureAndFixtures is associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		/// <param name="locationForFurnitureAndFixtures">The LocationForFurnitureAndFixtures to disassociate from the FurnitureAndFixtures.</param>
		public void ClearLocationForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before the service is contacted.
			ClearLocationForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Disassociates the LocationForFurnitureAndFixtures from the FurnitureAndFixtures if there is a LocationForFurnitureAndFixtures associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearLocationForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Get the LocationForFurnitureAndFixtures for the FurnitureAndFixtures
			Location locationForFurnitureAndFixtures = GetLocationForFurnitureAndFixturesById (furnitureAndFixturesId, nsName, token);

			// If we have one then break the association.
			if (locationForFurnitureAndFixtures != null)
			{			
				// Breaks only the location found by the getter, so any further
				// LocationForFurnitureAndFixtures links remain.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] {locationForFurnitureAndFixtures.Id});
			}	
		}

		/// <summary>
		/// Deletes all prior associated locationForFurnitureAndFixturess and then sets the specified locationForFurnitureAndFixtures as the LocationForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's LocationForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="locationForFurnitureAndFixturesId">The id of the locationForFurnitureAndFixtures resource that is to be LocationForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetLocationForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, Location location, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset or a null location throws here before the existing link is cleared.
			SetLocationForFurnitureAndFixturesById (furnitureAndFixtures.Id, location.Id, nsName, token);
		}

		/// <summary>
		/// Deletes all prior associated locationForFurnitureAndFixturess and then sets the specified locationForFurnitureAndFixtures as the LocationForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's LocationForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="locationForFurnitureAndFixturesId">The id of the locationForFurnitureAndFixtures resource that is to be LocationForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetLocationForFurnitureAndFixturesById (Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Remove prior LocationForFurnitureAndFixtures associations first
			ClearLocationForFurnitureAndFixturesById (parentId, nsName, token);
			
			// Set the new assocation 
			resourceService.FormAssociation (EnumHelper.GetGuidForEnum("LocationForFurnitureAndFixtures"), parentId, new Guid[] {childId});
		}
		#endregion
	
		#region FurnitureAndFixtures.TaxDepreciationForFurnitureAndFixtures Management
		/// <summary>
		/// Retrieves the TaxDepreciationForFurnitureAndFixtures for the FurnitureAndFixtures specified
		/// </summary>
		/// <param name="furnitureAndFixtures">The furnitureAndFixtures that you wish to query.</param>
		/// <returns>The TaxDepreciationForFurnitureAndFixtures of the furnitureAndFixtures, or null if nothing is found</returns>
		public DepreciationSchedule GetTaxDepreciationForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before any remote call is made.
			return GetTaxDepreciationForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the TaxDepreciationForFurnitureAndFixtures for the specified furnitureAndFixturesId
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures for which to retrieve TaxDepreciationForFurnitureAndFixtures.</param>
		/// <returns>The TaxDepreciationForFurnitureAndFixtures of the FurnitureAndFixtures, or null if nothing is found</returns>
		public DepreciationSchedule GetTaxDepreciationForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get all TaxDepreciationForFurnitureAndFixtures resources for the FurnitureAndFixtures
			DepreciationSchedule[] taxDepreciationForFurnitureAndFixturess = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent (furnitureAndFixturesId, "TaxDepreciationForFurnitureAndFixtures", typeof (FurnitureAndFixtures), typeof (DepreciationSchedule), nsName, token);

			// Only the first tax schedule returned is used; no link gives null. This is a separate
			// association from CustomDepreciation even though both return a DepreciationSchedule.
			if (taxDepreciationForFurnitureAndFixturess.Length > 0)
				return taxDepreciationForFurnitureAndFixturess[0];
			else
				return null;
		}

		/// <summary>
		/// Disassociates the specified TaxDepreciationForFurnitureAndFixtures from the FurnitureAndFixtures if the TaxDepreciationForFurnitureAndFixtures is associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		/// <param name="taxDepreciationForFurnitureAndFixtures">The TaxDepreciationForFurnitureAndFixtures to disassociate from the FurnitureAndFixtures.</param>
		public void ClearTaxDepreciationForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before the service is contacted.
			ClearTaxDepreciationForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Disassociates the TaxDepreciationForFurnitureAndFixtures from the FurnitureAndFixtures if there is a TaxDepreciationForFurnitureAndFixtures associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearTaxDepreciationForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Get the TaxDepreciationForFurnitureAndFixtures for the FurnitureAndFixtures
			DepreciationSchedule TaxDepreciationForFurnitureAndFixtures = GetTaxDepreciationForFurnitureAndFixturesById (furnitureAndFixturesId, nsName, token);

			// If we have one then break the association.
			if (TaxDepreciationForFurnitureAndFixtures != null)
			{			
				// Breaks only the tax schedule found by the getter, so any further
				// TaxDepreciationForFurnitureAndFixtures links remain.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] {TaxDepreciationForFurnitureAndFixtures.Id});
			}
		}

		/// <summary>
		/// Deletes all prior associated TaxDepreciationForFurnitureAndFixturess and then sets the specified TaxDepreciationForFurnitureAndFixtures as the TaxDepreciationForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's TaxDepreciationForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="TaxDepreciationForFurnitureAndFixturesId">The id of the TaxDepreciationForFurnitureAndFixtures resource that is to be TaxDepreciationForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetTaxDepreciationForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, DepreciationSchedule taxDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset or a null schedule throws here before the existing link is cleared.
			SetTaxDepreciationForFurnitureAndFixturesById (furnitureAndFixtures.Id, taxDepreciation.Id, nsName, token);
		}

		/// <summary>
		/// Deletes all prior associated TaxDepreciationForFurnitureAndFixturess and then sets the specified TaxDepreciationForFurnitureAndFixtures as the TaxDepreciationForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's TaxDepreciationForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="TaxDepreciationForFurnitureAndFixturesId">The id of the TaxDepreciationForFurnitureAndFixtures resource that is to be TaxDepreciationForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetTaxDepreciationForFurnitureAndFixturesById (Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Remove prior TaxDepreciationForFurnitureAndFixtures associations first
			ClearTaxDepreciationForFurnitureAndFixturesById (parentId, nsName, token);
			
			// Set the new assocation 
			resourceService.FormAssociation (EnumHelper.GetGuidForEnum("TaxDepreciationForFurnitureAndFixtures"), parentId, new Guid[] {childId});
		}
		#endregion
	
		#region FurnitureAndFixtures.CostCenterForFurnitureAndFixtures Management

		/// <summary>
		/// Retrieves the CostCenterForFurnitureAndFixtures for the FurnitureAndFixtures specified
		/// </summary>
		/// <param name="furnitureAndFixtures">The furnitureAndFixtures that you wish to query.</param>
		/// <returns>The CostCenterForFurnitureAndFixtures of the furnitureAndFixtures, or null if nothing is found</returns>
		public CostCenter[] GetCostCenterForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Returns every linked cost center, not just the first. Callers get the array exactly
			// as the service helper returns it.
			return GetCostCenterForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the CostCenterForFurnitureAndFixtures for the specified furnitureAndFixturesId
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures for which to retrieve CostCenterForFurnitureAndFixtures.</param>
		/// <returns>The CostCenterForFurnitureAndFixtures of the FurnitureAndFixtures, or null if nothing is found</returns>
		public CostCenter[] GetCostCenterForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get all CostCenterForFurnitureAndFixtures resources for the FurnitureAndFixtures
			return (CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent (furnitureAndFixturesId, "CostCenterForFurnitureAndFixtures", typeof (FurnitureAndFixtures), typeof (CostCenter), nsName, token); 
		}

		/// <summary>
		/// Disassociates the CostCenterForFurnitureAndFixtures from the FurnitureAndFixtures if there is a CostCenterForFurnitureAndFixtures associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearCostCenterForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before the service is contacted.
			ClearCostCenterForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Disassociates the CostCenterForFurnitureAndFixtures from the FurnitureAndFixtures if there is a CostCenterForFurnitureAndFixtures associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearCostCenterForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Get the CostCenterForFurnitureAndFixtures for the FurnitureAndFixtures
			CostCenter[] costCenterForFurnitureAndFixtures = GetCostCenterForFurnitureAndFixturesById (furnitureAndFixturesId, nsName, token);

			// If we have one then break the association.
			if (costCenterForFurnitureAndFixtures != null && costCenterForFurnitureAndFixtures.Length > 0)
			{			
				// Unlike the single-valued links, every associated cost center is broken in one
				// call, so the asset has no CostCenterForFurnitureAndFixtures link left
				// afterwards. The guard above skips the remote call when nothing is linked.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(costCenterForFurnitureAndFixtures));
			}
		}
	
		
		/// <summary>
		/// Disassociates the specified CostCenterForFurnitureAndFixtures from the FurnitureAndFixtures if the CostCenterForFurnitureAndFixtures is associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		/// <param name="CostCenterForFurnitureAndFixtures">The CostCenterForFurnitureAndFixtures to disassociate from the FurnitureAndFixtures.</param>
		public void RemoveCostCenterForFurnitureAndFixtures (CostCenter[] costCenter, FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The array is turned into ids before the call, so a null array is handled by
			// BuildGuidsFromResources, not by the empty check in the ById overload.
			RemoveCostCenterForFurnitureAndFixturesById (ServiceHelper.BuildGuidsFromResources(costCenter), furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Disassociates the specified CostCenterForFurnitureAndFixtures from the FurnitureAndFixtures if the CostCenterForFurnitureAndFixtures is associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		/// <param name="CostCenterForFurnitureAndFixtures">The CostCenterForFurnitureAndFixtures to disassociate from the FurnitureAndFixtures.</param>
		public void RemoveCostCenterForFurnitureAndFixturesById (Guid[] costCenterIds, Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);

			// If we have one then break the association.
			if (costCenterIds != null && costCenterIds.Length > 0)
			{			
				// A null or empty id array makes this method do nothing, with no remote call. Ids
				// that are not currently linked are passed through to the service as given.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForFurnitureAndFixtures"), furnitureAndFixturesId, costCenterIds);
			}	
		}

		
		/// <summary>
		/// Deletes all prior associated costCenterForFurnitureAndFixturess and then sets the specified costCenterForFurnitureAndFixtures as the CostCenterForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's CostCenterForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="costCenterForFurnitureAndFixturesId">The id of the costCenterForFurnitureAndFixtures resource that is to be CostCenterForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetCostCenterForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, CostCenter costCenter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The ById overload clears every existing cost center first, so the asset ends up
			// linked to this single cost center only. A null argument throws before anything is
			// cleared.
			SetCostCenterForFurnitureAndFixturesById (furnitureAndFixtures.Id, costCenter.Id, nsName, token);
		}

		/// <summary>
		/// Deletes all prior associated costCenterForFurnitureAndFixturess and then sets the specified costCenterForFurnitureAndFixtures as the CostCenterForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's CostCenterForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="costCenterForFurnitureAndFixturesId">The id of the costCenterForFurnitureAndFixtures resource that is to be CostCenterForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetCostCenterForFurnitureAndFixturesById (Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Remove prior CostCenterForFurnitureAndFixtures associations first
			ClearCostCenterForFurnitureAndFixturesById (parentId, nsName, token);
			
			// Set the new assocation 
			resourceService.FormAssociation (EnumHelper.GetGuidForEnum("CostCenterForFurnitureAndFixtures"), parentId, new Guid[] {childId});
		}
		#endregion
	
		#region FurnitureAndFixtures.AssociatedCatalogItemForFurnitureAndFixtures Management

		/// <summary>
		/// Retrieves the AssociatedCatalogItemForFurnitureAndFixtures for the FurnitureAndFixtures specified
		/// </summary>
		/// <param name="furnitureAndFixtures">The furnitureAndFixtures that you wish to query.</param>
		/// <returns>The AssociatedCatalogItemForFurnitureAndFixtures of the furnitureAndFixtures, or null if nothing is found</returns>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before any remote call is made.
			return GetAssociatedCatalogItemForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the AssociatedCatalogItemForFurnitureAndFixtures for the specified furnitureAndFixturesId
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures for which to retrieve AssociatedCatalogItemForFurnitureAndFixtures.</param>
		/// <returns>The AssociatedCatalogItemForFurnitureAndFixtures of the FurnitureAndFixtures, or null if nothing is found</returns>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get all AssociatedCatalogItemForFurnitureAndFixtures resources for the FurnitureAndFixtures
			FixedAssetCatalogItem[] associatedCatalogItemForFurnitureAndFixturess = (FixedAssetCatalogItem[]) ServiceHelper.GetAssociatedResourcesForParent (furnitureAndFixturesId, "AssociatedCatalogItemForFurnitureAndFixtures", typeof (FurnitureAndFixtures), typeof (FixedAssetCatalogItem), nsName, token);

			// Only the first catalog item returned is used; no link gives null.
			if (associatedCatalogItemForFurnitureAndFixturess.Length > 0)
				return associatedCatalogItemForFurnitureAndFixturess[0];
			else
				return null;
		}

		/// <summary>
		/// Disassociates the specified AssociatedCatalogItemForFurnitureAndFixtures from the FurnitureAndFixtures if the AssociatedCatalogItemForFurnitureAndFixtures is associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		/// <param name="associatedCatalogItemForFurnitureAndFixtures">The AssociatedCatalogItemForFurnitureAndFixtures to disassociate from the FurnitureAndFixtures.</param>
		public void ClearAssociatedCatalogItemForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before the service is contacted.
			ClearAssociatedCatalogItemForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Disassociates the AssociatedCatalogItemForFurnitureAndFixtures from the FurnitureAndFixtures if there is a AssociatedCatalogItemForFurnitureAndFixtures associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearAssociatedCatalogItemForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Get the AssociatedCatalogItemForFurnitureAndFixtures for the FurnitureAndFixtures
			FixedAssetCatalogItem associatedCatalogItemForFurnitureAndFixtures = GetAssociatedCatalogItemForFurnitureAndFixturesById (furnitureAndFixturesId, nsName, token);

			// If we have one then break the association.
			if (associatedCatalogItemForFurnitureAndFixtures != null)
			{			
				// Breaks only the catalog item found by the getter, so any further links of this
				// kind remain.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] {associatedCatalogItemForFurnitureAndFixtures.Id});
			}	
		}

		/// <summary>
		/// Deletes all prior associated associatedCatalogItemForFurnitureAndFixturess and then sets the specified associatedCatalogItemForFurnitureAndFixtures as the AssociatedCatalogItemForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's AssociatedCatalogItemForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="associatedCatalogItemForFurnitureAndFixturesId">The id of the associatedCatalogItemForFurnitureAndFixtures resource that is to be AssociatedCatalogItemForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetAssociatedCatalogItemForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, FixedAssetCatalogItem associatedCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset or a null catalog item throws here before the existing link is cleared.
			SetAssociatedCatalogItemForFurnitureAndFixturesById (furnitureAndFixtures.Id, associatedCatalogItem.Id, nsName, token);
		}

		/// <summary>
		/// Deletes all prior associated associatedCatalogItemForFurnitureAndFixturess and then sets the specified associatedCatalogItemForFurnitureAndFixtures as the AssociatedCatalogItemForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's AssociatedCatalogItemForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="associatedCatalogItemForFurnitureAndFixturesId">The id of the associatedCatalogItemForFurnitureAndFixtures resource that is to be AssociatedCatalogItemForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetAssociatedCatalogItemForFurnitureAndFixturesById (Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Remove prior AssociatedCatalogItemForFurnitureAndFixtures associations first
			ClearAssociatedCatalogItemForFurnitureAndFixturesById (parentId, nsName, token);
			
			// Set the new assocation 
			resourceService.FormAssociation (EnumHelper.GetGuidForEnum("AssociatedCatalogItemForFurnitureAndFixtures"), parentId, new Guid[] {childId});
		}
		#endregion
	
		#region FurnitureAndFixtures.StatusForFurnitureAndFixtures Management

		/// <summary>
		/// Retrieves the StatusForFurnitureAndFixtures for the FurnitureAndFixtures specified
		/// </summary>
		/// <param name="furnitureAndFixtures">The furnitureAndFixtures that you wish to query.</param>
		/// <returns>The StatusForFurnitureAndFixtures of the furnitureAndFixtures, or null if nothing is found</returns>
		public FixedAssetStatusResourceType GetStatusForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before any remote call is made.
			return GetStatusForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the StatusForFurnitureAndFixtures for the specified furnitureAndFixturesId
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures for which to retrieve StatusForFurnitureAndFixtures.</param>
		/// <returns>The StatusForFurnitureAndFixtures of the FurnitureAndFixtures, or null if nothing is found</returns>
		public FixedAssetStatusResourceType GetStatusForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get all StatusForFurnitureAndFixtures resources for the FurnitureAndFixtures
			FixedAssetStatusResourceType[] statusForFurnitureAndFixturess = (FixedAssetStatusResourceType[]) ServiceHelper.GetAssociatedResourcesForParent (furnitureAndFixturesId, "StatusForFurnitureAndFixtures", typeof (FurnitureAndFixtures), typeof (FixedAssetStatusResourceType), nsName, token);

			// Only the first status returned is used; no link gives null.
			if (statusForFurnitureAndFixturess.Length > 0)
				return statusForFurnitureAndFixturess[0];
			else
				return null;
		}

		/// <summary>
		/// Disassociates the specified StatusForFurnitureAndFixtures from the FurnitureAndFixtures if the StatusForFurnitureAndFixtures is associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		/// <param name="statusForFurnitureAndFixtures">The StatusForFurnitureAndFixtures to disassociate from the FurnitureAndFixtures.</param>
		public void ClearStatusForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before the service is contacted.
			ClearStatusForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Disassociates the StatusForFurnitureAndFixtures from the FurnitureAndFixtures if there is a StatusForFurnitureAndFixtures associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearStatusForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Get the StatusForFurnitureAndFixtures for the FurnitureAndFixtures
			FixedAssetStatusResourceType statusForFurnitureAndFixtures = GetStatusForFurnitureAndFixturesById (furnitureAndFixturesId, nsName, token);

			// If we have one then break the association.
			if (statusForFurnitureAndFixtures != null)
			{			
				// Breaks only the status found by the getter, so any further
				// StatusForFurnitureAndFixtures links remain.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] {statusForFurnitureAndFixtures.Id});
			}	
		}

		/// <summary>
		/// Deletes all prior associated statusForFurnitureAndFixturess and then sets the specified statusForFurnitureAndFixtures as the StatusForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's StatusForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="statusForFurnitureAndFixturesId">The id of the statusForFurnitureAndFixtures resource that is to be StatusForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetStatusForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, FixedAssetStatusResourceType status, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset or a null status throws here before the existing link is cleared.
			SetStatusForFurnitureAndFixturesById (furnitureAndFixtures.Id, status.Id, nsName, token);
		}

		/// <summary>
		/// Deletes all prior associated statusForFurnitureAndFixturess and then sets the specified statusForFurnitureAndFixtures as the StatusForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's StatusForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="statusForFurnitureAndFixturesId">The id of the statusForFurnitureAndFixtures resource that is to be StatusForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetStatusForFurnitureAndFixturesById (Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Remove prior StatusForFurnitureAndFixtures associations first
			ClearStatusForFurnitureAndFixturesById (parentId, nsName, token);
			
			// Set the new assocation 
			resourceService.FormAssociation (EnumHelper.GetGuidForEnum("StatusForFurnitureAndFixtures"), parentId, new Guid[] {childId});
		}
		#endregion
	
		#region FurnitureAndFixtures.IsInstalledForFurnitureAndFixtures Management

		/// <summary>
		/// Retrieves the IsInstalledForFurnitureAndFixtures for the FurnitureAndFixtures specified
		/// </summary>
		/// <param name="furnitureAndFixtures">The furnitureAndFixtures that you wish to query.</param>
		/// <returns>The IsInstalledForFurnitureAndFixtures of the furnitureAndFixtures, or null if nothing is found</returns>
		public InventoryRule GetIsInstalledForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before any remote call is made.
			return GetIsInstalledForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the IsInstalledForFurnitureAndFixtures for the specified furnitureAndFixturesId
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures for which to retrieve IsInstalledForFurnitureAndFixtures.</param>
		/// <returns>The IsInstalledForFurnitureAndFixtures of the FurnitureAndFixtures, or null if nothing is found</returns>
		public InventoryRule GetIsInstalledForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get all IsInstalledForFurnitureAndFixtures resources for the FurnitureAndFixtures
			InventoryRule[] isInstalledForFurnitureAndFixturess = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent (furnitureAndFixturesId, "IsInstalledForFurnitureAndFixtures", typeof (FurnitureAndFixtures), typeof (InventoryRule), nsName, token);

			// Only the first inventory rule returned is used; no link gives null. IsApplicable and
			// DefaultPackageRule also link to InventoryRule resources but are kept under their own
			// association names.
			if (isInstalledForFurnitureAndFixturess.Length > 0)
				return isInstalledForFurnitureAndFixturess[0];
			else
				return null;
		}

		/// <summary>
		/// Disassociates the specified IsInstalledForFurnitureAndFixtures from the FurnitureAndFixtures if the IsInstalledForFurnitureAndFixtures is associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		/// <param name="isInstalledForFurnitureAndFixtures">The IsInstalledForFurnitureAndFixtures to disassociate from the FurnitureAndFixtures.</param>
		public void ClearIsInstalledForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before the service is contacted.
			ClearIsInstalledForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Disassociates the IsInstalledForFurnitureAndFixtures from the FurnitureAndFixtures if there is a IsInstalledForFurnitureAndFixtures associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearIsInstalledForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Get the IsInstalledForFurnitureAndFixtures for the FurnitureAndFixtures
			InventoryRule isInstalledForFurnitureAndFixtures = GetIsInstalledForFurnitureAndFixturesById (furnitureAndFixturesId, nsName, token);

			// If we have one then break the association.
			if (isInstalledForFurnitureAndFixtures != null)
			{			
				// Breaks only the rule found by the getter, so any further
				// IsInstalledForFurnitureAndFixtures links remain.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] {isInstalledForFurnitureAndFixtures.Id});
			}	
		}

		/// <summary>
		/// Deletes all prior associated isInstalledForFurnitureAndFixturess and then sets the specified isInstalledForFurnitureAndFixtures as the IsInstalledForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's IsInstalledForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="isInstalledForFurnitureAndFixturesId">The id of the isInstalledForFurnitureAndFixtures resource that is to be IsInstalledForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetIsInstalledForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset or a null rule throws here before the existing link is cleared.
			SetIsInstalledForFurnitureAndFixturesById (furnitureAndFixtures.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Deletes all prior associated isInstalledForFurnitureAndFixturess and then sets the specified isInstalledForFurnitureAndFixtures as the IsInstalledForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's IsInstalledForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="isInstalledForFurnitureAndFixturesId">The id of the isInstalledForFurnitureAndFixtures resource that is to be IsInstalledForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetIsInstalledForFurnitureAndFixturesById (Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Remove prior IsInstalledForFurnitureAndFixtures associations first
			ClearIsInstalledForFurnitureAndFixturesById (parentId, nsName, token);
			
			// Set the new assocation 
			resourceService.FormAssociation (EnumHelper.GetGuidForEnum("IsInstalledForFurnitureAndFixtures"), parentId, new Guid[] {childId});
		}
		#endregion
	
		#region FurnitureAndFixtures.IsApplicableForFurnitureAndFixtures Management

		/// <summary>
		/// Retrieves the IsApplicableForFurnitureAndFixtures for the FurnitureAndFixtures specified
		/// </summary>
		/// <param name="furnitureAndFixtures">The furnitureAndFixtures that you wish to query.</param>
		/// <returns>The IsApplicableForFurnitureAndFixtures of the furnitureAndFixtures, or null if nothing is found</returns>
		public InventoryRule GetIsApplicableForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before any remote call is made.
			return GetIsApplicableForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the IsApplicableForFurnitureAndFixtures for the specified furnitureAndFixturesId
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures for which to retrieve IsApplicableForFurnitureAndFixtures.</param>
		/// <returns>The IsApplicableForFurnitureAndFixtures of the FurnitureAndFixtures, or null if nothing is found</returns>
		public InventoryRule GetIsApplicableForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get all IsApplicableForFurnitureAndFixtures resources for the FurnitureAndFixtures
			InventoryRule[] isApplicableForFurnitureAndFixturess = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent (furnitureAndFixturesId, "IsApplicableForFurnitureAndFixtures", typeof (FurnitureAndFixtures), typeof (InventoryRule), nsName, token);

			// Only the first inventory rule returned is used; no link gives null.
			if (isApplicableForFurnitureAndFixturess.Length > 0)
				return isApplicableForFurnitureAndFixturess[0];
			else
				return null;
		}

		/// <summary>
		/// Disassociates the specified IsApplicableForFurnitureAndFixtures from the FurnitureAndFixtures if the IsApplicableForFurnitureAndFixtures is associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		/// <param name="isApplicableForFurnitureAndFixtures">The IsApplicableForFurnitureAndFixtures to disassociate from the FurnitureAndFixtures.</param>
		public void ClearIsApplicableForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before the service is contacted.
			ClearIsApplicableForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Disassociates the IsApplicableForFurnitureAndFixtures from the FurnitureAndFixtures if there is a IsApplicableForFurnitureAndFixtures associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearIsApplicableForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Get the IsApplicableForFurnitureAndFixtures for the FurnitureAndFixtures
			InventoryRule isApplicableForFurnitureAndFixtures = GetIsApplicableForFurnitureAndFixturesById (furnitureAndFixturesId, nsName, token);

			// If we have one then break the association.
			if (isApplicableForFurnitureAndFixtures != null)
			{			
				// Breaks only the rule found by the getter, so any further
				// IsApplicableForFurnitureAndFixtures links remain.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] {isApplicableForFurnitureAndFixtures.Id});
			}	
		}

		/// <summary>
		/// Deletes all prior associated isApplicableForFurnitureAndFixturess and then sets the specified isApplicableForFurnitureAndFixtures as the IsApplicableForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's IsApplicableForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="isApplicableForFurnitureAndFixturesId">The id of the isApplicableForFurnitureAndFixtures resource that is to be IsApplicableForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetIsApplicableForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset or a null rule throws here before the existing link is cleared.
			SetIsApplicableForFurnitureAndFixturesById (furnitureAndFixtures.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Deletes all prior associated isApplicableForFurnitureAndFixturess and then sets the specified isApplicableForFurnitureAndFixtures as the IsApplicableForFurnitureAndFixtures of the specified FurnitureAndFixtures	
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures resource who has wishes to have it's IsApplicableForFurnitureAndFixtures associated. For convenience, the bound GUID can be passed as well.</param>
		/// <param name="isApplicableForFurnitureAndFixturesId">The id of the isApplicableForFurnitureAndFixtures resource that is to be IsApplicableForFurnitureAndFixtures. For convenience, the bound GUID can be passed as well.</param>
		public void SetIsApplicableForFurnitureAndFixturesById (Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get ResourceService
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token);
			
			// Remove prior IsApplicableForFurnitureAndFixtures associations first
			ClearIsApplicableForFurnitureAndFixturesById (parentId, nsName, token);
			
			// Set the new assocation 
			resourceService.FormAssociation (EnumHelper.GetGuidForEnum("IsApplicableForFurnitureAndFixtures"), parentId, new Guid[] {childId});
		}
		#endregion
	
		#region FurnitureAndFixtures.DefaultPackageRuleForFurnitureAndFixtures Management

		/// <summary>
		/// Retrieves the DefaultPackageRuleForFurnitureAndFixtures for the FurnitureAndFixtures specified
		/// </summary>
		/// <param name="furnitureAndFixtures">The furnitureAndFixtures that you wish to query.</param>
		/// <returns>The DefaultPackageRuleForFurnitureAndFixtures of the furnitureAndFixtures, or null if nothing is found</returns>
		public InventoryRule[] GetDefaultPackageRuleForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Returns every linked default package rule as an array, unlike the single-rule
			// getters above.
			return GetDefaultPackageRuleForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}

		/// <summary>
		/// Retrieves the DefaultPackageRuleForFurnitureAndFixtures for the specified furnitureAndFixturesId
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the furnitureAndFixtures for which to retrieve DefaultPackageRuleForFurnitureAndFixtures.</param>
		/// <returns>The DefaultPackageRuleForFurnitureAndFixtures of the FurnitureAndFixtures, or null if nothing is found</returns>
		public InventoryRule[] GetDefaultPackageRuleForFurnitureAndFixturesById (Guid furnitureAndFixturesId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Get all DefaultPackageRuleForFurnitureAndFixtures resources for the FurnitureAndFixtures
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent (furnitureAndFixturesId, "DefaultPackageRuleForFurnitureAndFixtures", typeof (FurnitureAndFixtures), typeof (InventoryRule), nsName, token); 
		}

		/// <summary>
		/// Disassociates the DefaultPackageRuleForFurnitureAndFixtures from the FurnitureAndFixtures if there is a DefaultPackageRuleForFurnitureAndFixtures associated with the FurnitureAndFixtures.
		/// </summary>
		/// <param name="furnitureAndFixturesId">The guid of the FurnitureAndFixtures from which to disassociated.</param>
		public void ClearDefaultPackageRuleForFurnitureAndFixtures (FurnitureAndFixtures furnitureAndFixtures, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null asset throws here before the service is contacted.
			ClearDefaultPackageRuleForFurnitureAndFixturesById (furnitureAndFixtures.Id, nsName, token);
		}
		#endregion
	}
}
