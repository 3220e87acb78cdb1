/*
 * Reads and changes the links between computer family or computer model resources and their
 * inventory rules, devices and manufacturer, and loads, saves and deletes computer models and
 * loads computer types. Each Get asks ServiceHelper.GetAssociatedResourcesForParent for the
 * children under a named association; Clear reads those children and passes their ids to
 * BreakAssociation; Set runs Clear and then FormAssociation. Each overload that takes a resource
 * object passes its Id to the matching ById overload. Every call carries the namespace name and
 * security token through to ServiceHelper.GetService, which supplies the ResourceModelService that
 * makes the change.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Treats IsInstalledForComputerFamily as a one-rule link: the helper returns an array of
		/// InventoryRule, and only its first element is returned. An empty array gives null.
		/// </summary>
		public InventoryRule GetIsInstalledForComputerFamilyById(Guid computerFamilyId, String nsName,ProxySecurityToken token)
		{
			// Type.GetType is given namespace-qualified names as strings, so renaming the ElroLia
			// namespace or these classes makes it return null at run time and does not fail at
			// compile time.
			InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				computerFamilyId,
				"IsInstalledForComputerFamily",
				Type.GetType("ElroLia.ComputerFamily"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,token);
			// With two rules linked, only the first in the order the helper returns them is used,
			// and the second is never exposed here.
			if (rules.Length > 0)
			{
				return rules[0];
			}
			return null;
		}

		/// <summary>
		/// Forwards computerFamily.Id, so a null computerFamily throws NullReferenceException
		/// before any service call is made.
		/// </summary>
		public void ClearIsInstalledForComputerFamily(ComputerFamily computerFamily, String nsName,ProxySecurityToken token)
		{
			ClearIsInstalledForComputerFamilyById(computerFamily.Id, nsName,token);
		}

		/// <summary>
		/// Looks the current rule up first, so BreakAssociation receives only an id that is really
		/// linked. The service is still obtained when nothing is linked, but then no call is made
		/// on it.
		/// </summary>
		public void ClearIsInstalledForComputerFamilyById(Guid computerFamilyId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);

			// Only the rule returned by the getter is unlinked, so after this call the getter
			// returns null or a further linked rule.
			InventoryRule child = GetIsInstalledForComputerFamilyById(computerFamilyId, nsName,token);
			if (child != null)
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForComputerFamily"),
					computerFamilyId,
					new Guid[] { child.Id });
			}
		}

		/// <summary>
		/// Both arguments are dereferenced for their Id, so a null family or null rule throws
		/// before anything is cleared.
		/// </summary>
		public void SetIsInstalledForComputerFamily(
			ComputerFamily computerFamily,
			InventoryRule isInstalled, String nsName,ProxySecurityToken token)
		{
			SetIsInstalledForComputerFamilyById(computerFamily.Id, isInstalled.Id,nsName,token);
		}

		/// <summary>
		/// Clearing before forming replaces the old rule instead of adding a second one. Example:
		/// family F linked to rule R1, then Set(F, R2) breaks F–R1 and forms F–R2, so the getter
		/// returns R2. If FormAssociation throws after the clear, F is left with no rule.
		/// </summary>
		public void SetIsInstalledForComputerFamilyById(Guid parentId, Guid childId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			ClearIsInstalledForComputerFamilyById(parentId,nsName,token);
			// The association type GUID is looked up by its string name, so this name must match
			// the one the getter and Clear use.
			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForComputerFamily"),
				parentId,
				new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForComputerFamily(ComputerFamily computerFamily, String nsName,ProxySecurityToken token)
		{
			return GetIsApplicableForComputerFamilyById(computerFamily.Id, nsName,token);
		}

		/// <summary>
		/// Same first-or-null rule as the installed lookup, under the IsApplicableForComputerFamily
		/// association.
		/// </summary>
		public InventoryRule GetIsApplicableForComputerFamilyById(Guid computerFamilyId, String nsName,ProxySecurityToken token)
		{
			InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				computerFamilyId,
				"IsApplicableForComputerFamily",
				Type.GetType("ElroLia.ComputerFamily"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,token);
			if (rules.Length > 0)
			{
				return rules[0];
			}
			return null;
		}

		public void ClearIsApplicableForComputerFamily(ComputerFamily computerFamily, String nsName,ProxySecurityToken token)
		{
			ClearIsApplicableForComputerFamilyById(computerFamily.Id, nsName,token);
		}

		public void ClearIsApplicableForComputerFamilyById(Guid computerFamilyId, String nsName,ProxySecurityToken token)
		{
			// Breaks only the rule the getter returns, and does nothing when it returns null.
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);

			InventoryRule child = GetIsApplicableForComputerFamilyById(computerFamilyId, nsName,token);
			if (child != null)
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForComputerFamily"),
					computerFamilyId,
					new Guid[] { child.Id });
			}
		}

		public void SetIsApplicableForComputerFamily(
			ComputerFamily computerFamily,
			InventoryRule isApplicable, String nsName,ProxySecurityToken token)
		{
			SetIsApplicableForComputerFamilyById(computerFamily.Id, isApplicable.Id,nsName,token);
		}

		/// <summary>
		/// Clear then form, as for the installed rule. Example: Set(F, R3) while F–R1 exists ends
		/// with only F–R3 under this association.
		/// </summary>
		public void SetIsApplicableForComputerFamilyById(Guid parentId, Guid childId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			ClearIsApplicableForComputerFamilyById(parentId,nsName,token);
			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForComputerFamily"),
				parentId,
				new Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackageRuleForComputerFamily(ComputerFamily computerFamily, String nsName,ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForComputerFamilyById(computerFamily.Id, nsName,token);
		}

		/// <summary>
		/// DefaultPackageRuleForComputerFamily is read as a many-rule link, so the whole array is
		/// returned. Callers get exactly what the helper returns, with no null handling here.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForComputerFamilyById(Guid computerFamilyId, String nsName,ProxySecurityToken token)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				computerFamilyId,
				"DefaultPackageRuleForComputerFamily",
				Type.GetType("ElroLia.ComputerFamily"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,token);
		}

		public void ClearDefaultPackageRuleForComputerFamily(ComputerFamily computerFamily, String nsName,ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForComputerFamilyById(computerFamily.Id, nsName,token);
		}

		/// <summary>
		/// Unlinks every default package rule in a single BreakAssociation call, using the ids
		/// built from the fetched resources.
		/// </summary>
		public void ClearDefaultPackageRuleForComputerFamilyById(Guid computerFamilyId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);

			InventoryRule[] children = GetDefaultPackageRuleForComputerFamilyById(computerFamilyId, nsName,token);
			// Returns without a service call when the getter returns null or an empty array, so
			// BreakAssociation never receives an empty id list.
			if (!(children == null || children.Length <= 0))
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerFamily"),
					computerFamilyId,
					ServiceHelper.BuildGuidsFromResources(children));
			}
		}

		public void RemoveDefaultPackageRuleForComputerFamily(
			InventoryRule[] defaultPackageRule,
			ComputerFamily computerFamily, String nsName,ProxySecurityToken token)
		{
			// Converts the given rules to their ids with BuildGuidsFromResources, then unlinks
			// only those. Other default rules on the family stay linked.
			RemoveDefaultPackageRuleForComputerFamilyById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), computerFamily.Id, nsName,token);
		}

		public void RemoveDefaultPackageRuleForComputerFamilyById(Guid[] defaultPackageRuleIds, Guid computerFamilyId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			// A null or empty id array makes the method do nothing, and no error is raised.
			if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerFamily"),
					computerFamilyId,
					defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForComputerFamily(
			ComputerFamily computerFamily,
			InventoryRule defaultPackageRule, String nsName,ProxySecurityToken token)
		{
			SetDefaultPackageRuleForComputerFamilyById(computerFamily.Id, defaultPackageRule.Id,nsName,token);
		}

		/// <summary>
		/// Although the association holds many rules, Set removes them all first. Example: F has
		/// defaults A and B, and Set(F, C) breaks A and B and forms C, so the getter returns [C].
		/// Adding one rule without dropping the others would take a different call.
		/// </summary>
		public void SetDefaultPackageRuleForComputerFamilyById(Guid parentId, Guid childId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			ClearDefaultPackageRuleForComputerFamilyById(parentId,nsName,token);
			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerFamily"),
				parentId,
				new Guid[] { childId });
		}

		/// <summary>
		/// fetchDataWith chooses which data classes are loaded along with each model. The helper's
		/// array is cast to ComputerModel[], so it must hold that element type.
		/// </summary>
		public ComputerModel[] GetComputerModelByIds(Guid[] ids, ComputerModelDataClasses[] fetchDataWith, String nsName,ProxySecurityToken token)
		{
			return (ComputerModel[]) ServiceHelper.GetResourcesById(
				ids,
				fetchDataWith,
				Type.GetType("ElroLia.ComputerModel"),
				nsName,token);
		}

		/// <summary>
		/// Loads every ComputerModel resource in the namespace, with the same data-class selection
		/// as the by-id lookup.
		/// </summary>
		public ComputerModel[] GetAllComputerModels(ComputerModelDataClasses[] fetchDataWith, String nsName,ProxySecurityToken token)
		{
			return (ComputerModel[]) ServiceHelper.GetAllResourcesOfType(
				Type.GetType("ElroLia.ComputerModel"),
				fetchDataWith,
				nsName,token);
		}

		/// <summary>
		/// A model whose Id is Guid.Empty counts as new: the bare resource is created first to get
		/// its server-assigned identity, and then its data classes are saved. Any other Id is
		/// treated as an update of an existing resource.
		/// </summary>
		public Guid SaveComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			bool isNew = false;

			if (computerModel.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// Creating the resource needs only the name, description and parent folder. Data
				// classes such as Audit are sent later through SaveResource.
				ComputerModel created = (ComputerModel) ServiceHelper.CreateResource(
					computerModel.Name,
					computerModel.Description,
					computerModel.ParentFolderGUID,
					Type.GetType("ElroLia.ComputerModel"),
					nsName,token);
				// Writes the new Id through SetProtectedInfo with the key "_id". The copies of
				// owner, create date and creator then make the caller's object match the created
				// resource before resourceData is built from it.
				computerModel.SetProtectedInfo("_id", created.Id);
				computerModel.OwnerNSGUID = created.OwnerNSGUID;
				computerModel.CreateDate = created.CreateDate;
				computerModel.CreatedBy = created.CreatedBy;
			}

			// resourceData is built after the identity fields are filled in, so a new model's data
			// is saved against the resource just created.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(computerModel);
			ArrayList classDataList = new ArrayList();
			ArrayList rows = new ArrayList();

			// Audit rows go out only when the collection exists and the model is new or Audit is
			// marked dirty. On an update with unchanged Audit, ClassData becomes an empty array.
			if (computerModel.Audit != null && (isNew || computerModel.IsDirty("Audit")))
			{
				DataClassData classData = new DataClassData();
				classData.DataClassName = "Audit";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				rows.Clear();
				// Null entries are skipped. Example: an Audit collection of three items with one
				// null sends two rows.
				foreach (Audit audit in computerModel.Audit)
				{
					if (audit != null)
					{
						rows.Add(audit.MyDataRow);
					}
				}
				// ToArray(typeof(...)) is needed because casting the object[] from the
				// parameterless ToArray to DataClassRowData[] would throw at run time.
				classData.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				classDataList.Add(classData);
			}

			resourceData.ClassData = (DataClassData[]) classDataList.ToArray(typeof(DataClassData));
			rms.SaveResource(resourceData);
			// Dirty flags are reset only after SaveResource returns. If it throws, they stay set
			// and the next save sends Audit again.
			computerModel.ClearDirtyAttributes();
			// The id returned is the ResourceGUID carried in the data built from the model, which
			// for a new model is read after the created Id was assigned.
			return resourceData.ResourceGUID;
		}

		public void DeleteComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			DeleteComputerModelById(computerModel.Id, nsName,token);
		}

		/// <summary>
		/// Deletes by id only. What happens to the model's associations is left to DeleteResource.
		/// </summary>
		public void DeleteComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			rms.DeleteResource(computerModelId);
		}

		public InventoryRule GetIsInstalledForComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			return GetIsInstalledForComputerModelById(computerModel.Id, nsName,token);
		}

		/// <summary>
		/// First-or-null lookup for the model's installed rule, with the same one-rule reading as
		/// the family version.
		/// </summary>
		public InventoryRule GetIsInstalledForComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				computerModelId,
				"IsInstalledForComputerModel",
				Type.GetType("ElroLia.ComputerModel"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,token);
			if (rules.Length > 0)
			{
				return rules[0];
			}
			return null;
		}

		public void ClearIsInstalledForComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			ClearIsInstalledForComputerModelById(computerModel.Id, nsName,token);
		}

		/// <summary>
		/// Unlinks the single rule the getter returns, and makes no call when there is none.
		/// </summary>
		public void ClearIsInstalledForComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);

			InventoryRule child = GetIsInstalledForComputerModelById(computerModelId, nsName,token);
			if (child != null)
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForComputerModel"),
					computerModelId,
					new Guid[] { child.Id });
			}
		}

		public void SetIsInstalledForComputerModel(
			ComputerModel computerModel,
			InventoryRule isInstalled, String nsName,ProxySecurityToken token)
		{
			SetIsInstalledForComputerModelById(computerModel.Id, isInstalled.Id,nsName,token);
		}

		/// <summary>
		/// Clear then form, so the model ends up linked to childId in place of the rule it had
		/// before.
		/// </summary>
		public void SetIsInstalledForComputerModelById(Guid parentId, Guid childId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			ClearIsInstalledForComputerModelById(parentId,nsName,token);
			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForComputerModel"),
				parentId,
				new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			return GetIsApplicableForComputerModelById(computerModel.Id, nsName,token);
		}

		/// <summary>
		/// Same first-or-null reading under IsApplicableForComputerModel.
		/// </summary>
		public InventoryRule GetIsApplicableForComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				computerModelId,
				"IsApplicableForComputerModel",
				Type.GetType("ElroLia.ComputerModel"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,token);
			if (rules.Length > 0)
			{
				return rules[0];
			}
			return null;
		}

		public void ClearIsApplicableForComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			ClearIsApplicableForComputerModelById(computerModel.Id, nsName,token);
		}

		public void ClearIsApplicableForComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);

			InventoryRule child = GetIsApplicableForComputerModelById(computerModelId, nsName,token);
			if (child != null)
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForComputerModel"),
					computerModelId,
					new Guid[] { child.Id });
			}
		}

		public void SetIsApplicableForComputerModel(
			ComputerModel computerModel,
			InventoryRule isApplicable, String nsName,ProxySecurityToken token)
		{
			SetIsApplicableForComputerModelById(computerModel.Id, isApplicable.Id,nsName,token);
		}

		/// <summary>
		/// Replaces the applicable rule: the existing one is broken, and then childId is linked.
		/// </summary>
		public void SetIsApplicableForComputerModelById(Guid parentId, Guid childId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			ClearIsApplicableForComputerModelById(parentId,nsName,token);
			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForComputerModel"),
				parentId,
				new Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackageRuleForComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForComputerModelById(computerModel.Id, nsName,token);
		}

		/// <summary>
		/// Returns all default package rules linked to the model, with no trimming to one.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				computerModelId,
				"DefaultPackageRuleForComputerModel",
				Type.GetType("ElroLia.ComputerModel"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,token);
		}

		public void ClearDefaultPackageRuleForComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForComputerModelById(computerModel.Id, nsName,token);
		}

		/// <summary>
		/// One BreakAssociation call removes every fetched rule, and it is skipped when there are
		/// none.
		/// </summary>
		public void ClearDefaultPackageRuleForComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);

			InventoryRule[] children = GetDefaultPackageRuleForComputerModelById(computerModelId, nsName,token);
			if (!(children == null || children.Length <= 0))
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerModel"),
					computerModelId,
					ServiceHelper.BuildGuidsFromResources(children));
			}
		}

		public void RemoveDefaultPackageRuleForComputerModel(
			InventoryRule[] defaultPackageRule,
			ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForComputerModelById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), computerModel.Id, nsName,token);
		}

		/// <summary>
		/// Unlinks only the given ids, and null or empty input is a no-op.
		/// </summary>
		public void RemoveDefaultPackageRuleForComputerModelById(Guid[] defaultPackageRuleIds, Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerModel"),
					computerModelId,
					defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForComputerModel(
			ComputerModel computerModel,
			InventoryRule defaultPackageRule, String nsName,ProxySecurityToken token)
		{
			SetDefaultPackageRuleForComputerModelById(computerModel.Id, defaultPackageRule.Id,nsName,token);
		}

		/// <summary>
		/// Removes all existing default rules before linking childId. Example: model M with [A, B],
		/// then Set(M, C), gives [C].
		/// </summary>
		public void SetDefaultPackageRuleForComputerModelById(Guid parentId, Guid childId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			ClearDefaultPackageRuleForComputerModelById(parentId,nsName,token);
			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerModel"),
				parentId,
				new Guid[] { childId });
		}

		public ComputerDevice[] GetComputerDeviceForComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			return GetComputerDeviceForComputerModelById(computerModel.Id, nsName,token);
		}

		/// <summary>
		/// ComputerDeviceForComputerModel is read as a many-child link, and the result is cast to
		/// ComputerDevice[].
		/// </summary>
		public ComputerDevice[] GetComputerDeviceForComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			return (ComputerDevice[]) ServiceHelper.GetAssociatedResourcesForParent(
				computerModelId,
				"ComputerDeviceForComputerModel",
				Type.GetType("ElroLia.ComputerModel"),
				Type.GetType("ElroLia.ComputerDevice"),
				nsName,token);
		}

		public void ClearComputerDeviceForComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			ClearComputerDeviceForComputerModelById(computerModel.Id, nsName,token);
		}

		/// <summary>
		/// Unlinks all devices of the model in one call when there is at least one.
		/// </summary>
		public void ClearComputerDeviceForComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);

			ComputerDevice[] children = GetComputerDeviceForComputerModelById(computerModelId, nsName,token);
			if (!(children == null || children.Length <= 0))
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("ComputerDeviceForComputerModel"),
					computerModelId,
					ServiceHelper.BuildGuidsFromResources(children));
			}
		}

		public void RemoveComputerDeviceForComputerModel(
			ComputerDevice[] computerDevice,
			ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			// The ids are built from the given device objects, and only those devices are unlinked
			// from the model.
			RemoveComputerDeviceForComputerModelById(ServiceHelper.BuildGuidsFromResources(computerDevice), computerModel.Id, nsName,token);
		}

		public void RemoveComputerDeviceForComputerModelById(Guid[] computerDeviceIds, Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			if (!(computerDeviceIds == null || computerDeviceIds.Length <= 0))
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("ComputerDeviceForComputerModel"),
					computerModelId,
					computerDeviceIds);
			}
		}

		public void SetComputerDeviceForComputerModel(
			ComputerModel computerModel,
			ComputerDevice computerDevice, String nsName,ProxySecurityToken token)
		{
			SetComputerDeviceForComputerModelById(computerModel.Id, computerDevice.Id,nsName,token);
		}

		/// <summary>
		/// Like the other many-child Set methods, this drops every linked device and leaves just
		/// childId. Example: model M with devices D1 and D2, then Set(M, D3), leaves only D3.
		/// </summary>
		public void SetComputerDeviceForComputerModelById(Guid parentId, Guid childId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			ClearComputerDeviceForComputerModelById(parentId,nsName,token);
			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("ComputerDeviceForComputerModel"),
				parentId,
				new Guid[] { childId });
		}

		public Company GetManufacturerForComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			return GetManufacturerForComputerModelById(computerModel.Id, nsName,token);
		}

		/// <summary>
		/// Manufacturer is read as a one-company link. The first Company returned is used, and null
		/// is returned when none is linked.
		/// </summary>
		public Company GetManufacturerForComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			Company[] companies = (Company[]) ServiceHelper.GetAssociatedResourcesForParent(
				computerModelId,
				"ManufacturerForComputerModel",
				Type.GetType("ElroLia.ComputerModel"),
				Type.GetType("ElroLia.Company"),
				nsName,token);
			if (companies.Length > 0)
			{
				return companies[0];
			}
			return null;
		}

		public void ClearManufacturerForComputerModel(ComputerModel computerModel, String nsName,ProxySecurityToken token)
		{
			ClearManufacturerForComputerModelById(computerModel.Id, nsName,token);
		}

		/// <summary>
		/// Breaks only the manufacturer the getter returns.
		/// </summary>
		public void ClearManufacturerForComputerModelById(Guid computerModelId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);

			Company child = GetManufacturerForComputerModelById(computerModelId, nsName,token);
			if (child != null)
			{
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("ManufacturerForComputerModel"),
					computerModelId,
					new Guid[] { child.Id });
			}
		}

		public void SetManufacturerForComputerModel(
			ComputerModel computerModel,
			Company manufacturer, String nsName,ProxySecurityToken token)
		{
			SetManufacturerForComputerModelById(computerModel.Id, manufacturer.Id,nsName,token);
		}

		/// <summary>
		/// Clear then form, so the model's manufacturer becomes childId. If FormAssociation throws,
		/// the model has no manufacturer.
		/// </summary>
		public void SetManufacturerForComputerModelById(Guid parentId, Guid childId, String nsName,ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName,token);
			ClearManufacturerForComputerModelById(parentId,nsName,token);
			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("ManufacturerForComputerModel"),
				parentId,
				new Guid[] { childId });
		}

		/// <summary>
		/// Loads computer types by id with the chosen data classes, and the result is cast to
		/// ComputerType[].
		/// </summary>
		public ComputerType[] GetComputerTypeByIds(Guid[] ids, ComputerTypeDataClasses[] fetchDataWith, String nsName,ProxySecurityToken token)
		{
			return (ComputerType[]) ServiceHelper.GetResourcesById(
				ids,
				fetchDataWith,
				Type.GetType("ElroLia.ComputerType"),
				nsName,token);
		}

		/// <summary>
		/// Loads every ComputerType resource in the namespace.
		/// </summary>
		public ComputerType[] GetAllComputerTypes(ComputerTypeDataClasses[] fetchDataWith, String nsName,ProxySecurityToken token)
		{
			return (ComputerType[]) ServiceHelper.GetAllResourcesOfType(
				Type.GetType("ElroLia.ComputerType"),
				fetchDataWith,
				nsName,token);
		}
	}
}
