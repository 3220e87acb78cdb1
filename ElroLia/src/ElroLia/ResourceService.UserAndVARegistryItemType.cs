using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
    /// <summary>
    /// Encapsulates all methods to work with relationships across all resource types
    /// </summary>
    public partial class ResourceService
    {
        #region Company For User
/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
/// <param name="userId">ID of instance to clear the relationship to a Company for</param>
public void ClearCompanyForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	Company company = GetCompanyForUserById(userId, nsName, token);
	// BreakAssociation is called only when a company is linked, so clearing a user with no company
	// makes no server change.
	if (company != null)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForUser"), userId, new global::System.Guid[] { company.Id });
	}
}
/// <summary>
/// Sets the parent/child relationship between User and Company, overwriting pre-existing data.  So the total domain for User is now Company.
/// </summary>
///<param name="user">Instance to set the relationship for</param>
///<param name="company">Child instance to associate User to</param>
public void SetCompanyForUser(User user, Company company, string nsName, ProxySecurityToken token)
{
	// Both arguments must be non-null, since only their Id values are read.
	SetCompanyForUserById(user.Id, company.Id, nsName, token);
}

/// <summary>
/// Sets the parent/child relationship between User and Company, overwriting pre-existing data.  So the total domain for User is now Company.
/// </summary>
/// <param name="parentId">ID of the instance to set relationship for</param>
/// <param name="childId">ID of the instance to create the associationwith</param>
public void SetCompanyForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
{
	// The existing link is removed before the new one is formed, so the user ends with exactly one
	// company. If FormAssociation fails after the clear, the user is left with no company.
	ResourceModelService rm = ServiceHelper.GetService(nsName, token);
	ClearCompanyForUserById(parentId, nsName, token);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForUser"), parentId, new global::System.Guid[] { childId });
}
#endregion
#region Location For User

/// <summary>
/// Returns Location resource that has a LocationForUser association to User
/// </summary>
public Location GetLocationForUser(User user, string nsName, ProxySecurityToken token)
{
	return GetLocationForUserById(user.Id, nsName, token);
}

/// <summary>
/// Returns Location resource that has a LocationForUser association to User
/// </summary>
/// <param name="userId">ID of the instance to obtain the associated Location for</param>
public Location GetLocationForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	// The association is read as a list. Only the first entry is returned, so if several locations
	// are linked, the rest are ignored here and also by ClearLocationForUserById.
	Location[] locs = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "LocationForUser", global::System.Type.GetType("ElroLia.User"), global::System.Type.GetType("ElroLia.Location"), nsName, token);
	
	// An empty result means no location is linked, and the method returns null rather than
	// throwing.
	if (locs.Length > 0)
	{
		return locs[0];
	}
	else
	{
		return null;
	}
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
///<param name="user">Instance to clear the relationship to a Location for</param>
public void ClearLocationForUser(User user, string nsName, ProxySecurityToken token)
{
	ClearLocationForUserById(user.Id, nsName, token);
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
/// <param name="userId">ID of instance to clear the relationship to a Location for</param>
public void ClearLocationForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	Location location = GetLocationForUserById(userId, nsName, token);
	// With no linked location, nothing is sent to the server.
	if (location != null)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForUser"), userId, new global::System.Guid[] { location.Id });
	}
}
/// <summary>
/// Sets the parent/child relationship between User and Location, overwriting pre-existing data.  So the total domain for User is now Location.
/// </summary>
///<param name="user">Instance to set the relationship for</param>
///<param name="location">Child instance to associate User to</param>
public void SetLocationForUser(User user, Location location, string nsName, ProxySecurityToken token)
{
	// Both arguments must be non-null, since only their Id values are read.
	SetLocationForUserById(user.Id, location.Id, nsName, token);
}

/// <summary>
/// Sets the parent/child relationship between User and Location, overwriting pre-existing data.  So the total domain for User is now Location.
/// </summary>
/// <param name="parentId">ID of the instance to set relationship for</param>
/// <param name="childId">ID of the instance to create the associationwith</param>
public void SetLocationForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rm = ServiceHelper.GetService(nsName, token);
	// Clearing first keeps a single location per user, which GetLocationForUserById relies on when
	// it returns only the first match. A failure in FormAssociation leaves the user with no
	// location.
	ClearLocationForUserById(parentId, nsName, token);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("LocationForUser"), parentId, new global::System.Guid[] { childId });
}
#endregion
#region Department For User

