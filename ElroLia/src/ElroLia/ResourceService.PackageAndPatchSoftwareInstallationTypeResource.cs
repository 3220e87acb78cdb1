/*
 * Adds to the partial ResourceService the read, save, delete and association operations for
 * Package and PatchSoftwareInstallationTypeResource records, plus the default-package-rule links
 * of an OSLicense. Each operation takes a namespace name and a ProxySecurityToken, gets a
 * ResourceModelService from ServiceHelper.GetService, and passes the work to that service or to
 * ServiceHelper. Links between a parent and its InventoryRule children are named by a string,
 * which EnumHelper.GetGuidForEnum turns into a GUID for writes; the same string is used to read
 * the links back. Many operations come in pairs: one form takes objects, reads their Id and calls
 * a ById form that does the work. Set methods clear existing links of their kind before forming
 * the new one, so a caller does not call Clear first.
 */
using System;
using System.Collections;
using System.Web.Services;
using LogicBase.Components.Default.Security;
namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Reads every default-package rule linked to the license through
		/// GetDefaultPackageRuleForOSLicenseById and breaks all of them in one BreakAssociation
		/// call. When the read gives null or an empty array, the service is not called.
		/// </summary>
		public void ClearDefaultPackageRuleForOSLicenseById(Guid oSLicenseId, string nsName, ProxySecurityToken  token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
            InventoryRule[] results = this.GetDefaultPackageRuleForOSLicenseById(oSLicenseId, nsName, token);
            if (results != null && results.Length > 0)
            {
                // The GUIDs passed here come from the rules just read, converted by
                // BuildGuidsFromResources.
                provider.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOSLicense"), oSLicenseId, ServiceHelper.BuildGuidsFromResources(results));
            }
        }
		/// <summary>
		/// Converts the rule objects to GUIDs and passes the license Id to the ById form. Unlike
		/// Clear, only the rules passed in are detached. The license is dereferenced directly, so
		/// it must not be null.
		/// </summary>
		public void RemoveDefaultPackageRuleForOSLicense(InventoryRule[] defaultPackageRule, OSLicense oSLicense, string nsName, ProxySecurityToken  token)
        {
            this.RemoveDefaultPackageRuleForOSLicenseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), oSLicense.Id, nsName, token);
        }
		/// <summary>
		/// Breaks the named links from the license to exactly the given rule ids. A null or empty
		/// id array makes this a no-op, so an empty BreakAssociation call is never sent.
		/// </summary>
		public void RemoveDefaultPackageRuleForOSLicenseById(Guid[] defaultPackageRuleIds, Guid oSLicenseId, string nsName, ProxySecurityToken  token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                provider.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOSLicense"), oSLicenseId, defaultPackageRuleIds);
            }
        }
		/// <summary>
		/// The license becomes the parent and the rule the child in the ById call; the argument
		/// order differs from the Remove methods, where the rules come first.
		/// </summary>
		public void SetDefaultPackageRuleForOSLicense(OSLicense oSLicense,InventoryRule defaultPackageRule, string nsName, ProxySecurityToken  token)
        {
            this.SetDefaultPackageRuleForOSLicenseById(oSLicense.Id, defaultPackageRule.Id, nsName, token);
        }
		/// <summary>
		/// Replaces all default-package rules of the license with the single childId: the clear
		/// runs first, then one association is formed. In the reverse order the clear would read
		/// back the link just formed and break it, leaving the license with no rule. Example:
		/// license L linked to R1 and R2; Set(L, R3) breaks R1 and R2, then links R3.
		/// </summary>
		public void SetDefaultPackageRuleForOSLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken  token)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForOSLicenseById(parentId, nsName, token);
            provider.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOSLicense"), parentId, new Guid[] { childId });
        }
		
		
		
		/// <summary>
		/// Loads the packages with the given ids, filled with the data classes named in
		/// fetchDataWith. The type is found from a name string, and Type.GetType returns null when
		/// no type by that full name can be found.
		/// </summary>
		public Package[] GetPackageByIds(Guid[] ids, PackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken  token)
		{
            return (Package[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Package"), nsName, token);
		}
		
		/// <summary>
		/// Same as GetPackageByIds, but covers every Package the service returns instead of a
		/// chosen set of ids.
		/// </summary>
		public Package[] GetAllPackages(PackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken  token)
		{
            return (Package[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Package"), fetchDataWith, nsName, token);
		}
		
		/// <summary>
		/// Inserts or updates a package and returns its resource GUID. A Guid.Empty Id marks a new
		/// package: a resource is first created on the server, and its assigned id, owner and
		/// creation fields are copied onto the caller's object, which is changed in place. After
		/// that, the resource data is sent in one SaveResource call, together with the Audit data
		/// class rows when they are needed.
		/// </summary>
		public Guid SavePackage(Package package, string nsName, ProxySecurityToken  token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName,token);
            // newRes makes sure the Audit rows are sent for a newly created package even when no
            // Audit change was tracked on the object.
            bool newRes = false;

            if (package.Id.Equals(Guid.Empty))
            {
                newRes = true;
			    Package temp;

				// Only the name, description and parent folder go into the create call; every
				// other value reaches the server through SaveResource below.
				temp = (Package)ServiceHelper.CreateResource(package.Name, package.Description, package.ParentFolderGUID ,Type.GetType("ElroLia.Package"), nsName, token);
                package.SetProtectedInfo("_id", temp.Id);
				package.OwnerNSGUID = temp.OwnerNSGUID;
				package.CreateDate = temp.CreateDate;
				package.CreatedBy = temp.CreatedBy;
            }
			// Built after the id has been copied in, so for a new package it is taken from an
			// object that already holds the server-assigned id.
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(package);
			// dataClassesDataList collects one DataClassData for each data class to send.
			// dataClassesRows is scratch space for the rows of the class being built, which is why
			// it is cleared before use.
			ArrayList dataClassesDataList = new ArrayList();
			ArrayList dataClassesRows = new ArrayList();
			#region Audit - adding dataclass rows from array
			// Audit rows are sent only when the array exists and either the package is new or
			// Audit is marked dirty. An unchanged Audit on an existing package is left out of the
			// save.
			if (package.Audit!=null && (newRes || package.IsDirty("Audit")))
			{
			Audit[] auditArray = package.Audit;
			
			Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
			dataClassData.DataClassName = "Audit";
			dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
			dataClassesRows.Clear();
			// Null entries are skipped. An Audit array of three items with one null gives two
			// DataRows, and an empty array still gives a data class with zero rows.
			foreach(Audit auditItem in auditArray)
				if (auditItem!=null) dataClassesRows.Add(auditItem.MyDataRow);
			dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) dataClassesRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
			dataClassesDataList.Add(dataClassData);
			}
			#endregion
			// When Audit was left out, ClassData becomes a zero-length array, not null.
			resData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[]) dataClassesDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
			// Dirty flags are cleared only after SaveResource returns. If SaveResource throws, the
			// flags stay set, and a later save sends the Audit rows again.
			provider.SaveResource(resData);
			package.ClearDirtyAttributes();
			return resData.ResourceGUID;
		}
		
		/// <summary>
		/// Deletes by the package's Id. The object passed in is not changed, and its Id is not
		/// reset.
		/// </summary>
		public void DeletePackage(Package package, string nsName, ProxySecurityToken  token)
		{
			
			DeletePackageById(package.Id, nsName, token);
		}
		
		public void DeletePackageById(Guid packageId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			// No existence check is made here; the result for an unknown id depends on
			// DeleteResource.
			provider.DeleteResource(packageId);
		}
		

		public InventoryRule GetIsInstalledForPackage(Package package, string nsName, ProxySecurityToken  token)
		{
			
			return GetIsInstalledForPackageById(package.Id, nsName, token);
		}
		
		/// <summary>
		/// Returns the first InventoryRule linked under IsInstalledForPackage, or null when the
		/// result is empty. Any further linked rules are not returned.
		/// </summary>
		public InventoryRule GetIsInstalledForPackageById(Guid packageId, string nsName, ProxySecurityToken  token)
		{
			
			InventoryRule[] results;
            // Both the parent type and the child type are passed along with the association name,
            // and each is found from its name string.
            results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(packageId, "IsInstalledForPackage", Type.GetType("ElroLia.Package"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (results.Length > 0)
				return results[0];
			else
				return null;
		}
		
		public void ClearIsInstalledForPackage(Package package, string nsName, ProxySecurityToken  token)
		{
			
			ClearIsInstalledForPackageById(package.Id, nsName, token);
		}
		
		/// <summary>
		/// Detaches only the rule the getter returns. That costs one read and, when a rule is
		/// linked, one BreakAssociation call.
		/// </summary>
		public void ClearIsInstalledForPackageById(Guid packageId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			InventoryRule result = GetIsInstalledForPackageById(packageId, nsName, token);
			if (result != null) {
				provider.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPackage"), packageId, new Guid[] {result.Id});
			}
		}
		
		public void SetIsInstalledForPackage(Package package, InventoryRule isInstalled, string nsName, ProxySecurityToken  token)
		{
			
			SetIsInstalledForPackageById(package.Id, isInstalled.Id, nsName, token);
		}
		
		/// <summary>
		/// Clears first, then links childId. Example: package P linked to R1; Set(P, R2) breaks
		/// P–R1 and then forms P–R2. Forming before clearing would let the clear read and break a
		/// link instead of leaving the new one.
		/// </summary>
		public void SetIsInstalledForPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			ClearIsInstalledForPackageById(parentId, nsName, token);			
			provider.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPackage"), parentId, new Guid[] { childId });		}
		

		public InventoryRule GetIsApplicableForPackage(Package package, string nsName, ProxySecurityToken  token)
		{
			
			return GetIsApplicableForPackageById(package.Id, nsName, token);
		}
		
		/// <summary>
		/// Same pattern as the IsInstalled getter, but reads the separate IsApplicableForPackage
		/// link, so a package can hold a different rule for each.
		/// </summary>
		public InventoryRule GetIsApplicableForPackageById(Guid packageId, string nsName, ProxySecurityToken  token)
		{
			
			InventoryRule[] results;
            results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(packageId, "IsApplicableForPackage", Type.GetType("ElroLia.Package"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (results.Length > 0)
				return results[0];
			else
				return null;
		}
		
		public void ClearIsApplicableForPackage(Package package, string nsName, ProxySecurityToken  token)
		{
			
			ClearIsApplicableForPackageById(package.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the rule returned by GetIsApplicableForPackageById. Nothing is sent when
		/// that getter returns null.
		/// </summary>
		public void ClearIsApplicableForPackageById(Guid packageId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			InventoryRule result = GetIsApplicableForPackageById(packageId, nsName, token);
			if (result != null) {
				provider.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPackage"), packageId, new Guid[] {result.Id});
			}
		}
		
		public void SetIsApplicableForPackage(Package package, InventoryRule isApplicable, string nsName, ProxySecurityToken  token)
		{
			
			SetIsApplicableForPackageById(package.Id, isApplicable.Id, nsName, token);
		}
		
		/// <summary>
		/// Clear, then form, as in SetIsInstalledForPackageById. Only the IsApplicable link
		/// changes; the IsInstalled link is not touched.
		/// </summary>
		public void SetIsApplicableForPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			ClearIsApplicableForPackageById(parentId, nsName, token);			
			provider.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPackage"), parentId, new Guid[] { childId });		}
		


		public InventoryRule[] GetDefaultPackageRuleForPackage(Package package, string nsName, ProxySecurityToken  token)
		{
			
			return GetDefaultPackageRuleForPackageById(package.Id, nsName, token);
		}
		
		/// <summary>
		/// Unlike the IsInstalled and IsApplicable getters, this returns every linked rule as the
		/// helper gave it, possibly an empty array.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForPackageById(Guid packageId, string nsName, ProxySecurityToken  token)
		{
			
			InventoryRule[] results;
            results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(packageId, "DefaultPackageRuleForPackage", Type.GetType("ElroLia.Package"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			return results;
		}
		
		public void ClearDefaultPackageRuleForPackage(Package package, string nsName, ProxySecurityToken  token)
		{
			
			ClearDefaultPackageRuleForPackageById(package.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks every rule the getter returns in one call, and skips the call when the result is
		/// null or empty.
		/// </summary>
		public void ClearDefaultPackageRuleForPackageById(Guid packageId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			InventoryRule[] results = GetDefaultPackageRuleForPackageById(packageId, nsName, token);
			if (results != null && results.Length > 0)
			{
				provider.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPackage"), packageId, ServiceHelper.BuildGuidsFromResources(results));
			}
		}
		
		public void RemoveDefaultPackageRuleForPackage(InventoryRule[] defaultPackageRule, Package package, string nsName, ProxySecurityToken  token)
		{
			
			// The rule array is turned into GUIDs before the ById form checks for an empty list.
			RemoveDefaultPackageRuleForPackageById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), package.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the listed ids and leaves any other default-package rules linked. A null or
		/// empty array sends nothing.
		/// </summary>
		public void RemoveDefaultPackageRuleForPackageById(Guid[] defaultPackageRuleIds, Guid packageId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			if ( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
			{
				provider.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPackage"), packageId, defaultPackageRuleIds);
			}
		}
		
		public void SetDefaultPackageRuleForPackage(Package package,InventoryRule defaultPackageRule, string nsName, ProxySecurityToken  token)
		{
			
			SetDefaultPackageRuleForPackageById(package.Id, defaultPackageRule.Id, nsName, token);
		}
		
		/// <summary>
		/// Leaves one default-package rule on the package: all existing ones are broken before
		/// childId is linked. Example: P with R1 and R2; Set(P, R3) leaves P with R3.
		/// </summary>
		public void SetDefaultPackageRuleForPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			ClearDefaultPackageRuleForPackageById(parentId, nsName, token);
			provider.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPackage"), parentId, new Guid[] { childId });
		}
		

		

		
				/// <summary>
				/// Same as GetPackageByIds for PatchSoftwareInstallationTypeResource records, with
				/// their own data-class selector type.
				/// </summary>
				public PatchSoftwareInstallationTypeResource[] GetPatchSoftwareInstallationTypeResourceByIds(Guid[] ids, PatchSoftwareInstallationTypeResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken  token)
		{
			
            return (PatchSoftwareInstallationTypeResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.PatchSoftwareInstallationTypeResource"), nsName, token);
		}
		
		/// <summary>
		/// Loads every resource of this type, filled with the requested data classes; the untyped
		/// result is cast to the typed array.
		/// </summary>
		public PatchSoftwareInstallationTypeResource[] GetAllPatchSoftwareInstallationTypeResources(PatchSoftwareInstallationTypeResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken  token)
		{
			
			return (PatchSoftwareInstallationTypeResource[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.PatchSoftwareInstallationTypeResource"), fetchDataWith, nsName, token);
		}
		
		/// <summary>
		/// Follows the steps of SavePackage. When Id is Guid.Empty, it creates the resource on the
		/// server and copies the id, owner and creation fields back onto the argument. It then
		/// sends the resource with its Audit rows if new or dirty, clears dirty flags and returns
		/// the GUID.
		/// </summary>
		public Guid SavePatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName,token);
            bool newRes = false;

            if (patchSoftwareInstallationTypeResource.Id.Equals(Guid.Empty))
            {
                newRes = true;
			    PatchSoftwareInstallationTypeResource temp;

				// Only the name, description and parent folder are sent at creation; the remaining
				// values follow in SaveResource.
				temp = (PatchSoftwareInstallationTypeResource)ServiceHelper.CreateResource(patchSoftwareInstallationTypeResource.Name, patchSoftwareInstallationTypeResource.Description, patchSoftwareInstallationTypeResource.ParentFolderGUID ,Type.GetType("ElroLia.PatchSoftwareInstallationTypeResource"), nsName, token);
                patchSoftwareInstallationTypeResource.SetProtectedInfo("_id", temp.Id);
				patchSoftwareInstallationTypeResource.OwnerNSGUID = temp.OwnerNSGUID;
				patchSoftwareInstallationTypeResource.CreateDate = temp.CreateDate;
				patchSoftwareInstallationTypeResource.CreatedBy = temp.CreatedBy;
            }
			// Built after the id copy, so a new resource is sent with the id the create call
			// returned.
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(patchSoftwareInstallationTypeResource);
			ArrayList dataClassesDataList = new ArrayList();
			ArrayList dataClassesRows = new ArrayList();
			#region Audit - adding dataclass rows from array
			// Audit rows are included only when present and the resource is new or its Audit is
			// dirty.
			if (patchSoftwareInstallationTypeResource.Audit!=null && (newRes || patchSoftwareInstallationTypeResource.IsDirty("Audit")))
			{
			Audit[] auditArray = patchSoftwareInstallationTypeResource.Audit;
			
			Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
			dataClassData.DataClassName = "Audit";
			dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
			dataClassesRows.Clear();
			// Null audit entries are dropped, so the row count can be lower than the array length.
			foreach(Audit auditItem in auditArray)
				if (auditItem!=null) dataClassesRows.Add(auditItem.MyDataRow);
			dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) dataClassesRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
			dataClassesDataList.Add(dataClassData);
			}
			#endregion
			resData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[]) dataClassesDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
			// Dirty flags are cleared only after this call succeeds; on failure they stay set for
			// the next save.
			provider.SaveResource(resData);
			patchSoftwareInstallationTypeResource.ClearDirtyAttributes();
			return resData.ResourceGUID;
		}
		
		public void DeletePatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken  token)
		{
			
			// The argument's Id is read directly, so a null resource throws before any service
			// call.
			DeletePatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token);
		}
		
		public void DeletePatchSoftwareInstallationTypeResourceById(Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			// Deletes by id with no check that the resource exists or is of this type.
			provider.DeleteResource(patchSoftwareInstallationTypeResourceId);
		}
		

				public InventoryRule GetIsInstalledForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken  token)
		{
			
			return GetIsInstalledForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token);
		}
		
		/// <summary>
		/// Returns the first rule linked under IsInstalledForPatchSoftwareInstallationTypeResource,
		/// or null when none is returned.
		/// </summary>
		public InventoryRule GetIsInstalledForPatchSoftwareInstallationTypeResourceById(Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken  token)
		{
			
			InventoryRule[] results;
            results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationTypeResourceId, "IsInstalledForPatchSoftwareInstallationTypeResource", Type.GetType("ElroLia.PatchSoftwareInstallationTypeResource"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (results.Length > 0)
				return results[0];
			else
				return null;
		}
		
		public void ClearIsInstalledForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken  token)
		{
			
			ClearIsInstalledForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token);
		}
		
		/// <summary>
		/// Detaches only the single rule the getter returns. Nothing is called when the getter
		/// gives null.
		/// </summary>
		public void ClearIsInstalledForPatchSoftwareInstallationTypeResourceById(Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			InventoryRule result = GetIsInstalledForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token);
			if (result != null) {
				provider.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, new Guid[] {result.Id});
			}
		}
		
		public void SetIsInstalledForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, InventoryRule isInstalled, string nsName, ProxySecurityToken  token)
		{
			
			SetIsInstalledForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, isInstalled.Id, nsName, token);
		}
		
		/// <summary>
		/// Clear comes before form so that the link just made is not read back and broken. After
		/// the call, the getter sees childId.
		/// </summary>
		public void SetIsInstalledForPatchSoftwareInstallationTypeResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			ClearIsInstalledForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token);			
			provider.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareInstallationTypeResource"), parentId, new Guid[] { childId });		}
		

				public InventoryRule GetIsApplicableForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken  token)
		{
			
			return GetIsApplicableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token);
		}
		
		/// <summary>
		/// Reads the IsApplicable link, which is kept apart from IsInstalled. The first rule is
		/// returned, or null when the result is empty.
		/// </summary>
		public InventoryRule GetIsApplicableForPatchSoftwareInstallationTypeResourceById(Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken  token)
		{
			
			InventoryRule[] results;
            results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationTypeResourceId, "IsApplicableForPatchSoftwareInstallationTypeResource", Type.GetType("ElroLia.PatchSoftwareInstallationTypeResource"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (results.Length > 0)
				return results[0];
			else
				return null;
		}
		
		public void ClearIsApplicableForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken  token)
		{
			
			ClearIsApplicableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks the IsApplicable link to the rule the getter found. The IsInstalled link is left
		/// as it is.
		/// </summary>
		public void ClearIsApplicableForPatchSoftwareInstallationTypeResourceById(Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			InventoryRule result = GetIsApplicableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token);
			if (result != null) {
				provider.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, new Guid[] {result.Id});
			}
		}
		
		public void SetIsApplicableForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, InventoryRule isApplicable, string nsName, ProxySecurityToken  token)
		{
			
			SetIsApplicableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, isApplicable.Id, nsName, token);
		}
		
		/// <summary>
		/// Replaces the IsApplicable rule of the resource with childId by clearing and then
		/// forming, in that order.
		/// </summary>
		public void SetIsApplicableForPatchSoftwareInstallationTypeResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			ClearIsApplicableForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token);			
			provider.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareInstallationTypeResource"), parentId, new Guid[] { childId });		}
		


		public InventoryRule[] GetDefaultPackageRuleForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken  token)
		{
			
			return GetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token);
		}
		
		/// <summary>
		/// Returns all linked default-package rules, not just the first, in whatever array the
		/// helper returns.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken  token)
		{
			
			InventoryRule[] results;
            results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationTypeResourceId, "DefaultPackageRuleForPatchSoftwareInstallationTypeResource", Type.GetType("ElroLia.PatchSoftwareInstallationTypeResource"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			return results;
		}
		
		public void ClearDefaultPackageRuleForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken  token)
		{
			
			ClearDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token);
		}
		
		/// <summary>
		/// One BreakAssociation call covers every rule read; an empty or null read means no call.
		/// </summary>
		public void ClearDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			InventoryRule[] results = GetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token);
			if (results != null && results.Length > 0)
			{
				provider.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, ServiceHelper.BuildGuidsFromResources(results));
			}
		}
		
		public void RemoveDefaultPackageRuleForPatchSoftwareInstallationTypeResource(InventoryRule[] defaultPackageRule, PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken  token)
		{
			
			// The rules become GUIDs through BuildGuidsFromResources before the ById form runs.
			RemoveDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), patchSoftwareInstallationTypeResource.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the given ids for this resource. Null or empty input is a no-op.
		/// </summary>
		public void RemoveDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(Guid[] defaultPackageRuleIds, Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken  token)
		{
			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService provider = ServiceHelper.GetService(nsName, token);
			if ( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
			{
				provider.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, defaultPackageRuleIds);
			}
		}
		
		/// <summary>
		/// Passes the resource Id as parent and the rule Id as child to the ById form. Both
		/// arguments are dereferenced directly, so neither may be null.
		/// </summary>
		public void SetDefaultPackageRuleForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource,InventoryRule defaultPackageRule, string nsName, ProxySecurityToken  token)
		{
			
			SetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, defaultPackageRule.Id, nsName, token);
		}
	}
}
