using System;

using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Resource Service Helper class.  Inherit from this class and add any custom Service Helper methods using this file so they will not be overwritten.
	/// </summary>
	public partial class ResourceService
	{
		/// <summary>
		/// Creates or updates an association between this leaseSchedule and LocationForLeaseSchedule childs locations
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to add LocationForLeaseSchedule childs location to</param>
		/// <param name="childs">Location childs for LocationForLeaseSchedule</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetLocationForLeaseScheduleById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) {
			// The link is replaced, not added to. The previous child is removed before the new one
			// is formed.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear association
			ClearLocationForLeaseScheduleById( parentId, nsName, token );

			// Create association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "LocationForLeaseSchedule" ), parentId, new Guid[] { childId } );
		}

		/// <summary>
		/// Get the User assigned to leaseSchedule
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to retrieve assigned user from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>User assigned user for leaseSchedule, or null if not assigned</returns>
		public User GetAssignedUserForLeaseSchedule( LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token ) {
			// Only the Id is used. A null leaseSchedule throws before any service call is made.
			return GetAssignedUserForLeaseScheduleById( leaseSchedule.Id, nsName, token );
		}

		/// <summary>
		/// Get the User assigned to leaseScheduleId, if it exists
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule identity to retrieve assigned user from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>User assigned user for leaseScheduleId, or null if not assigned</returns>
		public User GetAssignedUserForLeaseScheduleById( Guid leaseScheduleId, string nsName, ProxySecurityToken token ) {
			// Expects an array back, since Length is read directly. An empty array means no
			// assigned user.
			User[] users = ( User[] )ServiceHelper.GetAssociatedResourcesForParent( leaseScheduleId, "AssignedUserForLeaseSchedule", typeof( LeaseSchedule ), typeof( User ), nsName, token );
			if ( users.Length > 0 ) {
				// Only the first associated User is returned. With several linked users, the
				// others are not reported here.
				return users[0];
			} else {
				return null;
			}
		}

		/// <summary>
		/// Clear the User assigned to leaseSchedule
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to remove assigned user from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearAssignedUserForLeaseSchedule( LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token ) {
			ClearAssignedUserForLeaseScheduleById( leaseSchedule.Id, nsName, token );
		}

		/// <summary>
		/// Clear the User assigned to leaseScheduleId
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule to remove assigned user from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearAssignedUserForLeaseScheduleById( Guid leaseScheduleId, string nsName, ProxySecurityToken token ) {
			// The lookup below uses its own service instance from the same namespace and token, so
			// this clear costs one read and at most one break.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Check that leaseSchedule has an assigned, if not, there's no association to clear
			User assignedUser = GetAssignedUserForLeaseScheduleById( leaseScheduleId, nsName, token );
			// A missing link makes the clear a no-op, so calling it on a schedule with no assigned
			// user is harmless.
			if ( assignedUser != null ) {
				// Break association
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "AssignedUserForLeaseSchedule" ), leaseScheduleId, new Guid[] { assignedUser.Id } );
			}
		}

		/// <summary>
		/// Create or update an association between leaseSchedule and assignedUser
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to set assignedUser for</param>
		/// <param name="assignedUser">User to assign</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetAssignedUserForLeaseSchedule( LeaseSchedule leaseSchedule, User assignedUser, string nsName, ProxySecurityToken token ) {
			// Both objects are dereferenced for their Id, so neither may be null.
			SetAssignedUserForLeaseScheduleById( leaseSchedule.Id, assignedUser.Id, nsName, token );
		}

		/// <summary>
		/// Create or update an association between leaseScheduleId and userId
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule Id to set AssignedUser for</param>
		/// <param name="userId">User Id to assign</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetAssignedUserForLeaseScheduleById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) {
			// Clear must run before FormAssociation. Clear reads the current child and breaks that
			// link, so with the order reversed it could find and break the link just formed.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear association
			ClearAssignedUserForLeaseScheduleById( parentId, nsName, token );

			// Create association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "AssignedUserForLeaseSchedule" ), parentId, new Guid[] { childId } );
		}

		/// <summary>
		/// Get the InventoryRule for a leaseSchedule
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to get isInstalled for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule for leaseSchedule</returns>
		public InventoryRule GetIsInstalledForLeaseSchedule( LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token ) {
			return GetIsInstalledForLeaseScheduleById( leaseSchedule.Id, nsName, token );
		}

		/// <summary>
		/// Get the InventoryRule for a leaseScheduleId
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule to get isInstalled for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule for leaseScheduleId</returns>
		public InventoryRule GetIsInstalledForLeaseScheduleById( Guid leaseScheduleId, string nsName, ProxySecurityToken token ) {
			// Expects an array back. An empty array makes this return null.
			InventoryRule[] inventoryRules = ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( leaseScheduleId, "IsInstalledForLeaseSchedule", typeof( LeaseSchedule ), typeof( InventoryRule ), nsName, token );
			if ( inventoryRules.Length > 0 ) {
				// Only the first rule is returned. Because the Set method clears before forming,
				// normally at most one exists.
				return inventoryRules[0];
			} else {
				return null;
			}
		}

		/// <summary>
		/// Clear the InventoryRule to leaseSchedule
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to remove isInstalled from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearIsInstalledForLeaseSchedule( LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token ) {
			ClearIsInstalledForLeaseScheduleById( leaseSchedule.Id, nsName, token );
		}

		/// <summary>
		/// Clear the InventoryRule for leaseScheduleId
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule to remove isInstalled from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearIsInstalledForLeaseScheduleById( Guid leaseScheduleId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Check that leaseSchedule has an assigned, if not, there's no association to clear
			InventoryRule isInstalled = GetIsInstalledForLeaseScheduleById( leaseScheduleId, nsName, token );
			// Only the first rule found is broken. If more than one existed, the rest remain
			// linked.
			if ( isInstalled != null ) {
				// Break association
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForLeaseSchedule" ), leaseScheduleId, new Guid[] { isInstalled.Id } );
			}
		}

		/// <summary>
		/// Create or update an association between leaseSchedule and isInstalled
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to set isInstalled for</param>
		/// <param name="isInstalled">InventoryRule to install</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetIsInstalledForLeaseSchedule( LeaseSchedule leaseSchedule, InventoryRule isInstalled, string nsName, ProxySecurityToken token ) {
			SetIsInstalledForLeaseScheduleById( leaseSchedule.Id, isInstalled.Id, nsName, token );
		}

		/// <summary>
		/// Create or update an association between leaseScheduleId and isInstalledId
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule Id to set isInstalled for</param>
		/// <param name="isInstalledId">InventoryRule Id to install</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetIsInstalledForLeaseScheduleById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) {
			// The order is clear, then form, so the new rule ends up as the only installed rule.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear association
			ClearIsInstalledForLeaseScheduleById( parentId, nsName, token );

			// Create association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForLeaseSchedule" ), parentId, new Guid[] { childId } );
		}

		/// <summary>
		/// Get the InventoryRule for a leaseSchedule
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to get isApplicable for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule for leaseSchedule</returns>
		public InventoryRule GetIsApplicableForLeaseSchedule( LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token ) {
			return GetIsApplicableForLeaseScheduleById( leaseSchedule.Id, nsName, token );
		}

		/// <summary>
		/// Get the InventoryRule for a leaseScheduleId
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule to get isApplicable for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule for leaseScheduleId</returns>
		public InventoryRule GetIsApplicableForLeaseScheduleById( Guid leaseScheduleId, string nsName, ProxySecurityToken token ) {
			// Same lookup pattern as the installed rule, but on the IsApplicableForLeaseSchedule
			// association.
			InventoryRule[] inventoryRules = ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( leaseScheduleId, "IsApplicableForLeaseSchedule", typeof( LeaseSchedule ), typeof( InventoryRule ), nsName, token );
			if ( inventoryRules.Length > 0 ) {
				return inventoryRules[0];
			} else {
				return null;
			}
		}

		/// <summary>
		/// Clear the InventoryRule to leaseSchedule
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to remove isApplicable from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearIsApplicableForLeaseSchedule( LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token ) {
			ClearIsApplicableForLeaseScheduleById( leaseSchedule.Id, nsName, token );
		}

		/// <summary>
		/// Clear the InventoryRule for leaseScheduleId
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule to remove isApplicable from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearIsApplicableForLeaseScheduleById( Guid leaseScheduleId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Check that leaseSchedule has an assigned, if not, there's no association to clear
			InventoryRule isApplicable = GetIsApplicableForLeaseScheduleById( leaseScheduleId, nsName, token );
			// The clear is skipped when nothing is linked.
			if ( isApplicable != null ) {
				// Break association
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForLeaseSchedule" ), leaseScheduleId, new Guid[] { isApplicable.Id } );
			}
		}

		/// <summary>
		/// Create or update an association between leaseSchedule and isApplicable
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to set isApplicable for</param>
		/// <param name="isApplicable">InventoryRule to Check</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetIsApplicableForLeaseSchedule( LeaseSchedule leaseSchedule, InventoryRule isApplicable, string nsName, ProxySecurityToken token ) {
			SetIsApplicableForLeaseScheduleById( leaseSchedule.Id, isApplicable.Id, nsName, token );
		}

		/// <summary>
		/// Create or update an association between leaseScheduleId and isApplicableId
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule Id to set isApplicable for</param>
		/// <param name="isApplicableId">InventoryRule Id to Check</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetIsApplicableForLeaseScheduleById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) {
			// Clearing first keeps a single applicable rule per schedule.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear association
			ClearIsApplicableForLeaseScheduleById( parentId, nsName, token );

			// Create association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForLeaseSchedule" ), parentId, new Guid[] { childId } );
		}

		/// <summary>
		/// Get a list of InventoryRule's for DefaultPackageRuleForLeaseSchedule of leaseSchedule
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to retrieve DefaultPackageRuleForLeaseSchedule for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule's in "DefaultPackageRuleForLeaseSchedule" of leaseSchedule</returns>
		public InventoryRule[] GetDefaultPackageRuleForLeaseSchedule( LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token ) {
			return GetDefaultPackageRuleForLeaseScheduleById( leaseSchedule.Id, nsName, token );
		}

		/// <summary>
		/// Get a list of InventoryRule's for DefaultPackageRuleForLeaseSchedule of leaseScheduleId
		/// </summary>
		/// <param name="leaseScheduleId">Id of LeaseSchedule to retrieve DefaultPackageRuleForLeaseSchedule for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule's in "DefaultPackageRuleForLeaseSchedule" of leaseScheduleId</returns>
		public InventoryRule[] GetDefaultPackageRuleForLeaseScheduleById( Guid leaseScheduleId, string nsName, ProxySecurityToken token ) {
			// Returns every linked rule. Unlike the single-valued getters, nothing is trimmed to
			// one element.
			return ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( leaseScheduleId, "DefaultPackageRuleForLeaseSchedule", typeof( LeaseSchedule ), typeof( InventoryRule ), nsName, token );
		}

		/// <summary>
		/// Clear all DefaultPackageRuleForLeaseSchedule from leaseSchedule
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to remove all DefaultPackageRuleForLeaseSchedule from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearDefaultPackageRuleForLeaseSchedule( LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token ) {
			ClearDefaultPackageRuleForLeaseScheduleById( leaseSchedule.Id, nsName, token );
		}

		/// <summary>
		/// Clear all DefaultPackageRuleForLeaseSchedule from leaseScheduleId
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule Id to remove all DefaultPackageRuleForLeaseSchedule from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearDefaultPackageRuleForLeaseScheduleById( Guid leaseScheduleId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			InventoryRule[] defaultPackageRules = GetDefaultPackageRuleForLeaseScheduleById( leaseScheduleId, nsName, token );
			// Both null and empty results skip the break call, so clearing a schedule with no
			// rules makes no write.
			if ( defaultPackageRules != null && defaultPackageRules.Length > 0 ) {
				// All linked rule ids are broken in one call.
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForLeaseSchedule" ), leaseScheduleId, ServiceHelper.BuildGuidsFromResources( defaultPackageRules ) );
			}
		}
		/// <summary>
		/// Remove spedified defaultPackageRules from leaseSchedule
		/// </summary>
		/// <param name="defaultPackageRule">InventoryRule's to remove from leaseSchedule</param>
		/// <param name="leaseSchedule">LeaseSchedule to remove defaultPackageRules from</param>
		/// <param name="nsName">Namespace name to use resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void RemoveDefaultPackageRuleForLeaseSchedule( InventoryRule[] defaultPackageRule, LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token ) {
			// Each rule in the array is turned into its Id before removal.
			RemoveDefaultPackageRuleForLeaseScheduleById( ServiceHelper.BuildGuidsFromResources( defaultPackageRule ), leaseSchedule.Id, nsName, token );
		}

		/// <summary>
		/// Remove specified defaultPackageRules from leaseScheduleId
		/// </summary>
		/// <param name="defaultPackageRuleIds">InventoryRule Id's to remove from leaseScheduleId</param>
		/// <param name="leaseScheduleId">LeaseSchedule Id to remove defaultPackageRules from</param>
		/// <param name="nsName">Namespace name to use resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void RemoveDefaultPackageRuleForLeaseScheduleById( Guid[] defaultPackageRuleIds, Guid leaseScheduleId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// A null or empty id list is treated as nothing to remove, and no service call is
			// made.
			if ( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 ) {
				// Only the listed ids are unlinked. Other default package rules stay in place.
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForLeaseSchedule" ), leaseScheduleId, defaultPackageRuleIds );
			}
		}

		/// <summary>
		/// Create or update an association between leaseSchedule and defaultPackageRules
		/// </summary>
		/// <param name="leaseSchedule">LeaseSchedule to add to the DefaultPackageRuleForLeaseSchedule of</param>
		/// <param name="defaultPackageRule">InventoryRule to check</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetDefaultPackageRuleForLeaseSchedule( LeaseSchedule leaseSchedule, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token ) {
			// Replaces the whole set of default package rules with this single one.
			SetDefaultPackageRuleForLeaseScheduleById( leaseSchedule.Id, defaultPackageRule.Id, nsName, token );
		}

		/// <summary>
		/// Create or update an association between leaseScheduleId and defaultPackageRuleId
		/// </summary>
		/// <param name="leaseScheduleId">LeaseSchedule Id to add to the DefaultPackageRuleForLeaseSchedule of</param>
		/// <param name="defaultPackageRuleId">InventoryRule Id to check</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetDefaultPackageRuleForLeaseScheduleById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) {
			// Although this association holds many rules, Set clears all of them first. After it
			// runs, the schedule has exactly one default package rule, childId. Use the Remove
			// methods to drop only some of the rules.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear association
			ClearDefaultPackageRuleForLeaseScheduleById( parentId, nsName, token );

			// Create association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForLeaseSchedule" ), parentId, new Guid[] { childId } );
		}

		/// <summary>
		/// Gets multiple Location's specified by their identity
		/// </summary>
		/// <param name="ids">Resource Ids to retrieve</param>
		/// <param name="fetchDataWith">Indication of which data to fetch, or null to fetch all data</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>An array of Location, NULL if the ids do not exist</returns>
		public Location[] GetLocationByIds( Guid[] ids, LocationDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token ) {
			// fetchDataWith limits which data classes are loaded. Null loads all of them.
			return ( Location[] )ServiceHelper.GetResourcesById( ids, fetchDataWith, typeof( Location ), nsName, token );
		}

		/// <summary>
		/// Gets all Location's in the system
		/// </summary>
		/// <param name="fetchDataWith">Indication of which data to fetch, or null to fetch all data</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>An array of Location, NULL if no Location exist</returns>
		public Location[] GetAllLocations( LocationDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token ) {
			// Returns every Location in the namespace, which can be large. Pass fetchDataWith to
			// load less data.
			return ( Location[] )ServiceHelper.GetAllResourcesOfType( typeof( Location ), fetchDataWith, nsName, token );
		}

		/// <summary>
		/// Saves the specified Location to the Brareza server
		/// </summary>
		/// <param name="location">The value to save</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>The Guid for the saved Location</returns>
		public Guid SaveLocation( Location location, string nsName, ProxySecurityToken token ) {
			// The service is fetched with the same namespace and token that are passed to the
			// create helper, so the create and the save run under one identity.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Guid.Empty marks a Location that has never been saved. Only then is a create issued,
			// and every data class present on the object is sent, not just the dirty ones.
			bool isCreate = false;
			if ( location.Id.Equals( Guid.Empty ) ) {
				// If this is a new resource, issue a create to the service to get the identity etc populated
				isCreate = true;
				// Creating first makes the service assign the identity, owner namespace and
				// creation stamps. These are copied onto the caller's object so the save below
				// writes to the new resource instead of creating a second one.
				Location newResource = ( Location )ServiceHelper.CreateResource( location.Name, location.Description, location.ParentFolderGUID, typeof( Location ), nsName, token );
				// The identity is a protected member, so it is written through SetProtectedInfo.
				// Once it is set, location.Id is no longer Guid.Empty and a later SaveLocation
				// call on the same object takes the update path.
				location.SetProtectedInfo( "_id", newResource.Id );
				location.OwnerNSGUID = newResource.OwnerNSGUID;
				location.CreateDate = newResource.CreateDate;
				location.CreatedBy = newResource.CreatedBy;
			}

			// Save the resource
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource( location );

			// Add data classes as needed
			global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
			// One scratch row list is shared. Any data class that reads it must clear it first, so
			// rows from a previous class never leak into the next one.
			global::System.Collections.ArrayList dataClassRows = new global::System.Collections.ArrayList();

			// A data class is sent only when it is present and either the Location is new or that
			// class was changed. An unchanged class on an existing Location is left out of the
			// save.
			if ( location.Audit != null && ( isCreate || location.IsDirty( "Audit" ) ) ) {
				Audit[] auditList = location.Audit;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Audit";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum( "Audit" );
				// The shared row list is emptied before the Audit rows are gathered.
				dataClassRows.Clear();
				foreach ( Audit audit in auditList ) {
					// Null entries in the Audit array are skipped. An Audit array made only of
					// nulls still sends the class, with zero rows.
					if ( audit != null ) dataClassRows.Add( audit.MyDataRow );
				}
				dataClass.DataRows = ( DataClassRowData[] )dataClassRows.ToArray( typeof( DataClassRowData ) );
				dataClasses.Add( dataClass );
			}
			// Identity is single-valued, so exactly one row is sent for it.
			if ( location.Identity != null && ( isCreate || location.IsDirty( "Identity" ) ) ) {
				Identity identity = location.Identity;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Identity";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum( "Identity" );
				dataClass.DataRows = new DataClassRowData[] {
				identity.MyDataRow
			};
				dataClasses.Add( dataClass );
			}
			// LocationDetails is single-valued, so exactly one row is sent, as with Identity.
			if ( location.LocationDetails != null && ( isCreate || location.IsDirty( "LocationDetails" ) ) ) {
				LocationDetails locationDetails = location.LocationDetails;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "LocationDetails";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum( "LocationDetails" );
				dataClass.DataRows = new DataClassRowData[] {
				locationDetails.MyDataRow
			};
				dataClasses.Add( dataClass );
			}
			// If no class qualifies, ClassData is an empty array, so the save touches only the
			// base resource fields.
			resourceData.ClassData = ( DataClassData[] )dataClasses.ToArray( typeof( DataClassData ) );

			// Issue the "Save" to the service
			service.SaveResource( resourceData );

			// Clear our dirty bits after the save since we know everything's been persisted to the ResourceStore (thus, our real resource)
			location.ClearDirtyAttributes();

			// And return a reference to this new resource's Guid (it will also have been inserted into the protected _id memberdata)
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Deletes the specified Location
		/// </summary>
		/// <param name="location">Location to delete</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void DeleteLocation( Location location, string nsName, ProxySecurityToken token ) {
			// Only the Id is used. A null location throws before the service is reached.
			DeleteLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Deletes the Location with the specified Id
		/// </summary>
		/// <param name="locationId">The Guid of the Location to delete</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void DeleteLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			// Removes the resource by its id alone. Nothing in this method breaks its associations
			// first.
			service.DeleteResource( locationId );
		}

		/// <summary>
		/// Get the InventoryRule for a location
		/// </summary>
		/// <param name="location">Location to get isInstalled for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule for location</returns>
		public InventoryRule GetIsInstalledForLocation( Location location, string nsName, ProxySecurityToken token ) {
			return GetIsInstalledForLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Get the InventoryRule for a locationId
		/// </summary>
		/// <param name="locationId">Location to get isInstalled for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule for locationId</returns>
		public InventoryRule GetIsInstalledForLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			// An empty result gives null, and only the first rule is returned.
			InventoryRule[] inventoryRules = ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( locationId, "IsInstalledForLocation", typeof( Location ), typeof( InventoryRule ), nsName, token );
			if ( inventoryRules.Length > 0 ) {
				return inventoryRules[0];
			} else {
				return null;
			}
		}

		/// <summary>
		/// Clear the InventoryRule to location
		/// </summary>
		/// <param name="location">Location to remove isInstalled from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearIsInstalledForLocation( Location location, string nsName, ProxySecurityToken token ) {
			ClearIsInstalledForLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Clear the InventoryRule for locationId
		/// </summary>
		/// <param name="locationId">Location to remove isInstalled from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearIsInstalledForLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Check that location has an assigned, if not, there's no association to clear
			InventoryRule isInstalled = GetIsInstalledForLocationById( locationId, nsName, token );
			// Breaking only the first rule found matches the single-valued Set below.
			if ( isInstalled != null ) {
				// Break association
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForLocation" ), locationId, new Guid[] { isInstalled.Id } );
			}
		}

		/// <summary>
		/// Create or update an association between location and isInstalled
		/// </summary>
		/// <param name="location">Location to set isInstalled for</param>
		/// <param name="isInstalled">InventoryRule to install</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetIsInstalledForLocation( Location location, InventoryRule isInstalled, string nsName, ProxySecurityToken token ) {
			// Both arguments are dereferenced, so neither may be null.
			SetIsInstalledForLocationById( location.Id, isInstalled.Id, nsName, token );
		}

		/// <summary>
		/// Create or update an association between locationId and isInstalledId
		/// </summary>
		/// <param name="locationId">Location Id to set isInstalled for</param>
		/// <param name="isInstalledId">InventoryRule Id to install</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetIsInstalledForLocationById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) {
			// Clear runs before form, so one installed rule per location is kept.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear association
			ClearIsInstalledForLocationById( parentId, nsName, token );

			// Create association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForLocation" ), parentId, new Guid[] { childId } );
		}

		/// <summary>
		/// Get the InventoryRule for a location
		/// </summary>
		/// <param name="location">Location to get isApplicable for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule for location</returns>
		public InventoryRule GetIsApplicableForLocation( Location location, string nsName, ProxySecurityToken token ) {
			return GetIsApplicableForLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Get the InventoryRule for a locationId
		/// </summary>
		/// <param name="locationId">Location to get isApplicable for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule for locationId</returns>
		public InventoryRule GetIsApplicableForLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			// Reads the IsApplicableForLocation link. Only the first rule is returned, or null if
			// none is linked.
			InventoryRule[] inventoryRules = ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( locationId, "IsApplicableForLocation", typeof( Location ), typeof( InventoryRule ), nsName, token );
			if ( inventoryRules.Length > 0 ) {
				return inventoryRules[0];
			} else {
				return null;
			}
		}

		/// <summary>
		/// Clear the InventoryRule to location
		/// </summary>
		/// <param name="location">Location to remove isApplicable from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearIsApplicableForLocation( Location location, string nsName, ProxySecurityToken token ) {
			ClearIsApplicableForLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Clear the InventoryRule for locationId
		/// </summary>
		/// <param name="locationId">Location to remove isApplicable from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearIsApplicableForLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Check that location has an assigned, if not, there's no association to clear
			InventoryRule isApplicable = GetIsApplicableForLocationById( locationId, nsName, token );
			// No link means nothing to break.
			if ( isApplicable != null ) {
				// Break association
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForLocation" ), locationId, new Guid[] { isApplicable.Id } );
			}
		}

		/// <summary>
		/// Create or update an association between location and isApplicable
		/// </summary>
		/// <param name="location">Location to set isApplicable for</param>
		/// <param name="isApplicable">InventoryRule to Check</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetIsApplicableForLocation( Location location, InventoryRule isApplicable, string nsName, ProxySecurityToken token ) {
			// Both arguments are dereferenced, so neither may be null.
			SetIsApplicableForLocationById( location.Id, isApplicable.Id, nsName, token );
		}

		/// <summary>
		/// Create or update an association between locationId and isApplicableId
		/// </summary>
		/// <param name="locationId">Location Id to set isApplicable for</param>
		/// <param name="isApplicableId">InventoryRule Id to Check</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetIsApplicableForLocationById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) {
			// Replaces any existing applicable rule with childId.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear association
			ClearIsApplicableForLocationById( parentId, nsName, token );

			// Create association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForLocation" ), parentId, new Guid[] { childId } );
		}

		/// <summary>
		/// Get a list of InventoryRule's for DefaultPackageRuleForLocation of location
		/// </summary>
		/// <param name="location">Location to retrieve DefaultPackageRuleForLocation for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule's in "DefaultPackageRuleForLocation" of location</returns>
		public InventoryRule[] GetDefaultPackageRuleForLocation( Location location, string nsName, ProxySecurityToken token ) {
			return GetDefaultPackageRuleForLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Get a list of InventoryRule's for DefaultPackageRuleForLocation of locationId
		/// </summary>
		/// <param name="locationId">Id of Location to retrieve DefaultPackageRuleForLocation for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>InventoryRule's in "DefaultPackageRuleForLocation" of locationId</returns>
		public InventoryRule[] GetDefaultPackageRuleForLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			// Returns all linked rules for the location.
			return ( InventoryRule[] )ServiceHelper.GetAssociatedResourcesForParent( locationId, "DefaultPackageRuleForLocation", typeof( Location ), typeof( InventoryRule ), nsName, token );
		}

		/// <summary>
		/// Clear all DefaultPackageRuleForLocation from location
		/// </summary>
		/// <param name="location">Location to remove all DefaultPackageRuleForLocation from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearDefaultPackageRuleForLocation( Location location, string nsName, ProxySecurityToken token ) {
			ClearDefaultPackageRuleForLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Clear all DefaultPackageRuleForLocation from locationId
		/// </summary>
		/// <param name="locationId">Location Id to remove all DefaultPackageRuleForLocation from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearDefaultPackageRuleForLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			InventoryRule[] defaultPackageRules = GetDefaultPackageRuleForLocationById( locationId, nsName, token );
			// A null or empty result skips the break call.
			if ( defaultPackageRules != null && defaultPackageRules.Length > 0 ) {
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForLocation" ), locationId, ServiceHelper.BuildGuidsFromResources( defaultPackageRules ) );
			}
		}
		/// <summary>
		/// Remove spedified defaultPackageRules from location
		/// </summary>
		/// <param name="defaultPackageRule">InventoryRule's to remove from location</param>
		/// <param name="location">Location to remove defaultPackageRules from</param>
		/// <param name="nsName">Namespace name to use resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void RemoveDefaultPackageRuleForLocation( InventoryRule[] defaultPackageRule, Location location, string nsName, ProxySecurityToken token ) {
			// Each rule object is reduced to its Id before removal.
			RemoveDefaultPackageRuleForLocationById( ServiceHelper.BuildGuidsFromResources( defaultPackageRule ), location.Id, nsName, token );
		}

		/// <summary>
		/// Remove specified defaultPackageRules from locationId
		/// </summary>
		/// <param name="defaultPackageRuleIds">InventoryRule Id's to remove from locationId</param>
		/// <param name="locationId">Location Id to remove defaultPackageRules from</param>
		/// <param name="nsName">Namespace name to use resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void RemoveDefaultPackageRuleForLocationById( Guid[] defaultPackageRuleIds, Guid locationId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// With no ids, no service call is made.
			if ( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 ) {
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForLocation" ), locationId, defaultPackageRuleIds );
			}
		}

		/// <summary>
		/// Create or update an association between location and defaultPackageRules
		/// </summary>
		/// <param name="location">Location to add to the DefaultPackageRuleForLocation of</param>
		/// <param name="defaultPackageRule">InventoryRule to check</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetDefaultPackageRuleForLocation( Location location, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token ) {
			// Replaces the whole set of default package rules, not just adds one.
			SetDefaultPackageRuleForLocationById( location.Id, defaultPackageRule.Id, nsName, token );
		}

		/// <summary>
		/// Create or update an association between locationId and defaultPackageRuleId
		/// </summary>
		/// <param name="locationId">Location Id to add to the DefaultPackageRuleForLocation of</param>
		/// <param name="defaultPackageRuleId">InventoryRule Id to check</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetDefaultPackageRuleForLocationById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) {
			// Clears every default package rule before linking childId, so the location is left
			// with just this one.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear association
			ClearDefaultPackageRuleForLocationById( parentId, nsName, token );

			// Create association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForLocation" ), parentId, new Guid[] { childId } );
		}
		/// <summary>
		/// Get the CostCenter for a location
		/// </summary>
		/// <param name="location">Location to get costCenter for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>CostCenter for location</returns>
		public CostCenter GetCostCenterForLocation( Location location, string nsName, ProxySecurityToken token ) {
			return GetCostCenterForLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Get the CostCenter for a locationId
		/// </summary>
		/// <param name="locationId">Location to get costCenter for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>CostCenter for locationId</returns>
		public CostCenter GetCostCenterForLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			// A location holds a single cost center. With several links, only the first one is
			// returned.
			CostCenter[] costCenters = ( CostCenter[] )ServiceHelper.GetAssociatedResourcesForParent( locationId, "CostCenterForLocation", typeof( Location ), typeof( CostCenter ), nsName, token );
			if ( costCenters.Length > 0 ) {
				return costCenters[0];
			} else {
				return null;
			}
		}

		/// <summary>
		/// Clear the CostCenter to location
		/// </summary>
		/// <param name="location">Location to remove costCenter from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearCostCenterForLocation( Location location, string nsName, ProxySecurityToken token ) {
			ClearCostCenterForLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Clear the CostCenter for locationId
		/// </summary>
		/// <param name="locationId">Location to remove costCenter from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearCostCenterForLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Check that location has an assigned, if not, there's no association to clear
			CostCenter costCenter = GetCostCenterForLocationById( locationId, nsName, token );
			// A location with no cost center is left untouched.
			if ( costCenter != null ) {
				// Break association
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "CostCenterForLocation" ), locationId, new Guid[] { costCenter.Id } );
			}
		}

		/// <summary>
		/// Create or update an association between location and costCenter
		/// </summary>
		/// <param name="location">Location to set costCenter for</param>
		/// <param name="costCenter">CostCenter to assign</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetCostCenterForLocation( Location location, CostCenter costCenter, string nsName, ProxySecurityToken token ) {
			// Both arguments are dereferenced, so neither may be null.
			SetCostCenterForLocationById( location.Id, costCenter.Id, nsName, token );
		}

		/// <summary>
		/// Create or update an association between locationId and costCenterId
		/// </summary>
		/// <param name="locationId">Location Id to set costCenter for</param>
		/// <param name="costCenterId">CostCenter Id to assign</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void SetCostCenterForLocationById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) {
			// The order is clear, then form. If the form fails, the location keeps no cost center.
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// Clear association
			ClearCostCenterForLocationById( parentId, nsName, token );

			// Create association
			service.FormAssociation( EnumHelper.GetGuidForEnum( "CostCenterForLocation" ), parentId, new Guid[] { childId } );
		}
		/// <summary>
		/// Get a list of Subnet's for subnet of location
		/// </summary>
		/// <param name="location">Location to retrieve subnet for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>Subnet's in "subnet" of location</returns>
		public Subnet[] GetSubnetForLocation( Location location, string nsName, ProxySecurityToken token ) {
			return GetSubnetForLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Get a list of Subnet's for subnet of locationId
		/// </summary>
		/// <param name="locationId">Id of Location to retrieve subnet for</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		/// <returns>Subnet's in "subnet" of locationId</returns>
		public Subnet[] GetSubnetForLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			// Subnets are many-valued, so every linked subnet is returned.
			return ( Subnet[] )ServiceHelper.GetAssociatedResourcesForParent( locationId, "SubnetForLocation", typeof( Location ), typeof( Subnet ), nsName, token );
		}

		/// <summary>
		/// Clear all subnet from location
		/// </summary>
		/// <param name="location">Location to remove all subnet from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearSubnetForLocation( Location location, string nsName, ProxySecurityToken token ) {
			ClearSubnetForLocationById( location.Id, nsName, token );
		}

		/// <summary>
		/// Clear all subnet from locationId
		/// </summary>
		/// <param name="locationId">Location Id to remove all subnet from</param>
		/// <param name="nsName">Namespace name to create resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void ClearSubnetForLocationById( Guid locationId, string nsName, ProxySecurityToken token ) {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			Subnet[] subnets = GetSubnetForLocationById( locationId, nsName, token );
			// A null or empty result means no subnet link, so nothing is broken.
			if ( subnets != null && subnets.Length > 0 ) {
				// All subnet links are broken in a single call.
				service.BreakAssociation( EnumHelper.GetGuidForEnum( "SubnetForLocation" ), locationId, ServiceHelper.BuildGuidsFromResources( subnets ) );
			}
		}
		/// <summary>
		/// Remove spedified subnet from location
		/// </summary>
		/// <param name="subnet">Subnet's to remove from location</param>
		/// <param name="location">Location to remove subnet from</param>
		/// <param name="nsName">Namespace name to use resources in, or empty string for default</param>
		/// <param name="token">Security token to impersonate, or null for default</param>
		public void RemoveSubnetForLocation( Subnet[] subnet, Location location, string nsName, ProxySecurityToken token ) {
			// Only the listed subnets are unlinked, and any others remain. Both the array and the
			// location must be non-null.
			RemoveSubnetForLocationById( ServiceHelper.BuildGuidsFromResources( subnet ), location.Id, nsName, token );
		}
	}
}