/// <summary>
/// Returns Department resource that has a DepartmentForUser association to User
/// </summary>
public Department GetDepartmentForUser(User user, string nsName, ProxySecurityToken token)
{
	return GetDepartmentForUserById(user.Id, nsName, token);
}

/// <summary>
/// Returns Department resource that has a DepartmentForUser association to User
/// </summary>
/// <param name="userId">ID of the instance to obtain the associated Department for</param>
public Department GetDepartmentForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	// Only the first linked department is returned. Any others are also left in place by
	// ClearDepartmentForUserById, which clears just this one.
	Department[] deps = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "DepartmentForUser", global::System.Type.GetType("ElroLia.User"), global::System.Type.GetType("ElroLia.Department"), nsName, token);
	
	// With no linked department, the method returns null.
	if (deps.Length > 0)
	{
		return deps[0];
	}
	else
	{
		return null;
	}
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
///<param name="user">Instance to clear the relationship to a Department for</param>
public void ClearDepartmentForUser(User user, string nsName, ProxySecurityToken token)
{
	ClearDepartmentForUserById(user.Id, nsName, token);
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
/// <param name="userId">ID of instance to clear the relationship to a Department for</param>
public void ClearDepartmentForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	Department department = GetDepartmentForUserById(userId, nsName, token);
	// With no linked department, nothing is sent to the server.
	if (department != null)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForUser"), userId, new global::System.Guid[] { department.Id });
	}
}
/// <summary>
/// Sets the parent/child relationship between User and Department, overwriting pre-existing data.  So the total domain for User is now Department.
/// </summary>
///<param name="user">Instance to set the relationship for</param>
///<param name="department">Child instance to associate User to</param>
public void SetDepartmentForUser(User user, Department department, string nsName, ProxySecurityToken token)
{
	// Both arguments must be non-null, since only their Id values are read.
	SetDepartmentForUserById(user.Id, department.Id, nsName, token);
}

/// <summary>
/// Sets the parent/child relationship between User and Department, overwriting pre-existing data.  So the total domain for User is now Department.
/// </summary>
/// <param name="parentId">ID of the instance to set relationship for</param>
/// <param name="childId">ID of the instance to create the associationwith</param>
public void SetDepartmentForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rm = ServiceHelper.GetService(nsName, token);
	// Clearing first keeps a single department per user. If FormAssociation fails, the user is
	// left with none.
	ClearDepartmentForUserById(parentId, nsName, token);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForUser"), parentId, new global::System.Guid[] { childId });
}
#endregion
#region DirectReports For User

/// <summary>
/// Returns User resources that have a DirectReportsForUser association from User
/// </summary>
public User[] GetDirectReportsForUser(User user, string nsName, ProxySecurityToken token)
{
	return GetDirectReportsForUserById(user.Id, nsName, token);
}

/// <summary>
/// Returns User resources that have a DirectReportsForUser association from User
/// </summary>
/// <param name="userId">ID of the instance to obtain the associated User for</param>
public User[] GetDirectReportsForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	// Parent and child types are both User. The whole array is returned as given, including when
	// it is empty.
	User[] users = (User[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "DirectReportsForUser", global::System.Type.GetType("ElroLia.User"), global::System.Type.GetType("ElroLia.User"), nsName, token);
	
	return users;
}

/// <summary>
/// Removes all of the parent/child relationships that are currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
///<param name="user">Instance to clear the relationship for</param>
public void ClearDirectReportsForUser(User user, string nsName, ProxySecurityToken token)
{
	ClearDirectReportsForUserById(user.Id, nsName, token);
}

/// <summary>
/// Removes all of the parent/child relationships that are currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
/// <param name="userId">ID of the instance to clear the relationship for</param>
public void ClearDirectReportsForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	User[] users = GetDirectReportsForUserById(userId, nsName, token);
	
	// All current direct reports are removed in one BreakAssociation call. A null or empty result
	// makes no call.
	if (users != null && users.Length > 0)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("DirectReportsForUser"), userId, ServiceHelper.BuildGuidsFromResources(users));
	}
}

/// <summary>
/// Removes individual parent/child relationships between User and User
/// </summary>
/// <param name="directReports">Instances containing ids of Users to remove relationship to</param>
/// <param name="user">Instance containing id of User to remove relationships with</param>
public void RemoveDirectReportsForUser(User[] directReports, User user, string nsName, ProxySecurityToken token)
{
	// The IDs are taken from the given resources, so only their Id values matter here, and the
	// user must be non-null.
	RemoveDirectReportsForUserById(ServiceHelper.BuildGuidsFromResources(directReports), user.Id, nsName, token);
}

