/*
 * Gives typed access to a resource-model service for service level agreements and service packs:
 * reading, replacing and breaking their associations to users, inventory rules, cultures,
 * companies and software releases, and loading, saving and deleting service packs. Every operation
 * gets a ResourceModelService from ServiceHelper using the namespace name and proxy token, so
 * those two arguments are passed down through every call. Most association methods come in pairs,
 * where an overload taking the resource object forwards its Id to a ById variant that does the
 * work. Set variants call the matching Clear first, and Clear calls the matching getter, so one
 * Set costs a read, possibly a break, and then a form. Single-valued associations return the first
 * child or null, while list associations return the whole array.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services;
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using ElroLia;
namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Looks up children under the association name, casts the result to User[] and returns
		/// element 0, or null when the array is empty, so any further users are ignored. The string
		/// here must match the one passed to EnumHelper.GetGuidForEnum in Clear and Set, because
		/// reading looks up by name while writing uses the GUID derived from it.
		/// </summary>
		public User GetAssignedUserForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)
		{
			// The type names must match the classes in the ElroLia namespace, or Type.GetType
			// returns null for them.
			User[] assignedUserForServiceLevelAgreement = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "AssignedUserForServiceLevelAgreement", Type.GetType("ElroLia.ServiceLevelAgreement"), Type.GetType("ElroLia.User"), nsName, token);
			if (assignedUserForServiceLevelAgreement.Length > 0) 
			{
				return assignedUserForServiceLevelAgreement[0];
			}
			else
				return null;
		}
		
		/// <summary>
		/// Forwards the agreement's Id, so a null agreement throws NullReferenceException before
		/// any service call is made.
		/// </summary>
		public void ClearAssignedUserForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)
		{
			ClearAssignedUserForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Reads the current user through the getter and breaks the link to that one user only.
		/// When nothing is assigned, no BreakAssociation is sent, so clearing twice in a row is
		/// harmless.
		/// </summary>
		public void ClearAssignedUserForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			User curResource = GetAssignedUserForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token);
			
			if (curResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForServiceLevelAgreement"), serviceLevelAgreementId, new Guid[] { curResource.Id});
			}
		}
		
		public void SetAssignedUserForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, User assignedUser, string nsName, ProxySecurityToken token)
		{
			SetAssignedUserForServiceLevelAgreementById(serviceLevelAgreement.Id, assignedUser.Id, nsName, token);
		}
		
		/// <summary>
		/// Replaces the assignment by breaking the old link before forming the new one, so the
		/// association keeps at most one user. Example: agreement A linked to U1 and set to U2
		/// gives a read returning U1, then break(A,[U1]), then form(A,[U2]). If FormAssociation
		/// fails, A is left with no user, because the break has already been sent.
		/// </summary>
		public void SetAssignedUserForServiceLevelAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearAssignedUserForServiceLevelAgreementById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForServiceLevelAgreement"), parentId, new Guid[] { childId });
		}
		
		/// <summary>
		/// Both overloads return null when no rule is linked, so callers must check before using
		/// the result.
		/// </summary>
		public InventoryRule GetIsInstalledForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)
		{
			return(GetIsInstalledForServiceLevelAgreementById(serviceLevelAgreement.Id , nsName, token));
		}
		
		public InventoryRule GetIsInstalledForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)
		{
			// IsInstalled and IsApplicable both link to InventoryRule. Only the association name
			// decides which rule comes back, so swapping the two strings would silently return the
			// other rule.
			InventoryRule[] isInstalledForServiceLevelAgreement = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "IsInstalledForServiceLevelAgreement", Type.GetType("ElroLia.ServiceLevelAgreement"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (isInstalledForServiceLevelAgreement.Length > 0) 
			{
				return isInstalledForServiceLevelAgreement[0];
			}
			else
				return null;
		}
		
		public void ClearIsInstalledForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the rule returned by the getter, and makes no BreakAssociation call when
		/// nothing is linked.
		/// </summary>
		public void ClearIsInstalledForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule curResource = GetIsInstalledForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token);
			
			if (curResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServiceLevelAgreement"), serviceLevelAgreementId, new Guid[] { curResource.Id});
			}
		}
		
		public void SetIsInstalledForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForServiceLevelAgreementById(serviceLevelAgreement.Id, isInstalled.Id, nsName, token);
		}
		
		/// <summary>
		/// Clears first so that at most one installed-rule link remains, and then links childId. A
		/// failure in FormAssociation leaves the agreement with no rule.
		/// </summary>
		public void SetIsInstalledForServiceLevelAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearIsInstalledForServiceLevelAgreementById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServiceLevelAgreement"), parentId, new Guid[] { childId });
		}
		
		public InventoryRule GetIsApplicableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)
		{
			return(GetIsApplicableForServiceLevelAgreementById(serviceLevelAgreement.Id , nsName, token));
		}
		
		/// <summary>
		/// Same single-valued lookup as above under the IsApplicable association name: the first
		/// rule found, or null.
		/// </summary>
		public InventoryRule GetIsApplicableForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] isApplicableForServiceLevelAgreement = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "IsApplicableForServiceLevelAgreement", Type.GetType("ElroLia.ServiceLevelAgreement"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (isApplicableForServiceLevelAgreement.Length > 0) 
			{
				return isApplicableForServiceLevelAgreement[0];
			}
			else
				return null;
		}
		
		public void ClearIsApplicableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Reads the current applicable rule and detaches just that one, doing nothing when none is
		/// linked.
		/// </summary>
		public void ClearIsApplicableForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule curResource = GetIsApplicableForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token);
			
			if (curResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServiceLevelAgreement"), serviceLevelAgreementId, new Guid[] { curResource.Id});
			}
		}
		
		public void SetIsApplicableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForServiceLevelAgreementById(serviceLevelAgreement.Id, isApplicable.Id, nsName, token);
		}
		
		/// <summary>
		/// Clear-then-form keeps one applicable rule per agreement. Example: rule R1 linked and set
		/// to R2 gives break(A,[R1]) and then form(A,[R2]).
		/// </summary>
		public void SetIsApplicableForServiceLevelAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearIsApplicableForServiceLevelAgreementById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServiceLevelAgreement"), parentId, new Guid[] { childId });
		}
		
		/// <summary>
		/// This association is treated as a list, so the whole array is returned rather than its
		/// first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)
		{
			return(GetDefaultPackageRuleForServiceLevelAgreementById(serviceLevelAgreement.Id , nsName, token));
		}
		
		public InventoryRule[] GetDefaultPackageRuleForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)
		{
			// Returns the cast array as is, without the empty-to-null handling used by the
			// single-valued getters.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "DefaultPackageRuleForServiceLevelAgreement", Type.GetType("ElroLia.ServiceLevelAgreement"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}
		
		public void ClearDefaultPackageRuleForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Detaches every current rule in one BreakAssociation call, using ids built from the
		/// fetched resources. A null or empty result sends nothing.
		/// </summary>
		public void ClearDefaultPackageRuleForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule[] curResources = GetDefaultPackageRuleForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token);

			if (curResources != null && curResources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServiceLevelAgreement"), serviceLevelAgreementId, ServiceHelper.BuildGuidsFromResources(curResources));
			}
		}
		
		/// <summary>
		/// Converts the given rules to ids and removes only those links, leaving any other default
		/// package rules in place.
		/// </summary>
		public void RemoveDefaultPackageRuleForServiceLevelAgreement(InventoryRule[] defaultPackageRule, ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForServiceLevelAgreementById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), serviceLevelAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Does nothing for a null or empty id array. Otherwise it breaks exactly the listed links
		/// in one call.
		/// </summary>
		public void RemoveDefaultPackageRuleForServiceLevelAgreementById(Guid[] defaultPackageRuleIds, Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServiceLevelAgreement"), serviceLevelAgreementId, defaultPackageRuleIds);
			}
		}
		
		public void SetDefaultPackageRuleForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForServiceLevelAgreementById(serviceLevelAgreement.Id, defaultPackageRule.Id, nsName, token);
		}
		
		/// <summary>
		/// Even though this is a list association, Set clears all existing rules first, so it
		/// replaces the list rather than adding to it. Example: R1 and R2 linked and set to R3
		/// gives break(A,[R1,R2]) and then form(A,[R3]), leaving R3 as the only link if both calls
		/// succeed.
		/// </summary>
		public void SetDefaultPackageRuleForServiceLevelAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearDefaultPackageRuleForServiceLevelAgreementById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServiceLevelAgreement"), parentId, new Guid[] { childId });
		}
		
		/// <summary>
		/// fetchDataWith picks which data classes the helper loads along with each pack. The ids
		/// are passed through unchanged.
		/// </summary>
		public ServicePack[] GetServicePackByIds(Guid[] ids, ServicePackDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (ServicePack[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ServicePack"), nsName, token);
		}
		
		/// <summary>
		/// Loads every ServicePack resource in the namespace, with the same data-class selection as
		/// the by-id lookup.
		/// </summary>
		public ServicePack[] GetAllServicePacks(ServicePackDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (ServicePack[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ServicePack"), fetchDataWith, nsName, token);
		}
		
		/// <summary>
		/// Creates the resource first when the pack is unsaved, then sends its attributes and any
		/// qualifying Audit data in one SaveResource call. It returns the resource GUID and resets
		/// the pack's dirty tracking.
		/// </summary>
		public Guid SaveServicePack (ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			bool newResource = false;
			ServicePack resource;
			// An empty Id marks a pack not yet on the server. It is created here so that the
			// ResourceData built below carries a real id.
			if (servicePack.Id == Guid.Empty)
			{
				newResource = true;
				resource = (ServicePack)ServiceHelper.CreateResource(servicePack.Name, servicePack.Description, servicePack.ParentFolderGUID, Type.GetType("ElroLia.ServicePack"), nsName, token);
				// Writes the server-assigned id, owner, creation date and creator back onto the
				// caller's object, so a second Save of the same object updates it instead of
				// creating another resource.
				servicePack.SetProtectedInfo("_id", resource.Id);
				servicePack.OwnerNSGUID = resource.OwnerNSGUID;
				servicePack.CreateDate = resource.CreateDate;
				servicePack.CreatedBy = resource.CreatedBy;
			}
			
			// Built after the values are copied back, so for a new pack it reflects the id just
			// created.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(servicePack);
			
			ArrayList dataClasses = new ArrayList();
			
			ArrayList dataClassRows = new ArrayList();
			
			// Audit rows are sent only for a new pack or when Audit is marked dirty. Unchanged
			// audits on an existing pack are not resent, and a null Audit array sends no Audit
			// data class.
			if (servicePack.Audit != null && (newResource || servicePack.IsDirty("Audit")))
			{
				Audit[] audits = servicePack.Audit;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Audit";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Empties the shared row list so rows from an earlier data class cannot leak into
				// this one.
				dataClassRows.Clear();
				foreach (Audit dataRow in audits)
				{
					// Null entries are skipped. Example: three audits with one null produce a data
					// class with two rows.
					if (dataRow != null)
						dataClassRows.Add(dataRow.MyDataRow);
				}
				dataClass.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dataClass);
			}
			
			// When no data class qualifies, ClassData is an empty array rather than null.
			resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
			service.SaveResource(resourceData);
			// Dirty flags are reset only after SaveResource returns. If it throws, they stay set
			// and the next Save sends Audit again.
			servicePack.ClearDirtyAttributes();
			
			// Returns the GUID carried on the ResourceData built from the pack.
			return resourceData.ResourceGUID;
		}
		
		public void DeleteServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			DeleteServicePackById(servicePack.Id, nsName, token);
		}
		
		/// <summary>
		/// Deletes by id only; the ServicePack object passed to the other overload is left
		/// unchanged.
		/// </summary>
		public void DeleteServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			service.DeleteResource(servicePackId);
		}
		
		public Culture[] GetApplicableLocaleForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			return(GetApplicableLocaleForServicePackById(servicePack.Id , nsName, token));
		}
		
		/// <summary>
		/// List association: every linked culture is returned as one array.
		/// </summary>
		public Culture[] GetApplicableLocaleForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "ApplicableLocaleForServicePack", Type.GetType("ElroLia.ServicePack"), Type.GetType("ElroLia.Culture"), nsName, token);
		}
		
		public void ClearApplicableLocaleForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			ClearApplicableLocaleForServicePackById(servicePack.Id, nsName, token);
		}
		
		/// <summary>
		/// Removes all locale links in a single call, and sends nothing when the pack has none.
		/// </summary>
		public void ClearApplicableLocaleForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			Culture[] curResources = GetApplicableLocaleForServicePackById(servicePackId, nsName, token);

			if (curResources != null && curResources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(curResources));
			}
		}
		
		public void RemoveApplicableLocaleForServicePack(Culture[] applicableLocale, ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			RemoveApplicableLocaleForServicePackById(ServiceHelper.BuildGuidsFromResources(applicableLocale), servicePack.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the listed locale links and skips the call for a null or empty array, so
		/// other locales stay linked.
		/// </summary>
		public void RemoveApplicableLocaleForServicePackById(Guid[] applicableLocaleIds, Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			if(applicableLocaleIds != null && applicableLocaleIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForServicePack"), servicePackId, applicableLocaleIds);
			}
		}
		
		public void SetApplicableLocaleForServicePack(ServicePack servicePack, Culture applicableLocale, string nsName, ProxySecurityToken token)
		{
			SetApplicableLocaleForServicePackById(servicePack.Id, applicableLocale.Id, nsName, token);
		}
		
		/// <summary>
		/// Clears every existing locale before linking childId, so this replaces the list with one
		/// culture rather than appending to it.
		/// </summary>
		public void SetApplicableLocaleForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearApplicableLocaleForServicePackById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForServicePack"), parentId, new Guid[] { childId });
		}
		
		public Company GetVendorForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			return(GetVendorForServicePackById(servicePack.Id , nsName, token));
		}
		
		/// <summary>
		/// Single-valued: returns the first company found, or null when the pack has no vendor.
		/// </summary>
		public Company GetVendorForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			Company[] vendorForServicePack = (Company[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "VendorForServicePack", Type.GetType("ElroLia.ServicePack"), Type.GetType("ElroLia.Company"), nsName, token);
			if (vendorForServicePack.Length > 0) 
			{
				return vendorForServicePack[0];
			}
			else
				return null;
		}
		
		public void ClearVendorForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			ClearVendorForServicePackById(servicePack.Id, nsName, token);
		}
		
		/// <summary>
		/// Detaches only the vendor returned by the getter, and does nothing when there is none.
		/// </summary>
		public void ClearVendorForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			Company curResource = GetVendorForServicePackById(servicePackId, nsName, token);
			
			if (curResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForServicePack"), servicePackId, new Guid[] { curResource.Id});
			}
		}
		
		public void SetVendorForServicePack(ServicePack servicePack, Company vendor, string nsName, ProxySecurityToken token)
		{
			SetVendorForServicePackById(servicePack.Id, vendor.Id, nsName, token);
		}
		
		/// <summary>
		/// Clear-then-form keeps at most one vendor. If FormAssociation fails, the pack is left
		/// with no vendor.
		/// </summary>
		public void SetVendorForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearVendorForServicePackById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("VendorForServicePack"), parentId, new Guid[] { childId });
		}
		
		public SoftwareRelease[] GetApplicableSoftwareReleaseForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			return(GetApplicableSoftwareReleaseForServicePackById(servicePack.Id , nsName, token));
		}
		
		/// <summary>
		/// Returns all linked software releases as an array, with no reduction to a single element.
		/// </summary>
		public SoftwareRelease[] GetApplicableSoftwareReleaseForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			return (SoftwareRelease[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "ApplicableSoftwareReleaseForServicePack", Type.GetType("ElroLia.ServicePack"), Type.GetType("ElroLia.SoftwareRelease"), nsName, token);
		}
		
		public void ClearApplicableSoftwareReleaseForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			ClearApplicableSoftwareReleaseForServicePackById(servicePack.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks every current software-release link in one call, or sends nothing when the list
		/// is null or empty.
		/// </summary>
		public void ClearApplicableSoftwareReleaseForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			SoftwareRelease[] curResources = GetApplicableSoftwareReleaseForServicePackById(servicePackId, nsName, token);

			if (curResources != null && curResources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(curResources));
			}
		}
		
		public void RemoveApplicableSoftwareReleaseForServicePack(SoftwareRelease[] applicableSoftwareRelease, ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			RemoveApplicableSoftwareReleaseForServicePackById(ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease), servicePack.Id, nsName, token);
		}
		
		/// <summary>
		/// Removes only the given release ids, so releases not listed stay linked. A null or empty
		/// array makes no call.
		/// </summary>
		public void RemoveApplicableSoftwareReleaseForServicePackById(Guid[] applicableSoftwareReleaseIds, Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			if(applicableSoftwareReleaseIds != null && applicableSoftwareReleaseIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForServicePack"), servicePackId, applicableSoftwareReleaseIds);
			}
		}
		
		public void SetApplicableSoftwareReleaseForServicePack(ServicePack servicePack, SoftwareRelease applicableSoftwareRelease, string nsName, ProxySecurityToken token)
		{
			SetApplicableSoftwareReleaseForServicePackById(servicePack.Id, applicableSoftwareRelease.Id, nsName, token);
		}
		
		/// <summary>
		/// Clears all existing releases first. Example: S1 and S2 linked and set to S3 gives
		/// break(P,[S1,S2]) and then form(P,[S3]).
		/// </summary>
		public void SetApplicableSoftwareReleaseForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearApplicableSoftwareReleaseForServicePackById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForServicePack"), parentId, new Guid[] { childId });
		}
		
		public InventoryRule GetIsInstalledForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			return(GetIsInstalledForServicePackById(servicePack.Id , nsName, token));
		}
		
		public InventoryRule GetIsInstalledForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			// The IsInstalled association for packs has its own name, separate from the agreement
			// version, so rules linked to agreements are not returned here.
			InventoryRule[] isInstalledForServicePack = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "IsInstalledForServicePack", Type.GetType("ElroLia.ServicePack"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (isInstalledForServicePack.Length > 0) 
			{
				return isInstalledForServicePack[0];
			}
			else
				return null;
		}
		
		public void ClearIsInstalledForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForServicePackById(servicePack.Id, nsName, token);
		}
		
		/// <summary>
		/// Detaches the one installed rule returned by the getter, making no break call when none
		/// is linked.
		/// </summary>
		public void ClearIsInstalledForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule curResource = GetIsInstalledForServicePackById(servicePackId, nsName, token);
			
			if (curResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServicePack"), servicePackId, new Guid[] { curResource.Id});
			}
		}
		
		public void SetIsInstalledForServicePack(ServicePack servicePack, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForServicePackById(servicePack.Id, isInstalled.Id, nsName, token);
		}
		
		/// <summary>
		/// Clear-then-form keeps one installed rule per pack. A failed form leaves none.
		/// </summary>
		public void SetIsInstalledForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearIsInstalledForServicePackById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServicePack"), parentId, new Guid[] { childId });
		}
		
		public InventoryRule GetIsApplicableForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			return(GetIsApplicableForServicePackById(servicePack.Id , nsName, token));
		}
		
		/// <summary>
		/// Returns the first applicable rule for the pack, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsApplicableForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] isApplicableForServicePack = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "IsApplicableForServicePack", Type.GetType("ElroLia.ServicePack"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (isApplicableForServicePack.Length > 0) 
			{
				return isApplicableForServicePack[0];
			}
			else
				return null;
		}
		
		public void ClearIsApplicableForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForServicePackById(servicePack.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the rule the getter returns, and does nothing when the pack has no
		/// applicable rule.
		/// </summary>
		public void ClearIsApplicableForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule curResource = GetIsApplicableForServicePackById(servicePackId, nsName, token);
			
			if (curResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServicePack"), servicePackId, new Guid[] { curResource.Id});
			}
		}
		
		/// <summary>
		/// Forwards the Ids of both objects, so a null pack or a null rule throws
		/// NullReferenceException here.
		/// </summary>
		public void SetIsApplicableForServicePack(ServicePack servicePack, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForServicePackById(servicePack.Id, isApplicable.Id, nsName, token);
		}

	}
}
