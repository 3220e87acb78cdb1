using System;
using LogicBase.Components.Default.Security;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	public partial class ResourceService
	{
		#region HasOne (is installed) association type methods
		/// <summary>
		/// Gets the associated IsInstalled(parent) for a given Incident(child).
		/// </summary>
		/// <param name="incident">The Incident resource to get the parent associated IsInstalled from. There should only be one but, may be extraneous connections.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		/// <returns>The associated InventoryRule resource.</returns>
		public InventoryRule GetIsInstalledForIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
			// use the GetIsInstalledForIncidentById method to get the associated InventoryRule
			return GetIsInstalledForIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Gets the associated IsInstalled(parent) for a given Incident(child).
		/// </summary>
		/// <param name="incidentId">The Incident resource id to get the parent associated IsInstalled from. There should only be one but, may be extraneous connections.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		/// <returns>The associated InventoryRule resource.</returns>
		public InventoryRule GetIsInstalledForIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// use the GetAssociatedResourcesForParent method to get the related InventoryRule child resources for the 'Incident' 
			InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(incidentId, "IsInstalledForIncident", Type.GetType("ElroLia.Incident"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// check the length of the returned children list
			if (children.Length > 0)
			{
				// Only the first linked InventoryRule is returned, even when extra links exist.
				// Which one comes first depends on the order the service returns them in. The
				// result is assumed non-null, since Length is read before any null check.
				return children[0];
			}
			else
			{
				// No IsInstalled link is reported as null rather than an exception, so callers
				// must check for null before using the result.
				return null;
			}
		}
		/// <summary>
		/// Clears the associated InventoryRule(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incident">The Incident resource to clear the previously associated IsInstalled from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
        public void ClearIsInstalledForIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
            // use the ClearIsInstalledForIncidentById method to clear the associated InventoryRule
            ClearIsInstalledForIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Clears the associated InventoryRule(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incidentId">The Incident resource id to clear the previously associated IsInstalled from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void ClearIsInstalledForIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the GetIsInstalledForIncidentById method to get the associated InventoryRule
			InventoryRule isInstalled = GetIsInstalledForIncidentById(incidentId, nsName, token);
			// check the returned isInstalled
			if (isInstalled != null)
			{
				// get the association guid
				Guid isInstalledForIncidentGuid = EnumHelper.GetGuidForEnum("IsInstalledForIncident");
				// called the BreakAssociation method on the ResourceModelService
				serv.BreakAssociation(isInstalledForIncidentGuid, incidentId, new Guid[]{isInstalled.Id});
			}
		}
		/// <summary>
		/// Sets the associated IsInstalled(parent) for a given Incident(child).
		/// </summary>
		/// <param name="incident">The Incident resource.</param>
		/// <param name="isInstalled">The InventoryRule resource to set as the IsInstalled to the incident.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
        public void SetIsInstalledForIncident(Incident incident, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
            // use the SetIsInstalledForIncidentById method to set the associated InventoryRule
            SetIsInstalledForIncidentById(incident.Id, isInstalled.Id, nsName, token);
		}
		/// <summary>
		/// Sets the associated IsInstalled(parent) for a given Incident(child).
		/// </summary>
		/// <param name="parentId">The Incident resource id.</param>
		/// <param name="childId">The InventoryRule resource to set as the IsInstalled to the incident.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void SetIsInstalledForIncidentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the ClearIsInstalledForIncidentById to clear the association
			ClearIsInstalledForIncidentById(parentId, nsName, token);
			// get the association guid
			Guid isInstalledForIncidentGuid = EnumHelper.GetGuidForEnum("IsInstalledForIncident");
			// called the FormAssociation method
			serv.FormAssociation(isInstalledForIncidentGuid, parentId, new Guid[]{childId});
		}
		#endregion //HasOne (is installed) association type methods
		
		#region HasOne (is applicable) association type methods
		/// <summary>
		/// Gets the associated IsApplicable(parent) for a given Incident(child).
		/// </summary>
		/// <param name="incident">The Incident resource to get the parent associated IsApplicable from. There should only be one but, may be extraneous connections.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		/// <returns>The associated InventoryRule resource.</returns>
		public InventoryRule GetIsApplicableForIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
			// use the GetIsApplicableForIncidentById method to get the associated InventoryRule
			return GetIsApplicableForIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Gets the associated IsApplicable(parent) for a given Incident(child).
		/// </summary>
		/// <param name="incidentId">The Incident resource id to get the parent associated IsApplicable from. There should only be one but, may be extraneous connections.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		/// <returns>The associated InventoryRule resource.</returns>
		public InventoryRule GetIsApplicableForIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// use the GetAssociatedResourcesForParent method to get the related InventoryRule child resources for the 'Incident' 
			InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(incidentId, "IsApplicableForIncident", Type.GetType("ElroLia.Incident"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// check the length of the returned children list
			if (children.Length > 0)
			{
				// Only the first linked InventoryRule is returned, even when extra links exist.
				// Which one wins depends on the order the service returns them in.
				return children[0];
			}
			else
			{
				// A missing IsApplicable link gives null. ClearIsApplicableForIncidentById relies
				// on this to skip the break call.
				return null;
			}
		}
		/// <summary>
		/// Clears the associated InventoryRule(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incident">The Incident resource to clear the previously associated IsApplicable from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
        public void ClearIsApplicableForIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
            // use the ClearIsApplicableForIncidentById method to clear the associated InventoryRule
            ClearIsApplicableForIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Clears the associated InventoryRule(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incidentId">The Incident resource id to clear the previously associated IsApplicable from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void ClearIsApplicableForIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the GetIsApplicableForIncidentById method to get the associated InventoryRule
			InventoryRule isApplicable = GetIsApplicableForIncidentById(incidentId, nsName, token);
			// check the returned isApplicable
			if (isApplicable != null)
			{
				// get the association guid
				Guid isApplicableForIncidentGuid = EnumHelper.GetGuidForEnum("IsApplicableForIncident");
				// called the BreakAssociation method on the ResourceModelService
				serv.BreakAssociation(isApplicableForIncidentGuid, incidentId, new Guid[]{isApplicable.Id});
			}
		}
		/// <summary>
		/// Sets the associated IsApplicable(parent) for a given Incident(child).
		/// </summary>
		/// <param name="incident">The Incident resource.</param>
		/// <param name="isApplicable">The InventoryRule resource to set as the IsApplicable to the incident.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
        public void SetIsApplicableForIncident(Incident incident, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
            // use the SetIsApplicableForIncidentById method to set the associated InventoryRule
            SetIsApplicableForIncidentById(incident.Id, isApplicable.Id, nsName, token);
		}
		/// <summary>
		/// Sets the associated IsApplicable(parent) for a given Incident(child).
		/// </summary>
		/// <param name="parentId">The Incident resource id.</param>
		/// <param name="childId">The InventoryRule resource to set as the IsApplicable to the incident.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void SetIsApplicableForIncidentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the ClearIsApplicableForIncidentById to clear the association
			ClearIsApplicableForIncidentById(parentId, nsName, token);
			// get the association guid
			Guid isApplicableForIncidentGuid = EnumHelper.GetGuidForEnum("IsApplicableForIncident");
			// called the FormAssociation method
			serv.FormAssociation(isApplicableForIncidentGuid, parentId, new Guid[]{childId});
		}
		#endregion //HasOne (is applicable) association type methods
		#region HasMany association type methods
		/// <summary>
		/// Gets the associated DefaultPackageRule(parent) for a given Incident(child).
		/// </summary>
		/// <param name="incident">The Incident resource to get the associated DefaultPackageRule from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		/// <returns>The associated InventoryRule resource.</returns>
		public InventoryRule[] GetDefaultPackageRuleForIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
			// use the GetDefaultPackageRuleForIncidentById method to get the associated InventoryRule[]
			return GetDefaultPackageRuleForIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Gets the associated DefaultPackageRule(parent) for a given Incident(child).
		/// </summary>
		/// <param name="incidentId">The Incident resource id to get the associated DefaultPackageRule from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		/// <returns>The associated InventoryRule resource.</returns>
		public InventoryRule[] GetDefaultPackageRuleForIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// use the GetAssociatedResourcesForParent method to get the related InventoryRule child resources for the 'Incident' 
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(incidentId, "DefaultPackageRuleForIncident", Type.GetType("ElroLia.Incident"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}
		/// <summary>
		/// Clears the associated InventoryRule(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incident">The Incident resource to clear the previously associated InventoryRule from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void ClearDefaultPackageRuleForIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
			// use the ClearDefaultPackageRuleForIncidentById method to clear the associated InventoryRule
			ClearDefaultPackageRuleForIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Clears the associated InventoryRule(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incidentId">The Incident resource id to clear the previously associated DefaultPackageRule from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void ClearDefaultPackageRuleForIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the GetDefaultPackageRuleForIncidentById method to get the associated InventoryRule
			InventoryRule[] defaultPackageRules = GetDefaultPackageRuleForIncidentById(incidentId, nsName, token);
			// check the returned defaultPackageRules
			if (defaultPackageRules != null && defaultPackageRules.Length > 0)
			{
				// get the association guid
				Guid defaultPackageRule = EnumHelper.GetGuidForEnum("DefaultPackageRuleForIncident");
				// called the BreakAssociation method on the ResourceModelService
				serv.BreakAssociation(defaultPackageRule, incidentId, ServiceHelper.BuildGuidsFromResources(defaultPackageRules));
			}
		}
		/// <summary>
		/// Removes an associated InventoryRule(child) from the given Incident(parent).
		/// </summary>
		/// <param name="defaultPackageRule">The InventoryRule resource to remove from the association.</param>
		/// <param name="incident">The Incident resource to remove an association from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void RemoveDefaultPackageRuleForIncident(InventoryRule[] defaultPackageRule, Incident incident, string nsName, ProxySecurityToken token)
		{
			// call the RemoveDefaultPackageRuleForIncidentById method to remove the association
			RemoveDefaultPackageRuleForIncidentById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), incident.Id, nsName, token);
		}
		/// <summary>
		/// Removes an associated InventoryRule(child) from the given Incident(parent).
		/// </summary>
		/// <param name="defaultPackageRuleIds">The InventoryRule resource ids to remove from the association.</param>
		/// <param name="incidentId">The Incident resource id to remove an association from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void RemoveDefaultPackageRuleForIncidentById(Guid[] defaultPackageRuleIds, Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// get the association guid
			Guid defaultPackageRuleGuid = EnumHelper.GetGuidForEnum("DefaultPackageRuleForIncident");
			// called the BreakAssociation method on the ResourceModelService
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				// A null or empty id list returns without calling the service, so the method is a
				// no-op for nothing to remove.
				serv.BreakAssociation(defaultPackageRuleGuid, incidentId, defaultPackageRuleIds);
			}
		}
		/// <summary>
		/// Sets the associated DefaultPackageRule(parent) for a given Incident(child).
		/// </summary>
		/// <param name="incident">The Incident resource.</param>
		/// <param name="defaultPackageRule">The InventoryRule resource to set as the DefaultPackageRule to the incident.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void SetDefaultPackageRuleForIncident(Incident incident, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			// use the SetDefaultPackageRuleForIncidentById method to set the associated InventoryRule
			SetDefaultPackageRuleForIncidentById(incident.Id, defaultPackageRule.Id, nsName, token);
		}
		/// <summary>
		/// Sets the associated DefaultPackageRule(parent) for a given Incident(child).
		/// </summary>
		/// <param name="parentId">The Incident resource id.</param>
		/// <param name="childId">The InventoryRule resource to set as the DefaultPackageRule to the incident.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void SetDefaultPackageRuleForIncidentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the ClearDefaultPackageRuleForIncidentById to clear the association
			ClearDefaultPackageRuleForIncidentById(parentId, nsName, token);
			// get the association guid
			Guid defaultPackageRuleForIncidentGuid = EnumHelper.GetGuidForEnum("DefaultPackageRuleForIncident");
			// called the FormAssociation method
			serv.FormAssociation(defaultPackageRuleForIncidentGuid, parentId, new Guid[]{childId});
		}
		#endregion //HasMany association type methods
		#region HasMany (default package rule) association type methods
		/// <summary>
		/// Clears the associated InventoryRule(child) for a given FurnitureAndFixtures(parent).
		/// </summary>
		/// <param name="furnitureAndFixturesId">The FurnitureAndFixtures resource id to clear the previously associated DefaultPackageRule from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void ClearDefaultPackageRuleForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the GetDefaultPackageRuleForFurnitureAndFixturesById method to get the associated InventoryRule
			InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token);
			// check the returned defaultPackageRule
			if (defaultPackageRule != null && defaultPackageRule.Length > 0)
			{
				// get the association guid
				Guid defaultPackageRuleForFurnitureAndFixturesGuid = EnumHelper.GetGuidForEnum("DefaultPackageRuleForFurnitureAndFixtures");
				// called the BreakAssociation method on the ResourceModelService
				serv.BreakAssociation(defaultPackageRuleForFurnitureAndFixturesGuid, furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
			}
		}
		/// <summary>
		/// Removes an associated InventoryRule(child) from the given FurnitureAndFixtures(parent).
		/// </summary>
		/// <param name="defaultPackageRule">The InventoryRule resource to remove from the association.</param>
		/// <param name="furnitureAndFixtures">The FurnitureAndFixtures resource to remove an association from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void RemoveDefaultPackageRuleForFurnitureAndFixtures(InventoryRule[] defaultPackageRule, FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token)
		{
			// call the RemoveDefaultPackageRuleForFurnitureAndFixturesById method to remove the association
			RemoveDefaultPackageRuleForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), furnitureAndFixtures.Id, nsName, token);
		}
		/// <summary>
		/// Removes an associated InventoryRule(child) from the given FurnitureAndFixtures(parent).
		/// </summary>
		/// <param name="defaultPackageRuleIds">The InventoryRule resource id to remove from the association.</param>
		/// <param name="furnitureAndFixturesId">The FurnitureAndFixtures resource id to remove an association from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void RemoveDefaultPackageRuleForFurnitureAndFixturesById(Guid[] defaultPackageRuleIds, Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// get the association guid
			Guid defaultPackageRuleGuid = EnumHelper.GetGuidForEnum("DefaultPackageRuleForFurnitureAndFixtures");
			// called the BreakAssociation method on the ResourceModelService
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				// A null or empty id list makes no service call. Only the listed InventoryRules
				// are unlinked; any other DefaultPackageRule links on the fixture stay in place.
				serv.BreakAssociation(defaultPackageRuleGuid, furnitureAndFixturesId, defaultPackageRuleIds);
			}
		}
		/// <summary>
		/// Sets the associated DefaultPackageRule(parent) for a given FurnitureAndFixtures(child).
		/// </summary>
		/// <param name="furnitureAndFixtures">The FurnitureAndFixtures resource.</param>
		/// <param name="defaultPackageRule">The InventoryRule resource to set as the DefaultPackageRule to the furnitureAndFixtures.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
        public void SetDefaultPackageRuleForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
            // use the SetDefaultPackageRuleForFurnitureAndFixturesById method to set the associated InventoryRule
            SetDefaultPackageRuleForFurnitureAndFixturesById(furnitureAndFixtures.Id, defaultPackageRule.Id, nsName, token);
		}
		/// <summary>
		/// Sets the associated DefaultPackageRule(parent) for a given FurnitureAndFixtures(child).
		/// </summary>
		/// <param name="parentId">The FurnitureAndFixtures resource id.</param>
		/// <param name="childId">The InventoryRule resource to set as the DefaultPackageRule to the furnitureAndFixtures.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void SetDefaultPackageRuleForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the ClearDefaultPackageRuleForFurnitureAndFixturesById to clear the association
			ClearDefaultPackageRuleForFurnitureAndFixturesById(parentId, nsName, token);
			// get the association guid
			Guid defaultPackageRuleForFurnitureAndFixturesGuid = EnumHelper.GetGuidForEnum("DefaultPackageRuleForFurnitureAndFixtures");
			// called the FormAssociation method
			serv.FormAssociation(defaultPackageRuleForFurnitureAndFixturesGuid, parentId, new Guid[]{childId});
		}
		#endregion //HasMany (default package rule) association type methods
		#region HashedResource methods
		/// <summary>
		/// Gets an Array of HashedResources for the given ids.
		/// </summary>
		/// <param name="ids">The ids of the HashedResources to fetch.</param>
		/// <returns>An Array of HashedResources.</returns>
		public HashedResource[] GetHashedResourceByIds(Guid[] ids, string nsName, ProxySecurityToken token)
		{
			// Null is passed for the data classes, so HashedResources come back with only the base
			// resource fields.
			return (HashedResource[])ServiceHelper.GetResourcesById(ids, null, Type.GetType("ElroLia.HashedResource"), nsName, token);
		}
		/// <summary>
		/// Gets all HashedResources
		/// </summary>
		/// <returns>An Array of HashedResources.</returns>
		public HashedResource[] GetAllHashedResources(string nsName, ProxySecurityToken token)
		{
			// call the GetAllResourcesOfType to fetch them
			return (HashedResource[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.HashedResource"), null, nsName, token);
		}
		/// <summary>
		/// Saves HashedResource
		/// </summary>
		/// <param name="hashedResource">The HashedResource to save.</param>
		/// <returns>The HashedResource resource guid.</returns>
		public Guid SaveHashedResource(HashedResource hashedResource, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			
			// The flag starts false and turns true only when the resource gets created below.
			bool newResource = false;
			// check if it needs to be created first before save
			if (hashedResource.Id.Equals(Guid.Empty))
			{
				// An Empty id is treated as "not yet stored". Any resource built without an id
				// goes through CreateResource before its data is saved.
				newResource = true;
				// create it
				HashedResource res = (HashedResource)ServiceHelper.CreateResource(hashedResource.Name, hashedResource.Description, hashedResource.ParentFolderGUID, Type.GetType("ElroLia.HashedResource"), nsName, token);
				// The server-assigned id is written into the caller's object. A second save of the
				// same object then takes the update path and does not create a duplicate. _id is
				// set through SetProtectedInfo rather than a property assignment.
				hashedResource.SetProtectedInfo("_id", res.Id);
				// The owner, creation date and creator are copied from the server's copy.
				// CreateResourceDataFromResource below then builds ResourceData with the same
				// values the server already holds.
				hashedResource.OwnerNSGUID = res.OwnerNSGUID;
				hashedResource.CreateDate = res.CreateDate;
				hashedResource.CreatedBy = res.CreatedBy;
			}
			// create a new ResourceData
			ResourceData ResourceData = ServiceHelper.CreateResourceDataFromResource(hashedResource);
			// create a list for the data class data
			ArrayList dataClassDataList = new ArrayList();

			// Nothing is added to this list for HashedResource.
			ArrayList rows = new ArrayList();
			// For HashedResource the ClassData array is always empty, so SaveResource gets only
			// the resource-level fields built from the object.
			ResourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));
			// call the SaveResource method
			serv.SaveResource(ResourceData);
			// Dirty flags are cleared only after SaveResource returns. If the save throws, the
			// flags stay set and a retry sends the same changes again.
			hashedResource.ClearDirtyAttributes();
			// The GUID is read from ResourceData, which was built after any create step. A new
			// resource therefore returns its server-assigned id, not Guid.Empty.
			return ResourceData.ResourceGUID;
		}
		/// <summary>
		/// Deletes the Hashed Resource
		/// </summary>
		/// <param name="hashedResource">The hashedResource to delete</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void DeleteHashedResource(HashedResource hashedResource, string nsName, ProxySecurityToken token)
		{
			// use the DeleteHashedResourceById method to delete the HashedResource
			DeleteHashedResourceById(hashedResource.Id, nsName, token);
		}
		/// <summary>
		/// Deletes the Hashed Resource
		/// </summary>
		/// <param name="hashedResourceId">The hashedResource id to delete</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void DeleteHashedResourceById(Guid hashedResourceId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// call the DeleteResource method
			serv.DeleteResource(hashedResourceId);
		}
		#endregion HashedResource methods
		
		#region Incident methods
		/// <summary>
		/// Gets an Array of Incidents for the given ids.
		/// </summary>
		/// <param name="ids">The ids of the Incidents to fetch.</param>
		/// <returns>An Array of Incidents.</returns>
		public Incident[] GetIncidentByIds(Guid[] ids, IncidentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// fetchDataWith picks which Incident data classes are loaded. Data classes left out
			// are not fetched with the Incidents.
			return (Incident[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Incident"), nsName, token);
		}
		/// <summary>
		/// Gets all Incidents
		/// </summary>
		/// <returns>An Array of Incidents.</returns>
		public Incident[] GetAllIncidents(IncidentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// call the GetAllResourcesOfType to fetch them
			return (Incident[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Incident"), fetchDataWith, nsName, token);
		}
		/// <summary>
		/// Saves Incident
		/// </summary>
		/// <param name="incident">The Incident to save.</param>
		/// <returns>The Incident resource guid.</returns>
		public Guid SaveIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			
			// This marks whether CreateResource ran in this call. The Audit check below uses it to
			// send Audit rows for a new Incident even when no attribute was marked dirty.
			bool newResource = false;
			// check if it needs to be created first before save
			if (incident.Id.Equals(Guid.Empty))
			{
				// An Empty id means the Incident does not exist on the server yet, so it is
				// created first and then saved like an existing one.
				newResource = true;
				// create it
				Incident res = (Incident)ServiceHelper.CreateResource(incident.Name, incident.Description, incident.ParentFolderGUID, Type.GetType("ElroLia.Incident"), nsName, token);
				// The new server id goes into the caller's Incident. Later saves and association
				// calls on this object then use the stored resource instead of creating another.
				incident.SetProtectedInfo("_id", res.Id);
				// The server-side owner, date and creator are copied over so the ResourceData
				// built next carries the same values the server holds.
				incident.OwnerNSGUID = res.OwnerNSGUID;
				// The date comes from the server's copy, not from the local clock.
				incident.CreateDate = res.CreateDate;
				// The creator is taken from the created resource, not from the token.
				incident.CreatedBy = res.CreatedBy;
			}
			// create a new ResourceData
			ResourceData ResourceData = ServiceHelper.CreateResourceDataFromResource(incident);
			// create a list for the data class data
			ArrayList dataClassDataList = new ArrayList();

			// get each data class and add it to the list
			ArrayList rows = new ArrayList();
			// Audit rows are sent only when the array is non-null and the Incident is either new
			// or has Audit marked dirty. For an existing Incident with unchanged Audit, no Audit
			// data class is sent at all. An empty Audit array still produces a data class with
			// zero rows.
			if (incident.Audit != null && (newResource || incident.IsDirty("Audit")))
			{
				// get the data
				Audit[] audits = incident.Audit;
				// create a DataClassData
				DataClassData Data = new DataClassData();
				// The name and the GUID from EnumHelper both identify the Audit data class, so
				// they must stay in step.
				Data.DataClassName = "Audit";
				// The GUID is looked up by the same string used as DataClassName.
				Data.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// clear rows
				rows.Clear();
				// add rows to the class - traverse though the dataTable rows and add it
				foreach(Audit auditRow in audits)
				{
					// skip empty rows
					if (auditRow != null) rows.Add(auditRow.MyDataRow);
				}
				// set the DataClassData rows
				Data.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				// Null entries were skipped above. For example, an array of three Audits with one
				// null sends two rows.
				dataClassDataList.Add(Data);
			}
			// If Audit was left out, ClassData is an empty array and only the resource-level
			// fields are saved.
			ResourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));
			// call the SaveResource method
			serv.SaveResource(ResourceData);
			// Clearing dirty flags only after a successful save keeps changed Audit data flagged
			// for the next attempt if SaveResource throws.
			incident.ClearDirtyAttributes();
			// For a new Incident this is the id assigned by CreateResource above, not Guid.Empty.
			return ResourceData.ResourceGUID;
		}
		/// <summary>
		/// Deletes the Incident
		/// </summary>
		/// <param name="incident">The incident to delete</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void DeleteIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
			// use the DeleteIncidentById method to delete the Incident
			DeleteIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Deletes the Incident
		/// </summary>
		/// <param name="incidentId">The incident id to delete</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void DeleteIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// call the DeleteResource method
			serv.DeleteResource(incidentId);
		}
		/// <summary>
		/// Gets the associated User(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incident">The Incident resource to get the child associated User from. There should only be one but, may be extraneous connections.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		/// <returns>The associated User resource.</returns>
		public User GetUserForIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
			// use the GetUserForIncidentById method to get the associated User
			return GetUserForIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Gets the associated User(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incidentId">The Incident resource id to get the child associated User from. There should only be one but, may be extraneous connections.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		/// <returns>The associated User resource.</returns>
		public User GetUserForIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// use the GetAssociatedResourcesForParent method to get the related User child resources for the 'Incident' 
			User[] children = (User[])ServiceHelper.GetAssociatedResourcesForParent(incidentId, "UserForIncident", Type.GetType("ElroLia.Incident"), Type.GetType("ElroLia.User"), nsName, token);
			// check the length of the returned children list
			if (children.Length > 0)
			{
				// Only the first linked User is returned, even when extra links exist.
				// SetUserForIncidentById clears only this one before forming the new link.
				return children[0];
			}
			else
			{
				// No linked User gives null, so ClearUserForIncidentById makes no service call for
				// an unlinked Incident.
				return null;
			}
		}
		/// <summary>
		/// Clears the associated User(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incident">The Incident resource to clear the previously associated User from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
        public void ClearUserForIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
            // use the ClearUserForIncidentById method to clear the associated User
            ClearUserForIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Clears the associated User(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incidentId">The Incident resource id to clear the previously associated User from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void ClearUserForIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the GetUserForIncidentById method to get the associated User
			User user = GetUserForIncidentById(incidentId, nsName, token);
			// check the returned user
			if (user != null)
			{
				// get the association guid
				Guid userForIncidentGuid = EnumHelper.GetGuidForEnum("UserForIncident");
				// called the BreakAssociation method on the ResourceModelService
				serv.BreakAssociation(userForIncidentGuid, incidentId, new Guid[]{user.Id});
			}
		}
		/// <summary>
		/// Sets the associated User(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incident">The Incident resource.</param>
		/// <param name="user">The User resource to set as the child to the incident.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
        public void SetUserForIncident(Incident incident, User user, string nsName, ProxySecurityToken token)
		{
            // use the SetUserForIncidentById method to set the associated User
            SetUserForIncidentById(incident.Id, user.Id, nsName, token);
		}
		/// <summary>
		/// Sets the associated User(child) for a given Incident(parent).
		/// </summary>
		/// <param name="parentId">The Incident resource id.</param>
		/// <param name="childId">The User resource to set as the child to the incident.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void SetUserForIncidentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the ClearUserForIncidentById to clear the association
			ClearUserForIncidentById(parentId, nsName, token);
			// get the association guid
			Guid userForIncidentGuid = EnumHelper.GetGuidForEnum("UserForIncident");
			// called the FormAssociation method
			serv.FormAssociation(userForIncidentGuid, parentId, new Guid[]{childId});
		}
		/// <summary>
		/// Gets the associated Resource(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incident">The Incident resource to get the child associated Resource from. There should only be one but, may be extraneous connections.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		/// <returns>The associated Resource resource.</returns>
		public Resource GetResourceForIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
			// use the GetResourceForIncidentById method to get the associated Resource
			return GetResourceForIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Gets the associated Resource(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incidentId">The Incident resource id to get the child associated Resource from. There should only be one but, may be extraneous connections.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		/// <returns>The associated Resource resource.</returns>
		public Resource GetResourceForIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// use the GetAssociatedResourcesForParent method to get the related Resource child resources for the 'Incident' 
			Resource[] children = (Resource[])ServiceHelper.GetAssociatedResourcesForParent(incidentId, "ResourceForIncident", Type.GetType("ElroLia.Incident"), Type.GetType("ElroLia.Resource"), nsName, token);
			// check the length of the returned children list
			if (children.Length > 0)
			{
				// Only the first linked Resource is returned, even when extra links exist.
				// ClearResourceForIncidentById breaks only this one.
				return children[0];
			}
			else
			{
				// No linked Resource gives null rather than an exception.
				return null;
			}
		}
		/// <summary>
		/// Clears the associated Resource(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incident">The Incident resource to clear the previously associated Resource from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
        public void ClearResourceForIncident(Incident incident, string nsName, ProxySecurityToken token)
		{
            // use the ClearResourceForIncidentById method to clear the associated Resource
            ClearResourceForIncidentById(incident.Id, nsName, token);
		}
		/// <summary>
		/// Clears the associated Resource(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incidentId">The Incident resource id to clear the previously associated Resource from.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void ClearResourceForIncidentById(Guid incidentId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the GetResourceForIncidentById method to get the associated Resource
			Resource resource = GetResourceForIncidentById(incidentId, nsName, token);
			// check the returned resource
			if (resource != null)
			{
				// get the association guid
				Guid resourceForIncidentGuid = EnumHelper.GetGuidForEnum("ResourceForIncident");
				// called the BreakAssociation method on the ResourceModelService
				serv.BreakAssociation(resourceForIncidentGuid, incidentId, new Guid[]{resource.Id});
			}
		}
		/// <summary>
		/// Sets the associated Resource(child) for a given Incident(parent).
		/// </summary>
		/// <param name="incident">The Incident resource.</param>
		/// <param name="resource">The Resource resource to set as the child to the incident.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
        public void SetResourceForIncident(Incident incident, Resource resource, string nsName, ProxySecurityToken token)
		{
            // use the SetResourceForIncidentById method to set the associated Resource
            SetResourceForIncidentById(incident.Id, resource.Id, nsName, token);
		}
		/// <summary>
		/// Sets the associated Resource(child) for a given Incident(parent).
		/// </summary>
		/// <param name="parentId">The Incident resource id.</param>
		/// <param name="childId">The Resource resource to set as the child to the incident.</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void SetResourceForIncidentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// use the ClearResourceForIncidentById to clear the association
			ClearResourceForIncidentById(parentId, nsName, token);
			// get the association guid
			Guid resourceForIncidentGuid = EnumHelper.GetGuidForEnum("ResourceForIncident");
			// called the FormAssociation method
			serv.FormAssociation(resourceForIncidentGuid, parentId, new Guid[]{childId});
		}
		#endregion Incident methods
		
		#region InventoryRule methods
		/// <summary>
		/// Gets an Array of InventoryRules for the given ids.
		/// </summary>
		/// <param name="ids">The ids of the InventoryRules to fetch.</param>
		/// <returns>An Array of InventoryRules.</returns>
		public InventoryRule[] GetInventoryRuleByIds(Guid[] ids, InventoryRuleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// fetchDataWith picks which InventoryRule data classes are loaded along with the base
			// fields.
			return (InventoryRule[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}
		/// <summary>
		/// Gets all InventoryRules
		/// </summary>
		/// <returns>An Array of InventoryRules.</returns>
		public InventoryRule[] GetAllInventoryRules(InventoryRuleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// call the GetAllResourcesOfType to fetch them
			return (InventoryRule[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.InventoryRule"), fetchDataWith, nsName, token);
		}
		/// <summary>
		/// Saves InventoryRule
		/// </summary>
		/// <param name="inventoryRule">The InventoryRule to save.</param>
		/// <returns>The InventoryRule resource guid.</returns>
		public Guid SaveInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			
			// The flag starts false and turns true only when this call creates the InventoryRule.
			bool newResource = false;
			// check if it needs to be created first before save
			if (inventoryRule.Id.Equals(Guid.Empty))
			{
				// An Empty id means the InventoryRule must be created on the server before its
				// fields can be saved.
				newResource = true;
				// create it
				InventoryRule res = (InventoryRule)ServiceHelper.CreateResource(inventoryRule.Name, inventoryRule.Description, inventoryRule.ParentFolderGUID, Type.GetType("ElroLia.InventoryRule"), nsName, token);
				// The server id is stored in the caller's object, so a repeat save updates the
				// rule instead of creating a second one.
				inventoryRule.SetProtectedInfo("_id", res.Id);
				// The owner comes from the created resource so ResourceData matches the server.
				inventoryRule.OwnerNSGUID = res.OwnerNSGUID;
				// The creation date is the server's value, not a local one.
				inventoryRule.CreateDate = res.CreateDate;
				// The creator is taken from the created resource.
				inventoryRule.CreatedBy = res.CreatedBy;
			}
			// create a new ResourceData
			ResourceData ResourceData = ServiceHelper.CreateResourceDataFromResource(inventoryRule);
			// create a list for the data class data
			ArrayList dataClassDataList = new ArrayList();

			// Nothing is added to this list for InventoryRule.
			ArrayList rows = new ArrayList();
			// ClassData is always empty here, so only resource-level fields of the InventoryRule
			// are saved.
			ResourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));
			// call the SaveResource method
			serv.SaveResource(ResourceData);
			// Dirty flags are cleared only after SaveResource returns, so a failed save leaves
			// them set.
			inventoryRule.ClearDirtyAttributes();
			// For a new rule this returns the id from CreateResource.
			return ResourceData.ResourceGUID;
		}
		/// <summary>
		/// Deletes the InventoryRule
		/// </summary>
		/// <param name="inventoryRule">The inventoryRule to delete</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void DeleteInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token)
		{
			// use the DeleteInventoryRuleById method to delete the InventoryRule
			DeleteInventoryRuleById(inventoryRule.Id, nsName, token);
		}
		/// <summary>
		/// Deletes the InventoryRule
		/// </summary>
		/// <param name="inventoryRuleId">The inventoryRule id to delete</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void DeleteInventoryRuleById(Guid inventoryRuleId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// call the DeleteResource method
			serv.DeleteResource(inventoryRuleId);
		}
		#endregion InventoryRule methods
		#region InventoryRuleProvider methods
		/// <summary>
		/// Gets an Array of InventoryRuleProviders for the given ids.
		/// </summary>
		/// <param name="ids">The ids of the InventoryRuleProviders to fetch.</param>
		/// <returns>An Array of InventoryRuleProviders.</returns>
		public InventoryRuleProvider[] GetInventoryRuleProviderByIds(Guid[] ids, InventoryRuleProviderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// fetchDataWith picks which InventoryRuleProvider data classes are loaded with each
			// provider.
			return (InventoryRuleProvider[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.InventoryRuleProvider"), nsName, token);
		}
		/// <summary>
		/// Gets all InventoryRuleProviders
		/// </summary>
		/// <returns>An Array of InventoryRuleProviders.</returns>
		public InventoryRuleProvider[] GetAllInventoryRuleProviders(InventoryRuleProviderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// call the GetAllResourcesOfType to fetch them
			return (InventoryRuleProvider[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.InventoryRuleProvider"), fetchDataWith, nsName, token);
		}
		/// <summary>
		/// Saves InventoryRuleProvider
		/// </summary>
		/// <param name="inventoryRuleProvider">The InventoryRuleProvider to save.</param>
		/// <returns>The InventoryRuleProvider resource guid.</returns>
		public Guid SaveInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			
			// The flag starts false and turns true only when this call creates the provider.
			bool newResource = false;
			// check if it needs to be created first before save
			if (inventoryRuleProvider.Id.Equals(Guid.Empty))
			{
				// An Empty id means the provider is created first, then saved through the same
				// path as an existing one.
				newResource = true;
				// create it
				InventoryRuleProvider res = (InventoryRuleProvider)ServiceHelper.CreateResource(inventoryRuleProvider.Name, inventoryRuleProvider.Description, inventoryRuleProvider.ParentFolderGUID, Type.GetType("ElroLia.InventoryRuleProvider"), nsName, token);
				// The server id goes into the caller's object, so later saves update instead of
				// creating again.
				inventoryRuleProvider.SetProtectedInfo("_id", res.Id);
				// The owner is copied from the server copy.
				inventoryRuleProvider.OwnerNSGUID = res.OwnerNSGUID;
				// The creation date is copied from the server copy.
				inventoryRuleProvider.CreateDate = res.CreateDate;
				// The creator is copied from the server copy.
				inventoryRuleProvider.CreatedBy = res.CreatedBy;
			}
			// create a new ResourceData
			ResourceData ResourceData = ServiceHelper.CreateResourceDataFromResource(inventoryRuleProvider);
			// create a list for the data class data
			ArrayList dataClassDataList = new ArrayList();

			// Nothing is added to this list for InventoryRuleProvider.
			ArrayList rows = new ArrayList();
			// ClassData is always empty here, so only resource-level fields are sent.
			ResourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));
			// call the SaveResource method
			serv.SaveResource(ResourceData);
			// Dirty flags are cleared only after SaveResource returns, so a failed save leaves
			// them set.
			inventoryRuleProvider.ClearDirtyAttributes();
			// For a new provider this is the id from CreateResource, not Guid.Empty.
			return ResourceData.ResourceGUID;
		}
		/// <summary>
		/// Deletes the InventoryRuleProvider
		/// </summary>
		/// <param name="inventoryRuleProvider">The inventoryRuleProvider to delete</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void DeleteInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token)
		{
			// use the DeleteInventoryRuleProviderById method to delete the InventoryRuleProvider
			DeleteInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token);
		}
		/// <summary>
		/// Deletes the InventoryRuleProvider
		/// </summary>
		/// <param name="inventoryRuleProviderId">The inventoryRuleProvider id to delete</param>
		/// <param name="nsName">The namespace the resource resides in.</param>
		/// <param name="token">The Security Token.</param>
		public void DeleteInventoryRuleProviderById(Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token)
		{
			// get a resource model service reference
			ResourceModelService serv = ServiceHelper.GetService(nsName, token);
			// call the DeleteResource method
			serv.DeleteResource(inventoryRuleProviderId);
		}
		#endregion InventoryRuleProvider methods
		#region Invoice methods
		/// <summary>
		/// Gets an Array of Invoices for the given ids.
		/// </summary>
		/// <param name="ids">The ids of the Invoices to fetch.</param>
		/// <returns>An Array of Invoices.</returns>
		public Invoice[] GetInvoiceByIds(Guid[] ids, InvoiceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// fetchDataWith picks which Invoice data classes are loaded with each Invoice.
			return (Invoice[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Invoice"), nsName, token);
		}
		/// <summary>
		/// Gets all Invoices
		/// </summary>
		/// <returns>An Array of Invoices.</returns>
		public Invoice[] GetAllInvoices(InvoiceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// call the GetAllResourcesOfType to fetch them
			return (Invoice[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Invoice"), fetchDataWith, nsName, token);
		}
		#endregion Invoice methods
	}
	// end ResourceService
}