/// <summary>
/// Removes individual parent/child relationships between User and User
/// </summary>
/// <param name="directReportsIds">Array of IDs of instances to remove relationship to</param>
/// <param name="userId">ID of the instance to remove relationships with</param>
public void RemoveDirectReportsForUserById(global::System.Guid[] directReportsIds, global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	// A null or empty ID list returns without contacting the association service, so callers may
	// pass an empty selection.
	if (directReportsIds != null && directReportsIds.Length > 0)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("DirectReportsForUser"), userId, directReportsIds);
	}
}

/// <summary>
/// Sets the parent/child relationship between User and User, overwriting pre-existing data.  So the total domain for User is now User.
/// </summary>
///<param name="user">Instance to set the relationship for</param>
///<param name="directReports">Child instance to associate User to</param>
public void SetDirectReportsForUser(User user, User directReports, string nsName, ProxySecurityToken token)
{
	// This replaces all current direct reports with this single user.
	SetDirectReportsForUserById(user.Id, directReports.Id, nsName, token);
}

/// <summary>
/// Sets the parent/child relationship between User and User, overwriting pre-existing data.  So the total domain for User is now User.
/// </summary>
/// <param name="parentId">ID of the instance to set relationship for</param>
/// <param name="childId">ID of the instance to create the associationwith</param>
public void SetDirectReportsForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rm = ServiceHelper.GetService(nsName, token);
	// This removes every existing direct report, not only a matching one, so after the call the
	// user has exactly the single report given by childId. Use RemoveDirectReportsForUserById to
	// drop individual reports without touching the rest.
	ClearDirectReportsForUserById(parentId, nsName, token);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("DirectReportsForUser"), parentId, new global::System.Guid[] { childId });
}
#endregion
#region Manager For User

/// <summary>
/// Returns User resource that has a ManagerForUser association to User
/// </summary>
public User GetManagerForUser(User user, string nsName, ProxySecurityToken token)
{
	return GetManagerForUserById(user.Id, nsName, token);
}

/// <summary>
/// Returns User resource that has a ManagerForUser association to User
/// </summary>
/// <param name="userId">ID of the instance to obtain the associated User for</param>
public User GetManagerForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	// Both sides of ManagerForUser are User, so the same type is passed as parent and child type.
	// Only the first match is returned.
	User[] users = (User[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "ManagerForUser", global::System.Type.GetType("ElroLia.User"), global::System.Type.GetType("ElroLia.User"), nsName, token);
	
	// With no linked manager, the method returns null.
	if (users.Length > 0)
	{
		return users[0];
	}
	else
	{
		return null;
	}
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
///<param name="user">Instance to clear the relationship to a User for</param>
public void ClearManagerForUser(User user, string nsName, ProxySecurityToken token)
{
	ClearManagerForUserById(user.Id, nsName, token);
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
/// <param name="userId">ID of instance to clear the relationship to a User for</param>
public void ClearManagerForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	User user = GetManagerForUserById(userId, nsName, token);
	// With no linked manager, nothing is sent to the server.
	if (user != null)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForUser"), userId, new global::System.Guid[] { user.Id });
	}
}
/// <summary>
/// Sets the parent/child relationship between User and User, overwriting pre-existing data.  So the total domain for User is now User.
/// </summary>
///<param name="user">Instance to set the relationship for</param>
///<param name="manager">Child instance to associate User to</param>
public void SetManagerForUser(User user, User manager, string nsName, ProxySecurityToken token)
{
	// Both arguments must be non-null, since only their Id values are read.
	SetManagerForUserById(user.Id, manager.Id, nsName, token);
}

/// <summary>
/// Sets the parent/child relationship between User and User, overwriting pre-existing data.  So the total domain for User is now User.
/// </summary>
/// <param name="parentId">ID of the instance to set relationship for</param>
/// <param name="childId">ID of the instance to create the associationwith</param>
public void SetManagerForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rm = ServiceHelper.GetService(nsName, token);
	// Clearing first keeps a single manager per user. If FormAssociation fails, the user is left
	// with none.
	ClearManagerForUserById(parentId, nsName, token);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForUser"), parentId, new global::System.Guid[] { childId });
}
#endregion
#region IsInstalled For User

