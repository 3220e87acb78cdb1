/*
 * Reads and changes the links between a SoftwareUpdate or SoftwareUpdateExecutionCode resource and
 * its related resources, and fetches, saves and deletes SoftwareUpdateExecutionCode resources
 * themselves. Every method that talks to the server gets a ResourceModelService from
 * ServiceHelper.GetService with the namespace name and token it was given, so no service or state
 * is kept between calls. Each association has resource-taking overloads that only read the Id and
 * forward to a ById method, where the real work happens. Get reads linked children through
 * ServiceHelper.GetAssociatedResourcesForParent, Clear reads them and then breaks each returned
 * link, Remove breaks only the ids given, and Set calls the matching Clear and then forms one new
 * link. The save path first creates a new resource when the Id is empty, then sends the changed
 * data classes.
 */
using System;

using LogicBase.Components.Default.Security;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia 
{
	// -------------------------------------------------------------------------
	// Resource Service.
	// -------------------------------------------------------------------------

	public partial class ResourceService 
	{
		/// <summary>
		/// Converts the release array to GUIDs with ServiceHelper.BuildGuidsFromResources and
		/// forwards softwareUpdate.Id, so softwareUpdate must be non-null.
		/// </summary>
		public void RemoveApplicableSoftwareReleaseForSoftwareUpdate(
			SoftwareRelease[] applicableSoftwareRelease, 
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			RemoveApplicableSoftwareReleaseForSoftwareUpdateById(
				ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease),
				softwareUpdate.Id, 
				nsName, 
				token);
		}

		/// <summary>
		/// Breaks only the links from softwareUpdateId to the listed release ids. Releases not in
		/// the array stay linked, unlike the Clear methods further down, which first read every
		/// linked child.
		/// </summary>
		public void RemoveApplicableSoftwareReleaseForSoftwareUpdateById(
			Guid[] applicableSoftwareReleaseIds, 
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// A null or zero-length id array skips BreakAssociation entirely, so calling with
			// nothing to remove makes no change; the service is still obtained first.
			if (applicableSoftwareReleaseIds != null && applicableSoftwareReleaseIds.Length > 0)
			{
				// The association type GUID is looked up by its name on each call. The update is
				// passed as the parent and the ids as the children to unlink.
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForSoftwareUpdate"),
					softwareUpdateId,
					applicableSoftwareReleaseIds);
			}
		}

		/// <summary>
		/// Both arguments must be non-null because their Ids are read before delegating.
		/// </summary>
		public void SetApplicableSoftwareReleaseForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			SoftwareRelease applicableSoftwareRelease, 
			string nsName, 
			ProxySecurityToken token) 
		{
			SetApplicableSoftwareReleaseForSoftwareUpdateById(
				softwareUpdate.Id, 
				applicableSoftwareRelease.Id, 
				nsName,
				token);
		}

		/// <summary>
		/// parentId is the software update and childId the release to link.
		/// </summary>
		public void SetApplicableSoftwareReleaseForSoftwareUpdateById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Removal of the current links is delegated to the Clear method for this association
			// before the single new link is formed, so Set replaces the association instead of
			// adding to it.
			ClearApplicableSoftwareReleaseForSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForSoftwareUpdate"),
				parentId,
				new Guid[]{childId});
		}

		public ComputerDevice[] GetApplicableComputerDeviceForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			return GetApplicableComputerDeviceForSoftwareUpdateById(
				softwareUpdate.Id,
				nsName, 
				token);
		}

		/// <summary>
		/// The helper returns an untyped result that is cast to ComputerDevice[]; by C# array
		/// rules, that cast throws InvalidCastException unless the runtime array type is
		/// ComputerDevice[] or derived.
		/// </summary>
		public ComputerDevice[] GetApplicableComputerDeviceForSoftwareUpdateById(
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			// The type names are resolved at run time, so they must match the full names of the
			// classes in the ElroLia namespace.
			return (ComputerDevice[]) ServiceHelper.GetAssociatedResourcesForParent(
				softwareUpdateId, 
				"ApplicableComputerDeviceForSoftwareUpdate", 
				global::System.Type.GetType("ElroLia.SoftwareUpdate"),
				global::System.Type.GetType("ElroLia.ComputerDevice"), 
				nsName,
				token);
		}

		public void ClearApplicableComputerDeviceForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ClearApplicableComputerDeviceForSoftwareUpdateById(softwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Clears every device link of the update. The method reads the links first because
		/// BreakAssociation needs the explicit child ids.
		/// </summary>
		public void ClearApplicableComputerDeviceForSoftwareUpdateById(
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// This read and the following break are two separate service calls. A link formed
			// between them is not in this array and stays in place.
			ComputerDevice[] resources = GetApplicableComputerDeviceForSoftwareUpdateById(softwareUpdateId, nsName, token);
			
			// A null or empty result means nothing is linked, so no break call is sent.
			if (resources != null && resources.Length > 0)
			{
				// The GUIDs are rebuilt from the fetched devices, so all devices returned by the
				// Get are unlinked in one call.
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForSoftwareUpdate"),
					softwareUpdateId,
					ServiceHelper.BuildGuidsFromResources(resources));
			}
		}

		public void RemoveApplicableComputerDeviceForSoftwareUpdate(
			ComputerDevice[] applicableComputerDevice, 
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			// The device array goes through BuildGuidsFromResources. The null and empty check
			// happens on the resulting GUID array in the ById method.
			RemoveApplicableComputerDeviceForSoftwareUpdateById(
				ServiceHelper.BuildGuidsFromResources(applicableComputerDevice),
				softwareUpdate.Id, 
				nsName, 
				token);
		}

		public void RemoveApplicableComputerDeviceForSoftwareUpdateById(
			Guid[] applicableComputerDeviceIds, 
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// The same guard as for releases: with no ids, the service is not called.
			if (applicableComputerDeviceIds != null && applicableComputerDeviceIds.Length > 0)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForSoftwareUpdate"),
					softwareUpdateId,
					applicableComputerDeviceIds);
			}
		}

		public void SetApplicableComputerDeviceForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			ComputerDevice applicableComputerDevice, 
			string nsName, 
			ProxySecurityToken token) 
		{
			SetApplicableComputerDeviceForSoftwareUpdateById(
				softwareUpdate.Id, 
				applicableComputerDevice.Id, 
				nsName,
				token);
		}

		/// <summary>
		/// Worked case: the update U is linked to devices D1 and D2, and Set(U, D3) is called. The
		/// Clear reads [D1, D2] and breaks both, then FormAssociation links U to D3, so a later Get
		/// returns only D3 if nothing else changed in between.
		/// </summary>
		public void SetApplicableComputerDeviceForSoftwareUpdateById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// This runs before FormAssociation. Reversing the order would make the Clear read D3
			// as well and unlink it again.
			ClearApplicableComputerDeviceForSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForSoftwareUpdate"),
				parentId,
				new Guid[]{childId});
		}

		public ServicePack[] GetApplicableServicePackForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			return GetApplicableServicePackForSoftwareUpdateById(
				softwareUpdate.Id,
				nsName, 
				token);
		}

		/// <summary>
		/// Multi-valued: returns every service pack linked to the update through this association,
		/// cast to ServicePack[].
		/// </summary>
		public ServicePack[] GetApplicableServicePackForSoftwareUpdateById(
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			return (ServicePack[]) ServiceHelper.GetAssociatedResourcesForParent(
				softwareUpdateId, 
				"ApplicableServicePackForSoftwareUpdate", 
				global::System.Type.GetType("ElroLia.SoftwareUpdate"),
				global::System.Type.GetType("ElroLia.ServicePack"), 
				nsName,
				token);
		}

		public void ClearApplicableServicePackForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ClearApplicableServicePackForSoftwareUpdateById(softwareUpdate.Id, nsName, token);
		}

		public void ClearApplicableServicePackForSoftwareUpdateById(
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Reads the linked service packs so that their ids can be passed to BreakAssociation
			// below.
			ServicePack[] resources = GetApplicableServicePackForSoftwareUpdateById(softwareUpdateId, nsName, token);
			
			if (resources != null && resources.Length > 0)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("ApplicableServicePackForSoftwareUpdate"),
					softwareUpdateId,
					ServiceHelper.BuildGuidsFromResources(resources));
			}
		}

		public void RemoveApplicableServicePackForSoftwareUpdate(
			ServicePack[] applicableServicePack, 
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			RemoveApplicableServicePackForSoftwareUpdateById(
				ServiceHelper.BuildGuidsFromResources(applicableServicePack),
				softwareUpdate.Id, 
				nsName, 
				token);
		}

		public void RemoveApplicableServicePackForSoftwareUpdateById(
			Guid[] applicableServicePackIds, 
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			if (applicableServicePackIds != null && applicableServicePackIds.Length > 0)
			{
				// Unlinks exactly the given pack ids from the update. Other packs stay linked.
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("ApplicableServicePackForSoftwareUpdate"),
					softwareUpdateId,
					applicableServicePackIds);
			}
		}

		public void SetApplicableServicePackForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			ServicePack applicableServicePack, 
			string nsName, 
			ProxySecurityToken token) 
		{
			SetApplicableServicePackForSoftwareUpdateById(
				softwareUpdate.Id, 
				applicableServicePack.Id, 
				nsName,
				token);
		}

		public void SetApplicableServicePackForSoftwareUpdateById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clears all service pack links first, so after Set the given pack is the only one the
			// Get would return.
			ClearApplicableServicePackForSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("ApplicableServicePackForSoftwareUpdate"),
				parentId,
				new Guid[]{childId});
		}

		public InventoryRule GetIsInstalledForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			return GetIsInstalledForSoftwareUpdateById(
				softwareUpdate.Id,
				nsName, 
				token);
		}

		/// <summary>
		/// Single-valued view of the association. It fetches all linked inventory rules and returns
		/// the one at index 0, or null when the array is empty.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareUpdateById(
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				softwareUpdateId, 
				"IsInstalledForSoftwareUpdate", 
				global::System.Type.GetType("ElroLia.SoftwareUpdate"),
				global::System.Type.GetType("ElroLia.InventoryRule"), 
				nsName,
				token);

			// When several rules are linked, only the first one in the order the helper returned
			// is given back. The caller cannot see the others through this method.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			else 
			{
				return null;
			}
		}

		public void ClearIsInstalledForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ClearIsInstalledForSoftwareUpdateById(softwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Clears the IsInstalled link by asking the single-valued Get for the rule currently
		/// linked.
		/// </summary>
		public void ClearIsInstalledForSoftwareUpdateById(
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// Only the rule the Get returns, the one at index 0, is passed to BreakAssociation.
			InventoryRule resource = GetIsInstalledForSoftwareUpdateById(softwareUpdateId, nsName, token);
			
			// A null result means no rule is linked, so no service call is made.
			if (resource != null)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdate"),
					softwareUpdateId,
					new Guid[]{resource.Id});
			}
		}
		public void SetIsInstalledForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			InventoryRule isInstalled, 
			string nsName, 
			ProxySecurityToken token) 
		{
			SetIsInstalledForSoftwareUpdateById(
				softwareUpdate.Id, 
				isInstalled.Id, 
				nsName,
				token);
		}

		/// <summary>
		/// Worked case: rule R1 is linked and Set is called with R2. The Clear finds R1 and breaks
		/// it, then R2 is linked, and the Get then returns R2.
		/// </summary>
		public void SetIsInstalledForSoftwareUpdateById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// The Clear must run before FormAssociation. Otherwise the Get at index 0 could return
			// the old rule instead of the new one.
			ClearIsInstalledForSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdate"),
				parentId,
				new Guid[]{childId});
		}

		public InventoryRule GetIsApplicableForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			return GetIsApplicableForSoftwareUpdateById(
				softwareUpdate.Id,
				nsName, 
				token);
		}

		/// <summary>
		/// Works the same way as the IsInstalled Get, but for the IsApplicable association: it
		/// returns the first linked rule or null.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareUpdateById(
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				softwareUpdateId, 
				"IsApplicableForSoftwareUpdate", 
				global::System.Type.GetType("ElroLia.SoftwareUpdate"),
				global::System.Type.GetType("ElroLia.InventoryRule"), 
				nsName,
				token);

			if (resources.Length > 0)
			{
				return resources[0];
			}
			else 
			{
				return null;
			}
		}

		public void ClearIsApplicableForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ClearIsApplicableForSoftwareUpdateById(softwareUpdate.Id, nsName, token);
		}

		public void ClearIsApplicableForSoftwareUpdateById(
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// Fetches the single linked rule so that its id can be unlinked. A null result skips
			// the break.
			InventoryRule resource = GetIsApplicableForSoftwareUpdateById(softwareUpdateId, nsName, token);
			
			if (resource != null)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdate"),
					softwareUpdateId,
					new Guid[]{resource.Id});
			}
		}
		public void SetIsApplicableForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			InventoryRule isApplicable, 
			string nsName, 
			ProxySecurityToken token) 
		{
			SetIsApplicableForSoftwareUpdateById(
				softwareUpdate.Id, 
				isApplicable.Id, 
				nsName,
				token);
		}

		public void SetIsApplicableForSoftwareUpdateById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Replaces the IsApplicable rule: the Clear unlinks the current first rule, then
			// childId is linked.
			ClearIsApplicableForSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdate"),
				parentId,
				new Guid[]{childId});
		}

		public InventoryRule[] GetDefaultPackageRuleForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			return GetDefaultPackageRuleForSoftwareUpdateById(
				softwareUpdate.Id,
				nsName, 
				token);
		}

		/// <summary>
		/// Unlike the IsInstalled and IsApplicable getters, this association is read as a full
		/// array of inventory rules, not as the first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareUpdateById(
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				softwareUpdateId, 
				"DefaultPackageRuleForSoftwareUpdate", 
				global::System.Type.GetType("ElroLia.SoftwareUpdate"),
				global::System.Type.GetType("ElroLia.InventoryRule"), 
				nsName,
				token);
		}

		public void ClearDefaultPackageRuleForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ClearDefaultPackageRuleForSoftwareUpdateById(softwareUpdate.Id, nsName, token);
		}

		public void ClearDefaultPackageRuleForSoftwareUpdateById(
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Reads every linked default package rule so that all of them can be unlinked in one
			// BreakAssociation call.
			InventoryRule[] resources = GetDefaultPackageRuleForSoftwareUpdateById(softwareUpdateId, nsName, token);
			
			if (resources != null && resources.Length > 0)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdate"),
					softwareUpdateId,
					ServiceHelper.BuildGuidsFromResources(resources));
			}
		}

		public void RemoveDefaultPackageRuleForSoftwareUpdate(
			InventoryRule[] defaultPackageRule, 
			SoftwareUpdate softwareUpdate, 
			string nsName, 
			ProxySecurityToken token) 
		{
			RemoveDefaultPackageRuleForSoftwareUpdateById(
				ServiceHelper.BuildGuidsFromResources(defaultPackageRule),
				softwareUpdate.Id, 
				nsName, 
				token);
		}

		public void RemoveDefaultPackageRuleForSoftwareUpdateById(
			Guid[] defaultPackageRuleIds, 
			Guid softwareUpdateId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// A null or empty id array leaves the association untouched.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdate"),
					softwareUpdateId,
					defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForSoftwareUpdate(
			SoftwareUpdate softwareUpdate, 
			InventoryRule defaultPackageRule, 
			string nsName, 
			ProxySecurityToken token) 
		{
			SetDefaultPackageRuleForSoftwareUpdateById(
				softwareUpdate.Id, 
				defaultPackageRule.Id, 
				nsName,
				token);
		}

		public void SetDefaultPackageRuleForSoftwareUpdateById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clears all default package rule links before linking childId, so Set leaves one rule
			// where there may have been several.
			ClearDefaultPackageRuleForSoftwareUpdateById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdate"),
				parentId,
				new Guid[]{childId});
		}

		/// <summary>
		/// Loads the execution code resources with the given ids. fetchDataWith is passed through
		/// to ServiceHelper.GetResourcesById along with the runtime type, which is then cast back
		/// to SoftwareUpdateExecutionCode[].
		/// </summary>
		public SoftwareUpdateExecutionCode[] GetSoftwareUpdateExecutionCodeByIds (
			Guid[] ids,
			SoftwareUpdateExecutionCodeDataClasses[] fetchDataWith,
			string nsName,
			ProxySecurityToken token
			)
		{
			return (SoftwareUpdateExecutionCode[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.SoftwareUpdateExecutionCode"), nsName, token);
		}

		public SoftwareUpdateExecutionCode[] GetAllSoftwareUpdateExecutionCodes (
			SoftwareUpdateExecutionCodeDataClasses[] fetchDataWith,
			string nsName,
			ProxySecurityToken token
			)
		{
			// Returns every resource of the execution code type. fetchDataWith is forwarded in the
			// same way as in the by-id fetch.
			return (SoftwareUpdateExecutionCode[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.SoftwareUpdateExecutionCode"), fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Saves an execution code resource and returns its GUID. A new object, one whose Id is
		/// Guid.Empty, is first created on the server; then the resource data and any qualifying
		/// data classes are sent with SaveResource.
		/// </summary>
		public Guid SaveSoftwareUpdateExecutionCode (
			SoftwareUpdateExecutionCode softwareUpdateExecutionCode,
			string nsName,
			ProxySecurityToken token
			)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Records whether this call created the resource. The Audit rule below depends on it.
			bool createRequired = false;

			// Guid.Empty marks an object that has never been saved.
			if (softwareUpdateExecutionCode.Id.Equals(Guid.Empty)) 
			{
				createRequired = true;

				// Creates a bare resource from the name, description and parent folder only; the
				// rest of the data is sent by the SaveResource call below.
				SoftwareUpdateExecutionCode tempResource = (SoftwareUpdateExecutionCode) ServiceHelper.CreateResource(
					softwareUpdateExecutionCode.Name,
					softwareUpdateExecutionCode.Description,
					softwareUpdateExecutionCode.ParentFolderGUID,
					global::System.Type.GetType("ElroLia.SoftwareUpdateExecutionCode"),
					nsName,
					token);

				// Copies the created resource's Id, owner, create date and creator onto the
				// caller's object. The Id is written through SetProtectedInfo under the key "_id".
				// Because the Id is no longer empty afterwards, a second save of the same object
				// skips the create branch.
				softwareUpdateExecutionCode.SetProtectedInfo("_id", tempResource.Id);
				softwareUpdateExecutionCode.OwnerNSGUID = tempResource.OwnerNSGUID;
				softwareUpdateExecutionCode.CreateDate = tempResource.CreateDate;
				softwareUpdateExecutionCode.CreatedBy = tempResource.CreatedBy;
			}

			// The ResourceGUID of this data is the value the method returns.
			ResourceData resData = ServiceHelper.CreateResourceDataFromResource(softwareUpdateExecutionCode);

			// classDataList collects one DataClassData for each data class to send.
			// tempDataClassList is a scratch list for the rows of the class being built.
			global::System.Collections.ArrayList classDataList = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList tempDataClassList = new global::System.Collections.ArrayList();

			// Create Audit classdata if the object is marked for creation or the property has been marked dirty.
			if (softwareUpdateExecutionCode.Audit != null && !(!createRequired && !softwareUpdateExecutionCode.IsDirty("Audit")))
			{
				// The condition reduces to Audit != null && (createRequired || IsDirty("Audit")).
				// A newly created object sends its Audit rows whenever it has any. An existing
				// object sends them only when Audit is dirty, so an existing object whose Audit is
				// set but not dirty sends no Audit class.
				Audit[] Audit = softwareUpdateExecutionCode.Audit;
				DataClassData dataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				dataClass.DataClassName = "Audit";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				// The scratch list is cleared so that rows from an earlier data class cannot leak
				// into this one.
				tempDataClassList.Clear();

				foreach (Audit  element in Audit )
				{
					// Null elements are skipped. For example, three Audit entries with one null
					// give two DataRows.
					if (element != null) tempDataClassList.Add(element.MyDataRow);
				}

				// ArrayList.ToArray(Type) builds a typed array and throws InvalidCastException if
				// any collected element is not a DataClassRowData.
				dataClass.DataRows = (DataClassRowData[]) tempDataClassList.ToArray(typeof(DataClassRowData));
				classDataList.Add(dataClass);
			}

			// When no data class qualifies, ClassData becomes an empty array rather than null.
			resData.ClassData = (DataClassData[]) classDataList.ToArray(typeof(DataClassData));

			service.SaveResource(resData);
			// Dirty flags are cleared only after SaveResource returns. If the save throws, they
			// stay set and a later save resends the same classes.
			softwareUpdateExecutionCode.ClearDirtyAttributes();

			return resData.ResourceGUID;
		}

		public void DeleteSoftwareUpdateExecutionCode (
			SoftwareUpdateExecutionCode softwareUpdateExecutionCode,
			string nsName,
			ProxySecurityToken token
			)
		{
			DeleteSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token);
		}

		/// <summary>
		/// Deletes by id through the service. The resource-taking overload above only reads the Id
		/// and forwards here, so its argument must be non-null.
		/// </summary>
		public void DeleteSoftwareUpdateExecutionCodeById (
			Guid softwareUpdateExecutionCodeId,
			string nsName,
			ProxySecurityToken token
			)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			service.DeleteResource(softwareUpdateExecutionCodeId);
		}

		public SoftwareInstallationType[] GetSoftwareInstallationTypeForSoftwareUpdateExecutionCode(
			SoftwareUpdateExecutionCode softwareUpdateExecutionCode, 
			string nsName, 
			ProxySecurityToken token) 
		{
			return GetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(
				softwareUpdateExecutionCode.Id,
				nsName, 
				token);
		}

		/// <summary>
		/// Returns every installation type linked to the execution code, cast to
		/// SoftwareInstallationType[].
		/// </summary>
		public SoftwareInstallationType[] GetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(
			Guid softwareUpdateExecutionCodeId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			return (SoftwareInstallationType[]) ServiceHelper.GetAssociatedResourcesForParent(
				softwareUpdateExecutionCodeId, 
				"SoftwareInstallationTypeForSoftwareUpdateExecutionCode", 
				global::System.Type.GetType("ElroLia.SoftwareUpdateExecutionCode"),
				global::System.Type.GetType("ElroLia.SoftwareInstallationType"), 
				nsName,
				token);
		}

		public void ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCode(
			SoftwareUpdateExecutionCode softwareUpdateExecutionCode, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token);
		}

		public void ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(
			Guid softwareUpdateExecutionCodeId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Reads the current links so that each linked installation type can be unlinked in one
			// call. Nothing is sent when the result is null or empty.
			SoftwareInstallationType[] resources = GetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token);
			
			if (resources != null && resources.Length > 0)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareUpdateExecutionCode"),
					softwareUpdateExecutionCodeId,
					ServiceHelper.BuildGuidsFromResources(resources));
			}
		}

		public void RemoveSoftwareInstallationTypeForSoftwareUpdateExecutionCode(
			SoftwareInstallationType[] softwareInstallationType, 
			SoftwareUpdateExecutionCode softwareUpdateExecutionCode, 
			string nsName, 
			ProxySecurityToken token) 
		{
			RemoveSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(
				ServiceHelper.BuildGuidsFromResources(softwareInstallationType),
				softwareUpdateExecutionCode.Id, 
				nsName, 
				token);
		}

		public void RemoveSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(
			Guid[] softwareInstallationTypeIds, 
			Guid softwareUpdateExecutionCodeId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// Unlinks only the listed installation type ids. A null or empty array skips the call.
			if (softwareInstallationTypeIds != null && softwareInstallationTypeIds.Length > 0)
			{
				service.BreakAssociation(
					EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareUpdateExecutionCode"),
					softwareUpdateExecutionCodeId,
					softwareInstallationTypeIds);
			}
		}

		public void SetSoftwareInstallationTypeForSoftwareUpdateExecutionCode(
			SoftwareUpdateExecutionCode softwareUpdateExecutionCode, 
			SoftwareInstallationType softwareInstallationType, 
			string nsName, 
			ProxySecurityToken token) 
		{
			SetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(
				softwareUpdateExecutionCode.Id, 
				softwareInstallationType.Id, 
				nsName,
				token);
		}

		public void SetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(
			Guid parentId, 
			Guid childId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clears every installation type link before linking childId, so Set replaces the
			// association with one type.
			ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(parentId, nsName, token);

			service.FormAssociation(
				EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareUpdateExecutionCode"),
				parentId,
				new Guid[]{childId});
		}

		public InventoryRule GetIsInstalledForSoftwareUpdateExecutionCode(
			SoftwareUpdateExecutionCode softwareUpdateExecutionCode, 
			string nsName, 
			ProxySecurityToken token) 
		{
			return GetIsInstalledForSoftwareUpdateExecutionCodeById(
				softwareUpdateExecutionCode.Id,
				nsName, 
				token);
		}

		/// <summary>
		/// Single-valued: returns the first inventory rule linked through
		/// IsInstalledForSoftwareUpdateExecutionCode, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareUpdateExecutionCodeById(
			Guid softwareUpdateExecutionCodeId, 
			string nsName, 
			ProxySecurityToken token) 
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				softwareUpdateExecutionCodeId, 
				"IsInstalledForSoftwareUpdateExecutionCode", 
				global::System.Type.GetType("ElroLia.SoftwareUpdateExecutionCode"),
				global::System.Type.GetType("ElroLia.InventoryRule"), 
				nsName,
				token);

			// Index 0 is taken in whatever order the helper returned the rules.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			else 
			{
				return null;
			}
		}

		public void ClearIsInstalledForSoftwareUpdateExecutionCode(
			SoftwareUpdateExecutionCode softwareUpdateExecutionCode, 
			string nsName, 
			ProxySecurityToken token) 
		{
			// Forwards the execution code's Id, so the argument must be non-null.
			ClearIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token);
		}
	}
}