/// <summary>
/// Returns InventoryRule resource that has a IsInstalledForUser association to User
/// </summary>
public InventoryRule GetIsInstalledForUser(User user, string nsName, ProxySecurityToken token)
{
	return GetIsInstalledForUserById(user.Id, nsName, token);
}

/// <summary>
/// Returns InventoryRule resource that has a IsInstalledForUser association to User
/// </summary>
/// <param name="userId">ID of the instance to obtain the associated InventoryRule for</param>
public InventoryRule GetIsInstalledForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	// Only the first linked rule is returned, and the clear method removes only that one.
	InventoryRule[] invs = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "IsInstalledForUser", global::System.Type.GetType("ElroLia.User"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
	
	// With no linked rule, the method returns null.
	if (invs.Length > 0)
	{
		return invs[0];
	}
	else
	{
		return null;
	}
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
///<param name="user">Instance to clear the relationship to a InventoryRule for</param>
public void ClearIsInstalledForUser(User user, string nsName, ProxySecurityToken token)
{
	ClearIsInstalledForUserById(user.Id, nsName, token);
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
/// <param name="userId">ID of instance to clear the relationship to a InventoryRule for</param>
public void ClearIsInstalledForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	InventoryRule isInstalled = GetIsInstalledForUserById(userId, nsName, token);
	// With no linked rule, nothing is sent to the server.
	if (isInstalled != null)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUser"), userId, new global::System.Guid[] { isInstalled.Id });
	}
}
/// <summary>
/// Sets the parent/child relationship between User and InventoryRule, overwriting pre-existing data.  So the total domain for User is now InventoryRule.
/// </summary>
///<param name="user">Instance to set the relationship for</param>
///<param name="isInstalled">Child instance to associate User to</param>
public void SetIsInstalledForUser(User user, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
{
	// Both arguments must be non-null, since only their Id values are read.
	SetIsInstalledForUserById(user.Id, isInstalled.Id, nsName, token);
}

/// <summary>
/// Sets the parent/child relationship between User and InventoryRule, overwriting pre-existing data.  So the total domain for User is now InventoryRule.
/// </summary>
/// <param name="parentId">ID of the instance to set relationship for</param>
/// <param name="childId">ID of the instance to create the associationwith</param>
public void SetIsInstalledForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rm = ServiceHelper.GetService(nsName, token);
	// Clearing first keeps a single IsInstalled rule for the user. A failure in FormAssociation
	// leaves none.
	ClearIsInstalledForUserById(parentId, nsName, token);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUser"), parentId, new global::System.Guid[] { childId });
}
#endregion
#region IsApplicable For User

/// <summary>
/// Returns InventoryRule resource that has a IsApplicableForUser association to User
/// </summary>
public InventoryRule GetIsApplicableForUser(User user, string nsName, ProxySecurityToken token)
{
	return GetIsApplicableForUserById(user.Id, nsName, token);
}

/// <summary>
/// Returns InventoryRule resource that has a IsApplicableForUser association to User
/// </summary>
/// <param name="userId">ID of the instance to obtain the associated InventoryRule for</param>
public InventoryRule GetIsApplicableForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	// Only the first linked rule is returned, and the clear method removes only that one.
	InventoryRule[] invs = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "IsApplicableForUser", global::System.Type.GetType("ElroLia.User"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
	
	// With no linked rule, the method returns null.
	if (invs.Length > 0)
	{
		return invs[0];
	}
	else
	{
		return null;
	}
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
///<param name="user">Instance to clear the relationship to a InventoryRule for</param>
public void ClearIsApplicableForUser(User user, string nsName, ProxySecurityToken token)
{
	ClearIsApplicableForUserById(user.Id, nsName, token);
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
/// <param name="userId">ID of instance to clear the relationship to a InventoryRule for</param>
public void ClearIsApplicableForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	InventoryRule isApplicable = GetIsApplicableForUserById(userId, nsName, token);
	// With no linked rule, nothing is sent to the server.
	if (isApplicable != null)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUser"), userId, new global::System.Guid[] { isApplicable.Id });
	}
}
/// <summary>
/// Sets the parent/child relationship between User and InventoryRule, overwriting pre-existing data.  So the total domain for User is now InventoryRule.
/// </summary>
///<param name="user">Instance to set the relationship for</param>
///<param name="isApplicable">Child instance to associate User to</param>
public void SetIsApplicableForUser(User user, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
{
	// Both arguments must be non-null, since only their Id values are read.
	SetIsApplicableForUserById(user.Id, isApplicable.Id, nsName, token);
}

/// <summary>
/// Sets the parent/child relationship between User and InventoryRule, overwriting pre-existing data.  So the total domain for User is now InventoryRule.
/// </summary>
/// <param name="parentId">ID of the instance to set relationship for</param>
/// <param name="childId">ID of the instance to create the associationwith</param>
public void SetIsApplicableForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rm = ServiceHelper.GetService(nsName, token);
	// Clearing first keeps a single IsApplicable rule for the user. A failure in FormAssociation
	// leaves none.
	ClearIsApplicableForUserById(parentId, nsName, token);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUser"), parentId, new global::System.Guid[] { childId });
}
#endregion
#region DefaultPackageRule For User

/// <summary>
/// Returns InventoryRule resources that have a DefaultPackageRuleForUser association to User
/// </summary>
public InventoryRule[] GetDefaultPackageRuleForUser(User user, string nsName, ProxySecurityToken token)
{
	return GetDefaultPackageRuleForUserById(user.Id, nsName, token);
}

/// <summary>
/// Returns InventoryRule resources that have a DefaultPackageRuleForUser association to User
/// </summary>
/// <param name="userId">ID of the instance to obtain the associated InventoryRule for</param>
public InventoryRule[] GetDefaultPackageRuleForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	// All linked rules are returned as given, with no reduction to a single item.
	InventoryRule[] invs = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(userId, "DefaultPackageRuleForUser", global::System.Type.GetType("ElroLia.User"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
	
	return invs;
}

/// <summary>
/// Removes all of the parent/child relationships that are currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
///<param name="user">Instance to clear the relationship for</param>
public void ClearDefaultPackageRuleForUser(User user, string nsName, ProxySecurityToken token)
{
	ClearDefaultPackageRuleForUserById(user.Id, nsName, token);
}

/// <summary>
/// Removes all of the parent/child relationships that are currently associated to User.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
/// <param name="userId">ID of the instance to clear the relationship for</param>
public void ClearDefaultPackageRuleForUserById(global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	InventoryRule[] invs = GetDefaultPackageRuleForUserById(userId, nsName, token);
	
	// All linked rules are removed in one call. A null or empty result makes no call.
	if (invs != null && invs.Length > 0)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUser"), userId, ServiceHelper.BuildGuidsFromResources(invs));
	}
}

/// <summary>
/// Removes individual parent/child relationships between User and InventoryRule
/// </summary>
/// <param name="defaultPackageRule">Instances containing ids of InventoryRules to remove relationship to</param>
/// <param name="user">Instance containing id of User to remove relationships with</param>
public void RemoveDefaultPackageRuleForUser(InventoryRule[] defaultPackageRule, User user, string nsName, ProxySecurityToken token)
{
	// Only the Id of each given rule is used to pick the links to remove.
	RemoveDefaultPackageRuleForUserById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), user.Id, nsName, token);
}

/// <summary>
/// Removes individual parent/child relationships between User and InventoryRule
/// </summary>
/// <param name="defaultPackageRuleIds">Array of IDs of instances to remove relationship to</param>
/// <param name="userId">ID of the instance to remove relationships with</param>
public void RemoveDefaultPackageRuleForUserById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid userId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	// A null or empty ID list returns without a BreakAssociation call.
	if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUser"), userId, defaultPackageRuleIds);
	}
}

/// <summary>
/// Sets the parent/child relationship between User and InventoryRule, overwriting pre-existing data.  So the total domain for User is now InventoryRule.
/// </summary>
///<param name="user">Instance to set the relationship for</param>
///<param name="defaultPackageRule">Child instance to associate User to</param>
public void SetDefaultPackageRuleForUser(User user, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
{
	// This replaces all current default package rules with this single rule.
	SetDefaultPackageRuleForUserById(user.Id, defaultPackageRule.Id, nsName, token);
}

/// <summary>
/// Sets the parent/child relationship between User and InventoryRule, overwriting pre-existing data.  So the total domain for User is now InventoryRule.
/// </summary>
/// <param name="parentId">ID of the instance to set relationship for</param>
/// <param name="childId">ID of the instance to create the associationwith</param>
public void SetDefaultPackageRuleForUserById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rm = ServiceHelper.GetService(nsName, token);
	// Every existing default package rule is removed, so after the call the user has only childId,
	// even though the association can hold several. Use RemoveDefaultPackageRuleForUserById to
	// drop specific rules instead.
	ClearDefaultPackageRuleForUserById(parentId, nsName, token);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUser"), parentId, new global::System.Guid[] { childId });
}

#endregion
#region VARegistryItemType[] CRUD Methods
/// <summary>
/// Returns VARegistryItemType[] for the specified list of values.
/// </summary>
/// <param name="nsName">the namespace in which the item resides</param>
/// <param name="token">the security context in which the action is being performed</param>
/// <param name="ids">ID of the item in the database</param>
///<param name="fetchDataWith">Related data, attributes and associations to fetch with </param>
/// <returns>VARegistryItemType[] containing the data found</returns>
public VARegistryItemType[] GetVARegistryItemTypeByIds(global::System.Guid[] ids, VARegistryItemTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
{
	// The fetchDataWith list decides which data classes and associations are loaded with each
	// record.
	return (VARegistryItemType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.VARegistryItemType"), nsName, token);
}
/// <summary>
/// Returns all VARegistryItemType resources.
/// </summary>
/// <param name="nsName">the namespace in which the item resides</param>
/// <param name="token">the security context in which the action is being performed</param>
///<param name="fetchDataWith">Related data, attributes and associations to fetch with </param>
/// <returns>All VARegistryItemType resources</returns>
public VARegistryItemType[] GetAllVARegistryItemTypes(VARegistryItemTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
{
	// This loads every VARegistryItemType with the data classes listed in fetchDataWith.
	return (VARegistryItemType[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.VARegistryItemType"), fetchDataWith, nsName, token);
}

/// <summary>
/// Saves (insert or update) the data in the table.
/// Checks for whether the ID is an empty guid or not. If it is empty than inserts new, else updates.
/// </summary>
/// <param name="nsName">the namespace in which the item resides</param>
/// <param name="token">the security context in which the action is being performed</param>
/// <param name="vARegistryItemType">VARegistryItemType to save</param>
/// <returns>Guid of the resource that has been saved</returns>
public global::System.Guid SaveVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	// This flag decides below whether Audit data is saved regardless of its dirty state.
	bool isNew = false;
	//set up for properties
	if (vARegistryItemType.Id == global::System.Guid.Empty)
	{
		//mark as new
		isNew = true;
		// A new record has no server identity yet, so the resource is created first to obtain one.
		// The data saved below then updates that created resource rather than inserting a second
		// one.
		VARegistryItemType newResource = (VARegistryItemType) ServiceHelper.CreateResource(vARegistryItemType.Name, vARegistryItemType.Description, vARegistryItemType.ParentFolderGUID, global::System.Type.GetType("ElroLia.VARegistryItemType"), nsName, token);
		// The identity is held in a protected field, so it is written through SetProtectedInfo.
		// Without it, CreateResourceDataFromResource would still see an empty Guid and the
		// returned ID would not match the created resource.
		vARegistryItemType.SetProtectedInfo("_id", newResource.Id);
		//update new attribute info
		vARegistryItemType.OwnerNSGUID = newResource.OwnerNSGUID;
		// Creation metadata is copied from the server's copy so the following save sends back the
		// values the server assigned rather than the caller's unset ones.
		vARegistryItemType.CreateDate = newResource.CreateDate;
		vARegistryItemType.CreatedBy = newResource.CreatedBy;
	}

	//Create the resource data to save
	ResourceData resData = ServiceHelper.CreateResourceDataFromResource(vARegistryItemType);
	global::System.Collections.ArrayList classes = new global::System.Collections.ArrayList();
	global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();

	//Create Attribute Data for Audit
	if (vARegistryItemType.Audit != null && (isNew || vARegistryItemType.IsDirty("Audit")))
	{
		Audit[] auditData = vARegistryItemType.Audit;
		DataClassData dcDataAudit = new DataClassData();
		dcDataAudit.DataClassName = "Audit";
		dcDataAudit.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
		// The same row list is reused for every data class, so it is emptied before each class is
		// filled.
		rows.Clear();
		foreach (Audit auditItem in auditData)
		{
			// Null entries in the Audit array are skipped. For example, an array of three with one
			// null saves two rows.
			if (auditItem != null)
				rows.Add(auditItem.MyDataRow);
		}
		// ArrayList.ToArray with an element type gives a typed array, which the data class needs
		// instead of object[].
		dcDataAudit.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
		classes.Add(dcDataAudit);
	}


	//Save Back Resource To DB
	resData.ClassData = (DataClassData[])classes.ToArray(typeof(DataClassData));
	rms.SaveResource(resData);
	// Dirty flags are cleared only after SaveResource returns. If the save throws, they stay set
	// and a retry sends the same changes again.
	vARegistryItemType.ClearDirtyAttributes();

	// For a new record this is the ID assigned during creation above, because _id was set before
	// the resource data was built.
	return resData.ResourceGUID;
}

/// <summary>
/// Deletes the corresponding VARegistryItemType in the DataBase
/// </summary>
/// <param name="nsName">the namespace in which the item resides</param>
/// <param name="token">the security context in which the action is being performed</param>
/// <param name="vARegistryItemType">VARegistryItemType to delete</param>
public void DeleteVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token)
{
	DeleteVARegistryItemTypeById(vARegistryItemType.Id, nsName, token);
}

/// <summary>
/// Deletes the corresponding VARegistryItemType in the DataBase
/// </summary>
/// <param name="nsName">the namespace in which the item resides</param>
/// <param name="token">the security context in which the action is being performed</param>
/// <param name="vARegistryItemTypeId">ID of instance to delete.</param>
public void DeleteVARegistryItemTypeById(global::System.Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	// The record is removed by ID alone, with no lookup first. The object form passes only its Id.
	rms.DeleteResource(vARegistryItemTypeId);
}
#endregion
#region IsInstalled For VARegistryItemType

/// <summary>
/// Returns InventoryRule resource that has a IsInstalledForVARegistryItemType association to VARegistryItemType
/// </summary>
public InventoryRule GetIsInstalledForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token)
{
	return GetIsInstalledForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token);
}

/// <summary>
/// Returns InventoryRule resource that has a IsInstalledForVARegistryItemType association to VARegistryItemType
/// </summary>
/// <param name="vARegistryItemTypeId">ID of the instance to obtain the associated InventoryRule for</param>
public InventoryRule GetIsInstalledForVARegistryItemTypeById(global::System.Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token)
{
	// Only the first linked rule is returned, and the clear method removes only that one.
	InventoryRule[] invs = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "IsInstalledForVARegistryItemType", global::System.Type.GetType("ElroLia.VARegistryItemType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
	
	// With no linked rule, the method returns null.
	if (invs.Length > 0)
	{
		return invs[0];
	}
	else
	{
		return null;
	}
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to VARegistryItemType.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
///<param name="vARegistryItemType">Instance to clear the relationship to a InventoryRule for</param>
public void ClearIsInstalledForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token)
{
	ClearIsInstalledForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token);
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to VARegistryItemType.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
/// <param name="vARegistryItemTypeId">ID of instance to clear the relationship to a InventoryRule for</param>
public void ClearIsInstalledForVARegistryItemTypeById(global::System.Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	InventoryRule isInstalled = GetIsInstalledForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token);
	// With no linked rule, nothing is sent to the server.
	if (isInstalled != null)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVARegistryItemType"), vARegistryItemTypeId, new global::System.Guid[] { isInstalled.Id });
	}
}
/// <summary>
/// Sets the parent/child relationship between VARegistryItemType and InventoryRule, overwriting pre-existing data.  So the total domain for VARegistryItemType is now InventoryRule.
/// </summary>
///<param name="vARegistryItemType">Instance to set the relationship for</param>
///<param name="isInstalled">Child instance to associate VARegistryItemType to</param>
public void SetIsInstalledForVARegistryItemType(VARegistryItemType vARegistryItemType, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
{
	// Both arguments must be non-null, since only their Id values are read.
	SetIsInstalledForVARegistryItemTypeById(vARegistryItemType.Id, isInstalled.Id, nsName, token);
}

/// <summary>
/// Sets the parent/child relationship between VARegistryItemType and InventoryRule, overwriting pre-existing data.  So the total domain for VARegistryItemType is now InventoryRule.
/// </summary>
/// <param name="parentId">ID of the instance to set relationship for</param>
/// <param name="childId">ID of the instance to create the associationwith</param>
public void SetIsInstalledForVARegistryItemTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rm = ServiceHelper.GetService(nsName, token);
	// Clearing first keeps a single IsInstalled rule for the registry item type. A failure in
	// FormAssociation leaves none.
	ClearIsInstalledForVARegistryItemTypeById(parentId, nsName, token);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVARegistryItemType"), parentId, new global::System.Guid[] { childId });
}
#endregion
#region IsApplicable For VARegistryItemType

/// <summary>
/// Returns InventoryRule resource that has a IsApplicableForVARegistryItemType association to VARegistryItemType
/// </summary>
public InventoryRule GetIsApplicableForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token)
{
	return GetIsApplicableForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token);
}

/// <summary>
/// Returns InventoryRule resource that has a IsApplicableForVARegistryItemType association to VARegistryItemType
/// </summary>
/// <param name="vARegistryItemTypeId">ID of the instance to obtain the associated InventoryRule for</param>
public InventoryRule GetIsApplicableForVARegistryItemTypeById(global::System.Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token)
{
	// Only the first linked rule is returned, and the clear method removes only that one.
	InventoryRule[] invs = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "IsApplicableForVARegistryItemType", global::System.Type.GetType("ElroLia.VARegistryItemType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
	
	// With no linked rule, the method returns null.
	if (invs.Length > 0)
	{
		return invs[0];
	}
	else
	{
		return null;
	}
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to VARegistryItemType.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
///<param name="vARegistryItemType">Instance to clear the relationship to a InventoryRule for</param>
public void ClearIsApplicableForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token)
{
	ClearIsApplicableForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token);
}

/// <summary>
/// Removes the parent/child relationship that is currently associated to VARegistryItemType.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
/// <param name="vARegistryItemTypeId">ID of instance to clear the relationship to a InventoryRule for</param>
public void ClearIsApplicableForVARegistryItemTypeById(global::System.Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rms = ServiceHelper.GetService(nsName, token);
	InventoryRule isApplicable = GetIsApplicableForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token);
	// With no linked rule, nothing is sent to the server.
	if (isApplicable != null)
	{
		rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVARegistryItemType"), vARegistryItemTypeId, new global::System.Guid[] { isApplicable.Id });
	}
}
/// <summary>
/// Sets the parent/child relationship between VARegistryItemType and InventoryRule, overwriting pre-existing data.  So the total domain for VARegistryItemType is now InventoryRule.
/// </summary>
///<param name="vARegistryItemType">Instance to set the relationship for</param>
///<param name="isApplicable">Child instance to associate VARegistryItemType to</param>
public void SetIsApplicableForVARegistryItemType(VARegistryItemType vARegistryItemType, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
{
	// Both arguments must be non-null, since only their Id values are read.
	SetIsApplicableForVARegistryItemTypeById(vARegistryItemType.Id, isApplicable.Id, nsName, token);
}

/// <summary>
/// Sets the parent/child relationship between VARegistryItemType and InventoryRule, overwriting pre-existing data.  So the total domain for VARegistryItemType is now InventoryRule.
/// </summary>
/// <param name="parentId">ID of the instance to set relationship for</param>
/// <param name="childId">ID of the instance to create the associationwith</param>
public void SetIsApplicableForVARegistryItemTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
{
	ResourceModelService rm = ServiceHelper.GetService(nsName, token);
	// Clearing first keeps a single IsApplicable rule for the registry item type. A failure in
	// FormAssociation leaves none.
	ClearIsApplicableForVARegistryItemTypeById(parentId, nsName, token);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVARegistryItemType"), parentId, new global::System.Guid[] { childId });
}
#endregion
#region DefaultPackageRule For VARegistryItemType

/// <summary>
/// Returns InventoryRule resources that have a DefaultPackageRuleForVARegistryItemType association to VARegistryItemType
/// </summary>
public InventoryRule[] GetDefaultPackageRuleForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token)
{
	return GetDefaultPackageRuleForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token);
}

/// <summary>
/// Returns InventoryRule resources that have a DefaultPackageRuleForVARegistryItemType association to VARegistryItemType
/// </summary>
/// <param name="vARegistryItemTypeId">ID of the instance to obtain the associated InventoryRule for</param>
public InventoryRule[] GetDefaultPackageRuleForVARegistryItemTypeById(global::System.Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token)
{
	// All linked rules are returned as given, with no reduction to a single item.
	InventoryRule[] invs = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "DefaultPackageRuleForVARegistryItemType", global::System.Type.GetType("ElroLia.VARegistryItemType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
	
	return invs;
}

/// <summary>
/// Removes all of the parent/child relationships that are currently associated to VARegistryItemType.  Does not currently allow you to remove only a portion of the relationship.
/// </summary>
///<param name="vARegistryItemType">Instance to clear the relationship for</param>
public void ClearDefaultPackageRuleForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token)
{
	// This removes every linked default package rule, not just one.
	ClearDefaultPackageRuleForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token);
}

#endregion
}
}
